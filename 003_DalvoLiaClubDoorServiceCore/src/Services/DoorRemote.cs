using System;
using System.Collections.Generic;
using System.Linq;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.DoorService.Core.UsageService;
using DalvoLia.Club.Model;
using Framework.Objects;
using Infrastructure;

namespace DalvoLia.Club.DoorService.Core.Services
{
    /// <summary>
    /// The door service's own service, hosted by AppCore for the club consoles.
    /// </summary>
    public class DoorRemote : IDoorRemote
    {
        public Result<List<DoorModel>> GetDoors()
        {
            return Ok(Settings.Default.Doors);
        }

        public Guid RegisterWithDoorService(string ipAddress)
        {
            return ClientProvider.Instance.Register(ipAddress);
        }

        public void UnregisterWithDoorService(string ipAddress)
        {
            ClientProvider.Instance.Unregister(ipAddress);
        }

        public Result<bool> KeepAlive(string ipAddress)
        {
            return Ok(ClientProvider.Instance.IsRegistered(ipAddress));
        }

        public IEnumerable<int> GetWhosInTheClub()
        {
            AzureUsageTable[] usages = null;
            ServiceInvoker.UsingFactory<IUsageService>(broker =>
            {
                Result<AzureUsageTable[]> result = broker.GetWhosInTheClub(Settings.Default.Club.ClubGUID);
                if (result != null && result.Success)
                    usages = result.Data;
            }, true);
            return (usages ?? new AzureUsageTable[0]).Select(u => u.MemberID).Distinct().ToList();
        }

        public void AddUpdateSecurityKeyToCache(MemberSecurityKey key)
        {
            throw new NotImplementedException();
        }

        public void UpdateSecurityKey(int memberID, string newKey)
        {
            throw new NotImplementedException();
        }

        public void ResetTanning(string key)
        {
            throw new NotImplementedException();
        }

        public void ManualCheckIn(string fromIpAddress, string key)
        {
            throw new NotImplementedException();
        }

        public MemberSecurityKey GetKey(string key)
        {
            return MemberSecurityKeyCache.Instance.GetMemberSecurityKey(key);
        }

        public StaffSecurityKey GetStaffKey(string key)
        {
            return StaffSecurityKeyCache.Instance.GetStaffSecurityKey(key);
        }

        public Result SimulateKeyScan(string key, int clubsDoorID)
        {
            throw new NotImplementedException();
        }

        public Result OpenDoor(int clubsDoorID)
        {
            return Try(() =>
            {
                AccessProviderBase provider = AppCore.Instance.AccessProviders.FirstOrDefault(p => p.Doors.Any(d => d.ClubsDoorID == clubsDoorID));
                if (provider == null)
                    return Fail("Unknown door " + clubsDoorID);
                provider.GrantAccessManual(provider.Doors.First(d => d.ClubsDoorID == clubsDoorID).ReaderIndex, false);
                return new Result { Success = true };
            });
        }

        public Result OpenAllOutsideDoors()
        {
            throw new NotImplementedException();
        }

        public Result<VersionModel> GetVersion()
        {
            return Ok(new VersionModel { Version = typeof(DoorRemote).Assembly.GetName().Version.ToString() });
        }

        public Result<int> GetBaudRate()
        {
            throw new NotImplementedException();
        }

        public Result SetBaudRate(int baudRate)
        {
            throw new NotImplementedException();
        }

        public Result<DateTime?> GetLastTimeReciprocityFileReceived()
        {
            return Ok(AppCore.Instance.SyncProvider.Status.LastMemberRecipFileReceived);
        }

        public Result<List<PollStatus>> CheckPollingStatus()
        {
            throw new NotImplementedException();
        }

        public Result AddTempMember(TemporaryMemberModel tempMember)
        {
            throw new NotImplementedException();
        }

        public Result<List<TemporaryMemberModel>> GetTemporaryMembers()
        {
            throw new NotImplementedException();
        }

        public Result<List<string>> DeleteTemporaryMembers(List<string> securityKeys)
        {
            throw new NotImplementedException();
        }

        public Result<List<string>> DeleteTemporaryMembersV2(List<Tuple<string, int>> securityKeys)
        {
            throw new NotImplementedException();
        }

        public Result<SyncStatus> GetSyncStatus()
        {
            return Ok(AppCore.Instance.SyncProvider.Status);
        }

        private static Result<T> Ok<T>(T data)
        {
            return new Result<T> { Success = true, Data = data };
        }

        private static Result Fail(string message)
        {
            return new Result { Success = false, Message = message };
        }

        private static Result Try(Func<Result> work)
        {
            try
            {
                return work();
            }
            catch (Exception ex)
            {
                return Fail(ex.GetBaseException().Message);
            }
        }
    }
}
