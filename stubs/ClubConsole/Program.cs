// Stands in for a club console, a host program: hosts the IClientRemote service the door service
// calls back, prints what it is told, and calls the IDoorRemote operations named on its command
// line, printing each answer.
//
//   mono ClubConsole.exe [--door URL] [--listen URL] [--stay] [Operation [arguments...] [+ Operation ...]]
//
// --door: the IDoorRemote address (default http://127.0.0.1:8091/DoorRemote); --listen: the
// IClientRemote address hosted here (default http://127.0.0.1:8092/ClientRemote); --stay: keep
// listening after the operations until SIGTERM or SIGINT. Arguments are converted to the
// operation's parameter types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using DalvoLia.Club.DoorService.Core.ClientRemote;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Services;
using DalvoLia.Club.Model;
using Mono.Unix;
using Mono.Unix.Native;
using Newtonsoft.Json;

namespace ClubConsole
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ClientRemote : IClientRemote
    {
        public void GrantedAccess(MemberSecurityKey key, DoorModel door)
        {
            Print("GrantedAccess", key, door);
        }

        public void DeniedAccess(MemberSecurityKey key, DoorModel door)
        {
            Print("DeniedAccess", key, door);
        }

        public string KeepAlive()
        {
            Console.WriteLine("KeepAlive");
            return "alive";
        }

        private static void Print(string what, MemberSecurityKey key, DoorModel door)
        {
            Console.WriteLine(what + ": key " + (key == null ? "?" : key.SecurityKey + " (member " + key.MemberID + ")") + " at " + (door == null ? "?" : door.Name + " (door " + door.ClubsDoorID + ")"));
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            string door = "http://127.0.0.1:8091/DoorRemote";
            string listen = "http://127.0.0.1:8092/ClientRemote";
            bool stay = false;
            var rest = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--door") door = args[++i];
                else if (args[i] == "--listen") listen = args[++i];
                else if (args[i] == "--stay") stay = true;
                else rest.Add(args[i]);
            }

            var host = new ServiceHost(new ClientRemote(), new Uri(listen));
            host.AddServiceEndpoint(typeof(IClientRemote), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("ClubConsole: listening on " + listen);

            int failures = 0;
            var factory = new ChannelFactory<IDoorRemote>(new BasicHttpBinding { MaxReceivedMessageSize = 67108864 }, door);
            IDoorRemote doorRemote = factory.CreateChannel();
            while (rest.Count > 0)
            {
                int end = rest.IndexOf("+");
                List<string> call = end < 0 ? rest : rest.Take(end).ToList();
                rest = end < 0 ? new List<string>() : rest.Skip(end + 1).ToList();
                if (!Call(doorRemote, call[0], call.Skip(1).ToArray()))
                    failures++;
            }

            if (stay)
            {
                using (var term = new UnixSignal(Signum.SIGTERM))
                using (var interrupt = new UnixSignal(Signum.SIGINT))
                    UnixSignal.WaitAny(new[] { term, interrupt });
            }
            host.Close();
            return failures == 0 ? 0 : 1;
        }

        private static bool Call(IDoorRemote doorRemote, string operation, string[] arguments)
        {
            MethodInfo method = typeof(IDoorRemote).GetMethods().FirstOrDefault(m => m.Name == operation && m.GetParameters().Length == arguments.Length);
            if (method == null)
            {
                Console.WriteLine(operation + ": no such operation with " + arguments.Length + " argument(s)");
                return false;
            }
            try
            {
                object[] values = method.GetParameters().Select((p, i) => Convert(arguments[i], p.ParameterType)).ToArray();
                object answer = method.Invoke(doorRemote, values);
                Console.WriteLine(operation + ": " + (method.ReturnType == typeof(void) ? "done" : JsonConvert.SerializeObject(answer)));
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(operation + " failed: " + ex.GetBaseException().Message);
                return false;
            }
        }

        private static object Convert(string value, Type type)
        {
            if (type == typeof(string))
                return value;
            if (type.IsPrimitive || type == typeof(Guid) || type == typeof(DateTime) || type.IsEnum)
                return JsonConvert.DeserializeObject(type == typeof(Guid) || type == typeof(DateTime) ? JsonConvert.SerializeObject(value) : value, type);
            return JsonConvert.DeserializeObject(value, type);
        }
    }
}
