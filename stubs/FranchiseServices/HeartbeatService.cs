// Stands in for the franchise cloud services, a server that can't be had: the heartbeat service,
// with the operations of IHeartbeatService the door service calls (AddHeartbeat,
// ConfirmHeartbeatCommand) and the one that queues a command for a club (AddHeartbeatCommand).
// A heartbeat is answered with the club's queued commands not yet confirmed; each confirmation
// is kept as a line of <data folder>/Heartbeat/Confirmed.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DalvoLia.Club.Model;
using Framework.Objects;

namespace FranchiseServices
{
    [ServiceContract(Name = "IHeartbeatService", Namespace = "http://tempuri.org/")]
    public interface IHeartbeatService
    {
        [OperationContract(Action = "http://tempuri.org/IHeartbeatService/AddHeartbeat", ReplyAction = "http://tempuri.org/IHeartbeatService/AddHeartbeatResponse")]
        Result<HeartbeatMessage> AddHeartbeat(HeartbeatMessage message);

        [OperationContract(Action = "http://tempuri.org/IHeartbeatService/AddHeartbeatCommand", ReplyAction = "http://tempuri.org/IHeartbeatService/AddHeartbeatCommandResponse")]
        Result AddHeartbeatCommand(HeartbeatCommandMessage message);

        [OperationContract(Action = "http://tempuri.org/IHeartbeatService/ConfirmHeartbeatCommand", ReplyAction = "http://tempuri.org/IHeartbeatService/ConfirmHeartbeatCommandResponse")]
        Result ConfirmHeartbeatCommand(HeartbeatCommandMessage message);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class HeartbeatService : IHeartbeatService
    {
        private readonly List<HeartbeatCommandMessage> _queued = new List<HeartbeatCommandMessage>();
        private readonly string _confirmedFile;

        private HeartbeatService(FranchiseHost host)
        {
            string folder = Path.Combine(host.DataFolder, "Heartbeat");
            Directory.CreateDirectory(folder);
            _confirmedFile = Path.Combine(folder, "Confirmed.txt");
        }

        public static void Register(FranchiseHost host)
        {
            host.AddService<IHeartbeatService>(new HeartbeatService(host), "HeartbeatService.svc");
        }

        public Result<HeartbeatMessage> AddHeartbeat(HeartbeatMessage message)
        {
            lock (_queued)
                message.Commands = _queued.Where(c => c.ClubGUID == message.ClubGUID).ToList();
            FranchiseHost.Log("AddHeartbeat: club " + message.ClubGUID + ", host " + message.Hostname + " (" + message.PrivateIP + "), version " + message.Version
                + ", door service " + message.DoorServiceVersion + ", sync " + message.Sync + "; commands: " + message.Commands.Count);
            return new Result<HeartbeatMessage> { Success = true, Data = message };
        }

        public Result AddHeartbeatCommand(HeartbeatCommandMessage message)
        {
            if (message.HeartbeatCommandGUID == Guid.Empty)
                message.HeartbeatCommandGUID = Guid.NewGuid();
            lock (_queued)
                _queued.Add(message);
            FranchiseHost.Log("AddHeartbeatCommand: " + message.Command + " for club " + message.ClubGUID + " (" + message.HeartbeatCommandGUID + ")");
            return new Result { Success = true };
        }

        public Result ConfirmHeartbeatCommand(HeartbeatCommandMessage message)
        {
            int removed;
            lock (_queued)
                removed = _queued.RemoveAll(c => c.HeartbeatCommandGUID == message.HeartbeatCommandGUID);
            if (removed == 0)
            {
                FranchiseHost.Log("ConfirmHeartbeatCommand: unknown command " + message.HeartbeatCommandGUID);
                return new Result { Success = false, Message = "Unknown command" };
            }
            string line = message.HeartbeatCommandGUID + " " + message.Command + " " + message.ClubGUID + " " + DateTime.Now.ToString("s");
            lock (_queued)
                File.AppendAllText(_confirmedFile, line + Environment.NewLine);
            FranchiseHost.Log("ConfirmHeartbeatCommand: " + line);
            return new Result { Success = true };
        }
    }
}
