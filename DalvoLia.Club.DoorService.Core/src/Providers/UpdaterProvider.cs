/*
 * Runs a daily update cycle for the door service using two timers. At midnight it reads an XML
 * version descriptor from the update server. When the published number is higher than the stored
 * one, or the update is forced, it unpacks the zip into a per-version folder and saves the new
 * number. At ten in the morning it launches the updater executable from the stored version's
 * folder and then prunes log files. Each timer handler recomputes its own interval after every
 * firing, which keeps firings tied to their wall-clock targets.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using DalvoLia.Club.DoorService.Core.Properties;
using Ionic.Zip;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using System.Diagnostics;

namespace DalvoLia.Club.DoorService.Core.Providers
{
    public class UpdaterProvider : ProviderBase
    {
        /// <summary>
        /// Every path in this class is built by appending to this root, so the trailing slash is
        /// what separates it from the version number or file name.
        /// </summary>
        public const string UPDATER_DIR = "C:/DalvoLia/Updater/";
        private Timer _timerCheckForNewUpdater = null;
        private Timer _timerExecuteUpdater = null;

        public UpdaterProvider()
        {
            // The first interval is the time left until the next midnight; at 18:00 that is
            // 86,400,000 − 64,800,000 = 21,600,000 ms.
            _timerCheckForNewUpdater = new System.Timers.Timer(GetMillisecondsToMidnight());
            _timerCheckForNewUpdater.Elapsed += _timerCheckForNewUpdater_Elapsed;
            _timerCheckForNewUpdater.Start();

            // This timer is only created here; the Start call below starts it, and Start/Stop
            // affect only this timer, never the midnight check.
            _timerExecuteUpdater = new Timer(GetMillisecondsToTenAM());
            _timerExecuteUpdater.Elapsed += _timerExecuteUpdater_Elapsed;

            Start();
        }

        public override void Start()
        {
            _timerExecuteUpdater.Start();
        }

        public override void Stop()
        {
            _timerExecuteUpdater.Stop();
        }

        private double GetMillisecondsToMidnight()
        {
            return TimeSpan.FromDays(1).TotalMilliseconds - DateTime.Now.TimeOfDay.TotalMilliseconds;
        }

        private double GetMillisecondsToOneAM()
        {
            return TimeSpan.FromDays(1).TotalMilliseconds + TimeSpan.FromHours(1).TotalMilliseconds - DateTime.Now.TimeOfDay.TotalMilliseconds;
        }

        private double GetMillisecondsToTenAM()
        {
            // Always aims at ten o'clock after the coming midnight: at 08:00 this gives 16 h + 10
            // h = 26 h, which lands on 10:00 of the next day rather than today.
            return GetMillisecondsToMidnight() + TimeSpan.FromHours(10).TotalMilliseconds;
        }

        private void _timerExecuteUpdater_Elapsed(object sender, ElapsedEventArgs e)
        {
            TryUpdate();
        }

        /// <summary>
        /// Also reachable from outside the timer. The finally block re-arms the timer whether or
        /// not the launch threw, and log cleanup runs afterwards in either case, while the launched
        /// process may still be running.
        /// </summary>
        public void TryUpdate()
        {
            try
            {
                ExecuteUpdater();
            }
            catch (Exception ex)
            {
                Debug("Could not start updater: " + ex.GetBaseException().Message);
            }
            finally
            {
                _timerExecuteUpdater.Stop();
                // After a firing at 10:00 this gives 14 h + 10 h = 24 h, so the next run is again
                // at ten.
                _timerExecuteUpdater.Interval = GetMillisecondsToTenAM();
                _timerExecuteUpdater.Start();
            }

            try
            {
                CleanupLogFiles();
            }
            catch (Exception ex)
            {
                Debug("Error cleaning up log files: " + ex.GetBaseException().Message);
            }
        }

        private void CleanupLogFiles()
        {
            // Files created before this cutoff, the date seven days before today, are removed.
            var earliestCreateDateTime = DateTime.UtcNow.Date.AddDays(-7);

            var files = Directory.GetFiles(LOG_DIRECTORY);
            foreach (var file in files)
            {
                FileInfo f = new FileInfo(file);
                if (f.CreationTime < earliestCreateDateTime) f.Delete();
            }

            // Debug key logs matching the pattern are deleted on every run, whatever their age.
            var keylogFiles = Directory.GetFiles(KEYLOG_DIRECTORY, "doorServiceDebug*.txt");
            foreach (var file in keylogFiles) File.Delete(file);
        }

        private void ExecuteUpdater(bool retry = true)
        {
            // For stored version 3 this is the full form of C:/DalvoLia/Updater/3/, trailing
            // separator kept, so the executable name is appended directly.
            var versionPath = Path.GetFullPath(GetAppDirectory(Settings.Default.CurrentUpdaterVersion));
            var updateFileName = versionPath + "DalvoLia.Club.DoorService.Updater.exe";
            if (File.Exists(updateFileName))
            {
                Debug("Starting Updater");
                var startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = false;
                startInfo.WorkingDirectory = versionPath;
                startInfo.FileName = updateFileName;
                startInfo.Verb = "runas";
                try
                {
                    var p = new Process();
                    p.StartInfo = startInfo;
                    // Without this flag the Exited handler would not be raised. Launch failures
                    // are logged here and not rethrown to TryUpdate.
                    p.EnableRaisingEvents = true;
                    p.Exited += p_Exited;
                    p.Start();
                }
                catch (Exception ex)
                {
                    Debug("Error Starting Updater:" + ex.GetBaseException().Message);
                }
            }
            else
            {
                Debug("Updater file [" + updateFileName + "] doesn't exist.  Could not run updater");
                // The forced download stores the downloaded version's number, so the retry looks
                // in that folder. Passing false stops the recursion after a second attempt, and
                // errors from the check itself propagate to TryUpdate.
                CheckForNewUpdater(true);
                if (retry)
                    ExecuteUpdater(false);
            }
        }

        private void p_Exited(object sender, EventArgs e)
        {
            Debug("Updater Completed");
        }

        private void _timerCheckForNewUpdater_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                CheckForNewUpdater();
            }
            catch (Exception ex)
            {
                Debug("ERROR Checking for updater: " + ex.GetBaseException().Message);
            }
            finally
            {
                _timerCheckForNewUpdater.Stop();
                _timerCheckForNewUpdater.Interval = GetMillisecondsToMidnight();
                _timerCheckForNewUpdater.Start();
            }
        }

        private void CheckForNewUpdater(bool alwaysDownload = false)
        {
            Debug("Checking for new updater");
            // The descriptor is fetched anew on each call; network or parse errors propagate to
            // the caller.
            var xmlReader = XmlReader.Create(@"http://updates.example/updates/UpdaterVersion.xml");
            var xs = new XmlSerializer(typeof(UpdaterVersion));
            UpdaterVersion updateInfo = (UpdaterVersion)xs.Deserialize(xmlReader);
            xmlReader.Close();
            // With stored 4, published 4, ForceUpdate false and alwaysDownload true, a download
            // still happens. The number is saved after DownloadUpdater returns, even if that
            // method logged an error, since it catches its own exceptions.
            if ((updateInfo.Number > Settings.Default.CurrentUpdaterVersion || updateInfo.ForceUpdate) | alwaysDownload) //Check if download needs to occur (new or forced update, or download requested)
            {
                DownloadUpdater(updateInfo);
                Settings.Default.CurrentUpdaterVersion = updateInfo.Number;
                Settings.Default.Save();
            }
            else
            {
                Debug("A new updater was not found");
            }
        }

        private void DownloadUpdater(UpdaterVersion version)
        {
            try
            {
                Debug("Downloading new updator [" + version.DownloadUrl + "]");
                var client = new WebClient();
                // Takes the text after the last slash, so ".../u/Updater5.zip" gives
                // "Updater5.zip"; with no slash the whole URL is used.
                var fileName = version.DownloadUrl.Substring(version.DownloadUrl.LastIndexOf("/") + 1);
                var localVersionZip = UPDATER_DIR + fileName;
                if (!Directory.Exists(UPDATER_DIR))
                {
                    Directory.CreateDirectory(UPDATER_DIR);
                    Debug("Created Update Directory");
                }

                var versionDir = GetAppDirectory(version.Number);

                client.DownloadFile(version.DownloadUrl, localVersionZip);
                if (File.Exists(localVersionZip))
                {
                    using (ZipFile zip = ZipFile.Read(localVersionZip))
                    {
                        if (!Directory.Exists(versionDir)) Directory.CreateDirectory(versionDir);
                        foreach (ZipEntry e in zip)
                        {
                            // An entry whose path leads out of the version's folder is refused.
                            if (!Path.GetFullPath(Path.Combine(versionDir, e.FileName.Replace('\\', '/'))).StartsWith(Path.GetFullPath(versionDir)))
                                throw new IOException("Updater entry [" + e.FileName + "] is outside " + versionDir);
                            // Overwriting lets a forced re-download of the same version replace
                            // files already in its folder.
                            e.Extract(versionDir, ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    // Only the extracted folder is kept; if extraction throws, the zip stays on
                    // disk.
                    File.Delete(localVersionZip);
                }
            }
            catch (Exception ex)
            {
                Debug("ERROR downloading updator: " + ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// Version 5 maps to "C:/DalvoLia/Updater/5/".
        /// </summary>
        private static string GetAppDirectory(int versionNumber)
        {
            return UPDATER_DIR + versionNumber + "/";
        }

        /// <summary>
        /// Shape of the descriptor read by XmlSerializer, which needs the public parameterless
        /// constructor and settable properties shown here.
        /// </summary>
        public class UpdaterVersion
        {
            public DateTime Date { get; set; }
            public int Number { get; set; }
            public string DownloadUrl { get; set; }
            public bool ForceUpdate { get; set; }
        }
    }
}
