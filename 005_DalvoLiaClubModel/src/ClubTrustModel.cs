namespace DalvoLia.Club.Model
{
    public class ClubTrustModel
    {
    }
}
