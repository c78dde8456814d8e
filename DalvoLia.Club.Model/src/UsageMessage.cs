/*
 * Carries one door swipe as settable properties: the club and door, the member and home club,
 * whether entry was allowed, and the time.
 */
using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// One door access as the usage service receives it.
    /// </summary>
    public class UsageMessage
    {
        public Guid ClubGUID { get; set; }
        /// <summary>
        /// Either door ID may be null, so any reader must handle a swipe with no door set.
        /// </summary>
        public int? ClubsDoorID { get; set; }
        public int? DoorID { get; set; }
        public int MemberID { get; set; }
        public Guid MemberGUID { get; set; }
        public int HomeClubID { get; set; }
        public bool IsGuest { get; set; }
        public bool IsAllowed { get; set; }
        public DateTime TimeSwiped { get; set; }
        public int TimeUsedInMinutes { get; set; }
        public string Message { get; set; }
    }
}
