/*
 * Drives the door service's IDoorRemote contract over HTTP against real running processes. A
 * single RunningService fixture, shared by every test in the class, installs the built service
 * into a fresh temp folder, writes the club's tanning settings and a staff key file, starts the
 * reader script on COM3 and the franchise services, then launches the door service and polls
 * GetVersion until it answers. Tests take a new channel from Remote() for each use. They see
 * effects either by polling the service through WaitFor or by waiting for lines the reader prints
 * through WaitForReader. WaitForReader consumes output up to each match, so keys, temporary
 * members and reader output carry over from test to test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Services;
using DalvoLia.Club.Model;
using Framework.Objects;
using Mono.Unix.Native;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// IDoorRemote through a WCF client against the running service, with the franchise services
    /// stand-in and the reader stand-in on COM3 (the front door at reader 0, the tanning room at 1).
    /// </summary>
    public class DoorRemoteTests : IClassFixture<DoorRemoteTests.RunningService>
    {
        /// <summary>
        /// xUnit builds the fixture once for the whole class and hands the same instance to every
        /// test, so the processes are started only once.
        /// </summary>
        private readonly RunningService _service;

        public DoorRemoteTests(RunningService service)
        {
            _service = service;
        }

        [Fact]
        public void DoorsAndStatus()
        {
            IDoorRemote remote = _service.Remote();
            // The door IDs are checked in order. The reader waits further down show that door 102
            // drives reader 1 and door 101 drives reader 0.
            Assert.Equal(new[] { 101, 102 }, remote.GetDoors().Data.Select(d => d.ClubsDoorID));

            // The rate is read back after setting it and is then set to 9600 at the end, because
            // the running service is shared with the other tests.
            Assert.True(remote.SetBaudRate(19200).Success);
            Assert.Equal(19200, remote.GetBaudRate().Data);
            Assert.True(remote.SetBaudRate(9600).Success);

            // Assert.Single fails unless exactly one port is being polled.
            PollStatus status = Assert.Single(remote.CheckPollingStatus().Data);
            Assert.Equal("COM3", status.COMPort);
            Assert.True(status.IsPolling);
            // The staff key file handed out at the start is in the status once processed.
            _service.WaitFor(() => remote.GetSyncStatus().Data.LastStaffRecipFileReceived as object);
            // Only a staff key file is placed in the franchise data, so no reciprocity file has
            // been received.
            Assert.Null(remote.GetLastTimeReciprocityFileReceived().Data);
        }

        [Fact]
        public void ConsoleRegistersKeepsAliveAndUnregisters()
        {
            IDoorRemote remote = _service.Remote();
            // Consoles are identified by their IP text, and registering returns a non-empty Guid.
            Guid id = remote.RegisterWithDoorService("127.0.0.2");
            Assert.NotEqual(Guid.Empty, id);
            // KeepAlive reports true only while that IP is registered, and it turns false once the
            // console has unregistered.
            Assert.True(remote.KeepAlive("127.0.0.2").Data);

            remote.UnregisterWithDoorService("127.0.0.2");
            Assert.False(remote.KeepAlive("127.0.0.2").Data);
        }

        [Fact]
        public void KeysAddedChangedFoundAndTheirTanningReset()
        {
            IDoorRemote remote = _service.Remote();
            // IsOneTimeTanningAllowed, together with club 1's IsOneTimeTanningEnabled in
            // ClubSettings.json, limits this member to one tanning-room scan before a reset.
            remote.AddUpdateSecurityKeyToCache(new MemberSecurityKey { MemberID = 501, MemberGUID = Guid.NewGuid(), SecurityKey = "K501", IsActive = true, HomeClubID = 1, IsOneTimeTanningAllowed = true });
            Assert.Equal(501, remote.GetKey("K501").MemberID);

            // Changing the key moves the member to the new key: the next lookup finds 501 under
            // K501B, and the old key returns null.
            remote.UpdateSecurityKey(501, "K501B");
            Assert.Equal(501, remote.GetKey("K501B").MemberID);
            Assert.Null(remote.GetKey("K501"));
            // S900 comes from the staff key file that StartAll writes. WaitFor retries every 100
            // ms until the sync has loaded it.
            Assert.Equal(900, _service.WaitFor(() => remote.GetStaffKey("S900")).MemberID);

            // One tan a day, until the tanning is reset.
            Assert.True(remote.SimulateKeyScan("K501B", 102).Success);
            // A second scan at door 102, the tanning room, is refused until ResetTanning clears
            // the member's tan.
            Assert.False(remote.SimulateKeyScan("K501B", 102).Success);
            remote.ResetTanning("K501B");
            Assert.True(remote.SimulateKeyScan("K501B", 102).Success);
        }

        [Fact]
        public void DoorsOpenOnDemandAndForASimulatedScan()
        {
            IDoorRemote remote = _service.Remote();
            remote.AddUpdateSecurityKeyToCache(new MemberSecurityKey { MemberID = 502, MemberGUID = Guid.NewGuid(), SecurityKey = "K502", IsActive = true, HomeClubID = 1 });
            // Output printed before this point is cleared, so the waits below match only what this
            // test's calls make the reader print.
            _service.ForgetReader();

            Assert.True(remote.OpenDoor(102).Success);
            // "M" is what the reader prints for an opened door. OpenDoor(102) shows up on reader
            // 1, and OpenAllOutsideDoors then shows up on reader 0.
            _service.WaitForReader("reader 1: M");
            Assert.True(remote.OpenAllOutsideDoors().Success);
            _service.WaitForReader("reader 0: M");
            Assert.True(remote.SimulateKeyScan("K502", 101).Success);
            // An accepted scan at door 101 prints "O" on reader 0. WaitForReader drops everything
            // up to that match, so the next wait needs a fresh "O" line from the manual check-in.
            _service.WaitForReader("reader 0: O");
            remote.ManualCheckIn("127.0.0.1", "K502");
            _service.WaitForReader("reader 0: O");
        }

        [Fact]
        public void DeletedTemporaryMembersUsagesGoOutUnderTheirNewMemberID()
        {
            IDoorRemote remote = _service.Remote();
            // AddTempMember stores the member under its security key, and GetTemporaryMembers then
            // returns it with its first name.
            Assert.True(remote.AddTempMember(new TemporaryMemberModel { SecurityKey = "T601", FirstName = "Ann" }).Success);
            Assert.Equal("Ann", Assert.Single(remote.GetTemporaryMembers().Data, m => m.SecurityKey == "T601").FirstName);
            // The scan records a usage for the temporary key. The pause below gives the service
            // time to handle it before the member is deleted.
            Assert.True(remote.SimulateKeyScan("T601", 101).Success);
            Thread.Sleep(2000);

            // Each tuple pairs a temporary key with the member ID it now belongs to. Data lists
            // the keys that were actually deleted.
            Result<List<string>> deleted = remote.DeleteTemporaryMembersV2(new List<Tuple<string, int>> { Tuple.Create("T601", 601) });
            Assert.True(deleted.Success);
            Assert.Equal(new[] { "T601" }, deleted.Data);
            Assert.DoesNotContain(remote.GetTemporaryMembers().Data, m => m.SecurityKey == "T601");
            // The check-in made under T601 is now reported under member ID 601.
            Assert.Contains(601, remote.GetWhosInTheClub());
        }

        [Fact]
        public void FailedWorkAnswersWithItsMessage()
        {
            IDoorRemote remote = _service.Remote();
            // Failures come back as a Result carrying the message text rather than as a fault. The
            // same door check applies to OpenDoor and SimulateKeyScan.
            Assert.Equal("Unknown door 999", remote.OpenDoor(999).Message);
            Assert.Equal("Unknown door 999", remote.SimulateKeyScan("K502", 999).Message);
            Assert.Equal("Empty key", remote.SimulateKeyScan("", 101).Message);
            Assert.Equal("Empty key", remote.AddTempMember(new TemporaryMemberModel()).Message);
            // An unknown key only fails the scan; its message is not checked.
            Assert.False(remote.SimulateKeyScan("NOKEY", 101).Success);
            Assert.Equal("Unknown temporary member key(s): NOKEY", remote.DeleteTemporaryMembers(new List<string> { "NOKEY" }).Message);
            Assert.Equal("Invalid baud rate 0", remote.SetBaudRate(0).Message);
        }

        /// <summary>
        /// The reader stand-in on COM3, the franchise services stand-in and the door service under
        /// the service control manager stand-in, in a folder of their own.
        /// </summary>
        public class RunningService : IDisposable
        {
            /// <summary>
            /// Port 18161 is what every channel in the fixture talks to.
            /// </summary>
            private const string DOOR_REMOTE = "http://127.0.0.1:18161/DoorRemote";

            /// <summary>
            /// Each fixture gets its own folder named with a fresh Guid, so runs never share
            /// installed files or data.
            /// </summary>
            private readonly string _folder = Path.Combine(Path.GetTempPath(), "DoorRemoteTests-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// Output event handlers append to this buffer on their own threads. Every reader and
            /// writer therefore locks on the builder itself.
            /// </summary>
            private readonly StringBuilder _readerOutput = new StringBuilder();
            /// <summary>
            /// One factory is built, and Remote() creates a new channel from it for each call.
            /// </summary>
            private readonly ChannelFactory<IDoorRemote> _factory = new ChannelFactory<IDoorRemote>(new BasicHttpBinding(), DOOR_REMOTE);
            private Process _reader;
            private Process _franchise;
            private Process _service;

            public RunningService()
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                // The repository root is taken as five directory levels above the test binaries,
                // and the reader sources under stubs/Reader are found from there.
                string repo = Path.GetFullPath(Path.Combine(bin, "../../../../.."));
                DoorServiceStartTests.InstallService(_folder, File.ReadAllText(Path.Combine(bin, "DoorRemoteTests.config")));
                // The compiled library is written into the install folder, and the service is
                // later started with it through LD_PRELOAD.
                ConsoleRun.Shell("gcc", "-shared -fPIC -o \"" + Path.Combine(_folder, "ptymodem.so") + "\" \"" + Path.Combine(repo, "stubs/Reader/ptymodem.c") + "\" -ldl");

                try
                {
                    StartAll(repo);
                }
                catch (Exception)
                {
                    // xUnit never disposes a fixture whose constructor threw. Calling Dispose here
                    // stops whichever processes were started and removes the folder before
                    // rethrowing.
                    Dispose();
                    throw;
                }
            }

            private void StartAll(string repo)
            {
                // The club's tanning settings (one-time tans) and a full staff key file for the
                // franchise stand-in to hand out.
                Directory.CreateDirectory(Path.Combine(_folder, "FranchiseData"));
                // Club 1 has one-time tanning enabled, which the tanning test relies on.
                File.WriteAllText(Path.Combine(_folder, "FranchiseData/ClubSettings.json"), "{\"Clubs\":[{\"ClubID\":1,\"ClubGUID\":\"11111111-2222-3333-4444-555555555555\",\"Tanning\":{\"ClubID\":1,\"IsOneTimeTanningEnabled\":true}}]}");
                string staffFolder = Path.Combine(_folder, "FranchiseData/KeySync/Staff");
                Directory.CreateDirectory(staffFolder);
                File.WriteAllText(Path.Combine(_folder, "staff.json"), "[{\"MemberID\":900,\"MemberGUID\":\"" + Guid.NewGuid() + "\",\"SecurityKey\":\"S900\",\"IsActive\":1,\"HomeClubID\":1,\"TanningClubIDs\":\"1\"}]");
                // FranchiseServices.exe in keyfile mode turns staff.json into a file in
                // KeySync/Staff, named with the current UTC ticks and "_full", for the franchise
                // services to hand out.
                ConsoleRun.Shell("mono", "\"" + Path.Combine(_folder, "FranchiseServices.exe") + "\" keyfile staff \"" + Path.Combine(_folder, "staff.json") + "\" \"" + Path.Combine(staffFolder, DateTime.UtcNow.Ticks + "_full") + "\"");

                // Python's -u turns off output buffering, so each line reaches the output handler
                // as soon as it is printed. COM3 and readers 0 and 1 are passed as arguments.
                _reader = Start("python3", "-u \"" + Path.Combine(repo, "stubs/Reader/reader.py") + "\" COM3 0 1", _readerOutput);
                // The door service starts only after the reader has printed its ready line.
                WaitForReader("reader stand-in on COM3");
                // The franchise services listen on 18160 and serve files from FranchiseData,
                // relative to the folder set as the working directory.
                _franchise = Start("mono", "FranchiseServices.exe http://127.0.0.1:18160/ FranchiseData", new StringBuilder());
                var service = new ProcessStartInfo("mono", "ServiceControlManager.exe DalvoLia.Club.DoorService.exe");
                service.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(_folder, "ptymodem.so");
                // Paths the service derives from XDG_DATA_HOME fall inside the test folder.
                service.EnvironmentVariables["XDG_DATA_HOME"] = _folder;
                _service = Start(service, new StringBuilder());

                // The loop makes up to 60 attempts. After each connection failure it waits 500 ms,
                // so the service gets about 30 seconds. An answer without Success retries at once,
                // without waiting.
                for (int i = 0; i < 60; i++)
                {
                    try
                    {
                        if (Remote().GetVersion().Success)
                            return;
                    }
                    catch (CommunicationException)
                    {
                        Thread.Sleep(500);
                    }
                }
                throw new TimeoutException("The door service did not answer");
            }

            public IDoorRemote Remote()
            {
                // Channels are created per call and never closed here.
                return _factory.CreateChannel();
            }

            /// <summary>
            /// Asks until the answer is there (the key sync runs on its own thread after the start).
            /// </summary>
            public T WaitFor<T>(Func<T> ask) where T : class
            {
                // There are 300 tries 100 ms apart, so roughly 30 seconds pass before the
                // TimeoutException.
                for (int i = 0; i < 300; i++)
                {
                    T answer = ask();
                    if (answer != null)
                        return answer;
                    Thread.Sleep(100);
                }
                throw new TimeoutException("No answer");
            }

            public void ForgetReader()
            {
                // The buffer is cleared under the same lock the output handlers take.
                lock (_readerOutput)
                    _readerOutput.Clear();
            }

            /// <summary>
            /// Waits for a line the reader stand-in prints, and forgets what it printed before.
            /// </summary>
            public void WaitForReader(string text)
            {
                // The wait lasts about 30 seconds at 100 ms per check, and the lock is released
                // while sleeping so output keeps arriving.
                for (int i = 0; i < 300; i++)
                {
                    lock (_readerOutput)
                    {
                        string output = _readerOutput.ToString();
                        int at = output.IndexOf(text, StringComparison.Ordinal);
                        if (at >= 0)
                        {
                            // Everything up to the end of the match is removed. Waiting twice for
                            // "reader 0: O" therefore needs two separate printed lines.
                            _readerOutput.Remove(0, at + text.Length);
                            return;
                        }
                    }
                    Thread.Sleep(100);
                }
                // The timeout message includes whatever output is still unmatched.
                throw new TimeoutException("The reader stand-in did not print " + text + ": " + _readerOutput);
            }

            private Process Start(string program, string args, StringBuilder output)
            {
                return Start(new ProcessStartInfo(program, args), output);
            }

            private Process Start(ProcessStartInfo start, StringBuilder output)
            {
                // Every process runs in the fixture folder, so relative names such as
                // FranchiseServices.exe resolve there.
                start.WorkingDirectory = _folder;
                start.UseShellExecute = false;
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                Process process = Process.Start(start);
                // Standard output and standard error go into the same builder, under its lock. A
                // null Data marks the end of a stream and is skipped.
                DataReceivedEventHandler keep = (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                process.OutputDataReceived += keep;
                process.ErrorDataReceived += keep;
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                return process;
            }

            public void Dispose()
            {
                // Processes are stopped in the reverse of their start order, and any that were
                // never started because startup failed are skipped.
                foreach (Process process in new[] { _service, _franchise, _reader }.Where(p => p != null))
                {
                    // SIGTERM, sent through Mono.Posix, asks each process to shut down. Kill is
                    // used only if it is still running after 30 seconds.
                    Syscall.kill(process.Id, Signum.SIGTERM);
                    if (!process.WaitForExit(30000))
                        process.Kill();
                    process.Dispose();
                }
                // RemoveService ignores an IOException, so a folder that cannot be deleted is left
                // behind without failing the run.
                DoorServiceStartTests.RemoveService(_folder);
            }
        }
    }
}
