using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.Model;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// The staff keys the door service checks scans against: the live set, and a temporary set
    /// that sync files are read into before it replaces the live one.
    /// </summary>
    public class StaffSecurityKeyCache
    {
        private static readonly StaffSecurityKeyCache _instance = new StaffSecurityKeyCache();

        private ConcurrentDictionary<string, StaffSecurityKey> _keys = new ConcurrentDictionary<string, StaffSecurityKey>();
        private ConcurrentDictionary<string, StaffSecurityKey> _tempKeys = new ConcurrentDictionary<string, StaffSecurityKey>();

        public static StaffSecurityKeyCache Instance
        {
            get { return _instance; }
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// The folder the staff sync files are kept in is made when missing.
        /// </summary>
        public void Initialize()
        {
            Directory.CreateDirectory(Settings.Default.StaffSyncFilesDirectory);
            IsInitialized = true;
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

        public StaffSecurityKey GetStaffSecurityKey(string key)
        {
            StaffSecurityKey staffKey;
            _keys.TryGetValue(key, out staffKey);
            return staffKey;
        }

        /// <summary>
        /// The staff member's live key; null when none is cached.
        /// </summary>
        public StaffSecurityKey GetStaffSecurityKey(long memberID)
        {
            return _keys.Values.FirstOrDefault(k => k.MemberID == memberID);
        }

        /// <summary>
        /// Reads the keys of a full sync file.
        /// </summary>
        public List<StaffSecurityKey> ProcessRecipFile(FileInfo file)
        {
            return RecipDataHelpers.ConvertStaffKeyFileToKeys(file, file.Name);
        }

        /// <summary>
        /// Starts the temporary set from a full file's keys.
        /// </summary>
        public void CreateTempCache(List<StaffSecurityKey> keys)
        {
            _tempKeys = new ConcurrentDictionary<string, StaffSecurityKey>();
            UpdateTempCache(keys);
        }

        /// <summary>
        /// Starts the temporary set from the live keys, for partial files to change.
        /// </summary>
        public void CreateTempCache()
        {
            _tempKeys = new ConcurrentDictionary<string, StaffSecurityKey>(_keys);
        }

        /// <summary>
        /// A partial file's record replaces the key's earlier one.
        /// </summary>
        public void UpdateTempCache(List<StaffSecurityKey> keys)
        {
            foreach (StaffSecurityKey key in keys)
                _tempKeys[key.SecurityKey] = key;
        }

        public void ClearLiveCache()
        {
            _keys.Clear();
        }

        public void ClearTempCache()
        {
            _tempKeys = new ConcurrentDictionary<string, StaffSecurityKey>();
        }

        /// <summary>
        /// The temporary set becomes the live one.
        /// </summary>
        public void SaveChanges()
        {
            _keys = _tempKeys;
            _tempKeys = new ConcurrentDictionary<string, StaffSecurityKey>();
        }
    }
}
