/*
 * Runs Installer.exe in a process of its own through ConsoleRun, checking its code gate both for a
 * code passed as an argument and for one typed on a terminal. To reach what lies behind the gate,
 * Behind writes a script for Mono's csharp that loads the installer assembly and calls its static
 * members by reflection. Files at Windows-style paths are placed with run.Place, so the
 * installer's checks see them.
 */
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    public class InstallerTests
    {
        /// <summary>
        /// Resolved once and shared by every test and by the scripts Behind writes.
        /// </summary>
        static readonly string Installer = ConsoleRun.Program("Installer", "Installer.exe");

        [Fact]
        public void WrongCodePassedIsRefused()
        {
            using (var run = new ConsoleRun())
            {
                // A wrong code as the argument is refused before the banner is written, and the
                // process still exits with 0.
                run.Run(Installer, "not-the-code", null);
                Assert.Contains("An incorrect code was passed by the calling thread", run.Output);
                Assert.DoesNotContain("DalvoLia Package Installer ---", run.Output);
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void WrongCodeTypedIsDenied()
        {
            using (var run = new ConsoleRun())
            {
                // With no argument, the code typed on the terminal is echoed as asterisks, five of
                // them for "guess", and a wrong one stops the installer before its .NET check.
                run.RunOnTerminal(Installer, "", "guess\r");
                Assert.Contains("If you know the installation code please enter it now:", run.Output);
                Assert.Contains("*****", run.Output);
                Assert.Contains("DENIED", run.Output);
                Assert.DoesNotContain("Checking .NET configuration", run.Output);
            }
        }

        // What lies behind the code check, called in a process of its own (Mono's csharp) in the run's folder.
        static string Behind(ConsoleRun run, string statements)
        {
            string script = Path.Combine(run.Folder, "behind.cs");
            // The first line binds program to Installer.Program, so the statements passed in can
            // call its static members.
            File.WriteAllText(script, "var program = System.Reflection.Assembly.LoadFrom(\"" + Installer + "\").GetType(\"Installer.Program\");\n" + statements + "\n");
            run.Run("/usr/lib/mono/4.5/csharp.exe", "\"" + script + "\"", "\n");
            return run.Output;
        }

        [Fact]
        public void DotNetReadyNeedsBothAssemblyListsWhereTheBitnessSays()
        {
            using (var run = new ConsoleRun())
            {
                // dotNetReady is invoked with a null target and no arguments, so it is called as a
                // static method without parameters.
                const string call = "System.Console.WriteLine(\"ready=\" + program.GetMethod(\"dotNetReady\").Invoke(null, null));";
                // Traced: with neither list it is False, with only the extended list False, with
                // both True; once SysWOW64/cmd.exe exists it is False again with the same two
                // lists present.
                Assert.Contains("ready=False", Behind(run, call));
                run.Place("C:/Program Files/Microsoft.NET/RedistList/AssemblyList_4_extended.xml", "<FileList/>");
                Assert.Contains("ready=False", Behind(run, call));
                run.Place("C:/Program Files/Microsoft.NET/RedistList/AssemblyList_4_client.xml", "<FileList/>");
                Assert.Contains("ready=True", Behind(run, call));
                run.Place("C:/Windows/SysWOW64/cmd.exe", "");
                Assert.Contains("ready=False", Behind(run, call));
            }
        }

        [Fact]
        public void StartProcedureRunsTheBatchFileThroughCmdOrReportsItMissing()
        {
            using (var run = new ConsoleRun())
            {
                // Placing the log creates the installer folder; its directory becomes the location
                // startProcedure works in.
                string installer = run.Place(@"C:\DalvoLia\DalvoLiaInstaller\start.log", "");
                string location = Path.GetDirectoryName(installer);
                // Sets the static location field before calling startProcedure; the one-second
                // sleep keeps the script alive while whatever it starts runs.
                string call = "program.GetField(\"location\").SetValue(null, \"" + location + "\"); program.GetMethod(\"startProcedure\").Invoke(null, null); System.Threading.Thread.Sleep(1000);";
                // With no procedure.bat in the location, startProcedure reports it missing.
                Assert.Contains("The required bat file could not be found", Behind(run, call));

                File.WriteAllText(Path.Combine(location, "procedure.bat"), "echo procedure\n");
                // cmd.exe is Windows' own; the one found on the PATH here records how it was started.
                string bin = Path.Combine(run.Folder, "bin");
                Directory.CreateDirectory(bin);
                File.WriteAllText(Path.Combine(bin, "cmd.exe"), "#!/bin/sh\necho \"$PWD $*\" > '" + run.Folder + "/cmd-ran'\n");
                ConsoleRun.Shell("chmod", "+x \"" + Path.Combine(bin, "cmd.exe") + "\"");
                Behind(run, "System.Environment.SetEnvironmentVariable(\"PATH\", \"" + bin + ":\" + System.Environment.GetEnvironmentVariable(\"PATH\"));" + call);
                // Expects cmd to run in the location with "/c procedure.bat" as its arguments.
                Assert.Equal(location + " /c procedure.bat", File.ReadAllText(Path.Combine(run.Folder, "cmd-ran")).Trim());
            }
        }
    }
}
