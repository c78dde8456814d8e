namespace DalvoLia.Club.DoorService.Core.ClientRemote {
    
    
    /// <summary>
    /// The service each club console hosts so the door service can tell it about door accesses.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClientRemote.IClientRemote")]
    public interface IClientRemote {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientRemote/GrantedAccess", ReplyAction="http://tempuri.org/IClientRemote/GrantedAccessResponse")]
        void GrantedAccess(DalvoLia.Club.Model.MemberSecurityKey key, DalvoLia.Club.DoorService.Core.Model.DoorModel door);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientRemote/DeniedAccess", ReplyAction="http://tempuri.org/IClientRemote/DeniedAccessResponse")]
        void DeniedAccess(DalvoLia.Club.Model.MemberSecurityKey key, DalvoLia.Club.DoorService.Core.Model.DoorModel door);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientRemote/KeepAlive", ReplyAction="http://tempuri.org/IClientRemote/KeepAliveResponse")]
        string KeepAlive();
    }
}
