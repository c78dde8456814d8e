using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DalvoLia.ServiceProxies;
using System.Deployment.Application;

namespace Infrastructure
{
    /// <summary>
    /// Logs information for retrieval during a crash
    /// </summary>
    public class LogCache
    {
        /// <summary>
        /// Static Instance
        /// </summary>
        static LogCache _instance;

        /// <summary>
        /// Return a (non-thread-safe) Log Cache
        /// </summary>
        public static LogCache Instance
        {
            // Logout never replaces this instance, so queued messages survive across user
            // sessions.
            get { return _instance ?? (_instance = new LogCache()); }
        }

        /// <summary>
        /// Queue of messages that have been logged for the User session
        /// </summary>
        Queue<LogMessage> _logStream;

        /// <summary>
        /// Queue of messages that have been logged for the User session
        /// </summary>
        public Queue<LogMessage> LogStream
        {
            // The 5 is only the initial capacity. Nothing in this class dequeues, so the queue
            // grows for the whole process lifetime.
            get { return _logStream ?? (_logStream = new Queue<LogMessage>(5)); }
        }

        /// <summary>
        /// This appends the text to a fixed local file and echoes it to the console. Any I/O
        /// exception is swallowed, and the result is always Guid.Empty.
        /// </summary>
        public Guid FlushToAnytime(string log)
        {
            try
            {
                var errPath = @"C:\DalvoLia";
                var fileName = "Errors.txt";


                // DirectoryInfo.Create is a no-op for an existing folder, so the Exists check only
                // skips that call.
                var errorDirectory = new DirectoryInfo(errPath);
                if (!errorDirectory.Exists)
                    errorDirectory.Create();

                // AppendAllText creates the file when it is missing, so entries accumulate across
                // sessions and runs.
                File.AppendAllText(errPath + "\\" + fileName, log);
                Console.WriteLine(log);
            }
            catch { }

            return Guid.Empty;
        }

        /// <summary>
        /// Add a logging message for the class based on the type
        /// </summary>
        /// <typeparam name="T">Any Type</typeparam>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void AddWarning<T>(string message, Exception exception)
        {
            this.LogStream.Enqueue(PopulatedWarning(message, exception, typeof(T)));
        }

        /// <summary>
        /// Add a logging message for the class based on the type
        /// </summary>
        /// <typeparam name="T">Any Type</typeparam>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void AddError<T>(string message, Exception exception)
        {
            this.LogStream.Enqueue(PopulatedError(message, exception, typeof(T)));
        }

        /// <summary>
        /// Add a logging message for the class based on the type
        /// </summary>
        /// <typeparam name="T">Any Type</typeparam>
        /// <param name="message"></param>
        public void AddInfo<T>(string message)
        {
            this.LogStream.Enqueue(PopulatedInfo(message, typeof(T)));
        }

        /// <summary>
        /// Add a logging message for the class based on the type
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        /// <param name="T">Any Type</param>
        public void AddWarning(string message, Exception exception, Type T)
        {
            this.LogStream.Enqueue(PopulatedWarning(message, exception, T));
        }

        /// <summary>
        /// Add a logging message for the class based on the type
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        /// <param name="T">Any Type</param>
        public void AddError(string message, Exception exception, Type T)
        {
            this.LogStream.Enqueue(PopulatedError(message, exception, T));
        }

        /// <summary>
        /// Add a logging message for the class based on the type
        /// </summary>
        /// <param name="message"></param>
        /// <param name="T">Any Type</param>
        public void AddInfo(string message, Type T)
        {
            this.LogStream.Enqueue(PopulatedInfo(message, T));
        }

        /// <summary>
        /// Add a logging message
        /// </summary>
        public void AddMessage(LogMessage message)
        {
            this.LogStream.Enqueue(message);
        }

        /// <summary>
        /// Log a crash lot
        /// </summary>
        /// <param name="message"></param>
        public Guid LogCrash(string message, Type T, Exception exp)
        {
            // "Debug" is reported for any run that isn't ClickOnce-deployed. Network-deployed
            // builds report the deployment version.
            string currentVersion = "Debug";
            if (ApplicationDeployment.IsNetworkDeployed)
                currentVersion=ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            // ClubGuid is Guid.Empty when no club has been set, for example after a logout has
            // replaced the cache.
            StringBuilder crashLog = new StringBuilder("------BEGIN CRASH ENTRY--------- " + DateTime.Now + "--- Version:" + currentVersion + "--- ClubGuid:" + GlobalLoginCache.Instance.ClubGuid);
            // A Queue enumerates oldest first, so these are the first three messages logged, not
            // the latest.
            foreach (LogMessage item in LogStream.Take(3))
                crashLog.AppendLine(item.ToString());

            crashLog.AppendLine("\n\n --- Exception Detail --- \n\n");
            // exp must not be null. For an AggregateException from the task handler, ToString
            // already includes all inner exceptions.
            crashLog.AppendLine(exp.ToString());
            if (exp.InnerException != null)
            {
                crashLog.AppendLine("\n\n --- Inner Exception ---\n\n");
                crashLog.AppendLine(exp.InnerException.ToString());
            }
                
            crashLog.AppendLine("\n\n ---- END CRASH ENTRY ---- \n\n");
            return this.FlushToAnytime(crashLog.ToString());
        }

        /// <summary>
        /// Populates a Log Entry of Warning
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public LogMessage PopulatedWarning(string message, Exception exception, Type t)
        {
            // The club id and guid are copied when the message is created, so a message keeps the
            // club it was logged under even after Logout replaces the cache.
            return new LogMessage()
            {
                ClubGuid = GlobalLoginCache.Instance.ClubGuid,
                ClubID = GlobalLoginCache.Instance.ClubID,
                LogType = MessageType.Warning,
                FriendlyMessage = message,
                ExceptionDetail = exception,
                ClassType = t
            };
        }

        /// <summary>
        /// Populates a Log Entry of Error
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public LogMessage PopulatedError(string message, Exception exception, Type t)
        {
            return new LogMessage()
               {
                   ClubGuid = GlobalLoginCache.Instance.ClubGuid,
                   ClubID = GlobalLoginCache.Instance.ClubID,
                   LogType = MessageType.Error,
                   FriendlyMessage = message,
                   ExceptionDetail = exception,
                   ClassType = t
               };
        }

        /// <summary>
        /// Populates a Log Entry of Info
        /// </summary>
        /// <param name="message"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public LogMessage PopulatedInfo(string message, Type t)
        {
            // Info messages carry no exception, so ExceptionDetail stays null and prints as an
            // empty detail.
            return new LogMessage()
               {
                   ClubGuid = GlobalLoginCache.Instance.ClubGuid,
                   ClubID = GlobalLoginCache.Instance.ClubID,
                   LogType = MessageType.Info,
                   FriendlyMessage = message,
                   ClassType = t
               };
        }
    }
}
