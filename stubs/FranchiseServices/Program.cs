// Stands in for the franchise cloud services, a server that can't be had: hosts the operations
// the door service calls on 127.0.0.1 and serves the files it downloads, from a data folder that
// the run or test fills.
//
//   mono FranchiseServices.exe [base address, default http://127.0.0.1:8090/] [data folder, default FranchiseData]
//   mono FranchiseServices.exe keyfile member|staff <records .json> <sync file>   (writes a sync file)
//
// Stops on SIGTERM or SIGINT.
using System;
using Mono.Unix;
using Mono.Unix.Native;

namespace FranchiseServices
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "keyfile")
                return SyncFileWriter.Run(args);

            string baseAddress = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            string dataFolder = args.Length > 1 ? args[1] : "FranchiseData";

            FranchiseHost host = Start(baseAddress, dataFolder);
            Console.WriteLine("FranchiseServices: listening on " + host.BaseAddress + ", data in " + host.DataFolder);

            using (var term = new UnixSignal(Signum.SIGTERM))
            using (var interrupt = new UnixSignal(Signum.SIGINT))
                UnixSignal.WaitAny(new[] { term, interrupt });

            host.Close();
            Console.WriteLine("FranchiseServices: stopped");
            return 0;
        }

        /// <summary>
        /// Opens every service of the stand-in; each service is one line here and a file of its own.
        /// </summary>
        public static FranchiseHost Start(string baseAddress, string dataFolder)
        {
            var host = new FranchiseHost(baseAddress, dataFolder);
            KeySyncService.Register(host);
            ClubSettingsService.Register(host);
            HeartbeatService.Register(host);
            UsageService.Register(host);
            UpdaterFiles.Register(host);
            host.Open();
            DoorServiceApi.Register(host);
            return host;
        }
    }
}
