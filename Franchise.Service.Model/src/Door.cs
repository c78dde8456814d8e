namespace Franchise.Service.Model
{
    /// <summary>
    /// A kind of door the franchise knows.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Door
    {
    }
}
