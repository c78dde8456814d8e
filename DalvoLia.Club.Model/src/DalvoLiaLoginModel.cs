namespace DalvoLia.Club.Model
{
    /// <summary>
    /// Login credentials of a user
    /// </summary>
    public class DalvoLiaLoginModel
    {
        /// <summary>
        /// Job title, such as "Owner" or "Consultant"
        /// </summary>
        public string Position { get; set; }
    }
}
