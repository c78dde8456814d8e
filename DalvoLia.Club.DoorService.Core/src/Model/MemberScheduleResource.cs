/*
 * Shape of a member's schedule response, a list of start and end windows plus a grace period.
 * GracePeriodForSchedules is a public field, which Json.NET still fills by default.
 */
using System;
using System.Collections.Generic;

namespace DalvoLia.Club.DoorService.Core.Model
{
    public class MemberScheduleResource
    {
        public List<ScheduleResource> Schedules { get; set; }
        public int GracePeriodForSchedules;
    }

    public class ScheduleResource
    {
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
    }
}
