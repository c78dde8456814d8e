using System;
using System.Collections.Concurrent;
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

        private readonly ConcurrentDictionary<string, StaffSecurityKey> _keys = new ConcurrentDictionary<string, StaffSecurityKey>();
        private readonly ConcurrentDictionary<string, StaffSecurityKey> _tempKeys = new ConcurrentDictionary<string, StaffSecurityKey>();

        public static StaffSecurityKeyCache Instance
        {
            get { return _instance; }
        }

        public bool IsInitialized { get; private set; }

        public void Initialize()
        {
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
    }
}
