using System;
using System.Collections.Generic;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A door service's sign of life: which club and machine it runs on, the installed version (the
    /// updater's), the door service's version and the time of its last key sync. The answer carries the commands queued for the club.
    /// </summary>
    public class HeartbeatMessage
    {
        public Guid ClubGUID { get; set; }
        public string Hostname { get; set; }
        public string PrivateIP { get; set; }
        public string Version { get; set; }
        public string DoorServiceVersion { get; set; }
        public long Sync { get; set; }
        public List<HeartbeatCommandMessage> Commands { get; set; }
    }
}
