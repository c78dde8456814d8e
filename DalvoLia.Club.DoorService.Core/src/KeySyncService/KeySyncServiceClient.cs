namespace DalvoLia.Club.DoorService.Core.KeySyncService {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class KeySyncServiceClient : System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.KeySyncService.IKeySyncService>, DalvoLia.Club.DoorService.Core.KeySyncService.IKeySyncService {
        
        public KeySyncServiceClient() {
        }
        
        public KeySyncServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KeySyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KeySyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KeySyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<string> getKeySyncFileList() {
            return base.Channel.getKeySyncFileList();
        }
        
        public DalvoLia.Club.DoorService.Core.KeySyncService.RecipBlobLists getRecipFileLists() {
            return base.Channel.getRecipFileLists();
        }
    }
}
