namespace DalvoLia.Club.DoorService.Core.HeartbeatService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="HeartbeatService.IHeartbeatService")]
    public interface IHeartbeatService {
        
        [OperationContractAttribute(Action="http://tempuri.org/IHeartbeatService/AddHeartbeat", ReplyAction="http://tempuri.org/IHeartbeatService/AddHeartbeatResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage> AddHeartbeat(DalvoLia.Club.Model.HeartbeatMessage message);

        [OperationContractAttribute(Action = "http://tempuri.org/IHeartbeatService/AddHeartbeatCommand", ReplyAction = "http://tempuri.org/IHeartbeatService/AddHeartbeatCommandResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage>))]
        Framework.Objects.Result AddHeartbeatCommand(DalvoLia.Club.Model.HeartbeatCommandMessage message);

        [OperationContractAttribute(Action = "http://tempuri.org/IHeartbeatService/ConfirmHeartbeatCommand", ReplyAction = "http://tempuri.org/IHeartbeatService/ConfirmHeartbeatCommandResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage>))]
        Framework.Objects.Result ConfirmHeartbeatCommand(DalvoLia.Club.Model.HeartbeatCommandMessage message);

        [OperationContractAttribute(Action = "http://tempuri.org/IHeartbeatService/GetLastHeartbeat", ReplyAction = "http://tempuri.org/IHeartbeatService/GetLastHeartbeatResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage> GetLastHeartbeat(System.Guid clubGuid);

        [OperationContractAttribute(Action="http://tempuri.org/IHeartbeatService/AddHeartbeatCommandIfNotInQueue", ReplyAction="http://tempuri.org/IHeartbeatService/AddHeartbeatCommandIfNotInQueueResponse")]
        [ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage>))]
        Framework.Objects.Result AddHeartbeatCommandIfNotInQueue(DalvoLia.Club.Model.HeartbeatCommandMessage message);
    }
}
