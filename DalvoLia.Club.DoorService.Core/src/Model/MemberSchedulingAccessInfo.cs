/*
 * Pairs a flag for whether scheduling restrictions apply with the member's schedules.
 */
namespace DalvoLia.Club.DoorService.Core.Model
{
    public class MemberSchedulingAccessInfo
    {
        public bool RestrictionsEnabled { get; set; }
        public MemberScheduleResource MemberScheduleResource { get; set; }
    }
}
