using System;
using DalvoLia.Club.DoorService.Core.Model;

namespace DalvoLia.Club.DoorService.Core.Providers
{
    /// <summary>
    /// Drives the readers of the doors on one COM port: opens a door for a time or on demand, or
    /// refuses a key.
    /// </summary>
    public abstract class AccessProviderBase : ProviderBase
    {
        protected AccessProviderBase(DoorModel[] doors)
        {
            Doors = doors;
        }

        public DoorModel[] Doors { get; private set; }

        /// <summary>
        /// Whether the provider is reading its readers.
        /// </summary>
        public PollStatus PollStatus { get; protected set; }

        /// <summary>
        /// A key scanned at a reader: Key, Door and ScanTime are set.
        /// </summary>
        public event EventHandler<AccessCheckEventArgs> KeyScanned;

        protected void OnKeyScanned(string key, DoorModel door)
        {
            Debug("Key " + key + " scanned at " + door.Name);
            KeyScanned?.Invoke(this, new AccessCheckEventArgs { Key = key, Door = door, ScanTime = DateTime.UtcNow });
        }

        public abstract void GrantAccess(short readerIndex, int interval);

        public abstract void GrantAccessManual(short readerIndex, bool isDummy);

        public abstract void DenyAccess(short readerIndex);
    }
}
