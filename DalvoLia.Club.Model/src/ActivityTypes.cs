namespace DalvoLia.Club.Model
{
    /// <summary>
    /// Kind of a CRM activity
    /// </summary>
    public enum ActivityTypes
    {
    }
}
