namespace DalvoLia.Club.DoorService.Core.MemberService {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MemberServiceClient : System.ServiceModel.ClientBase<DalvoLia.Club.DoorService.Core.MemberService.IMemberService>, DalvoLia.Club.DoorService.Core.MemberService.IMemberService {
        
        public MemberServiceClient() {
        }
        
        public MemberServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MemberServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Framework.Objects.Result<int> ConvertLeadToMember(DalvoLia.Club.Model.LeadConversionModel model) {
            return base.Channel.ConvertLeadToMember(model);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel> InitializeConvertLeadToMember(System.Guid memberGUID) {
            return base.Channel.InitializeConvertLeadToMember(memberGUID);
        }
        
        public Framework.Objects.Result ImportApexMember(DalvoLia.Club.Model.ApexMemberModel model) {
            return base.Channel.ImportApexMember(model);
        }
        
        public Framework.Objects.Result ImportApexTanning(DalvoLia.Club.Model.ApexTanningModel model) {
            return base.Channel.ImportApexTanning(model);
        }
        
        public Framework.Objects.Result<bool> ToggleMemberTanning(int memberID, int clubID) {
            return base.Channel.ToggleMemberTanning(memberID, clubID);
        }
        
        public Framework.Objects.Result<bool> RefreshMembersClubHasManagedTanning(System.Guid memberGUID) {
            return base.Channel.RefreshMembersClubHasManagedTanning(memberGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]> GetTopics(DalvoLia.Club.Model.ActivityTypes activityType) {
            return base.Channel.GetTopics(activityType);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]> GetOutcomes(DalvoLia.Club.Model.ActivityTypes activityType) {
            return base.Channel.GetOutcomes(activityType);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel> GetActivityMiscDetails(System.Guid memberGUID) {
            return base.Channel.GetActivityMiscDetails(memberGUID);
        }
        
        public Framework.Objects.Result SaveWebsiteSignup(DalvoLia.Club.Model.WebsiteSignupModel model) {
            return base.Channel.SaveWebsiteSignup(model);
        }
        
        public Framework.Objects.Result SaveCheckInAlert(System.Guid memberGUID, string checkInAlert) {
            return base.Channel.SaveCheckInAlert(memberGUID, checkInAlert);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel> SaveMemberChanges(DalvoLia.Club.Model.MemberSaveModel model) {
            return base.Channel.SaveMemberChanges(model);
        }
        
        public Framework.Objects.Result<string[]> CheckForDupes(System.Guid clubGUID, string firstName, string lastName) {
            return base.Channel.CheckForDupes(clubGUID, firstName, lastName);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> SaveQuickProspect(DalvoLia.Club.Model.LeadSummaryModel model, string note, System.Guid userGUID) {
            return base.Channel.SaveQuickProspect(model, note, userGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]> GetAllStates() {
            return base.Channel.GetAllStates();
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]> GetStatesByCountryID(int countryID) {
            return base.Channel.GetStatesByCountryID(countryID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]> GetAllCountries() {
            return base.Channel.GetAllCountries();
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel> SetOutcomeAndCompleteActivity(DalvoLia.Club.Model.ActivityModel model, int outcomeTypeID, long userID) {
            return base.Channel.SetOutcomeAndCompleteActivity(model, outcomeTypeID, userID);
        }
        
        public Framework.Objects.Result DeleteProspect(System.Guid memberGUID) {
            return base.Channel.DeleteProspect(memberGUID);
        }
        
        public Framework.Objects.Result DeleteCompMembership(System.Guid memberGUID) {
            return base.Channel.DeleteCompMembership(memberGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel> ConfirmActivity(DalvoLia.Club.Model.ActivityModel model, int confirmTypeID, long userID) {
            return base.Channel.ConfirmActivity(model, confirmTypeID, userID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel> GetMemberSummary(System.Guid memberGuid) {
            return base.Channel.GetMemberSummary(memberGuid);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]> GetMemberColorCounts(System.Guid clubGUID) {
            return base.Channel.GetMemberColorCounts(clubGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]> GetClubLeads(System.Guid clubGUID, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetClubLeads(clubGUID, StartDate, EndDate);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> GetClubMemberSummaries(System.Guid clubGUID) {
            return base.Channel.GetClubMemberSummaries(clubGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> GetClubTemporaryMemberSummaries(System.Guid clubGUID) {
            return base.Channel.GetClubTemporaryMemberSummaries(clubGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> GetMemberSummaries(System.Guid clubGuid, int[] memberIDs) {
            return base.Channel.GetMemberSummaries(clubGuid, memberIDs);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> SearchMembers(DalvoLia.Club.Model.MemberSearchParams p) {
            return base.Channel.SearchMembers(p);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]> SearchLeads(DalvoLia.Club.Model.LeadSearchParams p) {
            return base.Channel.SearchLeads(p);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> SearchInquiry(System.Guid clubGUID, string searchText) {
            return base.Channel.SearchInquiry(clubGUID, searchText);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]> SearchLeadsWithSearchText(System.Guid clubGUID, string searchText) {
            return base.Channel.SearchLeadsWithSearchText(clubGUID, searchText);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel> GetMemberDetails(int memberId) {
            return base.Channel.GetMemberDetails(memberId);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel> GetLeadSummaryToMemberSummary(System.Guid memberGUID) {
            return base.Channel.GetLeadSummaryToMemberSummary(memberGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> GetLeadSummary(System.Guid memberGUID) {
            return base.Channel.GetLeadSummary(memberGUID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]> GetMemberAgreements(int memberId) {
            return base.Channel.GetMemberAgreements(memberId);
        }
        
        public Framework.Objects.Result SaveMemberPhoto(string securityKey, byte[] photoBytes) {
            return base.Channel.SaveMemberPhoto(securityKey, photoBytes);
        }
        
        public Framework.Objects.Result SaveMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes) {
            return base.Channel.SaveMemberPhotoByID(memberGUID, securityKey, photoBytes);
        }
        
        public Framework.Objects.Result AppendMemberPhoto(string securityKey, byte[] photoBytes) {
            return base.Channel.AppendMemberPhoto(securityKey, photoBytes);
        }
        
        public Framework.Objects.Result AppendMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes) {
            return base.Channel.AppendMemberPhotoByID(memberGUID, securityKey, photoBytes);
        }
        
        public Framework.Objects.Result<Franchise.Service.Model.MembersTanning> CreateMemberTanning(System.Guid clubGUID, string securityKey, bool isManagedTanning, System.Nullable<int> numberOfSessions, System.Nullable<int> minutesPerSession, System.Nullable<System.DateTime> begin, System.Nullable<System.DateTime> end, System.Nullable<int> usedSessions, System.Nullable<int> waitingPeriodHours) {
            return base.Channel.CreateMemberTanning(clubGUID, securityKey, isManagedTanning, numberOfSessions, minutesPerSession, begin, end, usedSessions, waitingPeriodHours);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel> GetMemberTanning(int clubID, int memberID) {
            return base.Channel.GetMemberTanning(clubID, memberID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel> SaveMemberTanning(DalvoLia.Club.Model.MemberTanningModel model, bool toBeDeleted) {
            return base.Channel.SaveMemberTanning(model, toBeDeleted);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> SaveLead(DalvoLia.Club.Model.LeadSummaryModel model) {
            return base.Channel.SaveLead(model);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> GetLeadDetails(DalvoLia.Club.Model.LeadSummaryModel model) {
            return base.Channel.GetLeadDetails(model);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]> GetMemberNotes(System.Guid memberGUID, int clubID) {
            return base.Channel.GetMemberNotes(memberGUID, clubID);
        }
        
        public Framework.Objects.Result SaveMemberNote(System.Guid memeberGUID, int clubID, string note) {
            return base.Channel.SaveMemberNote(memeberGUID, clubID, note);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]> GetMemberActivities(System.Guid memberGUID, int clubID) {
            return base.Channel.GetMemberActivities(memberGUID, clubID);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]> GetMemberActivityHistory(int memberID, int clubID, bool includeAccessTodos) {
            return base.Channel.GetMemberActivityHistory(memberID, clubID, includeAccessTodos);
        }
        
        public Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]> GetMemberActivitiesByTypes(System.Guid memberGUID, int clubID, DalvoLia.Club.Model.ActivityTypes[] types) {
            return base.Channel.GetMemberActivitiesByTypes(memberGUID, clubID, types);
        }
    }
}
