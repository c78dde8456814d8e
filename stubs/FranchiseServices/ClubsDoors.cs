// Stands in for the franchise cloud services, a server that can't be had: the door records of the
// club settings service. SaveClubsDoor keeps each door it receives, with what its controller
// reported, in <data folder>/ClubsDoors.json (one entry a ClubsDoorID, the latest kept).
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Framework.Objects;
using Franchise.Service.Model;
using Newtonsoft.Json;

namespace FranchiseServices
{
    public partial interface IClubSettings
    {
        [OperationContract(Action = "http://tempuri.org/IClubSettings/SaveClubsDoor", ReplyAction = "http://tempuri.org/IClubSettings/SaveClubsDoorResponse")]
        Result<ClubsDoor> SaveClubsDoor(ClubsDoor clubsDoor);
    }

    public partial class ClubSettingsService
    {
        private static readonly object _clubsDoorsLock = new object();

        public Result<ClubsDoor> SaveClubsDoor(ClubsDoor clubsDoor)
        {
            string file = Path.Combine(Path.GetDirectoryName(_file), "ClubsDoors.json");
            try
            {
                lock (_clubsDoorsLock)
                {
                    var doors = File.Exists(file) ? JsonConvert.DeserializeObject<Dictionary<int, ClubsDoor>>(File.ReadAllText(file)) : new Dictionary<int, ClubsDoor>();
                    doors[clubsDoor.ClubsDoorID] = clubsDoor;
                    File.WriteAllText(file, JsonConvert.SerializeObject(doors, Formatting.Indented));
                }
                FranchiseHost.Log("SaveClubsDoor: door " + clubsDoor.ClubsDoorID + " (" + clubsDoor.Name + ") of club " + clubsDoor.ClubID
                    + ": controller type " + clubsDoor.ControllerType + ", ID " + clubsDoor.ControllerID);
                return new Result<ClubsDoor> { Success = true, Data = clubsDoor };
            }
            catch (Exception ex)
            {
                FranchiseHost.Log("SaveClubsDoor failed: " + ex.Message);
                return new Result<ClubsDoor> { Success = false, Message = ex.Message };
            }
        }
    }
}
