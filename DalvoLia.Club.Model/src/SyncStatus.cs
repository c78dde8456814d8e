using System;
using System.Collections.Generic;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// When the last member and staff key files were received, and the sync files still waiting
    /// for a retry.
    /// </summary>
    public class SyncStatus
    {
        public DateTime? LastMemberRecipFileReceived { get; set; }
        public DateTime? LastStaffRecipFileReceived { get; set; }
        public List<string> FailedMemberSyncUrls { get; set; }
        public List<string> FailedStaffSyncUrls { get; set; }
        public List<string> FailedBannedSyncUrls { get; set; }
        public bool HasProblem { get; set; }
        public string Message { get; set; }
    }
}
