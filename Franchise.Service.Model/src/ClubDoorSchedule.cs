namespace Franchise.Service.Model
{
    /// <summary>
    /// When a club's door is open.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ClubDoorSchedule
    {
    }
}
