using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DalvoLia.Club.DoorService.Core.Model;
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

        private readonly ConcurrentDictionary<string, MemberSecurityKey> _keys = new ConcurrentDictionary<string, MemberSecurityKey>();
        private readonly ConcurrentDictionary<string, MemberSecurityKey> _tempKeys = new ConcurrentDictionary<string, MemberSecurityKey>();
        private readonly ConcurrentDictionary<Guid, List<UsageMessage>> _tempMemberUsages = new ConcurrentDictionary<Guid, List<UsageMessage>>();

        public static MemberSecurityKeyCache Instance
        {
            get { return _instance; }
        }

        public bool IsInitialized { get; private set; }

        public event EventHandler Initialized;

        /// <summary>
        /// Raises Initialized once; the keys stay when the engine restarts.
        /// </summary>
        public void Initialize()
        {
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
