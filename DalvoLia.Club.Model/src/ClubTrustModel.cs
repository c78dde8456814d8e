namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A club's trust of another club: the trusted club's members may enter the trusting club.
    /// </summary>
    public class ClubTrustModel
    {
        public int ClubID { get; set; }
        public int TrustedClubID { get; set; }
    }
}
