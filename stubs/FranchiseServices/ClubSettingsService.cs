// Stands in for the franchise cloud services, a server that can't be had: the club settings
// service, with the operations of IClubSettings the door service calls. It answers from the club
// data the run or test puts in <data folder>/ClubSettings.json, read at each call:
//   { "BannedKeys": [ { "SecurityKey": "..." } ],
//     "Clubs": [ { "ClubID": 1, "ClubGUID": "...", "Tanning": { ClubTanningModel },
//                  "ManagedTannings": [ { MembersTanning } ], "ClubTrusts": [ { "TrustedClubID": 2 } ] } ] }
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DalvoLia.Club.Model;
using Framework.Objects;
using Franchise.Service.Model;
using Newtonsoft.Json;

namespace FranchiseServices
{
    [ServiceContract(Name = "IClubSettings", Namespace = "http://tempuri.org/")]
    public partial interface IClubSettings
    {
        [OperationContract(Action = "http://tempuri.org/IClubSettings/GetManagedTannings", ReplyAction = "http://tempuri.org/IClubSettings/GetManagedTanningsResponse")]
        Result<MembersTanning[]> GetManagedTannings(int clubId);

        [OperationContract(Action = "http://tempuri.org/IClubSettings/GetClub", ReplyAction = "http://tempuri.org/IClubSettings/GetClubResponse")]
        Result<Franchise.Service.Model.Club> GetClub(Guid guid);

        [OperationContract(Action = "http://tempuri.org/IClubSettings/GetClubTanning", ReplyAction = "http://tempuri.org/IClubSettings/GetClubTanningResponse")]
        Result<ClubTanningModel> GetClubTanning(int clubID);

        [OperationContract(Action = "http://tempuri.org/IClubSettings/GetClubTrusts", ReplyAction = "http://tempuri.org/IClubSettings/GetClubTrustsResponse")]
        Result<ClubTrustModel[]> GetClubTrusts(int clubID);

        [OperationContract(Action = "http://tempuri.org/IClubSettings/GetBannedKeys", ReplyAction = "http://tempuri.org/IClubSettings/GetBannedKeysResponse")]
        Result<BannedKeyModel[]> GetBannedKeys();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class ClubSettingsService : IClubSettings
    {
        public class ClubData
        {
            public int ClubID { get; set; }
            public Guid ClubGUID { get; set; }
            public ClubTanningModel Tanning { get; set; }
            public List<MembersTanning> ManagedTannings { get; set; }
            public List<ClubTrustModel> ClubTrusts { get; set; }
        }

        public class SettingsData
        {
            public List<BannedKeyModel> BannedKeys { get; set; }
            public List<ClubData> Clubs { get; set; }
        }

        private readonly string _file;

        private ClubSettingsService(FranchiseHost host)
        {
            _file = Path.Combine(host.DataFolder, "ClubSettings.json");
        }

        public static void Register(FranchiseHost host)
        {
            host.AddService<IClubSettings>(new ClubSettingsService(host), "ClubSettings.svc");
        }

        public Result<MembersTanning[]> GetManagedTannings(int clubId)
        {
            return Answer("GetManagedTannings(" + clubId + ")", data => Find(data, c => c.ClubID == clubId),
                club => (club.ManagedTannings ?? new List<MembersTanning>()).Select(t => { t.ClubID = club.ClubID; return t; }).ToArray());
        }

        public Result<Franchise.Service.Model.Club> GetClub(Guid guid)
        {
            return Answer("GetClub(" + guid + ")", data => Find(data, c => c.ClubGUID == guid),
                club => new Franchise.Service.Model.Club { ClubID = club.ClubID });
        }

        public Result<ClubTanningModel> GetClubTanning(int clubID)
        {
            return Answer("GetClubTanning(" + clubID + ")", data => Find(data, c => c.ClubID == clubID),
                club => { var t = club.Tanning ?? new ClubTanningModel(); t.ClubID = club.ClubID; t.ClubGUID = club.ClubGUID; return t; });
        }

        public Result<ClubTrustModel[]> GetClubTrusts(int clubID)
        {
            return Answer("GetClubTrusts(" + clubID + ")", data => Find(data, c => c.ClubID == clubID),
                club => (club.ClubTrusts ?? new List<ClubTrustModel>()).Select(t => { t.ClubID = club.ClubID; return t; }).ToArray());
        }

        public Result<BannedKeyModel[]> GetBannedKeys()
        {
            return Answer("GetBannedKeys()", data => data, data => (data.BannedKeys ?? new List<BannedKeyModel>()).ToArray());
        }

        private static ClubData Find(SettingsData data, Func<ClubData, bool> match)
        {
            return (data.Clubs ?? new List<ClubData>()).FirstOrDefault(match);
        }

        /// <summary>
        /// Reads the club data, finds what the call asks about and answers it; a missing file or
        /// unknown club is a failed Result.
        /// </summary>
        private Result<T> Answer<TFound, T>(string call, Func<SettingsData, TFound> find, Func<TFound, T> answer) where TFound : class
        {
            try
            {
                SettingsData data = File.Exists(_file) ? JsonConvert.DeserializeObject<SettingsData>(File.ReadAllText(_file)) : null;
                TFound found = data == null ? null : find(data);
                if (found == null)
                {
                    FranchiseHost.Log(call + ": not found");
                    return new Result<T> { Success = false, Message = data == null ? "No club settings" : "Unknown club" };
                }
                FranchiseHost.Log(call);
                return new Result<T> { Success = true, Data = answer(found) };
            }
            catch (Exception ex)
            {
                FranchiseHost.Log(call + " failed: " + ex.Message);
                return new Result<T> { Success = false, Message = ex.Message };
            }
        }
    }
}
