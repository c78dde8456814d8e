using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A command queued for a club's door service; it is confirmed by its GUID once carried out.
    /// </summary>
    public class HeartbeatCommandMessage
    {
        public Guid HeartbeatCommandGUID { get; set; }
        public Guid ClubGUID { get; set; }
        public HeartbeatCommands Command { get; set; }
    }
}
