using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DalvoLia.Club.DoorService.Core;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.Model;
using Franchise.Service.Model;
using FranchiseServices;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// SyncProvider against the franchise stand-in (its KeySyncService endpoint in App.config, port
    /// 18100), with the sync folders and stores of the settings in a folder of the test's own.
    /// The key caches are shared by the process: tests that fill them belong to this collection.
    /// </summary>
    [Collection("Key caches")]
    public class KeySyncTests : IDisposable
    {
        private const string FRANCHISE = "http://127.0.0.1:18100/";

        /// <summary>
        /// A new value for each test instance, so each test's files and databases stay apart.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "KeySyncTests-" + Guid.NewGuid().ToString("N"));
        private FranchiseHost _franchise;
        /// <summary>
        /// Starts a day back; the first NextTicks call gives a day ago plus one minute.
        /// </summary>
        private long _ticks = DateTime.UtcNow.AddDays(-1).Ticks;

        // The engine's settings (an internal class).
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(AppCore).Assembly
            .GetType("DalvoLia.Club.DoorService.Core.Properties.Settings").GetProperty("Default").GetValue(null);

        public KeySyncTests()
        {
            // The trailing slash matters: the folder settings are used as prefixes, as in
            // Settings["SyncFilesDirectory"] + empty below.
            foreach (string setting in new[] { "SyncFilesDirectory", "StaffSyncFilesDirectory", "TempMemberSyncFilesDirectory", "TempStaffSyncFilesDirectory" })
                Settings[setting] = Path.Combine(_folder, setting) + "/";
            // Member and staff keys get separate SQLite files inside the test's folder.
            Settings["SyncConnectionString"] = "Data Source=" + Path.Combine(_folder, "Sync.db") + ";Version=3";
            Settings["StaffSyncConnectionString"] = "Data Source=" + Path.Combine(_folder, "StaffSync.db") + ";Version=3";
            // The caches are shared by the process and are initialized only after the settings
            // point at this test's folder.
            MemberSecurityKeyCache.Instance.Initialize();
            StaffSecurityKeyCache.Instance.Initialize();
            // Opened through Hosts so it never opens at the same time as another test's host.
            Hosts.Open(() => _franchise = FranchiseServices.Program.Start(FRANCHISE, Path.Combine(_folder, "Franchise")));
        }

        public void Dispose()
        {
            Hosts.Close(_franchise.Close);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void FullAndPartialFilesReachTheKeyCaches()
        {
            // Traced: the full file holds A1 and A2 as active and the partial file marks A2
            // inactive and adds A3, giving three keys; the staff record's "3,4" becomes the clubs
            // 3 and 4; the last member file received is the partial one's ticks.
            Put("Member", true, Member(1, "A1"), Member(2, "A2"));
            Put("Staff", true, new GetFullStaffSecurityKeys_Result { MemberID = 7, MemberGUID = Guid.NewGuid(), SecurityKey = "S7", IsActive = 1, HomeClubID = 3, TanningClubIDs = "3,4" });
            long partial = Put("Member", false, Member(2, "A2", false), Member(3, "A3"));

            new SyncProvider().CheckAzureForFiles();

            // A3 and S7 come from the last files of each kind, so their presence means both kinds
            // were processed.
            Wait(() => MemberSecurityKeyCache.Instance.KeyExists("A3") && StaffSecurityKeyCache.Instance.KeyExists("S7"));
            Assert.Equal(3, MemberSecurityKeyCache.Instance.getKeyCounts());
            Assert.True(MemberSecurityKeyCache.Instance.GetMemberSecurityKey("A1").IsActive);
            Assert.False(MemberSecurityKeyCache.Instance.GetMemberSecurityKey("A2").IsActive);
            Assert.Equal(new[] { 3, 4 }, StaffSecurityKeyCache.Instance.GetStaffSecurityKey("S7").TanningClubs);
            Assert.Equal(new DateTime(partial), new SyncProvider().Status.LastMemberRecipFileReceived);
        }

        [Fact]
        public void FailedDownloadIsQueuedReportedAndRetried()
        {
            Put("Member", true, Member(1, "B1"));
            File.WriteAllBytes(Path.Combine(_folder, "Franchise", "KeySync", "Member", NextTicks().ToString()), new byte[0]);
            Put("Member", false, Member(2, "B2"));
            // Listed but missing: the stand-in cannot read it.
            long missing = NextTicks();
            string listed = Path.Combine(_folder, "Franchise", "KeySync", "Member", missing.ToString());
            // A symbolic link to a missing target keeps the name listed while any read of it
            // fails.
            Assert.Equal(0, Run("ln", "-s", "nowhere", listed));
            var sync = new SyncProvider();

            sync.CheckAzureForFiles();

            Wait(() => MemberSecurityKeyCache.Instance.KeyExists("B1"));
            SyncStatus status = sync.Status;
            Assert.True(status.HasProblem);
            // The failed download is reported by its URL, base address plus path plus ticks.
            Assert.Contains(FRANCHISE + "keysync/member/" + missing, status.FailedMemberSyncUrls);

            // Replacing the link with a real file holding B9 and checking again on the same
            // provider retries the queued URL.
            File.Delete(listed);
            SyncFileWriter.Write(listed, new[] { Member(9, "B9") });
            sync.CheckAzureForFiles();

            Wait(() => MemberSecurityKeyCache.Instance.KeyExists("B9"));
            // B1 from the earlier full file is still present after the retry.
            Assert.True(MemberSecurityKeyCache.Instance.KeyExists("B1"));
            // The retried URL leaves the failed list once it downloads.
            Assert.DoesNotContain(FRANCHISE + "keysync/member/" + missing, sync.Status.FailedMemberSyncUrls);
            // Files downloaded on retry (the empty one again) leave the last sync where it was.
            Assert.Equal(new DateTime(missing), sync.Status.LastMemberRecipFileReceived);
        }

        [Fact]
        public void EmptyFileFailsTheIntegrityCheck()
        {
            Put("Member", true, Member(1, "C1"));
            long empty = NextTicks();
            File.WriteAllBytes(Path.Combine(_folder, "Franchise", "KeySync", "Member", empty.ToString()), new byte[0]);
            var sync = new SyncProvider();

            sync.CheckAzureForFiles();

            Wait(() => MemberSecurityKeyCache.Instance.KeyExists("C1"));
            // The empty file is not kept in the sync folder, where its name would be its bare
            // ticks.
            Assert.False(File.Exists((string)Settings["SyncFilesDirectory"] + empty));
            Assert.True(sync.Status.HasProblem);
            // Exactly one URL failed, the one ending in the empty file's ticks.
            Assert.EndsWith("/" + empty, Assert.Single(sync.Status.FailedMemberSyncUrls));
        }

        [Fact]
        public void FullFileClearsKeysItNoLongerHolds()
        {
            Put("Member", true, Member(1, "D1"), Member(2, "D2"));
            Put("Member", false, Member(3, "D3"));
            new SyncProvider().CheckAzureForFiles();
            Wait(() => MemberSecurityKeyCache.Instance.KeyExists("D3"));

            // The second full file holds only D2 and D5; once it is processed D1 from the old full
            // file and D3 from the partial file are gone, leaving two keys.
            Put("Member", true, Member(2, "D2"), Member(5, "D5"));
            new SyncProvider().CheckAzureForFiles();

            Wait(() => MemberSecurityKeyCache.Instance.KeyExists("D5"));
            Assert.False(MemberSecurityKeyCache.Instance.KeyExists("D1"));
            Assert.False(MemberSecurityKeyCache.Instance.KeyExists("D3"));
            Assert.Equal(2, MemberSecurityKeyCache.Instance.getKeyCounts());
        }

        private long NextTicks()
        {
            // Adds one minute on each call and returns the new value, which names a file and is
            // compared as DateTime ticks.
            return _ticks += TimeSpan.FromMinutes(1).Ticks;
        }

        /// <summary>
        /// Puts a sync file in the stand-in's data folder; returns its ticks.
        /// </summary>
        private long Put(string type, bool full, params object[] records)
        {
            long ticks = NextTicks();
            // A full member file at ticks T goes to <folder>/Franchise/KeySync/Member/T_full; a
            // partial one to .../Member/T.
            SyncFileWriter.Write(Path.Combine(_folder, "Franchise", "KeySync", type, ticks + (full ? "_full" : "")), records);
            return ticks;
        }

        private static GetFullMemberSecurityKeys_Result Member(int id, string key, bool active = true)
        {
            // Each record gets a fresh GUID and home club 1; only the id, key and active flag
            // vary.
            return new GetFullMemberSecurityKeys_Result { MemberID = id, MemberGUID = Guid.NewGuid(), SecurityKey = key, IsActive = active, HomeClubID = 1 };
        }

        /// <summary>
        /// The files are processed on a thread of their own.
        /// </summary>
        private static void Wait(Func<bool> done)
        {
            DoorAccessService.Wait(done, "the key caches", 10);
        }

        private static int Run(string file, params string[] args)
        {
            // Each argument is wrapped in double quotes, so a path with spaces stays one argument;
            // the exit code is returned once the process ends.
            using (Process process = Process.Start(new ProcessStartInfo(file, string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false }))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
