using System;

namespace DalvoLia.Club.DoorService.Core.Model
{
    /// <summary>
    /// The outcome of one access check: the key, the door, whether access is granted, for how long,
    /// and the message recorded with the usage.
    /// </summary>
    public class AccessCheckEventArgs : EventArgs
    {
        public string Key { get; set; }
        public DoorModel Door { get; set; }
        public bool IsSuccesful { get; set; }
        public int? Interval { get; set; }
        public string UsageMessage { get; set; }
        public DateTime? ScanTime { get; set; }
    }
}
