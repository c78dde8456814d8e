using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A member's key as the door service keeps it: who the member is, the home club, whether the
    /// member is active, whether a one-time tan is allowed, when the member last tanned, and the
    /// other clubs whose doors the key opens.
    /// </summary>
    public class MemberSecurityKey
    {
        public int MemberID { get; set; }
        public Guid MemberGUID { get; set; }
        public string SecurityKey { get; set; }
        public bool IsActive { get; set; }
        public int HomeClubID { get; set; }
        public bool IsOneTimeTanningAllowed { get; set; }
        public DateTime? LastTanningDate { get; set; }
        public DoorClubAccess[] DoorAccess { get; set; }
    }
}
