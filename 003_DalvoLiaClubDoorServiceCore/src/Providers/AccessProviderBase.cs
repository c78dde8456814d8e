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

        public abstract void GrantAccess(short readerIndex, int interval);

        public abstract void GrantAccessManual(short readerIndex, bool isDummy);

        public abstract void DenyAccess(short readerIndex);
    }
}
