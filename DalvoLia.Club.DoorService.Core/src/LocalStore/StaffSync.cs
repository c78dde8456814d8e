using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// The last staff sync file saved and the time it carries.
    /// </summary>
    public class StaffSync
    {
        public int StaffSyncID { get; set; }
        public DateTime? LastSync { get; set; }
        public string LastFile { get; set; }
    }
}
