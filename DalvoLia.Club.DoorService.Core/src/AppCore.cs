/*
 * Runs the door service's lifecycle and its background traffic. Start, under a lock shared with
 * Stop, brings up the sync, usage and updater providers, a controller status provider and an
 * access provider for each COM port, then the club settings, key caches, heartbeat timer and
 * IDoorRemote host. Each step goes through Run, so a failing step is logged and the rest still
 * start. Key scans from the access providers go to CheckAccess, which reads the club settings
 * fetched here. Every five minutes the heartbeat reports to the heartbeat service and carries out
 * the commands it returns; a restart command raises Restart. Debug is the shared log for all of
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Timers;
using DalvoLia.Club.DoorService.Core.ClubSettings;
using DalvoLia.Club.DoorService.Core.Enumerations;
using DalvoLia.Club.DoorService.Core.HeartbeatService;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.DoorService.Core.Providers;
using DalvoLia.Club.DoorService.Core.Services;
using DalvoLia.Club.Model;
using Framework.Objects;
using Infrastructure;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// The engine of the door service. Start builds and starts every provider from the settings,
    /// fetches the club settings, initializes the key caches and opens the IDoorRemote host; Stop
    /// undoes it. Restart asks the service program to run the engine again.
    /// </summary>
    public partial class AppCore
    {
        /// <summary>
        /// The single engine; Instance hands it out, and the static Debug, Run and Fetch helpers
        /// serve it.
        /// </summary>
        private static readonly AppCore _instance = new AppCore();
        /// <summary>
        /// Static because Debug is static; it keeps console lines and file appends from different
        /// threads from interleaving.
        /// </summary>
        private static readonly object _logLock = new object();
        private static readonly TimeSpan HEARTBEAT_INTERVAL = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Serializes Start and Stop, so two calls, from any threads, never run their steps at the
        /// same time.
        /// </summary>
        private readonly object _startLock = new object();
        /// <summary>
        /// True only after a Start has run to its end; Start checks it to stop a running engine
        /// first.
        /// </summary>
        private bool _started;
        private ServiceHost _doorRemoteHost;
        private Timer _heartbeatTimer;
        /// <summary>
        /// Holds one access provider per COM port; CheckAccess searches it for the provider that
        /// owns a door, and Stop clears it.
        /// </summary>
        private readonly List<AccessProviderBase> _accessProviders = new List<AccessProviderBase>();

        public static AppCore Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Read from the settings on each access, not cached here.
        /// </summary>
        public static bool EnableSyncFileDebugging
        {
            get { return Settings.Default.EnableSyncFileDebugging; }
        }

        public event EventHandler Restart;

        public SyncProvider SyncProvider { get; private set; }
        public UsageProvider UsageProvider { get; private set; }
        public UpdaterProvider UpdaterProvider { get; private set; }

        public IEnumerable<AccessProviderBase> AccessProviders
        {
            get { return _accessProviders; }
        }

        /// <summary>
        /// Filled by the Setup and TryGet methods below and read by the access check; each stays
        /// null until its first successful fetch, and a later failed fetch keeps the last value.
        /// </summary>
        public Franchise.Service.Model.MembersTanning[] ManagedTannings { get; private set; }
        public BannedKeyModel[] BannedKeys { get; private set; }
        public ClubTrustModel[] ClubTrusts { get; private set; }
        public Franchise.Service.Model.Club Club { get; private set; }
        public ClubTanningModel ClubTanning { get; private set; }

        /// <summary>
        /// Called again while running (a restart), it stops the running engine first.
        /// </summary>
        public void Start(string[] args)
        {
            // Monitor locks are reentrant, so the Stop call below takes this same lock on this
            // thread without blocking.
            lock (_startLock)
            {
                if (_started)
                    Stop();

                Debug("Starting the door service " + typeof(AppCore).Assembly.GetName().Version);

                // Run returns null for a failed step, so any of these three properties can be null
                // after Start; Stop skips the nulls.
                SyncProvider = Run("Start SyncProvider", () => { var p = new SyncProvider(); p.Start(); return p; });
                // These two start themselves when they are created.
                UsageProvider = Run("Start UsageProvider", () => new UsageProvider());
                UpdaterProvider = Run("Start UpdaterProvider", () => new UpdaterProvider());

                // Not wrapped in Run, so an exception it throws leaves Start at this point with
                // _started still false.
                StartDoorProviders();

                // All four fetches share one Run; each fetch handles its own failure, so one
                // missing setting does not stop the others.
                Run("Fetch club settings", () =>
                {
                    SetupManagedTanning();
                    SetupBannedKeyList();
                    SetupClubTrusts();
                    TryGetMiscClubSettings();
                    return true;
                });

                Run("Initialize key caches", () =>
                {
                    StaffSecurityKeyCache.Instance.Initialize();
                    MemberSecurityKeyCache.Instance.Initialize();
                    return true;
                });

                // The first heartbeat goes out a second after the start, on the timer's thread.
                Run("Start heartbeat", () =>
                {
                    _heartbeatTimer = new Timer(1000);
                    _heartbeatTimer.Elapsed += (sender, e) =>
                    {
                        ((Timer)sender).Interval = HEARTBEAT_INTERVAL.TotalMilliseconds;
                        SendHeartbeat();
                    };
                    _heartbeatTimer.Start();
                    return true;
                });

                // The host's endpoints come from the service configuration for DoorRemote; a
                // failed open leaves _doorRemoteHost null.
                _doorRemoteHost = Run("Open IDoorRemote host", () =>
                {
                    var host = new ServiceHost(typeof(DoorRemote));
                    host.Open();
                    foreach (var endpoint in host.Description.Endpoints)
                        Debug("IDoorRemote listening at " + endpoint.Address);
                    return host;
                });

                // Set even when some steps failed, because Run only logs their errors.
                _started = true;
                Debug("The door service is running");
            }
        }

        public void Stop()
        {
            lock (_startLock)
            {
                Debug("Stopping the door service");

                if (_doorRemoteHost != null)
                {
                    Run("Close IDoorRemote host", () => { _doorRemoteHost.Close(); return true; });
                    _doorRemoteHost = null;
                }

                if (_heartbeatTimer != null)
                {
                    // A tick that is already running on a pool thread can still finish after the
                    // timer is stopped and disposed.
                    _heartbeatTimer.Stop();
                    _heartbeatTimer.Dispose();
                    _heartbeatTimer = null;
                }

                // Null entries are left by failed start steps; each stop runs in Run, so one
                // failing provider does not keep the others running.
                foreach (var provider in new ProviderBase[] { SyncProvider, UsageProvider, UpdaterProvider }.Concat(_accessProviders).Where(p => p != null))
                    Run("Stop " + provider.GetType().Name, () => { provider.Stop(); return true; });
                // Cleared so that the next Start builds fresh providers instead of adding them to
                // the old ones.
                _accessProviders.Clear();

                _started = false;
                Debug("The door service has stopped");
            }
        }

        /// <summary>
        /// For each COM port of the configured doors: the controller status provider reads the
        /// controllers and gives the port up again, then the access provider named by the
        /// AccessProvider setting takes the port with that port's doors.
        /// </summary>
        private void StartDoorProviders()
        {
            // A missing Doors setting counts as no doors, so no door providers start.
            List<DoorModel> doors = Settings.Default.Doors ?? new List<DoorModel>();
            // Outside this assembly and mscorlib, Type.GetType finds a type only by its
            // assembly-qualified name; it returns null when it finds none.
            Type accessProviderType = Type.GetType(Settings.Default.AccessProvider);
            if (accessProviderType == null)
            {
                Debug("ERROR: the AccessProvider setting names no known type: " + Settings.Default.AccessProvider);
                return;
            }

            // Groups the doors by COM port: doors on ports 1, 1 and 3 give two passes, one with
            // two doors for port 1 and one with a single door for port 3.
            foreach (int portNumber in doors.Select(d => d.COMPort).Distinct())
            {
                DoorModel[] portDoors = doors.Where(d => d.COMPort == portNumber).ToArray();
                // Builds the enum name from the number, so 3 gives COMPorts.COM3; a number with no
                // such member makes Enum.Parse throw here, outside Run.
                COMPorts port = (COMPorts)Enum.Parse(typeof(COMPorts), "COM" + portNumber);

                var controllerStatusProvider = new ControllerStatusProvider(portDoors, port);
                // The status provider is stopped before the access provider for the same port is
                // created and started below.
                Run("Start ControllerStatusProvider " + port, () => { controllerStatusProvider.Start(); return true; });
                Run("Stop ControllerStatusProvider " + port, () => { controllerStatusProvider.Stop(); return true; });

                // The configured type needs a public constructor that takes the port's DoorModel
                // array and the COMPorts value. It is added to the list before it starts, so Stop
                // still stops it when its start fails.
                var accessProvider = (AccessProviderBase)Activator.CreateInstance(accessProviderType, new object[] { portDoors, port });
                _accessProviders.Add(accessProvider);
                // Every scan this provider reports goes through CheckAccess, which then has the
                // provider that owns the door open or refuse it.
                accessProvider.KeyScanned += (sender, e) => CheckAccess(e);
                Run("Start " + accessProviderType.Name + " " + port, () => { accessProvider.Start(); return true; });
            }
        }

        /// <summary>
        /// Runs one step of the start or stop; a step that fails is logged and the others go on.
        /// </summary>
        private static T Run<T>(string step, Func<T> action)
        {
            // Catches every exception and returns default(T), which is null for the providers and
            // the host; callers treat that as a failed step.
            try
            {
                Debug(step);
                T result = action();
                Debug(step + ": done");
                return result;
            }
            catch (Exception ex)
            {
                // GetBaseException logs the innermost error instead of a wrapping one.
                Debug("ERROR " + step + ": " + ex.GetBaseException().Message);
                return default(T);
            }
        }

        #region Club settings

        public void SetupManagedTanning()
        {
            // The describe lambda only builds the log line; two plans log as the count followed by
            // each key with its used and total sessions.
            ManagedTannings = Fetch("managed tannings", broker => broker.GetManagedTannings(Settings.Default.Club.ClubID), ManagedTannings,
                v => v.Length + " (" + string.Join(", ", v.Select(t => t.SecurityKey + ": " + t.UsedSessions + "/" + t.NumberOfSessions + " sessions")) + ")");
        }

        public void SetupBannedKeyList()
        {
            BannedKeys = Fetch("banned keys", broker => broker.GetBannedKeys(), BannedKeys,
                v => v.Length + " (" + string.Join(", ", v.Select(k => k.SecurityKey)) + ")");
        }

        public void SetupClubTrusts()
        {
            ClubTrusts = Fetch("club trusts", broker => broker.GetClubTrusts(Settings.Default.Club.ClubID), ClubTrusts,
                v => v.Length + " (trusted clubs: " + string.Join(", ", v.Select(t => t.TrustedClubID)) + ")");
        }

        public void TryGetMiscClubSettings()
        {
            Club = Fetch("club", broker => broker.GetClub(Settings.Default.Club.ClubGUID), Club, v => "club " + v.ClubID);
            ClubTanning = Fetch("club tanning settings", broker => broker.GetClubTanning(Settings.Default.Club.ClubID), ClubTanning,
                v => "managed tanning " + v.IsManagedTanningAllowed + ", one-time tanning " + v.IsOneTimeTanningEnabled + ", waiting period " + v.WaitingPeriodHours + " hours");
        }

        /// <summary>
        /// Asks the club settings service; when the call fails the value fetched before is kept.
        /// </summary>
        private static T Fetch<T>(string what, Func<IClubSettings, Result<T>> call, T previous, Func<T, string> describe) where T : class
        {
            // Starts from the previous value; only a successful result replaces it, and a success
            // whose Data is null replaces it with null.
            T value = previous;
            // The lambda writes value through the closure, and value is read after UsingFactory
            // returns.
            ServiceInvoker.UsingFactory<IClubSettings>(broker =>
            {
                try
                {
                    Result<T> result = call(broker);
                    if (result != null && result.Success)
                    {
                        value = result.Data;
                        // describe is skipped when the data is null, so each describe lambda can
                        // assume a value that is not null.
                        Debug("Fetched " + what + ": " + (value == null ? "none" : describe(value)));
                    }
                    else
                    {
                        Debug("Could not fetch " + what + ": " + (result == null ? "no answer" : result.Message));
                    }
                }
                catch (Exception ex)
                {
                    Debug("ERROR fetching " + what + ": " + ex.GetBaseException().Message);
                }
            }, true);
            return value;
        }

        #endregion

        /// <summary>
        /// Keeps what a door's controller reported as that door's row in the local controller
        /// store, and hands it to the club settings service as the door's ClubsDoor.
        /// </summary>
        public void StoreControllerData(string doorType, int doorId, string controllerType, string controllerId, int clubId, DateTime updateTime)
        {
            Debug("Controller data of door " + doorId + " (" + doorType + ") in club " + clubId + ": type " + controllerType + ", ID " + controllerId + " at " + updateTime.ToString("u"));
            try
            {
                // Updates the door's row found by ClubsDoorID, or adds one when none exists, so
                // repeated reports overwrite the same row.
                var entities = new DoorControllerEntities(Settings.Default.ControllerConnectionString);
                DoorController controller = entities.DoorControllers.FirstOrDefault(c => c.ClubsDoorID == doorId);
                if (controller == null)
                {
                    controller = new DoorController { ClubsDoorID = doorId };
                    entities.DoorControllers.AddObject(controller);
                }
                controller.ClubID = clubId;
                controller.DoorType = doorType;
                controller.ControllerType = controllerType;
                controller.ControllerID = controllerId;
                controller.UpdateTime = updateTime;
                // A local failure is only logged; the remote save below still runs.
                entities.SaveChanges();
            }
            catch (Exception ex)
            {
                Debug("ERROR storing controller data locally: " + ex.GetBaseException().Message);
            }

            // The door type goes into the ClubsDoor's Name.
            var clubsDoor = new Franchise.Service.Model.ClubsDoor
            {
                ClubsDoorID = doorId,
                ClubID = clubId,
                Name = doorType,
                ControllerType = controllerType,
                ControllerID = controllerId,
                ControllerUpdated = updateTime
            };
            ServiceInvoker.UsingFactory<IClubSettings>(broker =>
            {
                try
                {
                    Result<Franchise.Service.Model.ClubsDoor> result = broker.SaveClubsDoor(clubsDoor);
                    Debug(result != null && result.Success ? "Saved controller data of door " + doorId : "Could not save controller data of door " + doorId + ": " + (result == null ? "no answer" : result.Message));
                }
                catch (Exception ex)
                {
                    Debug("ERROR saving controller data of door " + doorId + ": " + ex.GetBaseException().Message);
                }
            }, true);
        }

        #region Heartbeat

        /// <summary>
        /// Tells the heartbeat service that the door service runs, and carries out the commands
        /// queued for the club that come back with the answer.
        /// </summary>
        public void SendHeartbeat()
        {
            // Sync carries the last sync check time from the registry, or 0 when it has never been
            // written.
            var heartbeat = new HeartbeatMessage
            {
                ClubGUID = Settings.Default.Club.ClubGUID,
                Hostname = Dns.GetHostName(),
                PrivateIP = GetPrivateIP(),
                Version = Settings.Default.CurrentUpdaterVersion.ToString(),
                DoorServiceVersion = typeof(AppCore).Assembly.GetName().Version.ToString(),
                Sync = GetLastUpdateTime()
            };

            HeartbeatMessage answer = null;
            // Only a successful result sets answer; a failure is logged and leaves answer null, so
            // no commands run.
            ServiceInvoker.UsingFactory<IHeartbeatService>(broker =>
            {
                try
                {
                    Result<HeartbeatMessage> result = broker.AddHeartbeat(heartbeat);
                    if (result != null && result.Success)
                        answer = result.Data;
                    else
                        Debug("Heartbeat not accepted: " + (result == null ? "no answer" : result.Message));
                }
                catch (Exception ex)
                {
                    Debug("ERROR sending heartbeat: " + ex.GetBaseException().Message);
                }
            }, true);

            if (answer != null)
                Debug("Heartbeat sent; commands queued: " + (answer.Commands == null ? 0 : answer.Commands.Count));
            if (answer != null && answer.Commands != null)
            {
                // Commands run one after another in the order returned, on the timer's thread,
                // after the service call has finished.
                foreach (HeartbeatCommandMessage command in answer.Commands)
                    CarryOut(command);
            }
        }

        /// <summary>
        /// Confirms a heartbeat command first: a restart stops this engine while it runs.
        /// </summary>
        private void CarryOut(HeartbeatCommandMessage command)
        {
            Debug("Heartbeat command: " + command.Command);
            ServiceInvoker.UsingFactory<IHeartbeatService>(broker =>
            {
                try
                {
                    broker.ConfirmHeartbeatCommand(command);
                }
                catch (Exception ex)
                {
                    Debug("ERROR confirming heartbeat command: " + ex.GetBaseException().Message);
                }
            }, true);

            // Any other command is confirmed and logged but changes nothing.
            switch (command.Command)
            {
                case HeartbeatCommands.Restart:
                    OnRestart();
                    break;
                case HeartbeatCommands.Update:
                    UpdaterProvider.TryUpdate();
                    break;
                case HeartbeatCommands.Sync:
                    SyncProvider.CheckAzureForFiles();
                    break;
            }
        }

        private static string GetPrivateIP()
        {
            // Takes the first IPv4 address of this host, or null when the host has none.
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? null : address.ToString();
        }

        /// <summary>
        /// The time of the last key sync check, as SyncProvider writes it to the registry.
        /// </summary>
        private static long GetLastUpdateTime()
        {
            // Opened read-only; a missing key or value gives 0, and Convert.ToInt64 accepts a
            // number or a numeric string.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\DalvoLia"))
            {
                object value = key == null ? null : key.GetValue("lut");
                return value == null ? 0 : Convert.ToInt64(value);
            }
        }

        #endregion

        /// <summary>
        /// The service program runs a new service, which starts this engine again.
        /// </summary>
        protected virtual void OnRestart()
        {
            Debug("Restarting the door service");
            // Copied to a local first, so a handler removed between the check and the call cannot
            // leave it null.
            EventHandler handler = Restart;
            try
            {
                // Handler errors are logged, not thrown, so the heartbeat that asked for the
                // restart goes on.
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Debug("ERROR restarting: " + ex.GetBaseException().Message);
            }
        }

        public static void Debug(string message)
        {
            // Every line starts with the local time to the millisecond.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message;
            lock (_logLock)
            {
                Console.WriteLine(line);
                // File errors are swallowed so that logging never throws into its caller; the
                // console line has already been written by then.
                try
                {
                    // The path is joined by plain concatenation, so LOG_DIRECTORY must end with a
                    // separator; there is one file per local day, named by yyyyMMdd.
                    Directory.CreateDirectory(ProviderBase.LOG_DIRECTORY);
                    File.AppendAllText(ProviderBase.LOG_DIRECTORY + "DoorService_" + DateTime.Now.ToString("yyyyMMdd") + ".log", line + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
