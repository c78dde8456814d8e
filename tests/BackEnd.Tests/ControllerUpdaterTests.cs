using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.Model;
using Franchise.Service.Model;
using FranchiseServices;
using Ionic.Zip;
using Mono.Unix.Native;
using Newtonsoft.Json;
using Xunit;

namespace BackEnd.Tests
{
    public class ControllerUpdaterTests
    {
        private const string UPDATER_EXE = "DalvoLia.Club.DoorService.Updater.exe";
        /// <summary>
        /// Static initializers run in textual order, so Served is set before Files starts serving
        /// it. The host listens on every interface at 18180 and is shared by all updater tests of
        /// the class.
        /// </summary>
        private static readonly string Served = Path.Combine(Path.GetTempPath(), "ControllerUpdaterTests-" + Guid.NewGuid().ToString("N"));
        private static readonly FranchiseHost Files = UpdaterFiles.Serve("http://*:18180/", Served);

        /// <summary>
        /// The updater check reads http://updates.example/updates/UpdaterVersion.xml; here that name
        /// reaches the franchise stand-in's updater files through a proxy setting on 127.0.0.1:18180.
        /// Returns whether the served version was unpacked, and the version setting afterwards.
        /// </summary>
        private static Tuple<bool, int> CheckForNewUpdater(int current, int served, bool forced)
        {
            string folder = Files.DataFolder;
            using (var zip = new ZipFile())
            {
                zip.AddEntry(UPDATER_EXE, "updater " + served);
                // The zip name matches the DownloadUrl below, so the proxied download finds this
                // file.
                zip.Save(Path.Combine(folder, "Updater" + served + ".zip"));
            }
            using (var xml = File.Create(Path.Combine(folder, "UpdaterVersion.xml")))
                new XmlSerializer(typeof(UpdaterProvider.UpdaterVersion)).Serialize(xml, new UpdaterProvider.UpdaterVersion
                {
                    Date = DateTime.Today,
                    Number = served,
                    DownloadUrl = "http://updates.example/updates/Updater" + served + ".zip",
                    ForceUpdate = forced
                });
            if (Directory.Exists(UpdaterProvider.UPDATER_DIR))
                Directory.Delete(UpdaterProvider.UPDATER_DIR, true);

            // The default proxy is process-wide, so it is saved here and restored in the finally
            // block for every other web request in the test run.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18180/", true);
            var provider = new UpdaterProvider();
            // The Settings class is reached through reflection, and Default is the shared
            // instance, so the value written below is the one the provider reads.
            var settings = (ApplicationSettingsBase)typeof(UpdaterProvider).Assembly.GetType("DalvoLia.Club.DoorService.Core.Properties.Settings").GetProperty("Default").GetValue(null);
            try
            {
                settings["CurrentUpdaterVersion"] = current;
                typeof(UpdaterProvider).GetMethod("CheckForNewUpdater", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, new object[] { false });
                string unpacked = UpdaterProvider.UPDATER_DIR + served + "/" + UPDATER_EXE;
                // Example: current 1, served 2, not forced: the check downloads and unpacks
                // Updater2.zip and records 2, giving (true, 2).
                return Tuple.Create(File.Exists(unpacked) && File.ReadAllText(unpacked) == "updater " + served, (int)settings["CurrentUpdaterVersion"]);
            }
            finally
            {
                // Runs even when the check throws, so the provider is stopped and the proxy put
                // back before the next test.
                provider.Stop();
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void NewerUpdaterIsDownloadedUnpackedAndRecorded()
        {
            Assert.Equal(Tuple.Create(true, 2), CheckForNewUpdater(1, 2, false));
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void SameVersionIsDownloadedOnlyWhenForced(bool forced, bool downloaded)
        {
            // With current and served both 2, only ForceUpdate leads to an unpacked file; the
            // recorded version stays 2 either way.
            Assert.Equal(Tuple.Create(downloaded, 2), CheckForNewUpdater(2, 2, forced));
        }

        /// <summary>
        /// The door service in a folder of its own (its App.config on ports 18181 for the franchise
        /// stand-in, in this process, and 18182), under the service control manager stand-in, with
        /// the reader stand-in on COM3 answering for reader 0 (front door) only: the tanning room's
        /// reader is silent. With the tanning room on reader 2, reader 1 is polled for no door.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ControllerAnswersAreStoredLocallyAndSaved(int tanningReader)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string folder = Path.Combine(Path.GetTempPath(), "ControllerUpdaterTests-" + Guid.NewGuid().ToString("N"));
            // Rewrites the tanning room's ReaderIndex and moves the three service ports from
            // 8090-8092 to 18181-18183, so runs don't clash with the other fixtures.
            DoorServiceStartTests.InstallService(folder, File.ReadAllText(Path.Combine(bin, "DoorAccess", "DalvoLia.Club.DoorService.exe.config"))
                .Replace("<ReaderIndex>1</ReaderIndex>", "<ReaderIndex>" + tanningReader + "</ReaderIndex>")
                .Replace("127.0.0.1:8090/", "127.0.0.1:18181/").Replace("127.0.0.1:8091/", "127.0.0.1:18182/").Replace("127.0.0.1:8092/", "127.0.0.1:18183/"));
            // The library is built in the install folder and preloaded into both child processes
            // by Start through LD_PRELOAD. Unlike DoorAccessService.Run, the exit code is not
            // checked here.
            Process.Start(new ProcessStartInfo("gcc", "-shared -fPIC -o ptymodem.so " + Path.Combine(bin, "DoorAccess", "ptymodem.c") + " -ldl") { WorkingDirectory = folder, UseShellExecute = false }).WaitForExit();

            FranchiseHost franchise = null;
            Hosts.Open(() => franchise = FranchiseServices.Program.Start("http://127.0.0.1:18181/", Path.Combine(folder, "Franchise")));
            var output = new StringBuilder();
            Process reader = Start(folder, "python3", Path.Combine(bin, "DoorAccess", "reader.py") + " COM3 0", output);
            Process service = null;
            try
            {
                DoorAccessService.Wait(() => File.Exists(Path.Combine(folder, "COM3")), "the reader stand-in's port");
                service = Start(folder, "mono", "ServiceControlManager.exe DalvoLia.Club.DoorService.exe", output);
                // Up to 9 s alone (two silent readers), but more than 30 s was seen on two busy cores.
                DoorAccessService.Wait(() => { lock (output) return output.ToString().Contains("Finished Starting the Controller Status provider"); }, "the controller status", 90);

                var saved = JsonConvert.DeserializeObject<Dictionary<int, ClubsDoor>>(File.ReadAllText(Path.Combine(folder, "Franchise", "ClubsDoors.json")));
                // On Linux "C:/DalvoLia/..." is not a rooted path, so Path.Combine puts it under
                // the install folder, which is the service's working directory.
                var stored = new DoorControllerEntities("Data Source=" + Path.Combine(folder, "C:/DalvoLia/Data/Controllers.db")).DoorControllers.ToDictionary(c => c.ClubsDoorID);
                // Both the saved and the stored records must show the front door's controller type
                // and ID 01, and the silent tanning room as unknown with an empty ID.
                Assert.Equal(new[] { "Front door XL-1500 V2.1 01", "Tanning room Unknown or Disconnected " },
                    new[] { 101, 102 }.Select(id => saved[id].Name + " " + saved[id].ControllerType + " " + saved[id].ControllerID));
                Assert.Equal(new[] { "Front door XL-1500 V2.1 01", "Tanning room Unknown or Disconnected " },
                    new[] { 101, 102 }.Select(id => stored[id].DoorType + " " + stored[id].ControllerType + " " + stored[id].ControllerID));
            }
            finally
            {
                // The service is stopped before the reader, skipping either one if it was never
                // started. SIGTERM lets each process shut down, with up to 30 s given to each.
                foreach (Process process in new[] { service, reader }.Where(p => p != null))
                {
                    Syscall.kill(process.Id, Signum.SIGTERM);
                    process.WaitForExit(30000);
                }
                Hosts.Close(franchise.Close);
                DoorServiceStartTests.RemoveService(folder);
            }
        }

        private static Process Start(string folder, string file, string arguments, StringBuilder output)
        {
            var start = new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(folder, "ptymodem.so");
            Process process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            return process;
        }
    }
}
