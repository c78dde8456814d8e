namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A key the franchise has banned from every club.
    /// </summary>
    public class BannedKeyModel
    {
        public string SecurityKey { get; set; }
    }
}
