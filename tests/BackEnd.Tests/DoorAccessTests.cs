using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using DalvoLia.Club.DoorService.Core;
using DalvoLia.Club.DoorService.Core.ClientRemote;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.DoorService.Core.Services;
using DalvoLia.Club.Model;
using Franchise.Service.Model;
using FranchiseServices;
using Mono.Unix.Native;
using Newtonsoft.Json;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The door service as it runs: installed in a folder of its own with its App.config on the
    /// ports 18140 (franchise stand-in, in this process), 18141 (IDoorRemote) and 18142 (the
    /// console called back, in this process), under the service control manager stand-in, with the
    /// reader stand-in on COM3 (readers 0: front door, 1: tanning room) and the member and staff
    /// keys of a full sync file.
    /// </summary>
    public class DoorAccessService : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "DoorAccessTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The Console host's threads write this list, and the tests read it; both sides lock the
        /// list itself.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        private readonly List<string> _serviceOutput = new List<string>();
        private readonly List<string> _readerOutput = new List<string>();
        private readonly FranchiseHost _franchise;
        private readonly ServiceHost _console;
        private readonly Process _reader;
        private readonly Process _service;

        public DoorAccessService()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Moves the franchise, IDoorRemote and console ports from 8090-8092 to 18140-18142.
            DoorServiceStartTests.InstallService(Folder, File.ReadAllText(Path.Combine(bin, "DoorAccess", "DalvoLia.Club.DoorService.exe.config"))
                .Replace("127.0.0.1:8090/", "127.0.0.1:18140/").Replace("127.0.0.1:8091/", "127.0.0.1:18141/").Replace("127.0.0.1:8092/", "127.0.0.1:18142/"));
            // Run asserts a zero exit code, so a failed compile fails the fixture before anything
            // is started.
            Run("gcc", "-shared -fPIC -o " + Path.Combine(Folder, "ptymodem.so") + " " + Path.Combine(bin, "DoorAccess", "ptymodem.c") + " -ldl");

            string franchise = Path.Combine(Folder, "Franchise");
            Directory.CreateDirectory(Path.Combine(franchise, "KeySync", "Member"));
            Directory.CreateDirectory(Path.Combine(franchise, "KeySync", "Staff"));
            long ticks = DateTime.UtcNow.AddHours(-1).Ticks;
            SyncFileWriter.Write(Path.Combine(franchise, "KeySync", "Member", ticks + "_full"), new[]
            {
                Member(501, "K1", 1), Member(502, "K2", 1), Member(503, "K3", 1, oneTimeTan: true), Member(504, "K4", 1, active: false),
                Member(505, "K5", 2), Member(506, "K6", 3), Member(507, "K7", 1), Member(508, "K8", 1), Member(509, "K9", 1),
                Member(510, "K10", 3, doorAccess: "4,1")
            });
            SyncFileWriter.Write(Path.Combine(franchise, "KeySync", "Staff", ticks + "_full"), new[]
            {
                new GetFullStaffSecurityKeys_Result { MemberID = 601, MemberGUID = Guid.NewGuid(), SecurityKey = "S1", IsActive = 1, HomeClubID = 1, TanningClubIDs = "1" }
            });
            // K2 is banned. Club 1 trusts club 2, and its managed tannings give K1 10 sessions
            // with 2 used, so the next session is "3 of 10" at 12 minutes ("O12"). K8 has all 10
            // sessions used.
            File.WriteAllText(Path.Combine(franchise, "ClubSettings.json"), JsonConvert.SerializeObject(new ClubSettingsService.SettingsData
            {
                BannedKeys = new List<BannedKeyModel> { new BannedKeyModel { SecurityKey = "K2" } },
                Clubs = new List<ClubSettingsService.ClubData>
                {
                    new ClubSettingsService.ClubData
                    {
                        ClubID = 1,
                        ClubGUID = new Guid("11111111-2222-3333-4444-555555555555"),
                        Tanning = new ClubTanningModel { IsManagedTanningAllowed = true, IsOneTimeTanningEnabled = true },
                        ManagedTannings = new List<MembersTanning>
                        {
                            new MembersTanning { SecurityKey = "K1", IsManagedTanning = true, NumberOfSessions = 10, UsedSessions = 2, MinutesPerSession = 12 },
                            new MembersTanning { SecurityKey = "K8", IsManagedTanning = true, NumberOfSessions = 10, UsedSessions = 10, MinutesPerSession = 12 }
                        },
                        ClubTrusts = new List<ClubTrustModel> { new ClubTrustModel { TrustedClubID = 2 } }
                    }
                }
            }));
            // K7's window opens in two hours, so it is refused now. K1's one-hour window began 30
            // minutes ago, so K1 is let in.
            File.WriteAllText(Path.Combine(franchise, "Schedules.json"), JsonConvert.SerializeObject(new DoorServiceApi.ScheduleData
            {
                ReservationClubs = new List<Guid> { new Guid("11111111-2222-3333-4444-555555555555") },
                Members = new Dictionary<string, MemberSchedulingAccessInfo>
                {
                    ["K7"] = Schedule(DateTime.Now.AddHours(2)),
                    ["K1"] = Schedule(DateTime.Now.AddMinutes(-30))
                }
            }));

            ServiceHost console = null;
            FranchiseHost franchiseHost = null;
            // Both hosts open inside one Hosts.Open call. A lambda cannot assign readonly fields,
            // so locals are used and copied to the fields afterwards.
            Hosts.Open(() =>
            {
                franchiseHost = FranchiseServices.Program.Start("http://127.0.0.1:18140/", franchise);
                console = new ServiceHost(new Console(Calls), new Uri("http://127.0.0.1:18142/ClientRemote"));
                console.AddServiceEndpoint(typeof(IClientRemote), new BasicHttpBinding(), "");
                console.Open();
            });
            _franchise = franchiseHost;
            _console = console;

            try
            {
                // "-u" keeps Python's output unbuffered so lines arrive as they are printed. Only
                // the reader gets redirected stdin, which Scan writes to; "0 1" makes both readers
                // answer.
                _reader = Start("python3", "-u " + Path.Combine(bin, "DoorAccess", "reader.py") + " COM3 0 1", _readerOutput, true);
                Wait(() => File.Exists(Path.Combine(Folder, "COM3")), "the reader stand-in's port");
                _service = Start("mono", "ServiceControlManager.exe DalvoLia.Club.DoorService.exe", _serviceOutput, false);
                // Waits for both lines, so no scan is sent before the keys are in the service's
                // cache.
                Wait(() => Has(_serviceOutput, "The door service is running") && Has(_serviceOutput, "main cache: 1 staff keys and 10 member keys"), "the service to run with its keys");
                // Gives the service the address to call back, which is how GrantedAccess and
                // DeniedAccess reach the Console host.
                Door().RegisterWithDoorService("127.0.0.1");
            }
            catch (Exception)
            {
                // xunit does not dispose a fixture whose constructor threw: stop what was started.
                Dispose();
                throw;
            }
        }

        public IDoorRemote Door()
        {
            // A new channel is created on each call; nothing here closes it.
            return new ChannelFactory<IDoorRemote>(new BasicHttpBinding(), "http://127.0.0.1:18141/DoorRemote").CreateChannel();
        }

        /// <summary>
        /// Sends a key from a reader; returns the service's decision line and the command the
        /// reader received.
        /// </summary>
        public Tuple<string, string> Scan(short reader, string key)
        {
            // The line counts are taken before the scan is written, so a key scanned again (K1 is
            // scanned several times) is matched against its new lines only.
            int service, commands;
            lock (_serviceOutput) service = _serviceOutput.Count;
            lock (_readerOutput) commands = _readerOutput.Count;
            _reader.StandardInput.WriteLine("scan " + reader + " " + key);
            _reader.StandardInput.Flush();
            string prefix = "reader " + reader + ": ";
            // The trailing " at " keeps key K1 from matching a line about K10.
            Func<string> decision = () => Find(_serviceOutput, service, l => l.Contains(" to key " + key + " at "));
            // The reader echoes the scan with "scanned"; excluding those lines leaves the command
            // it received back.
            Func<string> command = () => Find(_readerOutput, commands, l => l.StartsWith(prefix) && !l.Contains("scanned"));
            Wait(() => decision() != null && command() != null, "the decision on " + key);
            // Returns, for example, ("... Access granted to key K1 at Front door...", "O12 ...")
            // with the "reader 1: " prefix removed.
            return Tuple.Create(decision(), command().Substring(prefix.Length));
        }

        public void Dispose()
        {
            // The service is stopped before the reader, with 30 s and 5 s to exit. The hosts are
            // closed and the folder removed afterwards.
            if (_service != null)
            {
                Syscall.kill(_service.Id, Signum.SIGTERM);
                _service.WaitForExit(30000);
            }
            if (_reader != null)
            {
                Syscall.kill(_reader.Id, Signum.SIGTERM);
                _reader.WaitForExit(5000);
            }
            Hosts.Close(_console.Close);
            Hosts.Close(_franchise.Close);
            DoorServiceStartTests.RemoveService(Folder);
        }

        public static void Wait(Func<bool> done, string what, int seconds = 30)
        {
            // Polls every 100 ms, so 30 seconds means up to 300 polls. The final assert checks
            // once more, so a condition that turns true at the last moment still passes.
            for (int i = 0; i < seconds * 10 && !done(); i++)
                Thread.Sleep(100);
            Assert.True(done(), "waited for " + what);
        }

        private static bool Has(List<string> lines, string text)
        {
            return Find(lines, 0, l => l.Contains(text)) != null;
        }

        private static string Find(List<string> lines, int from, Func<string, bool> match)
        {
            // Locks the same list that Start's output handler adds to, and skips the lines that
            // were there before the scan.
            lock (lines)
                return lines.Skip(from).FirstOrDefault(match);
        }

        private Process Start(string file, string arguments, List<string> output, bool input)
        {
            var start = new ProcessStartInfo(file, arguments) { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = input };
            // The MONO_IOMAP and preload settings apply to both child processes. A null Data, sent
            // at the end of the stream, is not stored.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(Folder, "ptymodem.so");
            Process process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            return process;
        }

        private static void Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        private static GetFullMemberSecurityKeys_Result Member(int id, string key, int homeClub, bool active = true, bool oneTimeTan = false, string doorAccess = null)
        {
            // By default the member is active, has no one-time tanning and has a null DoorAccess,
            // unless the caller says otherwise.
            return new GetFullMemberSecurityKeys_Result { MemberID = id, MemberGUID = Guid.NewGuid(), SecurityKey = key, IsActive = active, HomeClubID = homeClub, IsOneTimeTanningAllowed = oneTimeTan, DoorAccess = doorAccess };
        }

        private static MemberSchedulingAccessInfo Schedule(DateTime start)
        {
            // The schedule is a one-hour window from start, with restrictions on and a 10 minute
            // grace period.
            return new MemberSchedulingAccessInfo
            {
                RestrictionsEnabled = true,
                MemberScheduleResource = new MemberScheduleResource { GracePeriodForSchedules = 10, Schedules = new List<ScheduleResource> { new ScheduleResource { StartDateTime = start, EndDateTime = start.AddHours(1) } } }
            };
        }

        /// <summary>
        /// A single Console instance takes every call, possibly at the same time, which is why each
        /// record is added under a lock.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class Console : IClientRemote
        {
            private readonly List<string> _calls;

            public Console(List<string> calls)
            {
                _calls = calls;
            }

            public void GrantedAccess(MemberSecurityKey key, DoorModel door)
            {
                // Records key, member ID and door, for example "GrantedAccess K1 501 101". Denials
                // leave out the member ID.
                lock (_calls) _calls.Add("GrantedAccess " + key.SecurityKey + " " + key.MemberID + " " + door.ClubsDoorID);
            }

            public void DeniedAccess(MemberSecurityKey key, DoorModel door)
            {
                lock (_calls) _calls.Add("DeniedAccess " + key.SecurityKey + " " + door.ClubsDoorID);
            }

            public string KeepAlive()
            {
                return "alive";
            }
        }
    }

    /// <summary>
    /// Classes in the same xunit collection don't run in parallel.
    /// </summary>
    [Collection("Key caches")]
    public class DoorAccessTests : IClassFixture<DoorAccessService>
    {
        private readonly DoorAccessService _door;

        public DoorAccessTests(DoorAccessService door)
        {
            _door = door;
        }

        [Fact]
        public void ScanOpensTheDoorTellsTheConsoleAndKeepsTheUsage()
        {
            Tuple<string, string> scan = _door.Scan(0, "K1");

            Assert.Contains("Access granted to key K1 at Front door", scan.Item1);
            // The command the reader received must start with "O".
            Assert.StartsWith("O", scan.Item2);
            DoorAccessService.Wait(() => { lock (_door.Calls) return _door.Calls.Contains("GrantedAccess K1 501 101"); }, "the console call");
            string kept = Path.Combine(_door.Folder, "Franchise", "Usage", "Usages.jsonl");
            DoorAccessService.Wait(() => File.Exists(kept) && File.ReadAllLines(kept).Any(l => l.Contains("\"MemberID\":501") && l.Contains("\"ClubsDoorID\":101")), "the usage at the stand-in");
            // The usage row must be stored locally in the service's Usage.db under the install
            // folder, marked as allowed and with SentToAzureQueue set.
            var usages = new UsageEntities("Data Source=" + Path.Combine(_door.Folder, "C:/DalvoLia/Data/Usage.db") + ";Version=3");
            DoorAccessService.Wait(() => usages.Usage.Any(u => u.MemberID == 501 && u.ClubsDoorsID == 101 && u.Allowed && u.SentToAzureQueue.HasValue), "the usage sent and stored");
        }

        [Fact]
        public void RulesDecideEachScan()
        {
            // Order matters: K1's first tanning scan takes session 3 of 10, and the same key
            // scanned again at once is refused as already tanned today.
            var cases = new[]
            {
                // reader, key, command, message
                Tuple.Create((short)0, "K0", "N", "Key unknown"),
                Tuple.Create((short)0, "K2", "N", "Key banned"),
                Tuple.Create((short)0, "K4", "N", "Member not active"),
                Tuple.Create((short)0, "K5", "O0", "Reciprocal access granted"),
                Tuple.Create((short)0, "K6", "N", "No reciprocal access from club 3"),
                Tuple.Create((short)0, "K10", "O0", "Reciprocal access granted"),
                Tuple.Create((short)0, "K7", "N", "Schedule does not allow access now"),
                Tuple.Create((short)0, "S1", "O0", "Staff access granted"),
                Tuple.Create((short)1, "K1", "O12", "Tanning granted: session 3 of 10"),
                Tuple.Create((short)1, "K1", "N", "Already tanned today: tanning resets at midnight"),
                Tuple.Create((short)1, "K8", "N", "No tanning sessions left"),
                Tuple.Create((short)1, "K3", "O0", "One-time tanning granted"),
                Tuple.Create((short)1, "K9", "N", "No active tanning plan"),
                Tuple.Create((short)1, "K5", "N", "Guest tanning not allowed"),
                Tuple.Create((short)1, "S1", "O0", "Staff tanning granted")
            };
            foreach (var c in cases)
            {
                Tuple<string, string> scan = _door.Scan(c.Item1, c.Item2);
                // The failure message carries the actual decision and command lines.
                Assert.True(scan.Item1.EndsWith(": " + c.Item4) && scan.Item2.StartsWith(c.Item3 + " "), c.Item2 + " at reader " + c.Item1 + ": " + scan.Item1 + " / " + scan.Item2);
            }
        }

        /// <summary>
        /// In this process: a usage the usage service did not take stays unsent in the local store
        /// (the engine's settings point it at a store of the test's own) and the upload timer's job
        /// sends it once the service answers (the stand-in on 18145, UsageService in App.config), as
        /// the usage of the member whose key is cached.
        /// </summary>
        [Fact]
        public void UnsentUsageIsSentByTheUploadJob()
        {
            // This changes Settings.Default in the test process only; the running service process
            // keeps its own settings.
            var settings = (ApplicationSettingsBase)typeof(AppCore).Assembly.GetType("DalvoLia.Club.DoorService.Core.Properties.Settings").GetProperty("Default").GetValue(null);
            string store = Path.Combine(_door.Folder, "Unsent.db");
            settings["UsageConnectionString"] = "Data Source=" + store + ";Version=3";
            settings["Club"] = new ClubModel { ClubID = 1, ClubGUID = new Guid("11111111-2222-3333-4444-555555555555") };
            var provider = new UsageProvider();
            var member = new MemberSecurityKey { MemberID = 777, MemberGUID = Guid.NewGuid(), SecurityKey = "K777", IsActive = true, HomeClubID = 1 };
            MemberSecurityKeyCache.Instance.AddOrUpdateKey(member);
            try
            {
                // Nothing listens on 18145 yet, so the send fails and the row stays with
                // SentToAzureQueue null.
                provider.SendUsageToAzure(777, 1, 101, true, Guid.NewGuid(), Guid.NewGuid(), 1, 1, "Door access granted", DateTime.UtcNow);
                Assert.Null(new UsageEntities((string)settings["UsageConnectionString"]).Usage.Single(u => u.MemberID == 777).SentToAzureQueue);

                FranchiseHost franchise = null;
                Hosts.Open(() => franchise = FranchiseServices.Program.Start("http://127.0.0.1:18145/", Path.Combine(_door.Folder, "Franchise18145")));
                try
                {
                    // The private upload job is called directly instead of waiting for its timer.
                    typeof(UsageProvider).GetMethod("UploadUsageThatHasNotBeenQueued", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(provider, null);
                }
                finally
                {
                    Hosts.Close(franchise.Close);
                }

                Assert.NotNull(new UsageEntities((string)settings["UsageConnectionString"]).Usage.Single(u => u.MemberID == 777).SentToAzureQueue);
                // The whole file is read as one message, which only works when exactly one usage
                // line was written.
                UsageMessage sent = JsonConvert.DeserializeObject<UsageMessage>(File.ReadAllText(Path.Combine(_door.Folder, "Franchise18145", "Usage", "Usages.jsonl")));
                Assert.Equal(new object[] { 777, member.MemberGUID, 1, false }, new object[] { sent.MemberID, sent.MemberGUID, sent.HomeClubID, sent.IsGuest });
            }
            finally
            {
                // The provider is stopped even if an assertion above fails.
                provider.Stop();
            }
        }
    }
}
