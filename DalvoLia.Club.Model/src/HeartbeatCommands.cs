namespace DalvoLia.Club.Model
{
    /// <summary>
    /// What a heartbeat command asks the door service to do.
    /// </summary>
    public enum HeartbeatCommands
    {
        Restart,
        Update,
        Sync
    }
}
