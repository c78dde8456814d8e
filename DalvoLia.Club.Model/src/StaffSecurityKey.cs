using System;
using System.Collections.Generic;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A staff member's key; TanningClubs lists the clubs whose tanning the staff member may use.
    /// </summary>
    public class StaffSecurityKey
    {
        public long MemberID { get; set; }
        public Guid MemberGUID { get; set; }
        public string SecurityKey { get; set; }
        public int HomeClubID { get; set; }
        public List<int> TanningClubs { get; set; }
    }
}
