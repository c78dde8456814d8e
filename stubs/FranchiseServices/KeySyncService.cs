// Stands in for the franchise cloud services, a server that can't be had: the key sync service.
// getRecipFileLists lists the sync files the run or test puts in <data folder>/KeySync/Member and
// <data folder>/KeySync/Staff (named by their ticks, full ones ending in _full): from the newest
// full file on (a full file replaces the files before it), oldest first, with URLs under
// <base address>/keysync/ where the host serves them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core.KeySyncService;

namespace FranchiseServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class KeySyncService : IKeySyncService
    {
        private readonly string _memberFolder;
        private readonly string _staffFolder;
        private readonly string _memberUrl;
        private readonly string _staffUrl;

        private KeySyncService(FranchiseHost host)
        {
            _memberFolder = Path.Combine(host.DataFolder, "KeySync", "Member");
            _staffFolder = Path.Combine(host.DataFolder, "KeySync", "Staff");
            Directory.CreateDirectory(_memberFolder);
            Directory.CreateDirectory(_staffFolder);
            _memberUrl = host.ServeFiles("keysync/member/", _memberFolder);
            _staffUrl = host.ServeFiles("keysync/staff/", _staffFolder);
        }

        public static void Register(FranchiseHost host)
        {
            host.AddService<IKeySyncService>(new KeySyncService(host), "KeySyncService.svc");
        }

        public List<string> getKeySyncFileList()
        {
            return List(_memberFolder, _memberUrl);
        }

        public RecipBlobLists getRecipFileLists()
        {
            var lists = new RecipBlobLists
            {
                MemberSyncFileList = List(_memberFolder, _memberUrl),
                StaffSyncFileList = List(_staffFolder, _staffUrl)
            };
            lists.FullMemberFilesCount = lists.MemberSyncFileList.Count(u => u.EndsWith("_full"));
            lists.FullStaffFilesCount = lists.StaffSyncFileList.Count(u => u.EndsWith("_full"));
            FranchiseHost.Log("getRecipFileLists: " + lists.MemberSyncFileList.Count + " member, " + lists.StaffSyncFileList.Count + " staff files");
            return lists;
        }

        private static List<string> List(string folder, string url)
        {
            List<string> names = new DirectoryInfo(folder).GetFiles()
                .Select(f => f.Name)
                .OrderBy(name => long.Parse(name.Replace("_full", "")))
                .ToList();
            int full = names.FindLastIndex(name => name.EndsWith("_full"));
            return names.Skip(full < 0 ? 0 : full).Select(name => url + name).ToList();
        }
    }
}
