namespace DalvoLia.Club.DoorService.Core.UsageService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UsageService.IUsageService")]
    public interface IUsageService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/AddUsage", ReplyAction="http://tempuri.org/IUsageService/AddUsageResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ClubUsage[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TodaysStatsModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<AzureUsageTable[]>))]
        Framework.Objects.Result AddUsage(DalvoLia.Club.Model.UsageMessage message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/GetUsageForMember", ReplyAction="http://tempuri.org/IUsageService/GetUsageForMemberResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]> GetUsageForMember(int memberID, int pageNum, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/GetUsageForClub", ReplyAction="http://tempuri.org/IUsageService/GetUsageForClubResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]> GetUsageForClub(System.Guid clubGUID, int pageNum, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/GetMemberClubUsage", ReplyAction="http://tempuri.org/IUsageService/GetMemberClubUsageResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ClubUsage[]> GetMemberClubUsage(int memberID, int pageNum, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/GetTodaysStats", ReplyAction="http://tempuri.org/IUsageService/GetTodaysStatsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.TodaysStatsModel> GetTodaysStats(System.Guid clubGuid, System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/GetWhosInTheClub", ReplyAction="http://tempuri.org/IUsageService/GetWhosInTheClubResponse")]
        Framework.Objects.Result<AzureUsageTable[]> GetWhosInTheClub(System.Guid clubGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsageService/GetUsagesForClub", ReplyAction="http://tempuri.org/IUsageService/GetUsagesForClubResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]> GetUsagesForClub(System.Guid clubGUID, System.DateTime startDate, System.DateTime endDate);
    }
}
