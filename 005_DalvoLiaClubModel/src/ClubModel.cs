namespace DalvoLia.Club.Model
{
    /// <summary>
    /// Detailed information of a club
    /// </summary>
    public class ClubModel
    {
    }
}
