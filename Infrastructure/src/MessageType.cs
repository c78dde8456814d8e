namespace Infrastructure
{
    /// <summary>
    /// Kind of a logged message.
    /// </summary>
    public enum MessageType
    {
        Info,
        Warning,
        Error
    }
}
