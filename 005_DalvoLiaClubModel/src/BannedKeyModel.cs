namespace DalvoLia.Club.Model
{
    public class BannedKeyModel
    {
    }
}
