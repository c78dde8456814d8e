namespace Franchise.Service.Model
{
    /// <summary>
    /// A member's managed tanning at a club.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MembersTanning
    {
    }
}
