namespace DalvoLia.Club.Model
{
    /// <summary>
    /// What a CRM activity is about
    /// </summary>
    public enum ActivityTarget
    {
    }
}
