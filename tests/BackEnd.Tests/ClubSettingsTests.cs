using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core;
using DalvoLia.Club.DoorService.Core.HeartbeatService;
using DalvoLia.Club.Model;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// AppCore in an application domain of the service configured by ClubSettingsTests.config (club 1,
    /// the franchise services at 127.0.0.1:18120), against the franchise stand-in serving two clubs' data.
    /// </summary>
    public class ClubSettingsTests : IDisposable
    {
        private const string FRANCHISE = "http://127.0.0.1:18120/";
        private const string CLUB_GUID = "11111111-2222-3333-4444-555555555555";
        private const string THIS_CLUB = @"
            { ""ClubID"": 1, ""ClubGUID"": """ + CLUB_GUID + @""", ""Tanning"": { ""WaitingPeriodHours"": 24 },
              ""ManagedTannings"": [ { ""SecurityKey"": ""100001"", ""NumberOfSessions"": 10 } ], ""ClubTrusts"": [ { ""TrustedClubID"": 2 } ] }";
        private const string OTHER_CLUB = @"
            { ""ClubID"": 2, ""ClubGUID"": ""66666666-7777-8888-9999-000000000000"", ""Tanning"": { ""WaitingPeriodHours"": 12 },
              ""ManagedTannings"": [ { ""SecurityKey"": ""200001"" } ], ""ClubTrusts"": [ { ""TrustedClubID"": 3 } ] }";
        private const string FETCHED = "banned 900001,900002; trusts 2; tannings 100001; club 1; waiting 24";

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ClubSettingsTests-" + Guid.NewGuid().ToString("N"));
        private FranchiseServices.FranchiseHost _franchise;
        private readonly AppDomain _domain;
        private readonly CoreRunner _core;

        public ClubSettingsTests()
        {
            WriteClubs(THIS_CLUB + "," + OTHER_CLUB);
            Hosts.Open(() => _franchise = FranchiseServices.Program.Start(FRANCHISE, _folder));

            // The service installed in a folder of its own with ClubSettingsTests.config as its
            // configuration; its Main (no service control manager: ServiceBase.Run returns at once)
            // makes it the entry assembly whose configuration the settings are read from.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string service = Path.Combine(_folder, "Service");
            DoorServiceStartTests.InstallService(service, File.ReadAllText(Path.Combine(bin, "ClubSettingsTests.config")));

            _domain = AppDomain.CreateDomain("ClubSettingsTests", null, new AppDomainSetup { ApplicationBase = service, ConfigurationFile = Path.Combine(service, "DalvoLia.Club.DoorService.exe.config") });
            _core = (CoreRunner)_domain.CreateInstanceAndUnwrap(typeof(CoreRunner).Assembly.FullName, typeof(CoreRunner).FullName);
            _domain.ExecuteAssembly(Path.Combine(service, "DalvoLia.Club.DoorService.exe"));
        }

        public void Dispose()
        {
            if (_franchise != null)
                Hosts.Close(_franchise.Close);
            AppDomain.Unload(_domain);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void FetchingFillsWhatTheAccessCheckReads()
        {
            Assert.Equal(FETCHED, _core.Fetch());
        }

        [Fact]
        public void FailedFetchKeepsTheEarlierValues()
        {
            Assert.Equal(FETCHED, _core.Fetch());

            // The club is no longer known: failed answers.
            WriteClubs(OTHER_CLUB);
            Assert.Equal(FETCHED, _core.Fetch());

            // The service does not answer at all.
            Hosts.Close(_franchise.Close);
            _franchise = null;
            Assert.Equal(FETCHED, _core.Fetch());
        }

        [Fact]
        public void HeartbeatCommandIsCarriedOutAndConfirmed()
        {
            var command = new HeartbeatCommandMessage { HeartbeatCommandGUID = Guid.NewGuid(), ClubGUID = new Guid(CLUB_GUID), Command = HeartbeatCommands.Restart };
            var factory = new ChannelFactory<IHeartbeatService>(new BasicHttpBinding(), FRANCHISE + "HeartbeatService.svc");
            Assert.True(factory.CreateChannel().AddHeartbeatCommand(command).Success);

            Assert.True(_core.HeartbeatRestarts());

            string[] confirmed = File.ReadAllLines(Path.Combine(_folder, "Heartbeat", "Confirmed.txt"));
            Assert.StartsWith(command.HeartbeatCommandGUID + " Restart", confirmed.Single());
        }

        private void WriteClubs(string clubs)
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(Path.Combine(_folder, "ClubSettings.json"),
                @"{ ""BannedKeys"": [ { ""SecurityKey"": ""900001"" }, { ""SecurityKey"": ""900002"" } ], ""Clubs"": [ " + clubs + " ] }");
        }

        /// <summary>
        /// Lives in the test's application domain of AppCore.
        /// </summary>
        public class CoreRunner : MarshalByRefObject
        {
            public string Fetch()
            {
                AppCore core = AppCore.Instance;
                core.SetupManagedTanning();
                core.SetupBannedKeyList();
                core.SetupClubTrusts();
                core.TryGetMiscClubSettings();
                return "banned " + string.Join(",", core.BannedKeys.Select(k => k.SecurityKey))
                    + "; trusts " + string.Join(",", core.ClubTrusts.Select(t => t.TrustedClubID))
                    + "; tannings " + string.Join(",", core.ManagedTannings.Select(t => t.SecurityKey))
                    + "; club " + core.Club.ClubID
                    + "; waiting " + core.ClubTanning.WaitingPeriodHours;
            }

            private bool _restarted;

            /// <summary>
            /// Watches the Restart event ahead of the service program, whose handler then starts the
            /// engine again (with this configuration's settings it stops at the access provider).
            /// </summary>
            public CoreRunner()
            {
                AppCore.Instance.Restart += (sender, e) => _restarted = true;
            }

            public bool HeartbeatRestarts()
            {
                AppCore.Instance.SendHeartbeat();
                return _restarted;
            }
        }
    }
}
