namespace DalvoLia.Club.DoorService.Core.UsageService {
    using DalvoLia.Club.Model;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UsageServiceClient : System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.UsageService.IUsageService>, DalvoLia.Club.DoorService.Core.UsageService.IUsageService {
        
        public UsageServiceClient() {
        }
        
        public UsageServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UsageServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UsageServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UsageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Framework.Objects.Result AddUsage(DalvoLia.Club.Model.UsageMessage message) {
            return base.Channel.AddUsage(message);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]> GetUsageForMember(int memberID, int pageNum, int pageSize) {
            return base.Channel.GetUsageForMember(memberID, pageNum, pageSize);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]> GetUsageForClub(System.Guid clubGUID, int pageNum, int pageSize) {
            return base.Channel.GetUsageForClub(clubGUID, pageNum, pageSize);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ClubUsage[]> GetMemberClubUsage(int memberID, int pageNum, int pageSize) {
            return base.Channel.GetMemberClubUsage(memberID, pageNum, pageSize);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.TodaysStatsModel> GetTodaysStats(System.Guid clubGuid, System.DateTime startDate) {
            return base.Channel.GetTodaysStats(clubGuid, startDate);
        }
        
        public Framework.Objects.Result<AzureUsageTable[]> GetWhosInTheClub(System.Guid clubGuid) {
            return base.Channel.GetWhosInTheClub(clubGuid);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.UsageMessage[]> GetUsagesForClub(System.Guid clubGUID, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.GetUsagesForClub(clubGUID, startDate, endDate);
        }
    }
}
