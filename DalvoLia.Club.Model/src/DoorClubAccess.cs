namespace DalvoLia.Club.Model
{
    /// <summary>
    /// One entry of a key's door access list: a club whose doors the key opens besides its home club.
    /// </summary>
    public class DoorClubAccess
    {
        public int ClubID { get; set; }
    }
}
