namespace DalvoLia.Club.Import.MemberService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectState", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model")]
    public enum ObjectState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unchanged = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modified = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 8,
    }
}

namespace DalvoLia.Club.Import.MemberService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MemberService.IMemberService")]
    public interface IMemberService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ConvertLeadToMember", ReplyAction="http://tempuri.org/IMemberService/ConvertLeadToMemberResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfint ConvertLeadToMember(DalvoLia.Club.Model.LeadConversionModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/InitializeConvertLeadToMember", ReplyAction="http://tempuri.org/IMemberService/InitializeConvertLeadToMemberResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfLeadConversionModele0w5b85y InitializeConvertLeadToMember(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ImportApexMember", ReplyAction="http://tempuri.org/IMemberService/ImportApexMemberResponse")]
        DalvoLia.Club.Import.MemberService.Result ImportApexMember(DalvoLia.Club.Model.ApexMemberModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ImportApexTanning", ReplyAction="http://tempuri.org/IMemberService/ImportApexTanningResponse")]
        DalvoLia.Club.Import.MemberService.Result ImportApexTanning(DalvoLia.Club.Model.ApexTanningModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ToggleMemberTanning", ReplyAction="http://tempuri.org/IMemberService/ToggleMemberTanningResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfboolean ToggleMemberTanning(int memberID, int clubID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/RefreshMembersClubHasManagedTanning", ReplyAction="http://tempuri.org/IMemberService/RefreshMembersClubHasManagedTanningResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfboolean RefreshMembersClubHasManagedTanning(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetTopics", ReplyAction="http://tempuri.org/IMemberService/GetTopicsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfTopicTypeModele0w5b85y GetTopics(DalvoLia.Club.Model.ActivityTypes activityType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetOutcomes", ReplyAction="http://tempuri.org/IMemberService/GetOutcomesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfOutcomeTypeModele0w5b85y GetOutcomes(DalvoLia.Club.Model.ActivityTypes activityType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetActivityMiscDetails", ReplyAction="http://tempuri.org/IMemberService/GetActivityMiscDetailsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfActivityMiscModele0w5b85y GetActivityMiscDetails(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveWebsiteSignup", ReplyAction="http://tempuri.org/IMemberService/SaveWebsiteSignupResponse")]
        DalvoLia.Club.Import.MemberService.Result SaveWebsiteSignup(DalvoLia.Club.Model.WebsiteSignupModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveCheckInAlert", ReplyAction="http://tempuri.org/IMemberService/SaveCheckInAlertResponse")]
        DalvoLia.Club.Import.MemberService.Result SaveCheckInAlert(System.Guid memberGUID, string checkInAlert);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberChanges", ReplyAction="http://tempuri.org/IMemberService/SaveMemberChangesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMemberSaveModele0w5b85y SaveMemberChanges(DalvoLia.Club.Model.MemberSaveModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/CheckForDupes", ReplyAction="http://tempuri.org/IMemberService/CheckForDupesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfstringuHEDJ7Dj CheckForDupes(System.Guid clubGUID, string firstName, string lastName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveQuickProspect", ReplyAction="http://tempuri.org/IMemberService/SaveQuickProspectResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfLeadSummaryModele0w5b85y SaveQuickProspect(DalvoLia.Club.Model.LeadSummaryModel model, string note, System.Guid userGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetAllStates", ReplyAction="http://tempuri.org/IMemberService/GetAllStatesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfStateModele0w5b85y GetAllStates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetStatesByCountryID", ReplyAction="http://tempuri.org/IMemberService/GetStatesByCountryIDResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfStateModele0w5b85y GetStatesByCountryID(int countryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetAllCountries", ReplyAction="http://tempuri.org/IMemberService/GetAllCountriesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfCountryModele0w5b85y GetAllCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SetOutcomeAndCompleteActivity", ReplyAction="http://tempuri.org/IMemberService/SetOutcomeAndCompleteActivityResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfActivityModele0w5b85y SetOutcomeAndCompleteActivity(DalvoLia.Club.Model.ActivityModel model, int outcomeTypeID, long userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/DeleteProspect", ReplyAction="http://tempuri.org/IMemberService/DeleteProspectResponse")]
        DalvoLia.Club.Import.MemberService.Result DeleteProspect(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/DeleteCompMembership", ReplyAction="http://tempuri.org/IMemberService/DeleteCompMembershipResponse")]
        DalvoLia.Club.Import.MemberService.Result DeleteCompMembership(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ConfirmActivity", ReplyAction="http://tempuri.org/IMemberService/ConfirmActivityResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfActivityModele0w5b85y ConfirmActivity(DalvoLia.Club.Model.ActivityModel model, int confirmTypeID, long userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberSummary", ReplyAction="http://tempuri.org/IMemberService/GetMemberSummaryResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMemberSummaryModele0w5b85y GetMemberSummary(System.Guid memberGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberColorCounts", ReplyAction="http://tempuri.org/IMemberService/GetMemberColorCountsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfAgreementColorCounte0w5b85y GetMemberColorCounts(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetClubLeads", ReplyAction="http://tempuri.org/IMemberService/GetClubLeadsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfLeadSummaryModele0w5b85y GetClubLeads(System.Guid clubGUID, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetClubMemberSummaries", ReplyAction="http://tempuri.org/IMemberService/GetClubMemberSummariesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfMemberSummaryModele0w5b85y GetClubMemberSummaries(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetClubTemporaryMemberSummaries", ReplyAction="http://tempuri.org/IMemberService/GetClubTemporaryMemberSummariesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfMemberSummaryModele0w5b85y GetClubTemporaryMemberSummaries(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberSummaries", ReplyAction="http://tempuri.org/IMemberService/GetMemberSummariesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfMemberSummaryModele0w5b85y GetMemberSummaries(System.Guid clubGuid, int[] memberIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchMembers", ReplyAction="http://tempuri.org/IMemberService/SearchMembersResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfMemberSummaryModele0w5b85y SearchMembers(DalvoLia.Club.Model.MemberSearchParams p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchLeads", ReplyAction="http://tempuri.org/IMemberService/SearchLeadsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfLeadSummaryModele0w5b85y SearchLeads(DalvoLia.Club.Model.LeadSearchParams p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchInquiry", ReplyAction="http://tempuri.org/IMemberService/SearchInquiryResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfMemberSummaryModele0w5b85y SearchInquiry(System.Guid clubGUID, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchLeadsWithSearchText", ReplyAction="http://tempuri.org/IMemberService/SearchLeadsWithSearchTextResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfLeadSummaryModele0w5b85y SearchLeadsWithSearchText(System.Guid clubGUID, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberDetails", ReplyAction="http://tempuri.org/IMemberService/GetMemberDetailsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMemberDetailModele0w5b85y GetMemberDetails(int memberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetLeadSummaryToMemberSummary", ReplyAction="http://tempuri.org/IMemberService/GetLeadSummaryToMemberSummaryResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMemberSummaryModele0w5b85y GetLeadSummaryToMemberSummary(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetLeadSummary", ReplyAction="http://tempuri.org/IMemberService/GetLeadSummaryResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfLeadSummaryModele0w5b85y GetLeadSummary(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberAgreements", ReplyAction="http://tempuri.org/IMemberService/GetMemberAgreementsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfAgreementModele0w5b85y GetMemberAgreements(int memberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberPhoto", ReplyAction="http://tempuri.org/IMemberService/SaveMemberPhotoResponse")]
        DalvoLia.Club.Import.MemberService.Result SaveMemberPhoto(string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberPhotoByID", ReplyAction="http://tempuri.org/IMemberService/SaveMemberPhotoByIDResponse")]
        DalvoLia.Club.Import.MemberService.Result SaveMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/AppendMemberPhoto", ReplyAction="http://tempuri.org/IMemberService/AppendMemberPhotoResponse")]
        DalvoLia.Club.Import.MemberService.Result AppendMemberPhoto(string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/AppendMemberPhotoByID", ReplyAction="http://tempuri.org/IMemberService/AppendMemberPhotoByIDResponse")]
        DalvoLia.Club.Import.MemberService.Result AppendMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/CreateMemberTanning", ReplyAction="http://tempuri.org/IMemberService/CreateMemberTanningResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMembersTanningp6_SsGtdY CreateMemberTanning(System.Guid clubGUID, string securityKey, bool isManagedTanning, System.Nullable<int> numberOfSessions, System.Nullable<int> minutesPerSession, System.Nullable<System.DateTime> begin, System.Nullable<System.DateTime> end, System.Nullable<int> usedSessions, System.Nullable<int> waitingPeriodHours);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberTanning", ReplyAction="http://tempuri.org/IMemberService/GetMemberTanningResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMemberTanningModele0w5b85y GetMemberTanning(int clubID, int memberID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberTanning", ReplyAction="http://tempuri.org/IMemberService/SaveMemberTanningResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfMemberTanningModele0w5b85y SaveMemberTanning(DalvoLia.Club.Model.MemberTanningModel model, bool toBeDeleted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveLead", ReplyAction="http://tempuri.org/IMemberService/SaveLeadResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfLeadSummaryModele0w5b85y SaveLead(DalvoLia.Club.Model.LeadSummaryModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetLeadDetails", ReplyAction="http://tempuri.org/IMemberService/GetLeadDetailsResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfLeadSummaryModele0w5b85y GetLeadDetails(DalvoLia.Club.Model.LeadSummaryModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberNotes", ReplyAction="http://tempuri.org/IMemberService/GetMemberNotesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfMemberNoteModele0w5b85y GetMemberNotes(System.Guid memberGUID, int clubID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberNote", ReplyAction="http://tempuri.org/IMemberService/SaveMemberNoteResponse")]
        DalvoLia.Club.Import.MemberService.Result SaveMemberNote(System.Guid memeberGUID, int clubID, string note);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberActivities", ReplyAction="http://tempuri.org/IMemberService/GetMemberActivitiesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfActivityModele0w5b85y GetMemberActivities(System.Guid memberGUID, int clubID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberActivityHistory", ReplyAction="http://tempuri.org/IMemberService/GetMemberActivityHistoryResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfActivityModele0w5b85y GetMemberActivityHistory(int memberID, int clubID, bool includeAccessTodos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberActivitiesByTypes", ReplyAction="http://tempuri.org/IMemberService/GetMemberActivitiesByTypesResponse")]
        DalvoLia.Club.Import.MemberService.ResultOfArrayOfActivityModele0w5b85y GetMemberActivitiesByTypes(System.Guid memberGUID, int clubID, DalvoLia.Club.Model.ActivityTypes[] types);
    }
}
