namespace DalvoLia.Club.Model
{
    /// <summary>
    /// Topic of a CRM activity
    /// </summary>
    public enum ActivityTopicType
    {
    }
}
