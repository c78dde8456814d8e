using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace BackEnd.Tests
{
    /// <summary>
    /// Opens and closes the tests' WCF hosts one at a time; opens each on a thread of its own and throws
    /// what opening threw. Mono keeps the listeners of every host of the process in lists (from
    /// HttpListenerManagerTable down) that it changes without a lock: hosts opened at once by tests running
    /// in parallel once left a null in one, and then every later host failed to open with a
    /// NullReferenceException. And a SQLite connection opened later on the thread that opened a host failed
    /// with "The current TransactionScope is already complete".
    /// </summary>
    public static class Hosts
    {
        private static readonly object OneAtATime = new object();

        public static void Open(Action open)
        {
            Exception failed = null;
            var thread = new Thread(() =>
            {
                lock (OneAtATime)
                {
                    try { open(); }
                    catch (Exception ex) { failed = ex; }
                }
            });
            thread.Start();
            thread.Join();
            if (failed != null)
                ExceptionDispatchInfo.Capture(failed).Throw();
        }

        public static void Close(Action close)
        {
            lock (OneAtATime)
                close();
        }
    }
}
