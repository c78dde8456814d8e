// Stands in for the franchise cloud services, a server that can't be had: writes sync files the
// way the door service's RecipDataHelpers reads them, a zip holding a JSON array of key records
// (the franchise model's GetFull/GetPartialMemberSecurityKeys_Result or GetFullStaffSecurityKeys_Result).
//
//   mono FranchiseServices.exe keyfile member|staff <records .json> <sync file>
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Franchise.Service.Model;
using Ionic.Zip;
using Newtonsoft.Json;

namespace FranchiseServices
{
    public static class SyncFileWriter
    {
        public static void Write(string syncFile, IEnumerable records)
        {
            using (var zip = new ZipFile())
            {
                zip.AddEntry("keys.json", JsonConvert.SerializeObject(records));
                zip.Save(syncFile);
            }
        }

        public static int Run(string[] args)
        {
            if (args.Length != 4 || (args[1] != "member" && args[1] != "staff"))
            {
                Console.Error.WriteLine("usage: FranchiseServices.exe keyfile member|staff <records .json> <sync file>");
                return 2;
            }

            string json = File.ReadAllText(args[2]);
            IList records = args[1] == "member"
                ? (IList)JsonConvert.DeserializeObject<List<GetFullMemberSecurityKeys_Result>>(json)
                : JsonConvert.DeserializeObject<List<GetFullStaffSecurityKeys_Result>>(json);
            Write(args[3], records);
            Console.WriteLine("FranchiseServices: " + records.Count + " " + args[1] + " key records written to " + args[3]);
            return 0;
        }
    }
}
