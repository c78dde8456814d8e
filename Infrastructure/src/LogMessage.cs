/*
 * One logged entry, holding its severity, a message, an optional exception, the club it came from
 * and the class that logged it; ToString renders these as a text block for crash logs.
 */
using System;
using System.Text;

namespace Infrastructure
{
    public class LogMessage
    {
        public MessageType LogType { get; set; }

        public string FriendlyMessage { get; set; }

        public Exception ExceptionDetail { get; set; }

        public Guid ClubGuid { get; set; }

        public int ClubID { get; set; }

        public Type ClassType { get; set; }

        public override string ToString()
        {
            StringBuilder logEntry = new StringBuilder("\n ----- \n Error Message:" + this.FriendlyMessage);
            logEntry.AppendLine("\n ----- \n Detail:" + this.ExceptionDetail);
            // ClassType must be set before formatting, since its Name is read directly.
            logEntry.AppendLine("\n\n ---- \n Class Name: " + this.ClassType.Name);
            logEntry.AppendLine("\n\n ----- END ERROR ----\n\n");

            return logEntry.ToString();
        }
    }
}
