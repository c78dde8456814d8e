namespace DalvoLia.Club.DoorService.Core.HeartbeatService {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HeartbeatServiceClient : System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.HeartbeatService.IHeartbeatService>, DalvoLia.Club.DoorService.Core.HeartbeatService.IHeartbeatService {
        
        public HeartbeatServiceClient() {
        }
        
        public HeartbeatServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HeartbeatServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HeartbeatServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HeartbeatServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage> AddHeartbeat(DalvoLia.Club.Model.HeartbeatMessage message) {
            return base.Channel.AddHeartbeat(message);
        }
        
        public Framework.Objects.Result AddHeartbeatCommand(DalvoLia.Club.Model.HeartbeatCommandMessage message) {
            return base.Channel.AddHeartbeatCommand(message);
        }
        
        public Framework.Objects.Result ConfirmHeartbeatCommand(DalvoLia.Club.Model.HeartbeatCommandMessage message) {
            return base.Channel.ConfirmHeartbeatCommand(message);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.HeartbeatMessage> GetLastHeartbeat(System.Guid clubGuid) {
            return base.Channel.GetLastHeartbeat(clubGuid);
        }
        
        public Framework.Objects.Result AddHeartbeatCommandIfNotInQueue(DalvoLia.Club.Model.HeartbeatCommandMessage message) {
            return base.Channel.AddHeartbeatCommandIfNotInQueue(message);
        }
    }
}
