using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Deployment.Application;

namespace Infrastructure
{
    public class LogEntry
    {
        /// <summary>
        /// CrashID
        /// </summary>
        public Guid CrashID { get; set; }

        /// <summary>
        /// The Guid of the Club this is happening at
        /// </summary>
        public Guid ClubGuid { get; set; }

        /// <summary>
        /// The ID of the Club this is happening at
        /// </summary>
        public int ClubID { get; set; }

        /// <summary>
        /// Last 3 logs from before the crash
        /// </summary>
        public List<LogMessage> CrashLogs { get; set; }

        /// <summary>
        /// Club USER ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Club (true) Username
        /// </summary>
        public string Username { get; set; }
        
        /// <summary>
        /// The formatting for the Log Entry
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This follows the same version rule as LogCache: "Debug" unless the app is
            // network-deployed.
            string currentVersion = "Debug";
            if (ApplicationDeployment.IsNetworkDeployed)
                currentVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            // Unlike LogCache.LogCrash, this writes no exception detail. UserId and Username are
            // not included in the text.
            StringBuilder crashLog = new StringBuilder("--------------- " + DateTime.Now + "--- Version:" + currentVersion + "--- ClubGuid:" + ClubGuid);
            // CrashLogs must be set, because Take throws ArgumentNullException on null. At most
            // three messages are written, in list order.
            foreach (var logMsg in CrashLogs.Take(3))
                crashLog.AppendLine(logMsg.ToString());

            crashLog.AppendLine("\n\n ---- END LOG ENTRY ---- \n\n");

            return crashLog.ToString();
        }
    }
}
