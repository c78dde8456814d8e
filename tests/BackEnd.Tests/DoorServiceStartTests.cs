using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using DalvoLia.Club.DoorService.Core;
using DalvoLia.Club.DoorService.Core.Services;
using DalvoLia.Club.Model;
using Framework.Objects;
using FranchiseServices;
using Mono.Unix.Native;
using Xunit;

namespace BackEnd.Tests
{
    public class DoorServiceStartTests
    {
        private const string DOOR_REMOTE = "http://127.0.0.1:18091/DoorRemote";

        /// <summary>
        /// Installs the built service (the test's binaries) in a folder of its own with config as its
        /// DalvoLia.Club.DoorService.exe.config.
        /// </summary>
        public static void InstallService(string folder, string config)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "*.exe")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(folder, "DalvoLia.Club.DoorService.exe.config"), config);
        }

        /// <summary>
        /// Removes what InstallService made and the service wrote. Windows paths the libraries write
        /// (C:\DalvoLia\...) make names with backslashes, which MONO_IOMAP=all keeps Directory.Delete
        /// from removing, so an IOException leaves the folder.
        /// </summary>
        public static void RemoveService(string folder)
        {
            try
            {
                Directory.Delete(folder, true);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// The service, installed in a folder of its own with DoorServiceStart.config, runs under the
        /// service control manager stand-in, which starts the engine as DoorService.OnStart does
        /// (AppCore.Instance.Start(args)) and stops it on SIGTERM as OnStop does.
        /// </summary>
        [Fact]
        public void StartedServiceAnswersOnItsHostAndStops()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string folder = Path.Combine(Path.GetTempPath(), "DoorServiceStartTests-" + Guid.NewGuid().ToString("N"));
            InstallService(folder, File.ReadAllText(Path.Combine(bin, "DoorServiceStart.config")));

            var start = new ProcessStartInfo("mono", "ServiceControlManager.exe DalvoLia.Club.DoorService.exe")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process service = Process.Start(start))
            {
                try
                {
                    var factory = new ChannelFactory<IDoorRemote>(new BasicHttpBinding(), DOOR_REMOTE);
                    Result<VersionModel> version = null;
                    for (int i = 0; i < 60 && version == null; i++)
                    {
                        try
                        {
                            version = factory.CreateChannel().GetVersion();
                        }
                        catch (CommunicationException)
                        {
                            Thread.Sleep(500);
                        }
                    }

                    Assert.NotNull(version);
                    Assert.True(version.Success);
                    Assert.Equal(typeof(AppCore).Assembly.GetName().Version.ToString(), version.Data.Version);

                    Syscall.kill(service.Id, Signum.SIGTERM);
                    string output = service.StandardOutput.ReadToEnd();
                    Assert.True(service.WaitForExit(30000));
                    Assert.Equal(0, service.ExitCode);
                    Assert.Contains("The door service has stopped", output);
                    Assert.ThrowsAny<CommunicationException>(() => factory.CreateChannel().GetVersion());
                }
                finally
                {
                    if (!service.HasExited)
                    {
                        service.Kill();
                        service.WaitForExit();
                    }
                    RemoveService(folder);
                }
            }
        }

        /// <summary>
        /// A restart command queued at the franchise stand-in (in this process, on 18090) comes back
        /// with the first heartbeat: the service program starts the engine again in the running
        /// service, which answers on its host again.
        /// </summary>
        [Fact]
        public void RestartCommandStartsTheEngineAgainInTheRunningService()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DoorServiceStartTests-" + Guid.NewGuid().ToString("N"));
            InstallService(folder, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DoorServiceStart.config")));
            FranchiseHost franchise = null;
            Hosts.Open(() => franchise = FranchiseServices.Program.Start("http://127.0.0.1:18090/", Path.Combine(folder, "Franchise")));
            new ChannelFactory<IHeartbeatService>(new BasicHttpBinding(), "http://127.0.0.1:18090/HeartbeatService.svc").CreateChannel()
                .AddHeartbeatCommand(new HeartbeatCommandMessage { ClubGUID = new Guid("11111111-2222-3333-4444-555555555555"), Command = HeartbeatCommands.Restart });

            var output = new StringBuilder();
            using (Process service = Process.Start(new ProcessStartInfo("mono", "ServiceControlManager.exe DalvoLia.Club.DoorService.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                service.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
                service.BeginOutputReadLine();
                try
                {
                    DoorAccessService.Wait(() => { string log; lock (output) log = output.ToString(); return log.Contains("Restarting the door service") && log.Split(new[] { "The door service is running" }, StringSplitOptions.None).Length == 3; }, "the engine started again", 90);
                    Assert.True(new ChannelFactory<IDoorRemote>(new BasicHttpBinding(), DOOR_REMOTE).CreateChannel().GetVersion().Success);
                    lock (output)
                        Assert.DoesNotContain("ERROR restarting", output.ToString());
                }
                finally
                {
                    Syscall.kill(service.Id, Signum.SIGTERM);
                    service.WaitForExit(30000);
                    Hosts.Close(franchise.Close);
                    RemoveService(folder);
                }
            }
        }
    }
}
