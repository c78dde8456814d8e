namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A user of the franchise
    /// </summary>
    public class FranchiseUserModel
    {
    }
}
