using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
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
            return key != null && _keys.ContainsKey(key);
        }

        public MemberSecurityKey GetMemberSecurityKey(string key)
        {
            MemberSecurityKey memberKey;
            _keys.TryGetValue(key, out memberKey);
            return memberKey;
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
    }
}
