using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core;
using DalvoLia.Club.DoorService.Core.Services;
using DalvoLia.Club.Model;
using Framework.Objects;
using ServiceControlManager;
using Xunit;

namespace BackEnd.Tests
{
    public class DoorServiceStartTests
    {
        private const string DOOR_REMOTE = "http://127.0.0.1:18091/DoorRemote";

        /// <summary>
        /// The service program runs as the entry assembly of its own domain, configured by
        /// DoorServiceStart.config, under the service control manager stand-in, which starts the
        /// engine as DoorService.OnStart does: AppCore.Instance.Start(args).
        /// </summary>
        [Fact]
        public void StartedServiceAnswersOnItsHostAndStops()
        {
            // The service in a folder of its own, as installed, with the test configuration.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string folder = Path.Combine(Path.GetTempPath(), "DoorServiceStartTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "*.exe")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            string exe = Path.Combine(folder, "DalvoLia.Club.DoorService.exe");
            File.Copy(Path.Combine(bin, "DoorServiceStart.config"), exe + ".config");

            AppDomain domain = AppDomain.CreateDomain("DoorService", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = exe + ".config" });
            try
            {
                var runner = (ServiceRunner)domain.CreateInstanceFromAndUnwrap(Path.Combine(folder, "ServiceControlManager.exe"), typeof(ServiceRunner).FullName);
                runner.Run(exe, new string[0]);

                var factory = new ChannelFactory<IDoorRemote>(new BasicHttpBinding(), DOOR_REMOTE);
                IDoorRemote doorRemote = factory.CreateChannel();
                Result<VersionModel> version = doorRemote.GetVersion();
                ((IClientChannel)doorRemote).Close();

                Assert.True(version.Success);
                Assert.Equal(typeof(AppCore).Assembly.GetName().Version.ToString(), version.Data.Version);

                runner.StopAll();

                Assert.ThrowsAny<CommunicationException>(() => factory.CreateChannel().GetVersion());
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }
    }
}
