namespace DalvoLia.Club.DoorService.Core.MemberService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MemberService.IMemberService")]
    public interface IMemberService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ConvertLeadToMember", ReplyAction="http://tempuri.org/IMemberService/ConvertLeadToMemberResponse")]
        Framework.Objects.Result<int> ConvertLeadToMember(DalvoLia.Club.Model.LeadConversionModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/InitializeConvertLeadToMember", ReplyAction="http://tempuri.org/IMemberService/InitializeConvertLeadToMemberResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel> InitializeConvertLeadToMember(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ImportApexMember", ReplyAction="http://tempuri.org/IMemberService/ImportApexMemberResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        Framework.Objects.Result ImportApexMember(DalvoLia.Club.Model.ApexMemberModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ImportApexTanning", ReplyAction="http://tempuri.org/IMemberService/ImportApexTanningResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        Framework.Objects.Result ImportApexTanning(DalvoLia.Club.Model.ApexTanningModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ToggleMemberTanning", ReplyAction="http://tempuri.org/IMemberService/ToggleMemberTanningResponse")]
        Framework.Objects.Result<bool> ToggleMemberTanning(int memberID, int clubID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/RefreshMembersClubHasManagedTanning", ReplyAction="http://tempuri.org/IMemberService/RefreshMembersClubHasManagedTanningResponse")]
        Framework.Objects.Result<bool> RefreshMembersClubHasManagedTanning(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetTopics", ReplyAction="http://tempuri.org/IMemberService/GetTopicsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]> GetTopics(DalvoLia.Club.Model.ActivityTypes activityType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetOutcomes", ReplyAction="http://tempuri.org/IMemberService/GetOutcomesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]> GetOutcomes(DalvoLia.Club.Model.ActivityTypes activityType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetActivityMiscDetails", ReplyAction="http://tempuri.org/IMemberService/GetActivityMiscDetailsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel> GetActivityMiscDetails(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveWebsiteSignup", ReplyAction="http://tempuri.org/IMemberService/SaveWebsiteSignupResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        Framework.Objects.Result SaveWebsiteSignup(DalvoLia.Club.Model.WebsiteSignupModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveCheckInAlert", ReplyAction="http://tempuri.org/IMemberService/SaveCheckInAlertResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        Framework.Objects.Result SaveCheckInAlert(System.Guid memberGUID, string checkInAlert);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberChanges", ReplyAction="http://tempuri.org/IMemberService/SaveMemberChangesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel> SaveMemberChanges(DalvoLia.Club.Model.MemberSaveModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/CheckForDupes", ReplyAction="http://tempuri.org/IMemberService/CheckForDupesResponse")]
        Framework.Objects.Result<string[]> CheckForDupes(System.Guid clubGUID, string firstName, string lastName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveQuickProspect", ReplyAction="http://tempuri.org/IMemberService/SaveQuickProspectResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> SaveQuickProspect(DalvoLia.Club.Model.LeadSummaryModel model, string note, System.Guid userGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetAllStates", ReplyAction="http://tempuri.org/IMemberService/GetAllStatesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]> GetAllStates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetStatesByCountryID", ReplyAction="http://tempuri.org/IMemberService/GetStatesByCountryIDResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]> GetStatesByCountryID(int countryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetAllCountries", ReplyAction="http://tempuri.org/IMemberService/GetAllCountriesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]> GetAllCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SetOutcomeAndCompleteActivity", ReplyAction="http://tempuri.org/IMemberService/SetOutcomeAndCompleteActivityResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel> SetOutcomeAndCompleteActivity(DalvoLia.Club.Model.ActivityModel model, int outcomeTypeID, long userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/DeleteProspect", ReplyAction="http://tempuri.org/IMemberService/DeleteProspectResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        Framework.Objects.Result DeleteProspect(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/DeleteCompMembership", ReplyAction="http://tempuri.org/IMemberService/DeleteCompMembershipResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        Framework.Objects.Result DeleteCompMembership(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/ConfirmActivity", ReplyAction="http://tempuri.org/IMemberService/ConfirmActivityResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel> ConfirmActivity(DalvoLia.Club.Model.ActivityModel model, int confirmTypeID, long userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberSummary", ReplyAction="http://tempuri.org/IMemberService/GetMemberSummaryResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel> GetMemberSummary(System.Guid memberGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberColorCounts", ReplyAction="http://tempuri.org/IMemberService/GetMemberColorCountsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]> GetMemberColorCounts(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetClubLeads", ReplyAction="http://tempuri.org/IMemberService/GetClubLeadsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]> GetClubLeads(System.Guid clubGUID, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetClubMemberSummaries", ReplyAction="http://tempuri.org/IMemberService/GetClubMemberSummariesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> GetClubMemberSummaries(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetClubTemporaryMemberSummaries", ReplyAction="http://tempuri.org/IMemberService/GetClubTemporaryMemberSummariesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> GetClubTemporaryMemberSummaries(System.Guid clubGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberSummaries", ReplyAction="http://tempuri.org/IMemberService/GetMemberSummariesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> GetMemberSummaries(System.Guid clubGuid, int[] memberIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchMembers", ReplyAction="http://tempuri.org/IMemberService/SearchMembersResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> SearchMembers(DalvoLia.Club.Model.MemberSearchParams p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchLeads", ReplyAction="http://tempuri.org/IMemberService/SearchLeadsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]> SearchLeads(DalvoLia.Club.Model.LeadSearchParams p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchInquiry", ReplyAction="http://tempuri.org/IMemberService/SearchInquiryResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]> SearchInquiry(System.Guid clubGUID, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SearchLeadsWithSearchText", ReplyAction="http://tempuri.org/IMemberService/SearchLeadsWithSearchTextResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]> SearchLeadsWithSearchText(System.Guid clubGUID, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberDetails", ReplyAction="http://tempuri.org/IMemberService/GetMemberDetailsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel> GetMemberDetails(int memberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetLeadSummaryToMemberSummary", ReplyAction="http://tempuri.org/IMemberService/GetLeadSummaryToMemberSummaryResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel> GetLeadSummaryToMemberSummary(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetLeadSummary", ReplyAction="http://tempuri.org/IMemberService/GetLeadSummaryResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> GetLeadSummary(System.Guid memberGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberAgreements", ReplyAction="http://tempuri.org/IMemberService/GetMemberAgreementsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]> GetMemberAgreements(int memberId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberPhoto", ReplyAction="http://tempuri.org/IMemberService/SaveMemberPhotoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        Framework.Objects.Result SaveMemberPhoto(string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberPhotoByID", ReplyAction="http://tempuri.org/IMemberService/SaveMemberPhotoByIDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        Framework.Objects.Result SaveMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/AppendMemberPhoto", ReplyAction="http://tempuri.org/IMemberService/AppendMemberPhotoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        Framework.Objects.Result AppendMemberPhoto(string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/AppendMemberPhotoByID", ReplyAction="http://tempuri.org/IMemberService/AppendMemberPhotoByIDResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        Framework.Objects.Result AppendMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/CreateMemberTanning", ReplyAction="http://tempuri.org/IMemberService/CreateMemberTanningResponse")]
        Framework.Objects.Result<Franchise.Service.Model.MembersTanning> CreateMemberTanning(System.Guid clubGUID, string securityKey, bool isManagedTanning, System.Nullable<int> numberOfSessions, System.Nullable<int> minutesPerSession, System.Nullable<System.DateTime> begin, System.Nullable<System.DateTime> end, System.Nullable<int> usedSessions, System.Nullable<int> waitingPeriodHours);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberTanning", ReplyAction="http://tempuri.org/IMemberService/GetMemberTanningResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel> GetMemberTanning(int clubID, int memberID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberTanning", ReplyAction="http://tempuri.org/IMemberService/SaveMemberTanningResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel> SaveMemberTanning(DalvoLia.Club.Model.MemberTanningModel model, bool toBeDeleted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveLead", ReplyAction="http://tempuri.org/IMemberService/SaveLeadResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> SaveLead(DalvoLia.Club.Model.LeadSummaryModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetLeadDetails", ReplyAction="http://tempuri.org/IMemberService/GetLeadDetailsResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel> GetLeadDetails(DalvoLia.Club.Model.LeadSummaryModel model);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberNotes", ReplyAction="http://tempuri.org/IMemberService/GetMemberNotesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]> GetMemberNotes(System.Guid memberGUID, int clubID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/SaveMemberNote", ReplyAction="http://tempuri.org/IMemberService/SaveMemberNoteResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.StateModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSaveModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<string[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberTanningModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityMiscModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementColorCount[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberSummaryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberDetailModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.OutcomeTypeModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<Franchise.Service.Model.MembersTanning>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.CountryModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.MemberNoteModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.AgreementModel[]>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.LeadConversionModel>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Framework.Objects.Result<DalvoLia.Club.Model.TopicTypeModel[]>))]
        Framework.Objects.Result SaveMemberNote(System.Guid memeberGUID, int clubID, string note);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberActivities", ReplyAction="http://tempuri.org/IMemberService/GetMemberActivitiesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]> GetMemberActivities(System.Guid memberGUID, int clubID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberActivityHistory", ReplyAction="http://tempuri.org/IMemberService/GetMemberActivityHistoryResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]> GetMemberActivityHistory(int memberID, int clubID, bool includeAccessTodos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMemberService/GetMemberActivitiesByTypes", ReplyAction="http://tempuri.org/IMemberService/GetMemberActivitiesByTypesResponse")]
        Framework.Objects.Result<DalvoLia.Club.Model.ActivityModel[]> GetMemberActivitiesByTypes(System.Guid memberGUID, int clubID, DalvoLia.Club.Model.ActivityTypes[] types);
    }
}
