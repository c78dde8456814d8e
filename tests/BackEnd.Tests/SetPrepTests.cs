/*
 * Runs setPrep.exe through ConsoleRun in a prepared folder and checks its console output, the
 * conversion log and its exit code. Prepared creates C:/DalvoLia and sets registry values for the
 * UAC prompt setting and two uninstall entries, one named by the test as the antivirus; the caller
 * owns and disposes the returned run.
 */
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    public class SetPrepTests
    {
        static readonly string SetPrep = ConsoleRun.Program("setPrep", "setPrep.exe");
        const string Policies = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        static ConsoleRun Prepared(int uac, string antivirus)
        {
            var run = new ConsoleRun();
            // setPrep writes conversionLog.txt in this folder.
            Directory.CreateDirectory(Path.Combine(run.Folder, "C:/DalvoLia"));
            run.Registry(Policies, "ConsentPromptBehaviorAdmin", "int", uac.ToString());
            run.Registry(Uninstall + "av", "DisplayName", "string", antivirus);
            // A second uninstall entry with an unrelated name sits beside the antivirus.
            run.Registry(Uninstall + "other", "DisplayName", "string", "Tiny");
            return run;
        }

        /// <summary>
        /// With UAC 0 and Norton, P exits with 2, F with 1, and any other answer falls back to a
        /// full installation with 1.
        /// </summary>
        [Theory]
        [InlineData("P\n", 2, "User has chosen PREPARATION installation")]
        [InlineData("F\n", 1, "User has chosen FULL installation")]
        [InlineData("maybe\n", 1, "System has automatically chosen FULL installation")]
        public void ChecksReportThenTheChoiceGivesTheExitCode(string answer, int exitCode, string logged)
        {
            using (var run = Prepared(0, "Norton AntiVirus"))
            {
                run.Run(SetPrep, "", answer);
                Assert.Contains("System Drive is /", run.Output);
                Assert.Contains("Current OS configuration: Unix", run.Output);
                Assert.Contains("UAC is currently disabled", run.Output);
                Assert.Contains("Installed Antivirus: Norton", run.Output);
                Assert.Contains("System Checks complete", run.Output);
                Assert.Contains(logged, File.ReadAllText(Path.Combine(run.Folder, "C:/DalvoLia/conversionLog.txt")));
                Assert.Equal(exitCode, run.ExitCode);
            }
        }

        [Fact]
        public void EnabledUacAbortsWithZero()
        {
            // A value of 2 is reported as enabled and stops setPrep before the checks complete,
            // with exit code 0.
            using (var run = Prepared(2, "Norton AntiVirus"))
            {
                run.Run(SetPrep, "", "F\n");
                Assert.Contains("UAC is currently enabled", run.Output);
                Assert.DoesNotContain("System Checks complete", run.Output);
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void UnknownAntivirusOnlyWarns()
        {
            // An antivirus that matches nothing only warns; the P answer still gives 2.
            using (var run = Prepared(0, "Some Other Scanner"))
            {
                run.Run(SetPrep, "", "P\n");
                Assert.Contains("No compatable Antivirus software found", run.Output);
                Assert.Equal(2, run.ExitCode);
            }
        }
    }
}
