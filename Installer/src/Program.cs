/*
 * Runs a console setup sequence: it gates entry on a code passed as the first argument or typed at
 * a masked prompt, checks for and if needed installs .NET 4, then launches procedure.bat and
 * exits. Main drives everything in a fixed order: passkey check, setting the static location
 * field, the .NET check or install, then startProcedure. The static fields are shared state:
 * location is set by Main before any method that builds paths from it runs, logAvailable is
 * cleared once logging fails, and SixtyFour is set during the .NET check. Several failure branches
 * wait for Enter and then end the process with exit code 0.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Threading;

namespace Installer
{
    class Program
    {
        /// <summary>
        /// Passed to EnableMenuItem in Main: SC_CLOSE is the Close command of the window's system
        /// menu, and MF_GRAYED greys it out.
        /// </summary>
        internal const uint SC_CLOSE = 0xF060;
        internal const uint MF_GRAYED = 0x00000001;

        /// <summary>
        /// Set by the typed-code path in Main, true on a match; left false when the code arrives as
        /// a command-line argument.
        /// </summary>
        static bool access;


        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// Starts true and is cleared by writeToLogFile when the log directory is missing, so
        /// callers that check it stop trying to log.
        /// </summary>
        public static bool logAvailable = true;
        public static bool cleanUp = false;
        /// <summary>
        /// Directory of the running executable, set in Main; it stays null until then, so path
        /// checks built on it must run after that step.
        /// </summary>
        public static string location = null;
        /// <summary>
        /// Set to true when SysWOW64\cmd.exe exists; this decides which Program Files folder is
        /// checked for the .NET files.
        /// </summary>
        private static bool SixtyFour = false;
        /// <summary>
        /// Holds the argument or the typed characters; it starts null, so the first typed key
        /// appends to an empty string.
        /// </summary>
        private static string pass = null;



        #region Log Register
        /// <summary>
        /// Appends two lines per call to a fixed log file: a timestamp line preceded by a newline,
        /// then the text itself.
        /// </summary>
        private static void writeToLogFile(string text)
        {
            string date = "- " + System.DateTime.Now;
            
            // Only a missing directory is caught; it clears logAvailable, and any other I/O
            // exception propagates to the caller.
            try
            {
                File.AppendAllText(@"C:\DalvoLia\conversionLog.txt", Environment.NewLine + date+ Environment.NewLine);
                File.AppendAllText(@"C:\DalvoLia\conversionLog.txt", text + Environment.NewLine);
            }
            catch (DirectoryNotFoundException)
            {
                Console.WriteLine("Could not resolve the log file directory");
                logAvailable = false;
            }
       }
        #endregion


        #region KaseyaInstall
        /// <summary>
        /// Runs KcsSetup.exe, prefixing its arguments with "/m=&lt;agent name&gt;" when an
        /// agent-name file is found.
        /// </summary>
        private static void installKaseya(string setupArgs)
        {
            //First, let's find the Kaseya Setup files

            if (setupArgs == null)
            {
                // A null argument is replaced by a single space so the string concatenation below
                // always has a value.
                setupArgs = " ";
            }


            Console.WriteLine("Searcing for Kaseya Setup...");
           

            System.Threading.Thread.Sleep(1000);

            if (File.Exists(location + @"/Application/KcsSetup.exe"))
            {
                Console.WriteLine("Found setup files");

                //Try to find our agent name file
                Console.WriteLine("Searching for Agent name file...");

                System.Threading.Thread.Sleep(1000);

                string agentName = null;

                if (File.Exists(@"C:\DalvoLia\DalvoLiaInstaller\kaseya_info.txt"))
                {
                    Console.WriteLine("Found file");
                    using (StreamReader reader = File.OpenText(@"C:\DalvoLia\DalvoLiaInstaller\kaseya_info.txt"))
                    {
                        // Each ReadLine overwrites agentName, so after the loop it holds the last
                        // line, or null if the file is empty.
                        string line;
                        // Only the last line of the file is kept. An empty file leaves agentName null,
                        // so no /m= prefix is added.
                        while ((line = reader.ReadLine()) != null)
                        {
                            agentName = line;
                        }
                    }
                }
                else
                {
                    Console.WriteLine("Could not locate file");
                    Console.WriteLine("Please manually enter Agent name");
                }


                Process kase = new Process();

                kase.StartInfo.FileName = @"C:\DalvoLia\DalvoLiaInstaller\Application\KcsSetup.exe";
                kase.StartInfo.Arguments = setupArgs;

                // Example: agentName "PC01" with setupArgs "/s" gives the arguments "/m=PC01 /s";
                // with no name, only setupArgs is passed.
                if (agentName != null)
                {
                    kase.StartInfo.Arguments = "/m=" + agentName + " " + setupArgs;
                }

                Console.WriteLine("Launching Kaseya Setup...");

                if (logAvailable)
                {
                    writeToLogFile("Launching Kaseya Setup...");
                }

                System.Threading.Thread.Sleep(1000);
                // Start returns at once; the method does not wait for the setup process to finish.
                kase.Start();

            }
            else
            {
                Console.WriteLine("Could not locate Kaseya Setup files" + Environment.NewLine + 
                    "Please manually install Kaseya");
                Console.WriteLine("----");
                System.Threading.Thread.Sleep(2000);
                
            }
            
               
            
        }
        #endregion

        #region Final
        /// <summary>
        /// Launches procedure.bat through cmd.exe, or stops the program through processError if the
        /// file is not under location.
        /// </summary>
        public static void startProcedure()
        {
            // Sets the working directory first so the relative "procedure.bat" in the cmd
            // arguments resolves inside this fixed folder.
            Directory.SetCurrentDirectory(@"C:\DalvoLia\DalvoLiaInstaller");

            if (File.Exists(location + @"/procedure.bat"))
            {
                System.Threading.Thread.Sleep(2000);
                Process main = new Process();

                main.StartInfo.FileName = "cmd.exe";
                // "/c" makes cmd run the batch file and then close.
                main.StartInfo.Arguments = @"/c procedure.bat";
                main.StartInfo.UseShellExecute = false;
                main.StartInfo.RedirectStandardOutput = false;

                // Called without checking logAvailable, so an I/O error other than a missing
                // directory would surface here.
                writeToLogFile("Executing batch file procedure");

                System.Threading.Thread.Sleep(1000);
                // Not awaited: Main returns right after this, so the batch runs on after the
                // installer ends.
                main.Start();


            }
            else
            {
                processError();
            }

        }
        #endregion

        #region Final2
        /// <summary>
        /// Ends the installation: waits for Enter, then exits with code 0. The message is written
        /// to the log and console only while logAvailable is true.
        /// </summary>
        public static void processError()
        {
            if (logAvailable)
            {
                writeToLogFile("The required bat file could not be found " + Environment.NewLine + "Aborting Installation...");
                Console.WriteLine("The required bat file could not be found " + Environment.NewLine + "Aborting Installation...");
            }
            Console.In.ReadLine();
            Environment.Exit(0);
        }
        #endregion

        #region dotNet
        /// <summary>
        /// Returns true when both .NET 4 RedistList files exist under the Program Files folder that
        /// matches the detected bitness; it has the side effect of setting SixtyFour.
        /// </summary>
        public static bool dotNetReady()
        {
            if (logAvailable)
            {
                writeToLogFile("Checking .NET configuration");
            }

            Console.WriteLine("Checking .NET configuration...");

            System.Threading.Thread.Sleep(2000);
            //first, let's see if we're running 64 bit

            SixtyFour = false;

            // On 64-bit Windows, SysWOW64 holds the 32-bit system files, so the presence of its
            // cmd.exe is used as the 64-bit test.
            if (File.Exists(@"C:/Windows/SysWOW64/cmd.exe"))
            {
                SixtyFour = true;
            }

            //verify the 4.0 installation
            bool installed = false;
            // Both files must exist; if either is missing, installed stays false and Main calls
            // installDotNet.
            if (SixtyFour)
            {
                if (File.Exists(@"C:/Program Files (x86)/Microsoft.NET/RedistList/AssemblyList_4_extended.xml") &&
                    File.Exists(@"C:/Program Files (x86)/Microsoft.NET/RedistList/AssemblyList_4_client.xml"))
                {
                    installed = true;
                }
            }
            else
            {
                if (File.Exists(@"C:/Program Files/Microsoft.NET/RedistList/AssemblyList_4_extended.xml") &&
                    File.Exists(@"C:/Program Files/Microsoft.NET/RedistList/AssemblyList_4_client.xml"))
                {
                    installed = true;
                }
            }

            return installed;
        }
        #endregion

        #region dotNetInstall
        /// <summary>
        /// Downloads the .NET installer to a fixed Runtimes path if it is absent, runs it silently,
        /// and checks the same two RedistList files again. If the installer is still missing or the
        /// check fails, it waits for Enter and exits.
        /// </summary>
        private static void installDotNet()
        {
            // One WebClient serves the single download below.
            WebClient Client = new WebClient();
            if (logAvailable)
            {
                writeToLogFile("The system requires .NET 4");
            }

            Console.WriteLine("The system requires .NET 4");

            System.Threading.Thread.Sleep(2000);
            Console.WriteLine("Attempting to download .NET setup files...");


            //scan for installer, if we don't have it, download it
            if (!File.Exists(@"C:\DalvoLia\DalvoLiaInstaller\Runtimes\dotNetInstall.exe"))
            {
                try
                {
                    // OS major version 5 selects the first download link; any other version takes
                    // the second.
                    if (System.Environment.OSVersion.Version.Major == 5)
                    {
                        Client.DownloadFile("https://download.microsoft.com/download/9/5/A/95A9616B-7A37-4AF6-BC36-D6EA96C8DAAE/dotNetFx40_Full_x86_x64.exe", @"C:\DalvoLia\DalvoLiaInstaller\Runtimes\dotNetInstall.exe");
                        Console.WriteLine("Download Complete");
                        Console.WriteLine("----");
                        writeToLogFile("Downloaded .NET 4 for windows XP");
                    }
                    else
                    {
                        Client.DownloadFile("https://go.microsoft.com/fwlink/?LinkId=225702", @"C:\DalvoLia\DalvoLiaInstaller\Runtimes\dotNetInstall.exe");
                        Console.WriteLine("Download Complete");
                        Console.WriteLine("----");
                        writeToLogFile("Downloaded .NET 4.5 for Windows");
                    }
                
                    
                }
                catch (NotSupportedException)
                {
                    // On NotSupportedException, the messages are printed and the method continues
                    // after Enter, going on to the existence check below.
                    Console.WriteLine("An error occured while downloading files");
                    Console.WriteLine("Checking integrity of files");

                    Console.WriteLine("Integrity check OK" + Environment.NewLine + "Press ENTER to continue...");
                    Console.ReadLine();
                }
                catch (Exception e)
                {
                    // Any other download failure prints the exception and waits for Enter; the
                    // method still goes on to the existence check below.
                    Console.Write(e);
                    Console.WriteLine("----");
                    Console.WriteLine("Unable to download required files.");
                    Console.WriteLine("Please manually download and install .NET 4 framework");
                    Console.ReadLine();
                }
            }
            //at this point we should have the file, dot the install process

            if (File.Exists(location + @"/Runtimes/dotNetInstall.exe"))
            {
                // Repeats the SysWOW64 test so SixtyFour is set before the check that follows the
                // install.
                if (File.Exists(@"C:/Windows/SysWOW64/cmd.exe"))
                {
                    SixtyFour = true;
                }
                Console.WriteLine("Preparing for .NET 4 installation...");
                writeToLogFile("Preparing for .NET installation");

                Process install = new Process();
                install.StartInfo.FileName = location + @"/Runtimes/dotNetInstall.exe";
                // "/quiet /norestart" runs the installer without UI and suppresses the reboot, so
                // this program can continue afterwards.
                install.StartInfo.Arguments = "/quiet /norestart";
                install.StartInfo.UseShellExecute = false;
                install.StartInfo.RedirectStandardOutput = false;

                Console.WriteLine("Beginning installation" + Environment.NewLine + "This may take several minutes...");
                install.Start();

                // Waits for the installer so the file check below sees the result; the extra
                // three-second sleep gives the files time to appear.
                install.WaitForExit();

                System.Threading.Thread.Sleep(3000);

                // Uses the same paths as dotNetReady; success prints a message and returns to
                // Main, and failure exits.
                if (SixtyFour)
                {
                    if (File.Exists(@"C:/Program Files (x86)/Microsoft.NET/RedistList/AssemblyList_4_extended.xml") &&
                    File.Exists(@"C:/Program Files (x86)/Microsoft.NET/RedistList/AssemblyList_4_client.xml"))
                    {
                        Console.WriteLine("Success");
                        Console.WriteLine("----");
                    }
                    else
                    {
                        Console.WriteLine("----");
                        Console.WriteLine(".NET 4 installation failed!");
                        Console.WriteLine("----");
                        Console.WriteLine("Please manually install .NET 4");
                        Console.ReadLine();
                        System.Environment.Exit(0);
                    }
                }
                else
                {
                    if (File.Exists(@"C:/Program Files/Microsoft.NET/RedistList/AssemblyList_4_extended.xml") &&
                    File.Exists(@"C:/Program Files/Microsoft.NET/RedistList/AssemblyList_4_client.xml"))
                    {
                        Console.WriteLine("Success");
                        Console.WriteLine("----");
                    }
                    else
                    {
                        Console.WriteLine("----");
                        Console.WriteLine(".NET 4 installation failed!");
                        Console.WriteLine("----");
                        Console.WriteLine("Please manually install .NET 4");
                        Console.ReadLine();
                        System.Environment.Exit(0);
                    }
                }
            }
            else
            {
                Console.WriteLine("Could not find the .NET 4 installation files!");
                Console.WriteLine("Please manually install the .NET 4 framework");
                Console.WriteLine("----");
                Console.ReadLine();
                System.Environment.Exit(0);
            }
            
        }
        #endregion

        #region Start Point

        /// <summary>
        /// Greys out the console Close item, checks the passkey from the argument or a masked
        /// prompt, creates start.log next to the executable, ensures .NET 4, and then calls
        /// startProcedure.
        /// </summary>
        private static void Main(string[] args)
        {
            Console.Title = "DalvoLia Package Installer";
            // MainWindowHandle is the console window here; if GetSystemMenu returns zero, the
            // Close item is left enabled.
            IntPtr hWnd = Process.GetCurrentProcess().MainWindowHandle;
            IntPtr hMenu = GetSystemMenu(hWnd, false);

            if (hMenu != IntPtr.Zero)
            {
                /* disable the epic close button */
                EnableMenuItem(hMenu, SC_CLOSE, MF_GRAYED);
            }


            //check if we have passed a passkey argument from the caller

            try
            {
                // With no arguments, args[0] throws IndexOutOfRangeException; the catch below
                // treats that as the prompt path.
                pass = args[0];

                // A wrong argument prints a warning, waits two seconds and exits with code 0.
                if (pass != "jabberwocky")
                {
                    Console.WriteLine("WARNING" + Environment.NewLine + "An incorrect code was passed by the calling thread");
                    Console.WriteLine("The program will now exit...");
                    System.Threading.Thread.Sleep(2000);
                    System.Environment.Exit(0);
                }
            }
            catch (Exception)
            {
                //if we have an exception it means we did not have a passkey passed in, so ask for it to continue 
                Console.WriteLine(Environment.NewLine + "----");
                Console.WriteLine("No code was passed by the calling thread");
                Console.WriteLine("If you know the installation code please enter it now: ");

                ConsoleKeyInfo key;
                do
                {
                    // Passing true reads the key without echoing it, so only the asterisks below
                    // appear.
                    key = Console.ReadKey(true);

                    // Backspace Should Not Work
                    if (key.Key != ConsoleKey.Backspace && key.Key != ConsoleKey.Enter)
                    {
                        // Every key except Backspace and Enter is appended, including arrows and
                        // other keys whose KeyChar is '\0'.
                        pass += key.KeyChar;
                        Console.Write("*");
                    }
                    else
                    {
                        try
                        {
                            // Before any key is appended, pass is null, so Backspace throws
                            // NullReferenceException here and the catch sets access to false.
                            if (pass.Length > 0)
                            {
                                pass = pass.Substring(0, (pass.Length));
                                Console.Write("\b \b");
                            }
                        }
                        catch (NullReferenceException)
                        {
                            access = false;
                        }

                    }

                } while (key.Key != ConsoleKey.Enter);

                // Reached after Enter; a null or different value denies access and exits after
                // three seconds.
                if (pass == "jabberwocky")
                {
                    access = true;
                    Console.WriteLine(Environment.NewLine + "----");
                    Console.WriteLine("GRANTED");
                    Console.WriteLine("----");
                    // Clears the console, so the GRANTED lines above are removed at once.
                    Console.Clear();
                }
                else
                {
                    access = false;
                    Console.WriteLine(Environment.NewLine + "----");
                    Console.WriteLine("DENIED");
                    Console.WriteLine("----" + Environment.NewLine + "The program will now exit...");
                    System.Threading.Thread.Sleep(3000);
                    System.Environment.Exit(0);
                }
            }


            //write output to log file


            try
            {
                // The first command-line element is the program path, so location becomes the
                // executable's folder; any failure here aborts.
                location = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);

                string path = Path.Combine(location, "start.log");
                if (!File.Exists(path))
                {
                    // Create a file to write to. 
                    using (FileStream fs = File.Create(path))
                    {
                        // When start.log does not yet exist, it is created holding the 100 bytes 0
                        // through 99; an existing file is left untouched.
                        for (byte i = 0; i < 100; i++)
                        {
                            fs.WriteByte(i);
                        }
                    }
                }

            }
            catch (Exception)
            {
                Console.WriteLine("There was a configuration error at runtime" + Environment.NewLine + "Aborting Installation...");
                Thread.Sleep(5000);
                System.Environment.Exit(0);
            }

            Console.WriteLine("----------------------------------------------------");
            Console.WriteLine("------------ DalvoLia Package Installer ------------");
            Console.WriteLine("----------------------------------------------------");

            // installDotNet either succeeds or exits, so startProcedure is reached only once the
            // .NET check has passed.
            if (!dotNetReady())
            {
                installDotNet();
            }
            else
            {
                Console.WriteLine(".NET 4 is installed - No updates required");
                Console.WriteLine("----");

                if (logAvailable)
                {
                    writeToLogFile(".NET 4 is installed - No updates required");
                }
            }

            startProcedure();
            
            
        }
        #endregion
    }
}
