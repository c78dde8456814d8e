namespace DalvoLia.Club.Model
{
    public class HeartbeatCommandMessage
    {
    }
}
