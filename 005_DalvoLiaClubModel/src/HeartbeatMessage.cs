namespace DalvoLia.Club.Model
{
    public class HeartbeatMessage
    {
    }
}
