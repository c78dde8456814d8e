/*
 * Runs a console pre-install check and reports the chosen install type through the process exit
 * code. Main checks the OS version and service pack first. On major version 6 it then reads the
 * UAC policy from the registry. Next it scans installed programs' display names through
 * approvedAntivirus, and finally it waits up to ten seconds for an F or P answer. Every failed OS
 * or UAC check exits with 0, FULL exits with 1, PREPARATION with 2, and no valid answer falls back
 * to 1. Progress goes to the console and, while logAvailable stays true, is also appended to a
 * fixed log file through writeToLogFile.
 */
using System;
using System.IO;
using System.Collections;
using Microsoft.Win32;
using System.Security.Principal;

namespace setPrep
{
    class Program
    {
        /// <summary>
        /// Cleared by writeToLogFile when the log directory is missing. Every caller tests it
        /// before logging, so after that first failure messages go to the console only.
        /// </summary>
        public static bool logAvailable = true;
        
        /// <summary>
        /// Each call appends a newline plus a dash-prefixed local timestamp, then the message on
        /// its own line. Only a missing directory is caught; other IO errors, such as a locked
        /// file, propagate to the caller.
        /// </summary>
        private static void writeToLogFile(string text)
        {
            try
            {
                string date = "- " + DateTime.Now;
                File.AppendAllText(@"C:\DalvoLia\conversionLog.txt", Environment.NewLine + date + Environment.NewLine); ;
                File.AppendAllText(@"C:\DalvoLia\conversionLog.txt", text + Environment.NewLine); ;
            }
            catch (DirectoryNotFoundException)
            {
                Console.WriteLine("Could not resolve the log file directory");
                logAvailable = false;
            }
            
        }

        /// <summary>
        /// Returns true if any uninstall entry's DisplayName starts with one of three names,
        /// matched case-sensitively. It prints one dot per entry as progress and shows the last
        /// matching name found.
        /// </summary>
        static bool approvedAntivirus()
        {
            DummyProvider dp = new DummyProvider();

            bool foundApprovedAV = false;
            string foundAVName = null;
            Console.WriteLine("----");
            Console.Write("Searching for compatable Antivirus");
            if (logAvailable == true)
            {
                writeToLogFile("Searching for compatable Antivirus");
            }
            string regKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            ArrayList displayNames = new ArrayList();

            // If the key cannot be opened, key is null and GetSubKeyNames throws, which nothing
            // here catches.
            RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regKey);
            foreach (string subkeyName in key.GetSubKeyNames())
            {
                RegistryKey subkey = key.OpenSubKey(subkeyName);
                // Entries with no DisplayName add null, so the list holds one slot per subkey.
                displayNames.Add(subkey.GetValue("DisplayName"));
            }

            for (int c = 0; c < displayNames.Count; c++)
            {
                Object value = displayNames[c];
                // Convert.ToString gives an empty string for a null entry, and that empty string
                // then fails the first Substring below.
                string displayName = System.Convert.ToString(value, dp);
                Console.Write(".");
                try
                {
                    // The prefix tests run in order, and Substring throws once a name is shorter
                    // than the slice. For example, "WinRAR 5" (8 chars) fails the 6-char test and
                    // then throws at Substring(0, 12). A name like "Malwarebytes Anti-Malware" (25
                    // chars) matches on the 12-char test before the 29-char slice is reached.
                    if (displayName.Substring(0, 6) == "Norton" || displayName.Substring(0, 12) == "Malwarebytes" || displayName.Substring(0, 29) == "Microsoft Security Essentials")
                    {
                        // A later matching entry overwrites foundAVName, so the name printed is
                        // that of the last match in subkey order.
                        if (displayName.Substring(0, 6) == "Norton")
                        {
                            foundAVName = "Norton";
                        }
                        else if (displayName.Substring(0, 12) == "Malwarebytes")
                        {
                            foundAVName = "Malwarebytes";
                        }
                        else if (displayName.Substring(0, 29) == "Microsoft Security Essentials")
                        {
                            foundAVName = "Microsoft Security Essentials";
                        }
                        foundApprovedAV = true;
                    }
                }
                catch (NullReferenceException)
                {
                    // Names that are missing or too short are skipped after a 10 ms pause, and the
                    // loop moves on to the next entry.
                    System.Threading.Thread.Sleep(10);  
                }
                catch (ArgumentOutOfRangeException)
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
            Console.WriteLine(Environment.NewLine + "Complete");
            Console.WriteLine("----");

            if (foundApprovedAV == true)
            {
                Console.WriteLine("Installed Antivirus: " + foundAVName);
            }
            return foundApprovedAV;
        }


        /// <summary>
        /// Mono off Windows has no system folder (an empty path); the root of the working folder
        /// stands for the system drive there.
        /// </summary>
        static string systemFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // For example, "C:\Windows\system32" yields "C:\" when Main passes it to
            // Path.GetPathRoot.
            return folder.Length > 0 ? folder : Directory.GetCurrentDirectory();
        }

        static bool windowsEight()
        {
            // Returns false unconditionally, so the antivirus check in Main depends only on
            // approvedAntivirus.
            return false;
        }

        static void Main(string[] args)
        {

            TextReader reader = Console.In;
            Console.WriteLine("----");
            Console.WriteLine("Checking System driver letter...");
            System.Threading.Thread.Sleep(1000);
            Console.WriteLine("System Drive is " + Path.GetPathRoot(systemFolder()));
            Console.WriteLine("----");
            if (logAvailable == true)
            {
                writeToLogFile("System Drive is " + Path.GetPathRoot(systemFolder()));
            }

            Console.WriteLine("Current OS configuration: " + Environment.OSVersion);
            Console.WriteLine("----");
            if (logAvailable == true)
            {
                writeToLogFile("System OS configuration: " + Environment.OSVersion);
            }

            // Major version 5 must report exactly "Service Pack 3"; any other string, including an
            // empty one, exits with code 0.
            if (Environment.OSVersion.Version.Major == 5)
            {
                if (Environment.OSVersion.ServicePack != "Service Pack 3")
                {
                    if (logAvailable == true)
                    {
                        writeToLogFile("ERROR - Win XP does not have Service Pack 3");
                    }
                    Console.WriteLine("WARNING! System Platform Not Supported");
                    Console.WriteLine("Service Pack 3 is required for Windows XP");
                    Console.WriteLine("Please update the System and try again");
                    System.Threading.Thread.Sleep(10000);
                    Environment.Exit(0);
                }
            }
            else if (Environment.OSVersion.Version.Major == 6)
            {
                // Minor 2 or higher only prints a caution and continues. Minor 0 passes with no
                // service pack check, and minor 1 needs exactly "Service Pack 1".
                if (Environment.OSVersion.Version.Minor >= 2)
                {
                    Console.WriteLine("Caution! Pre-Production Operating System!");
                    Console.WriteLine("Detected Operating System is Windows 8");
                    Console.WriteLine("Installing DalvoLia on this Platform my result in unknown performance");
                }
                else
                {
                    if ((Environment.OSVersion.Version.Minor == 1) && (Environment.OSVersion.ServicePack != "Service Pack 1"))
                    {
                        if (logAvailable == true)
                        {
                            writeToLogFile("ERROR - Win 7 does not have Service Pack 1");
                        }
                        Console.WriteLine("WARNING! System Platform Not Supported");
                        Console.WriteLine("Service Pack 1 is required for Windows 7");
                        Console.WriteLine("Please update the System and try again");
                        System.Threading.Thread.Sleep(10000);
                        Environment.Exit(0);
                    }
                }
                //======UAC Settings==============
                int UAC_ACTIVE = 88;
                System.Threading.Thread.Sleep(1000);
                Console.WriteLine("Checking User Account Control settings...");
                if (logAvailable == true)
                {
                    writeToLogFile("Checking User Account Control settings...");
                }

                System.Threading.Thread.Sleep(1000);
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                try
                {
                    if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1)
                    {
                        // UAC_ACTIVE starts nonzero. If no read happens (minor 0) or the read
                        // throws, the test below treats UAC as enabled and exits. GetValue returns
                        // null for a missing key or value, and unboxing null to int throws, which
                        // lands in the catch.
                        UAC_ACTIVE = (int)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", null);
                    }
                    else if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 2)
                    {
                        UAC_ACTIVE = (int)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ConsentPromptBehaviorAdmin", null);

                    }
                    
                }
                catch (Exception)
                {
                    Console.WriteLine("There was an error while retrieving the UAC settings!");
                    Console.WriteLine("Manual UAC configuration required");
                    if (logAvailable == true)
                    {
                        writeToLogFile("Cannot determine UAC settings");
                    }
                }

                // Only an exact 0 lets setup continue. Any other value, including the untouched
                // starting value, exits with code 0 after a 10 second pause.
                if (UAC_ACTIVE == 0)
                {
                    Console.WriteLine("UAC is currently disabled");
                    System.Threading.Thread.Sleep(1000);
                    if (logAvailable == true)
                    {
                        writeToLogFile("UAC is disabled");
                    }
                }
                else
                {
                    Console.WriteLine("UAC is currently enabled");
                    if (logAvailable == true)
                    {
                        writeToLogFile("UAC is currently enabled");
                    }
                    System.Threading.Thread.Sleep(1000);
                    Console.WriteLine("Please disable UAC and restart the computer before proceeding");
                    System.Threading.Thread.Sleep(10000);
                    Environment.Exit(0);
                }
            }
            else
            {
                // Any major version other than 5 or 6 ends the run here with code 0.
                Console.WriteLine("WARNING!!");
                Console.WriteLine("The current Operating System cannot be determined");
                Console.WriteLine("Only Windows XP Service Pack 3, Windows 7 Service Pack 1, or Windows 8 OS is supported!");
                Console.WriteLine("The operation will now be aborted");
                if (logAvailable == true)
                {
                    writeToLogFile("System OS configuration cannot be determined");
                }
                System.Threading.Thread.Sleep(10000);
                Environment.Exit(0);
            }

            // Finding no approved antivirus only prints a warning and pauses five seconds; the run
            // still goes on to the install-type prompt.
            if (!approvedAntivirus() && !windowsEight())
            {
                if (logAvailable == true)
                {
                    writeToLogFile("No compatable Antivirus software found");
                }
                Console.WriteLine("No compatable Antivirus software found");
                Console.WriteLine("Please remove any non-compatable programs and");
                Console.WriteLine("install one of the following: ");
                Console.WriteLine("-Microsoft Security Essentials" + Environment.NewLine + "-Norton" + Environment.NewLine + "-Malwarebytes");
                System.Threading.Thread.Sleep(5000);
            }
            System.Threading.Thread.Sleep(2000);

            Console.WriteLine("----");
            Console.WriteLine("System Checks complete");
            if (logAvailable == true)
            {
                writeToLogFile("System is ready for DalvoLia" + Environment.NewLine + "Prompt user for install type");
            }
            System.Threading.Thread.Sleep(1000);
            Console.WriteLine("----");
            Console.WriteLine("Please choose either FULL or PREPARATION installation ");
            Console.WriteLine("procedure by pressing 'F' or 'P' :");
            // Console.ReadLine runs through the delegate's asynchronous invocation, so the wait
            // below can give up without blocking on input.
            ReadLineDelegate readLine = Console.ReadLine;
            IAsyncResult pendingRead = readLine.BeginInvoke(null, null);
            // Waits at most 10 seconds. On timeout the read stays pending, and the code falls
            // through to the default FULL choice.
            pendingRead.AsyncWaitHandle.WaitOne(10000);
            if (pendingRead.IsCompleted)
            {
                try
                {
                    string text = readLine.EndInvoke(pendingRead);
                    // The whole line must be that single letter; surrounding spaces or extra text
                    // fall through to the default.
                    if ((text == "f") || (text == "F"))
                    {
                        if (logAvailable == true)
                        {
                            writeToLogFile("User has chosen FULL installation");
                        }
                        Environment.Exit(1);
                    }
                    else if ((text == "p") || (text == "P"))
                    {
                        if (logAvailable == true)
                        {
                            writeToLogFile("User has chosen PREPARATION installation");
                        }
                        Environment.Exit(2);
                    }
                }
                catch (Exception)
                {
                    // An exception from EndInvoke is logged as a bare "ERROR", and the default
                    // path below still runs.
                    if (logAvailable == true)
                    {
                        writeToLogFile("ERROR");
                    }
                }
            }
            
            // Reached on timeout, on any other input, or after an exception. It always exits with
            // code 1, the same code as an explicit FULL choice.
            Console.WriteLine("----");
            Console.WriteLine("No Valid Input Detected");
            Console.WriteLine("The system will automatically select 'FULL' installation");
            if (logAvailable == true)
            {
                writeToLogFile("System has automatically chosen FULL installation");
            }
            Console.WriteLine("----");
            System.Threading.Thread.Sleep(5000);
            Environment.Exit(1);
        }

        /// <summary>
        /// Passed to Convert.ToString in approvedAntivirus; it only has an effect when the
        /// converted value asks its provider for a format.
        /// </summary>
        public class DummyProvider : IFormatProvider
        {
            public Object GetFormat(System.Type argType)
            {
                // Prints the requested type name left-aligned in a 40-character field. Returning
                // null tells the caller that no custom formatter is offered, so default formatting
                // applies.
                Console.Write("{0,-40}", argType.ToString());
                return null;
            }
        }  

        /// <summary>
        /// Matches Console.ReadLine's signature so that Main can start the read with BeginInvoke
        /// and collect it with EndInvoke.
        /// </summary>
        private delegate String ReadLineDelegate();
    }
}
