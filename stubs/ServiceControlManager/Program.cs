// Stands in for the Windows service control manager, in the place of mono-service: Mono's
// ServiceBase.RequestAdditionalTime always throws, so under mono-service a service whose OnStart
// asks for more time never starts.
//
//   mono ServiceControlManager.exe <service .exe> [start arguments...]
//
// Runs the service program (its Main, as the entry assembly) in an application domain whose
// configuration file is the service's own .exe.config. ServiceBase.Run hands the services to the
// RunService callback set here; each is started with what its OnStart does after the request for more time: Start(args) on the engine
// the service holds. On SIGTERM or SIGINT the engines are stopped the same way (Stop()).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using Mono.Unix;
using Mono.Unix.Native;

namespace ServiceControlManager
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ServiceControlManager.exe <service .exe> [start arguments...]");
                return 2;
            }

            string exePath = Path.GetFullPath(args[0]);
            var setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(exePath),
                ConfigurationFile = exePath + ".config"
            };
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exePath), null, setup);
            var runner = (ServiceRunner)domain.CreateInstanceFromAndUnwrap(typeof(ServiceRunner).Assembly.Location, typeof(ServiceRunner).FullName);

            runner.Run(exePath, args.Skip(1).ToArray());

            using (var term = new UnixSignal(Signum.SIGTERM))
            using (var interrupt = new UnixSignal(Signum.SIGINT))
            {
                int signal = UnixSignal.WaitAny(new[] { term, interrupt });
                Console.WriteLine("ServiceControlManager: " + (signal == 0 ? "SIGTERM" : "SIGINT") + " received, stopping");
            }

            runner.StopAll();
            Console.WriteLine("ServiceControlManager: stopped");
            // After Main had returned, Mono was seen to keep the process waiting on its threads once
            // the engine had stopped; the process of a stopped service ends here.
            Environment.Exit(0);
            return 0;
        }
    }

    /// <summary>
    /// Lives in the service's application domain.
    /// </summary>
    public class ServiceRunner : MarshalByRefObject
    {
        private string[] _args;
        private bool _dispatched;
        private readonly List<object> _engines = new List<object>();

        public void Run(string exePath, string[] args)
        {
            _args = args;

            FieldInfo runService = typeof(ServiceBase).GetField("RunService", BindingFlags.Static | BindingFlags.NonPublic);
            runService.SetValue(null, Delegate.CreateDelegate(runService.FieldType, this, typeof(ServiceRunner).GetMethod("StartServices")));

            // Run as this domain's entry assembly: the settings of the service are read from the
            // entry assembly's .exe.config.
            AppDomain.CurrentDomain.ExecuteAssembly(exePath, args);
        }

        /// <summary>
        /// The RunService callback: ServiceBase.Run(services) comes here. As with the service control
        /// manager, a process starts its dispatcher once: a second ServiceBase.Run fails.
        /// </summary>
        public void StartServices(ServiceBase[] services)
        {
            if (_dispatched)
                throw new InvalidOperationException("The service dispatcher of this process is already running");
            _dispatched = true;
            foreach (ServiceBase service in services)
            {
                object engine = Engine(service);
                Console.WriteLine("ServiceControlManager: starting " + service.ServiceName);
                engine.GetType().GetMethod("Start", new[] { typeof(string[]) }).Invoke(engine, new object[] { _args });
                if (!_engines.Contains(engine))
                    _engines.Add(engine);
            }
        }

        public void StopAll()
        {
            foreach (object engine in _engines)
            {
                try
                {
                    engine.GetType().GetMethod("Stop", Type.EmptyTypes).Invoke(engine, null);
                }
                catch (TargetInvocationException ex)
                {
                    Console.WriteLine("ServiceControlManager: stop failed: " + ex.InnerException);
                }
            }
        }

        /// <summary>
        /// The object the service's OnStart and OnStop hand on to: the field of the service whose
        /// type has Start(string[]) and Stop().
        /// </summary>
        private static object Engine(ServiceBase service)
        {
            foreach (FieldInfo field in service.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object value = field.GetValue(service);
                if (value != null && value.GetType().GetMethod("Start", new[] { typeof(string[]) }) != null && value.GetType().GetMethod("Stop", Type.EmptyTypes) != null)
                    return value;
            }
            throw new InvalidOperationException(service.GetType() + " holds no engine with Start(string[]) and Stop()");
        }
    }
}
