namespace Franchise.Service.Model
{
    /// <summary>
    /// A door as a club has set it up.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ClubsDoor
    {
    }
}
