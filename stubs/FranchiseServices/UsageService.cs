// Stands in for the franchise cloud services, a server that can't be had: the usage service, with
// the operations of IUsageService the door service calls. AddUsage keeps each usage (a JSON line
// of <data folder>/Usage/Usages.jsonl, read again at start); GetWhosInTheClub answers with the
// members let in at the club today.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core.UsageService;
using DalvoLia.Club.Model;
using Framework.Objects;
using Newtonsoft.Json;

namespace FranchiseServices
{
    [ServiceContract(Name = "IUsageService", Namespace = "http://tempuri.org/")]
    public interface IUsageService
    {
        [OperationContract(Action = "http://tempuri.org/IUsageService/AddUsage", ReplyAction = "http://tempuri.org/IUsageService/AddUsageResponse")]
        Result AddUsage(UsageMessage message);

        [OperationContract(Action = "http://tempuri.org/IUsageService/GetWhosInTheClub", ReplyAction = "http://tempuri.org/IUsageService/GetWhosInTheClubResponse")]
        Result<AzureUsageTable[]> GetWhosInTheClub(Guid clubGuid);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UsageService : IUsageService
    {
        private readonly List<UsageMessage> _usages = new List<UsageMessage>();
        private readonly string _file;

        private UsageService(FranchiseHost host)
        {
            string folder = Path.Combine(host.DataFolder, "Usage");
            Directory.CreateDirectory(folder);
            _file = Path.Combine(folder, "Usages.jsonl");
            if (File.Exists(_file))
                _usages.AddRange(File.ReadAllLines(_file).Where(l => l.Length > 0).Select(JsonConvert.DeserializeObject<UsageMessage>));
        }

        public static void Register(FranchiseHost host)
        {
            host.AddService<IUsageService>(new UsageService(host), "UsageService.svc");
        }

        public Result AddUsage(UsageMessage message)
        {
            lock (_usages)
            {
                _usages.Add(message);
                File.AppendAllText(_file, JsonConvert.SerializeObject(message) + Environment.NewLine);
            }
            FranchiseHost.Log("AddUsage: member " + message.MemberID + " at club " + message.ClubGUID + ", door " + message.ClubsDoorID + ", "
                + (message.IsAllowed ? "allowed" : "refused") + ", " + message.TimeUsedInMinutes + " min, \"" + message.Message + "\" at " + message.TimeSwiped.ToString("s"));
            return new Result { Success = true };
        }

        public Result<AzureUsageTable[]> GetWhosInTheClub(Guid clubGuid)
        {
            AzureUsageTable[] members;
            lock (_usages)
                members = _usages.Where(u => u.ClubGUID == clubGuid && u.IsAllowed && u.TimeSwiped.ToUniversalTime().Date == DateTime.UtcNow.Date)
                    .Select(u => u.MemberID).Distinct().Select(id => new AzureUsageTable { MemberID = id }).ToArray();
            FranchiseHost.Log("GetWhosInTheClub(" + clubGuid + "): " + members.Length + " member(s)");
            return new Result<AzureUsageTable[]> { Success = true, Data = members };
        }
    }
}
