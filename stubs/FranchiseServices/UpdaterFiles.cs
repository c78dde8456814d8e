// Stands in for the franchise update server, a server that can't be had: serves UpdaterVersion.xml
// and the updater zips that the run or test puts in <data folder>/Updates at the address the door
// service's UpdaterProvider reads (http://updates.example/updates/; the run points that name at
// this machine). Nothing is served when the folder is missing.
using System;
using System.IO;

namespace FranchiseServices
{
    public static class UpdaterFiles
    {
        public const string ADDRESS = "http://updates.example/";

        public static void Register(FranchiseHost host)
        {
            string folder = Path.Combine(host.DataFolder, "Updates");
            if (!Directory.Exists(folder))
                return;
            try
            {
                Serve(ADDRESS, folder);
            }
            catch (Exception ex)
            {
                FranchiseHost.Log("Updater files not served at " + ADDRESS + ": " + ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// Serves the files of the folder under the address plus "updates/".
        /// </summary>
        public static FranchiseHost Serve(string address, string folder)
        {
            var files = new FranchiseHost(address, folder);
            string url = files.ServeFiles("updates/", folder);
            files.Open();
            FranchiseHost.Log("Updater files of " + folder + " at " + url);
            return files;
        }
    }
}
