namespace DalvoLia.Club.DoorService.Core.Model
{
    /// <summary>
    /// Whether the provider of a COM port is polling its readers.
    /// </summary>
    public class PollStatus
    {
        public string COMPort { get; set; }
        public bool IsPolling { get; set; }
    }
}
