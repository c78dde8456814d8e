namespace DalvoLia.Club.DoorService.Core.AuthorizationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AuthorizationService.IAuthorizationService")]
    public interface IAuthorizationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthorizationService/LoginUser", ReplyAction="http://tempuri.org/IAuthorizationService/LoginUserResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.AuthUser> LoginUser(string username, string password, System.Nullable<System.Guid> clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthorizationService/GetUsers", ReplyAction="http://tempuri.org/IAuthorizationService/GetUsersResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.AuthUser[]> GetUsers(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthorizationService/ConvertInstallCodeToClubGUID", ReplyAction="http://tempuri.org/IAuthorizationService/ConvertInstallCodeToClubGUIDResponse")]
        Framework.Objects.Result<System.Guid> ConvertInstallCodeToClubGUID(System.Guid installCode);
    }
}
