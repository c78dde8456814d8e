/*
 * Carries a member's tanning plan settings to and from the service as a plain data contract, with
 * no change tracking, fixup or validation; every field is a DataMember that is set and read as is.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A member's managed tanning at a club: the sessions of a plan between Begin and End (the
    /// fields IMemberService.CreateMemberTanning takes).
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MembersTanning
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubID { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityKey { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManagedTanning { get; set; }
        /// <summary>
        /// The plan counts and dates are nullable, so a field left unset is sent as null rather
        /// than as zero or a default date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? NumberOfSessions { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? MinutesPerSession { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? Begin { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? End { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? UsedSessions { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? WaitingPeriodHours { get; set; }
    }
}
