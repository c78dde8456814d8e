/*
 * Runs Choice with the answers Y, N and none, and with QuickPorts missing, then checks its exit
 * code, console output and side effects: a killed check-in process, a marker file left by
 * QuickPorts, and the log. Paths are placed and read relative to the run's folder, as the last
 * test shows with "C:/DalvoLia".
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Choice reads each process's name after listing them all; on Mono a process that ends in between
    /// throws there. So these runs wait until the other tests' short-lived programs are done.
    /// </summary>
    [CollectionDefinition("Choice", DisableParallelization = true)]
    public class ChoiceCollection { }

    [Collection("Choice")]
    public class ChoiceTests
    {
        static readonly string Choice = ConsoleRun.Program("Choice", "Choice.exe");

        /// <summary>
        /// With installedOn64Bit, the machine has the 64-bit marker and check-in stands only in the
        /// plain Program Files folder, from where its restart is attempted.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void YesStopsCheckInRunsQuickPortsAndRestartsCheckIn(bool installedOn64Bit)
        {
            using (var run = new ConsoleRun())
            {
                string marker = Path.Combine(run.Folder, "quickports-ran");
                run.Place(@"C:\DalvoLia\DalvoLiaInstaller\Application\QuickPorts.exe", "#!/bin/sh\ntouch '" + marker + "'\n", true);
                // Without the marker, no checkin1.exe is placed, so startCheckin reaches its
                // "Manual restart required" branch, but "Attempting to restart Check-In..." is
                // printed in both cases.
                if (installedOn64Bit)
                {
                    run.Place(@"C:\Windows\SysWOW64\cmd.exe", "");
                    run.Place(@"C:\Program Files\Apex Checkin\checkin1.exe", "");
                }
                // A copy of /bin/sleep named "checkin" is a process whose name stopCheckin
                // matches, and its 120 seconds outlast the run, so only Kill ends it in time.
                File.Copy("/bin/sleep", Path.Combine(run.Folder, "checkin"));
                Process checkin = Process.Start(new ProcessStartInfo(Path.Combine(run.Folder, "checkin"), "120") { UseShellExecute = false });

                run.Run(Choice, "", "Y\n");

                // Exiting within 5000 ms shows that Choice killed it.
                Assert.True(checkin.WaitForExit(5000), "check-in still running");
                Assert.Contains("Check-In has been shut down", run.Output);
                Assert.Contains("QuickPorts executable located", run.Output);
                Assert.True(File.Exists(marker), "QuickPorts did not run");
                Assert.Contains("Attempting to restart Check-In...", run.Output);
                // Choice exits with 0 only after startCheckin has returned.
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void NoEndsWithOne()
        {
            using (var run = new ConsoleRun())
            {
                run.Run(Choice, "", "N\n");
                Assert.Equal(1, run.ExitCode);
                Assert.DoesNotContain("Launching QuickPorts", run.Output);
            }
        }

        [Fact]
        public void NoAnswerTimesOutWithOne()
        {
            using (var run = new ConsoleRun())
            {
                // With no input, Choice's 10000 ms wait runs out and it exits with 1 after its
                // 3000 ms pause.
                run.Run(Choice, "", null, 60000, false);
                Assert.Contains("User Input timeout | No User Input detected", run.Output);
                Assert.Contains("The System will skip the COM Port information process", run.Output);
                Assert.Equal(1, run.ExitCode);
            }
        }

        [Fact]
        public void MissingQuickPortsLogsTheErrorAndLeavesCheckInStopped()
        {
            using (var run = new ConsoleRun())
            {
                // With the folder present, writeToLogFile appends instead of hitting
                // DirectoryNotFoundException.
                Directory.CreateDirectory(Path.Combine(run.Folder, "C:/DalvoLia"));
                // The second line answers processError's ReadLine, so Choice exits instead of
                // waiting.
                run.Run(Choice, "", "Y\n\n");
                Assert.Contains("Checking for QuickPorts...", run.Output);
                Assert.DoesNotContain("Attempting to restart Check-In", run.Output);
                Assert.Contains("There was an error during the process", File.ReadAllText(Path.Combine(run.Folder, "C:/DalvoLia/conversionLog.txt")));
                Assert.Equal(1, run.ExitCode);
            }
        }
    }
}
