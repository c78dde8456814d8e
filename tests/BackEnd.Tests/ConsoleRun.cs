using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace BackEnd.Tests
{
    /// <summary>
    /// Runs a built console program under Mono in a working folder of its own, as the README starts it
    /// (MONO_IOMAP=all), with answers on standard input; gives back what it printed and its exit code.
    /// </summary>
    public class ConsoleRun : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "backend-" + Guid.NewGuid().ToString("N"));
        public string Output;
        public int ExitCode;

        public ConsoleRun() { Directory.CreateDirectory(Folder); }

        public static string Program(string folder, string exe)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../..", folder, "bin/Debug/net48", exe));
        }

        /// <summary>
        /// Places a file at a Windows path the program looks for: under a "C:" folder, where Mono maps
        /// what the program opens or starts, and under the literal name, which File.Exists looks up.
        /// </summary>
        public string Place(string windowsPath, string text, bool executable = false)
        {
            string mapped = Path.Combine(Folder, windowsPath.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(mapped));
            File.WriteAllText(mapped, text);
            if (executable) Shell("chmod", "+x \"" + mapped + "\"");
            string literal = Path.Combine(Folder, windowsPath);
            if (windowsPath.Contains("\\")) Shell("ln", "-sfn \"" + mapped + "\" \"" + literal + "\"");
            return mapped;
        }

        /// <summary>Sets a value in the machine registry that Mono emulates under this folder.</summary>
        public void Registry(string key, string name, string type, string value)
        {
            string dir = Path.Combine(Folder, "registry/LocalMachine", key.ToLowerInvariant().Replace('\\', '/'));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "values.xml"), "<values>\n<value name=\"" + name + "\" type=\"" + type + "\">" + value + "</value>\n</values>\n");
        }

        public ConsoleRun Run(string program, string args, string input, int waitMs = 60000, bool closeInput = true)
        {
            var start = new ProcessStartInfo("mono", "\"" + program + "\" " + args)
            {
                WorkingDirectory = Folder, UseShellExecute = false,
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Folder, "registry");
            return Start(start, input, waitMs, closeInput);
        }

        /// <summary>Runs the program on a pseudo-terminal (util-linux script), as a user types at a console.</summary>
        public ConsoleRun RunOnTerminal(string program, string args, string typed)
        {
            var start = new ProcessStartInfo("script", "-qec \"mono '" + program + "' " + args + "\" /dev/null")
            {
                WorkingDirectory = Folder, UseShellExecute = false,
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Start(start, typed, 60000, false, 2000);
        }

        ConsoleRun Start(ProcessStartInfo start, string input, int waitMs, bool closeInput, int typeAfterMs = 0)
        {
            var output = new StringBuilder();
            using (var process = Process.Start(start))
            {
                process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                System.Threading.Thread.Sleep(typeAfterMs);
                if (input != null) { process.StandardInput.Write(input); process.StandardInput.Flush(); }
                if (closeInput) process.StandardInput.Close();
                if (!process.WaitForExit(waitMs)) { process.Kill(); throw new TimeoutException("still running: " + output); }
                process.WaitForExit();
                ExitCode = process.ExitCode;
            }
            Output = output.ToString();
            return this;
        }

        public static void Shell(string command, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(command, args) { UseShellExecute = false })) p.WaitForExit();
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
