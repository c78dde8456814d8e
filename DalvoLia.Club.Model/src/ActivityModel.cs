namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A CRM activity
    /// </summary>
    public class ActivityModel
    {
    }
}
