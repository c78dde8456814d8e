/*
 * Implements the console-facing operations by delegating to the settings, the client registry, the
 * key caches and the engine held by AppCore. Most operations answer with Result objects built by
 * Ok, Fail and Try, so an exception inside becomes a failed result carrying its innermost message.
 * The key getters and the registration methods pass values through unwrapped. Scans from the
 * console go through the same AppCore.CheckAccess path as reader scans, and door openings go to
 * the access provider that lists the door.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalvoLia.Club.DoorService.Core.Enumerations;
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
            // No copy is made: the answer is whatever the Doors setting holds, null included.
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
            // usages stays null when the call fails or answers unsuccessfully; the answer is then
            // an empty list rather than an error.
            AzureUsageTable[] usages = null;
            ServiceInvoker.UsingFactory<IUsageService>(broker =>
            {
                Result<AzureUsageTable[]> result = broker.GetWhosInTheClub(Settings.Default.Club.ClubGUID);
                if (result != null && result.Success)
                    usages = result.Data;
            }, true);
            // A member with several usage rows is listed once.
            return (usages ?? new AzureUsageTable[0]).Select(u => u.MemberID).Distinct().ToList();
        }

        public void AddUpdateSecurityKeyToCache(MemberSecurityKey key)
        {
            // A null key or an empty key string is not cached, and the caller gets no signal
            // beyond the log line.
            if (key == null || string.IsNullOrEmpty(key.SecurityKey))
            {
                AppCore.Debug("AddUpdateSecurityKeyToCache: empty key");
                return;
            }
            MemberSecurityKeyCache.Instance.AddOrUpdateKey(key);
            AppCore.Debug("Key of member " + key.MemberID + " added to the cache");
        }

        public void UpdateSecurityKey(int memberID, string newKey)
        {
            // Each of the three outcomes (empty key, key updated, no cached key for that member)
            // is only logged.
            if (string.IsNullOrEmpty(newKey))
                AppCore.Debug("UpdateSecurityKey: empty key for member " + memberID);
            else if (MemberSecurityKeyCache.Instance.UpdateKey(memberID, newKey))
                AppCore.Debug("Key of member " + memberID + " updated");
            else
                AppCore.Debug("UpdateSecurityKey: no cached key of member " + memberID);
        }

        /// <summary>
        /// The member may tan again today.
        /// </summary>
        public void ResetTanning(string key)
        {
            MemberSecurityKey memberKey = string.IsNullOrEmpty(key) ? null : MemberSecurityKeyCache.Instance.GetMemberSecurityKey(key);
            if (memberKey == null)
            {
                AppCore.Debug("ResetTanning: unknown key " + key);
                return;
            }
            // Changes the cached key object in place, so the next check of this key sees no last
            // tanning date.
            memberKey.LastTanningDate = null;
            AppCore.Debug("Tanning reset for key " + key);
        }

        /// <summary>
        /// A check-in at the console: the key goes through the access check at the front door.
        /// </summary>
        public void ManualCheckIn(string fromIpAddress, string key)
        {
            AppCore.Debug("Manual check-in of key " + key + " from " + fromIpAddress);
            // The first front door in the settings is used. The caller gets no outcome back,
            // because the method returns nothing and the args object is not kept.
            DoorModel door = (Settings.Default.Doors ?? new List<DoorModel>()).FirstOrDefault(d => d.Type == DoorTypes.FrontDoor);
            if (string.IsNullOrEmpty(key) || door == null)
                AppCore.Debug("ManualCheckIn: " + (door == null ? "no front door" : "empty key"));
            else
                AppCore.Instance.CheckAccess(new AccessCheckEventArgs { Key = key, Door = door });
        }

        public MemberSecurityKey GetKey(string key)
        {
            return MemberSecurityKeyCache.Instance.GetMemberSecurityKey(key);
        }

        public StaffSecurityKey GetStaffKey(string key)
        {
            return StaffSecurityKeyCache.Instance.GetStaffSecurityKey(key);
        }

        /// <summary>
        /// The key goes through the access check as if scanned at the door; the answer is its outcome.
        /// </summary>
        public Result SimulateKeyScan(string key, int clubsDoorID)
        {
            if (string.IsNullOrEmpty(key))
                return Fail("Empty key");
            // Doors are looked up by club door ID; with no configured doors, every ID is unknown.
            DoorModel door = (Settings.Default.Doors ?? new List<DoorModel>()).FirstOrDefault(d => d.ClubsDoorID == clubsDoorID);
            if (door == null)
                return Fail("Unknown door " + clubsDoorID);
            return Try(() =>
            {
                var e = new AccessCheckEventArgs { Key = key, Door = door };
                AppCore.Instance.CheckAccess(e);
                // CheckAccess fills IsSuccesful and UsageMessage on the same args object, which is
                // how the outcome gets back here.
                return new Result { Success = e.IsSuccesful, Message = e.UsageMessage };
            });
        }

        public Result OpenDoor(int clubsDoorID)
        {
            return Try(() =>
            {
                // The provider is chosen by which one lists the door, because the command needs
                // the door's reader index on that provider's line.
                AccessProviderBase provider = AppCore.Instance.AccessProviders.FirstOrDefault(p => p.Doors.Any(d => d.ClubsDoorID == clubsDoorID));
                if (provider == null)
                    return Fail("Unknown door " + clubsDoorID);
                // isDummy is false, so the open-on-demand command really goes out.
                provider.GrantAccessManual(provider.Doors.First(d => d.ClubsDoorID == clubsDoorID).ReaderIndex, false);
                return new Result { Success = true };
            });
        }

        /// <summary>
        /// The outside doors are the front doors.
        /// </summary>
        public Result OpenAllOutsideDoors()
        {
            return Try(() =>
            {
                // Tracks whether any provider has a front door; with none, the answer is a
                // failure. An exception from one provider stops the loop, and doors opened before
                // it stay opened.
                bool opened = false;
                foreach (AccessProviderBase provider in AppCore.Instance.AccessProviders)
                {
                    foreach (DoorModel door in provider.Doors.Where(d => d.Type == DoorTypes.FrontDoor))
                    {
                        provider.GrantAccessManual(door.ReaderIndex, false);
                        opened = true;
                    }
                }
                return opened ? new Result { Success = true } : Fail("No outside doors");
            });
        }

        public Result<VersionModel> GetVersion()
        {
            return Ok(new VersionModel { Version = typeof(DoorRemote).Assembly.GetName().Version.ToString() });
        }

        public Result<int> GetBaudRate()
        {
            return Ok(Settings.Default.BaudRate);
        }

        /// <summary>
        /// Saves the setting and restarts the access providers, which open their ports with it.
        /// </summary>
        public Result SetBaudRate(int baudRate)
        {
            // Zero and negative rates are refused before anything is saved.
            if (baudRate <= 0)
                return Fail("Invalid baud rate " + baudRate);
            return Try(() =>
            {
                Settings.Default.BaudRate = baudRate;
                Settings.Default.Save();
                // Each provider is stopped and started in turn, reopening its port at the saved
                // rate. If one throws, Try reports the failure, the providers after it keep
                // running at the old rate, and the new rate stays saved.
                foreach (AccessProviderBase provider in AppCore.Instance.AccessProviders)
                {
                    provider.Stop();
                    provider.Start();
                }
                return new Result { Success = true };
            });
        }

        public Result<DateTime?> GetLastTimeReciprocityFileReceived()
        {
            return Ok(AppCore.Instance.SyncProvider.Status.LastMemberRecipFileReceived);
        }

        public Result<List<PollStatus>> CheckPollingStatus()
        {
            return Ok(AppCore.Instance.AccessProviders.Select(p => p.PollStatus).ToList());
        }

        public Result AddTempMember(TemporaryMemberModel tempMember)
        {
            if (tempMember == null || string.IsNullOrEmpty(tempMember.SecurityKey))
                return Fail("Empty key");
            // A console may leave the GUID empty. A fresh one is assigned before caching, which
            // also changes the caller's object.
            if (tempMember.MemberGUID == Guid.Empty)
                tempMember.MemberGUID = Guid.NewGuid();
            MemberSecurityKeyCache.Instance.AddTempMember(tempMember);
            AppCore.Debug("Temporary member added: " + tempMember.SecurityKey);
            return new Result { Success = true };
        }

        public Result<List<TemporaryMemberModel>> GetTemporaryMembers()
        {
            return Ok(MemberSecurityKeyCache.Instance.GetTempMembers());
        }

        /// <summary>
        /// Answers with the keys deleted; their kept usages are dropped.
        /// </summary>
        public Result<List<string>> DeleteTemporaryMembers(List<string> securityKeys)
        {
            // Each key is paired with member ID 0, which goes unused because usages are not sent
            // on this path.
            return DeleteTempMembers((securityKeys ?? new List<string>()).Select(k => Tuple.Create(k, 0)), false);
        }

        /// <summary>
        /// Answers with the keys deleted; the kept usages of each go to the usage service under
        /// the member ID given with its key.
        /// </summary>
        public Result<List<string>> DeleteTemporaryMembersV2(List<Tuple<string, int>> securityKeys)
        {
            return DeleteTempMembers(securityKeys ?? new List<Tuple<string, int>>(), true);
        }

        /// <summary>
        /// Keys are handled one by one. Example: with keys A and B, where only A is a temporary
        /// member, the answer has Success false, a message listing B, and Data holding A. An
        /// exception partway answers with the keys deleted before it.
        /// </summary>
        private static Result<List<string>> DeleteTempMembers(IEnumerable<Tuple<string, int>> securityKeys, bool sendUsages)
        {
            var deleted = new List<string>();
            var unknown = new List<string>();
            try
            {
                foreach (Tuple<string, int> securityKey in securityKeys)
                {
                    // RemoveTempMember answers null for a key it does not know; a null key is
                    // looked up as the empty string.
                    List<UsageMessage> usages = MemberSecurityKeyCache.Instance.RemoveTempMember(securityKey.Item1 ?? "");
                    if (usages == null)
                    {
                        unknown.Add(securityKey.Item1);
                        continue;
                    }
                    deleted.Add(securityKey.Item1);
                    AppCore.Debug("Temporary member deleted: " + securityKey.Item1 + (sendUsages ? ", " + usages.Count + " usage(s) sent as member " + securityKey.Item2 : ""));
                    if (sendUsages)
                    {
                        foreach (UsageMessage usage in usages)
                        {
                            // Kept usages are restamped with the given member ID and this club
                            // before they are stored, with one store call per deleted key.
                            usage.MemberID = securityKey.Item2;
                            usage.ClubGUID = Settings.Default.Club.ClubGUID;
                            usage.HomeClubID = Settings.Default.Club.ClubID;
                        }
                        AppCore.Instance.UsageProvider.StoreTempMemberUsages(usages);
                    }
                }
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost exception, so the message names the
                // original cause rather than a wrapper.
                return new Result<List<string>> { Success = false, Message = ex.GetBaseException().Message, Data = deleted };
            }
            if (unknown.Count > 0)
                return new Result<List<string>> { Success = false, Message = "Unknown temporary member key(s): " + string.Join(", ", unknown), Data = deleted };
            return Ok(deleted);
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

        /// <summary>
        /// Every exception from work becomes Fail with the innermost exception's message. Results
        /// that work builds itself, failed ones included, pass through unchanged.
        /// </summary>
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
