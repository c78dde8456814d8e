using System;
using System.IO;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;
using DalvoLia.Club.DoorService.Core.Providers;
using FranchiseServices;
using Ionic.Zip;
using Xunit;

namespace BackEnd.Tests
{
    public class ControllerUpdaterTests
    {
        private const string UPDATER_EXE = "DalvoLia.Club.DoorService.Updater.exe";
        private static readonly string Served = Path.Combine(Path.GetTempPath(), "ControllerUpdaterTests-" + Guid.NewGuid().ToString("N"));
        // One server for all: a new one on the port would be asked over the old one's kept-alive connection.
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

            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18180/", true);
            var provider = new UpdaterProvider();
            var settings = (ApplicationSettingsBase)typeof(UpdaterProvider).Assembly.GetType("DalvoLia.Club.DoorService.Core.Properties.Settings").GetProperty("Default").GetValue(null);
            try
            {
                settings["CurrentUpdaterVersion"] = current;
                typeof(UpdaterProvider).GetMethod("CheckForNewUpdater", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, new object[] { false });
                string unpacked = UpdaterProvider.UPDATER_DIR + served + "/" + UPDATER_EXE;
                return Tuple.Create(File.Exists(unpacked) && File.ReadAllText(unpacked) == "updater " + served, (int)settings["CurrentUpdaterVersion"]);
            }
            finally
            {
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
            Assert.Equal(Tuple.Create(downloaded, 2), CheckForNewUpdater(2, 2, forced));
        }
    }
}
