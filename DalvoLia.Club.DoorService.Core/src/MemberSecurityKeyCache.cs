using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.Model;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// The member keys the door service checks scans against: the live set, and a temporary set
    /// that sync files are read into before it replaces the live one.
    /// </summary>
    public class MemberSecurityKeyCache
    {
        private static readonly MemberSecurityKeyCache _instance = new MemberSecurityKeyCache();

        private ConcurrentDictionary<string, MemberSecurityKey> _keys = new ConcurrentDictionary<string, MemberSecurityKey>();
        private ConcurrentDictionary<string, MemberSecurityKey> _tempKeys = new ConcurrentDictionary<string, MemberSecurityKey>();
        private readonly ConcurrentDictionary<Guid, List<UsageMessage>> _tempMemberUsages = new ConcurrentDictionary<Guid, List<UsageMessage>>();

        public static MemberSecurityKeyCache Instance
        {
            get { return _instance; }
        }

        public bool IsInitialized { get; private set; }

        public event EventHandler Initialized;

        /// <summary>
        /// Raises Initialized once; the keys stay when the engine restarts. The folder the member
        /// sync files are kept in is made when missing.
        /// </summary>
        public void Initialize()
        {
            Directory.CreateDirectory(Settings.Default.SyncFilesDirectory);
            if (IsInitialized)
                return;
            IsInitialized = true;
            Initialized?.Invoke(this, EventArgs.Empty);
        }

        public int getKeyCounts()
        {
            return _keys.Count;
        }

        public int getTempKeyCounts()
        {
            return _tempKeys.Count;
        }

        public bool KeyExists(string key)
        {
            return key != null && (_keys.ContainsKey(key) || _tempMembers.ContainsKey(key));
        }

        public MemberSecurityKey GetMemberSecurityKey(string key)
        {
            MemberSecurityKey memberKey;
            _keys.TryGetValue(key, out memberKey);
            return memberKey ?? GetTempMemberKey(key);
        }

        /// <summary>
        /// The member's live key; null when none is cached.
        /// </summary>
        public MemberSecurityKey GetMemberSecurityKey(int memberID)
        {
            return _keys.Values.FirstOrDefault(k => k.MemberID == memberID);
        }

        /// <summary>
        /// Reads the keys of a full sync file.
        /// </summary>
        public List<MemberSecurityKey> ProcessRecipFile(FileInfo file)
        {
            return RecipDataHelpers.ConvertIonicRecipFileToKeys(file, file.Name);
        }

        /// <summary>
        /// Starts the temporary set from a full file's keys.
        /// </summary>
        public void CreateTempCache(List<MemberSecurityKey> keys)
        {
            _tempKeys = new ConcurrentDictionary<string, MemberSecurityKey>();
            UpdateTempCache(keys);
        }

        /// <summary>
        /// Starts the temporary set from the live keys, for partial files to change.
        /// </summary>
        public void CreateTempCache()
        {
            _tempKeys = new ConcurrentDictionary<string, MemberSecurityKey>(_keys);
        }

        /// <summary>
        /// A partial file's record replaces the key's earlier one.
        /// </summary>
        public void UpdateTempCache(List<MemberSecurityKey> keys)
        {
            foreach (MemberSecurityKey key in keys)
                _tempKeys[key.SecurityKey] = key;
        }

        public void ClearLiveCache()
        {
            _keys.Clear();
        }

        public void ClearTempCache()
        {
            _tempKeys = new ConcurrentDictionary<string, MemberSecurityKey>();
        }

        /// <summary>
        /// The temporary set becomes the live one.
        /// </summary>
        public void SaveChanges()
        {
            _keys = _tempKeys;
            _tempKeys = new ConcurrentDictionary<string, MemberSecurityKey>();
        }

        /// <summary>
        /// Keeps a temporary member's usage until the member is deleted and the usages are sent.
        /// </summary>
        public bool SaveTempMemberUsage(Guid memberGUID, bool isAllowed, DoorModel door, int interval, string message)
        {
            var usages = _tempMemberUsages.GetOrAdd(memberGUID, g => new List<UsageMessage>());
            lock (usages)
            {
                usages.Add(new UsageMessage
                {
                    MemberGUID = memberGUID,
                    IsAllowed = isAllowed,
                    ClubsDoorID = door.ClubsDoorID,
                    DoorID = (int?)door.Type,
                    TimeUsedInMinutes = interval,
                    Message = message,
                    TimeSwiped = DateTime.UtcNow
                });
            }
            return true;
        }

        #region Keys changed at the consoles

        public void AddOrUpdateKey(MemberSecurityKey key)
        {
            _keys[key.SecurityKey] = key;
        }

        /// <summary>
        /// Gives the member's cached key its new value; false when no key of the member is cached.
        /// </summary>
        public bool UpdateKey(int memberID, string newKey)
        {
            MemberSecurityKey memberKey = GetMemberSecurityKey(memberID);
            if (memberKey == null)
                return false;
            MemberSecurityKey removed;
            _keys.TryRemove(memberKey.SecurityKey, out removed);
            memberKey.SecurityKey = newKey;
            _keys[newKey] = memberKey;
            return true;
        }

        #endregion

        #region Temporary members

        private readonly ConcurrentDictionary<string, TemporaryMemberModel> _tempMembers = new ConcurrentDictionary<string, TemporaryMemberModel>();
        private readonly ConcurrentDictionary<string, MemberSecurityKey> _tempMemberKeys = new ConcurrentDictionary<string, MemberSecurityKey>();

        /// <summary>
        /// Temporary members are kept apart from the synced keys, so a sync file never drops them.
        /// A temporary member's key has member ID 0 (its usages are kept, not sent) and is an
        /// active member of this club.
        /// </summary>
        public void AddTempMember(TemporaryMemberModel member)
        {
            _tempMemberKeys[member.SecurityKey] = new MemberSecurityKey { MemberID = 0, MemberGUID = member.MemberGUID, SecurityKey = member.SecurityKey, IsActive = true, HomeClubID = Settings.Default.Club.ClubID };
            _tempMembers[member.SecurityKey] = member;
        }

        public List<TemporaryMemberModel> GetTempMembers()
        {
            return _tempMembers.Values.ToList();
        }

        /// <summary>
        /// Removes the temporary member of the key and hands back its kept usages; null when the
        /// key is no temporary member's.
        /// </summary>
        public List<UsageMessage> RemoveTempMember(string key)
        {
            TemporaryMemberModel member;
            if (!_tempMembers.TryRemove(key, out member))
                return null;
            MemberSecurityKey memberKey;
            _tempMemberKeys.TryRemove(key, out memberKey);
            List<UsageMessage> usages;
            _tempMemberUsages.TryRemove(member.MemberGUID, out usages);
            return usages ?? new List<UsageMessage>();
        }

        private MemberSecurityKey GetTempMemberKey(string key)
        {
            MemberSecurityKey memberKey;
            _tempMemberKeys.TryGetValue(key, out memberKey);
            return memberKey;
        }

        #endregion
    }
}
