/*
 * Asks on the console whether COM port information is needed and waits at most ten seconds for an
 * answer. On "Y" it stops the running check-in processes, runs a port-information tool until it
 * exits, restarts check-in and exits with 0; "N" or no answer exits with 1. Main first stores the
 * working directory and profile path in static fields and sets the 64-bit flag, and the later
 * steps read these. A step that cannot find its executable calls processError, which appends to a
 * log file when it can, waits for Enter and exits with 1.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Choice
{
    class Program
    {
        /// <summary>
        /// Lets Console.ReadLine run asynchronously through BeginInvoke, so Main can stop waiting
        /// after a timeout instead of blocking on the read.
        /// </summary>
        private delegate string ReadLineDelegate();
        /// <summary>
        /// Captured once in Main; runStav builds the bundled installer path from it, and
        /// startCheckin restores it after changing the working directory.
        /// </summary>
        private static string currentDirectory = null;
        private static string userProfile = null;
        /// <summary>
        /// Cleared by writeToLogFile when the log folder is missing, so processError skips logging
        /// on later calls.
        /// </summary>
        private static bool logAvailable = true;
        /// <summary>
        /// Set in Main and read by runStav to pick the installation folder to launch from.
        /// </summary>
        private static bool SixtyFour = false;

        static void Main(string[] args)
        {
            // Timeout in milliseconds for the Y/N prompt, so 10000 gives ten seconds.
            int mSDelay = 10000;

            // A SysWOW64 folder exists only on 64-bit Windows, so finding cmd.exe there marks a
            // 64-bit system; runStav and startCheckin repeat the same test.
            if (File.Exists(@"C:\Windows\SysWOW64\cmd.exe"))
            {
                SixtyFour = true;
            }

            try
            {
                currentDirectory = Directory.GetCurrentDirectory();
                userProfile = Environment.GetEnvironmentVariable("USERPROFILE");
            }
            catch (Exception)
            {
                // If either lookup throws, the message stays on screen for five seconds and the
                // process then exits with 0.
                Console.WriteLine("There was a configuration error at runtime" + Environment.NewLine + "Aborting Installation...");
                Thread.Sleep(5000);
                Environment.Exit(0);
            }

            TextReader Input = Console.In;

            //Ask user if user input required
            //Timeout if no user input detected

            Console.WriteLine("Do you need to gather COM Port Information? [Y,N]: ");

            var readLine = new ReadLineDelegate(Console.ReadLine);
            // The read runs on a worker thread, and WaitOne returns as soon as a line arrives or
            // the ten seconds pass, whichever comes first.
            var result = readLine.BeginInvoke(null, null);
            result.AsyncWaitHandle.WaitOne(mSDelay);
            if (result.IsCompleted)

            {
                var str = readLine.EndInvoke(result);
                // Only the exact strings "y", "Y", "n" and "N" match; any other answer, such as
                // "yes", skips both branches and Main returns without running anything.
                if (str == "y" || str == "Y")
                {
                    Console.WriteLine("Launching QuickPorts...");
                    // Check-in is stopped before the tool runs and restarted only after
                    // runQuickPorts returns, which happens once the tool process has exited
                    // because it waits on WaitForExit.
                    stopCheckin();
                    runQuickPorts();
                    startCheckin();
                    Environment.Exit(0);
                }
                else if (str == "n" || str == "N")
                {
                    Environment.Exit(1);
                }
            }
            else
            {
                // On timeout the pending read is never collected; Environment.Exit ends the
                // process while it is still waiting.
                Console.WriteLine("User Input timeout | No User Input detected");
                Console.WriteLine("The System will skip the COM Port information process");
                Console.WriteLine("You can run QuickPorts or Stav8.4 later if required");
                Console.WriteLine("----");
                Thread.Sleep(3000);
                Environment.Exit(1);
            }
        }

        //Procedural methods
        public static void runQuickPorts()
        {
            Console.WriteLine("Checking for QuickPorts...");
            Thread.Sleep(1000);

            if (File.Exists(@"C:\DalvoLia\DalvoLiaInstaller\Application\QuickPorts.exe"))
            {

                Console.WriteLine("QuickPorts executable located");
                Console.WriteLine("----");
                Console.WriteLine("Attempting to launch QuickPorts...");
                Thread.Sleep(1000);

                // Started without the shell and without output redirection, so the tool writes to
                // the same console while this program blocks until it exits.
                Process quickPorts = new Process();
                quickPorts.StartInfo.FileName = @"C:\DalvoLia\DalvoLiaInstaller\Application\QuickPorts.exe";
                quickPorts.StartInfo.UseShellExecute = false;
                quickPorts.StartInfo.RedirectStandardOutput = false;
                quickPorts.Start();
                quickPorts.WaitForExit();
            }
            else
            {
                processError();
            }

        }

        public static void runStav()
        {
            Console.WriteLine("Checking for installation of Stav 8.4...");
            Thread.Sleep(1000);
            //Check for STAV 8.4

            if (!(File.Exists(@"C:\Program Files\STA V 8.4\stav8.exe")) || (File.Exists(@"C:\Windows\SysWOW64\cmd.exe") && !(File.Exists(@"C:\Program Files (x86)\IBC\stav84.exe"))))
            {
                Console.WriteLine("Stav 8.4 not found" + Environment.NewLine + "Attempting to install...");
                if (File.Exists(currentDirectory + @"\Resources\stav84\setup_stav.exe"))
                {
                    //Then install
                    try
                    {
                        Process installStav = new Process();
                        installStav.StartInfo.FileName = currentDirectory + @"\Resources\stav84\setup_stav.exe";
                        installStav.Start();
                        installStav.WaitForExit();
                    }
                    catch (InvalidOperationException)
                    {
                        Console.WriteLine("The stav8.4 installation could not be completed");
                        Console.WriteLine("Please manually install and run stav8.4");
                        Console.WriteLine("----");
                    }
                }
            }
            else
            {
                Console.WriteLine("Stav8.4 is already installed");
                Console.WriteLine("----");
            }
            // Decides whether to launch; if neither condition holds, processError logs and ends
            // the process.
            if ((File.Exists(@"C:\Program Files\STA V 8.4\stav8.exe")) || (File.Exists(@"C:\Windows\SysWOW64\cmd.exe") && !(File.Exists(@"C:\Program Files (x86)\IBC\stav84.exe"))))
            {
                //Start STAV
                String stav = null;
                // The 64-bit flag picks the x86 Program Files folder; otherwise the plain Program
                // Files path is used.
                if (SixtyFour)
                {
                    stav = @"C:\Program Files (x86)\STA V 8.4\stav8.exe";
                }
                else
                {
                    stav = @"C:\Program Files\STA V 8.4\stav8.exe";
                }
                Console.WriteLine("Attempting to launch Stav8.4...");
                Thread.Sleep(1000);
                Process stavProcess = new Process();
                stavProcess.StartInfo.FileName = stav;
                stavProcess.StartInfo.UseShellExecute = false;
                stavProcess.StartInfo.RedirectStandardOutput = false;
                stavProcess.Start();
                stavProcess.WaitForExit();
            }
            else
            {
                processError();
            }

        }

        public static void stopCheckin()
        {

            int i = 0;
            bool running = false;
            Console.WriteLine("Attempting to shut down Check-In...");
            Process[] process = Process.GetProcesses();
            foreach (Process process1 in process)
            {
                // Process.ToString returns "System.Diagnostics.Process (name)", so these exact,
                // case-sensitive comparisons match three process names; i indexes the same element
                // that process1 holds.
                String line = process[i].ToString();
                i++;

                if (line.Equals("System.Diagnostics.Process (checkin)") || line.Equals("System.Diagnostics.Process (checkin1)") || line.Equals("System.Diagnostics.Process (webcheckin)"))
                {
                    running = true;
                    // Every matching process is killed, and running becomes true if at least one
                    // was found.
                    process1.Kill();
                }
            }
            if (running)
            {
                Console.WriteLine("Check-In has been shut down");
                Console.WriteLine("----");
            }
            else
            {
                Console.WriteLine("Check-In was not running");
                Console.WriteLine("----");
            }
        }

        public static void startCheckin()
        {
            String checkinPath = null;
            Console.WriteLine("Attempting to restart Check-In...");
            Thread.Sleep(1000);

            if ((File.Exists(@"C:\Program Files\Apex Checkin\checkin1.exe")) || (File.Exists(@"C:\Windows\SysWOW64\cmd.exe") && File.Exists(@"C:\Program Files (x86)\Apex Checkin\checkin1.exe")))
            {
                if (File.Exists(@"C:\Windows\SysWOW64\cmd.exe") && File.Exists(@"C:\Program Files (x86)\Apex Checkin\checkin1.exe"))
                {
                    // Changes this process's working directory so the started check-in program
                    // inherits its install folder as its own.
                    Directory.SetCurrentDirectory(@"C:\Program Files (x86)\Apex Checkin");
                    checkinPath = @"C:\Program Files (x86)\Apex Checkin\checkin1.exe";
                }
                else
                {
                    Directory.SetCurrentDirectory(@"C:\Program Files\Apex Checkin");
                    checkinPath = @"C:\Program Files\Apex Checkin\checkin1.exe";

                }
                try
                {
                    Process startCheckin = new Process();
                    startCheckin.StartInfo.FileName = checkinPath;
                    // Check-in is started with this fixed argument and is not waited on, so the
                    // method returns while it keeps running.
                    startCheckin.StartInfo.Arguments = "123";
                    startCheckin.Start();
                    // Restores the directory captured in Main once the start has succeeded.
                    Directory.SetCurrentDirectory(currentDirectory);
                }
                catch (Win32Exception)
                {
                    // A Win32Exception from Start lands here and only prints a notice; the method
                    // then returns normally.
                    Console.WriteLine("Unable to automatically restart Check-In" + Environment.NewLine + "Manual restart required");
                    Console.WriteLine("----");
                }
            }
            else
            {
                Console.WriteLine("Cannot automatically restart Check-In!");
                Console.WriteLine("Manual restart required");
                Thread.Sleep(5000);
            }

        }

        //Utility methods
        public static void processError()
        {
            if (logAvailable)
            {
                // Skipped once a previous write has found the log folder missing.
                writeToLogFile("There was an error during the process " + Environment.NewLine + "Aborting Installation...");
            }
            // Blocks until a line is entered, so the console stays open before the exit.
            Console.In.ReadLine();
            // Exits with 1, as the "N" answer and the timeout do: the port step was not done.
            Environment.Exit(1);
        }

        private static void writeToLogFile(String text)
        {
            try
            {
                // DateTime.Now formats with the current culture, so the timestamp layout depends
                // on the machine's settings.
                String date = "- " + DateTime.Now;
                // Each entry is written in two appends, first a blank line and the timestamp, then
                // the message and a newline.
                File.AppendAllText(@"C:\DalvoLia\conversionLog.txt", Environment.NewLine + date + Environment.NewLine);
                File.AppendAllText(@"C:\DalvoLia\conversionLog.txt", text + Environment.NewLine);

            }
            catch (DirectoryNotFoundException)
            {
                // Only a missing directory is handled here; other I/O exceptions pass up to the
                // caller.
                Console.WriteLine("Could not resolve the log file directory");
                logAvailable = false;
            }

        }
    }
}
