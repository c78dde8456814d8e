using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// The last member sync file saved and the time it carries.
    /// </summary>
    public class Sync
    {
        public int SyncID { get; set; }
        public DateTime? LastSync { get; set; }
        public string LastFile { get; set; }
    }
}
