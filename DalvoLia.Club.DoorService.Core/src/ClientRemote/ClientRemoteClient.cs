namespace DalvoLia.Club.DoorService.Core.ClientRemote {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClientRemoteClient : System.ServiceModel.ClientBase<IClientRemote>, IClientRemote {
        
        public ClientRemoteClient() {
        }
        
        public ClientRemoteClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ClientRemoteClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientRemoteClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ClientRemoteClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
		public void GrantedAccess(DalvoLia.Club.Model.MemberSecurityKey key, DalvoLia.Club.DoorService.Core.Model.DoorModel door) {
			base.Channel.GrantedAccess(key, door);
		}
		
		public void DeniedAccess(DalvoLia.Club.Model.MemberSecurityKey key, DalvoLia.Club.DoorService.Core.Model.DoorModel door) {
			base.Channel.DeniedAccess(key, door);
		}
        
		public string KeepAlive() {
			return base.Channel.KeepAlive();
		}
	}
}
