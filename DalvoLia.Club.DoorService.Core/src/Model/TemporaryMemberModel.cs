using System;

namespace DalvoLia.Club.DoorService.Core.Model
{
    /// <summary>
    /// A member added at the club console before the member exists in the franchise system: the
    /// key opens the doors as a member of this club, and the usages are kept until the member is
    /// deleted here.
    /// </summary>
    public class TemporaryMemberModel
    {
        public Guid MemberGUID { get; set; }
        public string SecurityKey { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
