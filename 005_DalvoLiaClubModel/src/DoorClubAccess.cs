namespace DalvoLia.Club.Model
{
    /// <summary>
    /// One entry of a key's door access list.
    /// </summary>
    public class DoorClubAccess
    {
    }
}
