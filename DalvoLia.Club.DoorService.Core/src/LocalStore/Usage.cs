using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// A door access kept locally; SentToAzureQueue is set once the usage service has it.
    /// </summary>
    public class Usage
    {
        public int UsageID { get; set; }
        public int MemberID { get; set; }
        public int? DoorsID { get; set; }
        public int ClubsDoorsID { get; set; }
        public bool Allowed { get; set; }
        public DateTime Date { get; set; }
        public int? TimeUsedInMinutes { get; set; }
        public string Message { get; set; }
        public DateTime? SentToAzureQueue { get; set; }
    }
}
