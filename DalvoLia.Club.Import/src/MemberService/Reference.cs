namespace DalvoLia.Club.Import.MemberService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClubDoorSchedule", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    public class ClubDoorSchedule : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubDoorScheduleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClubsDoor ClubsDoorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubsDoorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte HourEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte HourStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAvailableField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                return this.ChangeTrackerField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeTrackerField, value) != true)) {
                    this.ChangeTrackerField = value;
                    this.RaisePropertyChanged("ChangeTracker");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubDoorScheduleID {
            get {
                return this.ClubDoorScheduleIDField;
            }
            set {
                if ((this.ClubDoorScheduleIDField.Equals(value) != true)) {
                    this.ClubDoorScheduleIDField = value;
                    this.RaisePropertyChanged("ClubDoorScheduleID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClubsDoor ClubsDoor {
            get {
                return this.ClubsDoorField;
            }
            set {
                if ((object.ReferenceEquals(this.ClubsDoorField, value) != true)) {
                    this.ClubsDoorField = value;
                    this.RaisePropertyChanged("ClubsDoor");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubsDoorID {
            get {
                return this.ClubsDoorIDField;
            }
            set {
                if ((this.ClubsDoorIDField.Equals(value) != true)) {
                    this.ClubsDoorIDField = value;
                    this.RaisePropertyChanged("ClubsDoorID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte HourEnd {
            get {
                return this.HourEndField;
            }
            set {
                if ((this.HourEndField.Equals(value) != true)) {
                    this.HourEndField = value;
                    this.RaisePropertyChanged("HourEnd");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte HourStart {
            get {
                return this.HourStartField;
            }
            set {
                if ((this.HourStartField.Equals(value) != true)) {
                    this.HourStartField = value;
                    this.RaisePropertyChanged("HourStart");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAvailable {
            get {
                return this.IsAvailableField;
            }
            set {
                if ((this.IsAvailableField.Equals(value) != true)) {
                    this.IsAvailableField = value;
                    this.RaisePropertyChanged("IsAvailable");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MemberServiceClient : System.ServiceModel.ClientBase<MemberService.IMemberService>, MemberService.IMemberService {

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

        public ResultOfint ConvertLeadToMember(DalvoLia.Club.Model.LeadConversionModel model) {
            return base.Channel.ConvertLeadToMember(model);
        }
        
        public ResultOfLeadConversionModele0w5b85y InitializeConvertLeadToMember(System.Guid memberGUID) {
            return base.Channel.InitializeConvertLeadToMember(memberGUID);
        }
        
        public Result ImportApexMember(DalvoLia.Club.Model.ApexMemberModel model) {
            return base.Channel.ImportApexMember(model);
        }
        
        public Result ImportApexTanning(DalvoLia.Club.Model.ApexTanningModel model) {
            return base.Channel.ImportApexTanning(model);
        }
        
        public ResultOfboolean ToggleMemberTanning(int memberID, int clubID) {
            return base.Channel.ToggleMemberTanning(memberID, clubID);
        }
        
        public ResultOfboolean RefreshMembersClubHasManagedTanning(System.Guid memberGUID) {
            return base.Channel.RefreshMembersClubHasManagedTanning(memberGUID);
        }
        
        public ResultOfArrayOfTopicTypeModele0w5b85y GetTopics(DalvoLia.Club.Model.ActivityTypes activityType) {
            return base.Channel.GetTopics(activityType);
        }
        
        public ResultOfArrayOfOutcomeTypeModele0w5b85y GetOutcomes(DalvoLia.Club.Model.ActivityTypes activityType) {
            return base.Channel.GetOutcomes(activityType);
        }
        
        public ResultOfActivityMiscModele0w5b85y GetActivityMiscDetails(System.Guid memberGUID) {
            return base.Channel.GetActivityMiscDetails(memberGUID);
        }
        
        public Result SaveWebsiteSignup(DalvoLia.Club.Model.WebsiteSignupModel model) {
            return base.Channel.SaveWebsiteSignup(model);
        }
        
        public Result SaveCheckInAlert(System.Guid memberGUID, string checkInAlert) {
            return base.Channel.SaveCheckInAlert(memberGUID, checkInAlert);
        }
        
        public ResultOfMemberSaveModele0w5b85y SaveMemberChanges(DalvoLia.Club.Model.MemberSaveModel model) {
            return base.Channel.SaveMemberChanges(model);
        }
        
        public ResultOfArrayOfstringuHEDJ7Dj CheckForDupes(System.Guid clubGUID, string firstName, string lastName) {
            return base.Channel.CheckForDupes(clubGUID, firstName, lastName);
        }
        
        public ResultOfLeadSummaryModele0w5b85y SaveQuickProspect(DalvoLia.Club.Model.LeadSummaryModel model, string note, System.Guid userGUID) {
            return base.Channel.SaveQuickProspect(model, note, userGUID);
        }
        
        public ResultOfArrayOfStateModele0w5b85y GetAllStates() {
            return base.Channel.GetAllStates();
        }
        
        public ResultOfArrayOfStateModele0w5b85y GetStatesByCountryID(int countryID) {
            return base.Channel.GetStatesByCountryID(countryID);
        }
        
        public ResultOfArrayOfCountryModele0w5b85y GetAllCountries() {
            return base.Channel.GetAllCountries();
        }
        
        public ResultOfActivityModele0w5b85y SetOutcomeAndCompleteActivity(DalvoLia.Club.Model.ActivityModel model, int outcomeTypeID, long userID) {
            return base.Channel.SetOutcomeAndCompleteActivity(model, outcomeTypeID, userID);
        }
        
        public Result DeleteProspect(System.Guid memberGUID) {
            return base.Channel.DeleteProspect(memberGUID);
        }
        
        public Result DeleteCompMembership(System.Guid memberGUID) {
            return base.Channel.DeleteCompMembership(memberGUID);
        }
        
        public ResultOfActivityModele0w5b85y ConfirmActivity(DalvoLia.Club.Model.ActivityModel model, int confirmTypeID, long userID) {
            return base.Channel.ConfirmActivity(model, confirmTypeID, userID);
        }
        
        public ResultOfMemberSummaryModele0w5b85y GetMemberSummary(System.Guid memberGuid) {
            return base.Channel.GetMemberSummary(memberGuid);
        }
        
        public ResultOfArrayOfAgreementColorCounte0w5b85y GetMemberColorCounts(System.Guid clubGUID) {
            return base.Channel.GetMemberColorCounts(clubGUID);
        }
        
        public ResultOfArrayOfLeadSummaryModele0w5b85y GetClubLeads(System.Guid clubGUID, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetClubLeads(clubGUID, StartDate, EndDate);
        }
        
        public ResultOfArrayOfMemberSummaryModele0w5b85y GetClubMemberSummaries(System.Guid clubGUID) {
            return base.Channel.GetClubMemberSummaries(clubGUID);
        }
        
        public ResultOfArrayOfMemberSummaryModele0w5b85y GetClubTemporaryMemberSummaries(System.Guid clubGUID) {
            return base.Channel.GetClubTemporaryMemberSummaries(clubGUID);
        }
        
        public ResultOfArrayOfMemberSummaryModele0w5b85y GetMemberSummaries(System.Guid clubGuid, int[] memberIDs) {
            return base.Channel.GetMemberSummaries(clubGuid, memberIDs);
        }
        
        public ResultOfArrayOfMemberSummaryModele0w5b85y SearchMembers(DalvoLia.Club.Model.MemberSearchParams p) {
            return base.Channel.SearchMembers(p);
        }
        
        public ResultOfArrayOfLeadSummaryModele0w5b85y SearchLeads(DalvoLia.Club.Model.LeadSearchParams p) {
            return base.Channel.SearchLeads(p);
        }
        
        public ResultOfArrayOfMemberSummaryModele0w5b85y SearchInquiry(System.Guid clubGUID, string searchText) {
            return base.Channel.SearchInquiry(clubGUID, searchText);
        }
        
        public ResultOfArrayOfLeadSummaryModele0w5b85y SearchLeadsWithSearchText(System.Guid clubGUID, string searchText) {
            return base.Channel.SearchLeadsWithSearchText(clubGUID, searchText);
        }
        
        public ResultOfMemberDetailModele0w5b85y GetMemberDetails(int memberId) {
            return base.Channel.GetMemberDetails(memberId);
        }
        
        public ResultOfMemberSummaryModele0w5b85y GetLeadSummaryToMemberSummary(System.Guid memberGUID) {
            return base.Channel.GetLeadSummaryToMemberSummary(memberGUID);
        }
        
        public ResultOfLeadSummaryModele0w5b85y GetLeadSummary(System.Guid memberGUID) {
            return base.Channel.GetLeadSummary(memberGUID);
        }
        
        public ResultOfArrayOfAgreementModele0w5b85y GetMemberAgreements(int memberId) {
            return base.Channel.GetMemberAgreements(memberId);
        }
        
        public Result SaveMemberPhoto(string securityKey, byte[] photoBytes) {
            return base.Channel.SaveMemberPhoto(securityKey, photoBytes);
        }
        
        public Result SaveMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes) {
            return base.Channel.SaveMemberPhotoByID(memberGUID, securityKey, photoBytes);
        }
        
        public Result AppendMemberPhoto(string securityKey, byte[] photoBytes) {
            return base.Channel.AppendMemberPhoto(securityKey, photoBytes);
        }
        
        public Result AppendMemberPhotoByID(System.Guid memberGUID, string securityKey, byte[] photoBytes) {
            return base.Channel.AppendMemberPhotoByID(memberGUID, securityKey, photoBytes);
        }
        
        public ResultOfMembersTanningp6_SsGtdY CreateMemberTanning(System.Guid clubGUID, string securityKey, bool isManagedTanning, System.Nullable<int> numberOfSessions, System.Nullable<int> minutesPerSession, System.Nullable<System.DateTime> begin, System.Nullable<System.DateTime> end, System.Nullable<int> usedSessions, System.Nullable<int> waitingPeriodHours) {
            return base.Channel.CreateMemberTanning(clubGUID, securityKey, isManagedTanning, numberOfSessions, minutesPerSession, begin, end, usedSessions, waitingPeriodHours);
        }
        
        public ResultOfMemberTanningModele0w5b85y GetMemberTanning(int clubID, int memberID) {
            return base.Channel.GetMemberTanning(clubID, memberID);
        }
        
        public ResultOfMemberTanningModele0w5b85y SaveMemberTanning(DalvoLia.Club.Model.MemberTanningModel model, bool toBeDeleted) {
            return base.Channel.SaveMemberTanning(model, toBeDeleted);
        }
        
        public ResultOfLeadSummaryModele0w5b85y SaveLead(DalvoLia.Club.Model.LeadSummaryModel model) {
            return base.Channel.SaveLead(model);
        }
        
        public ResultOfLeadSummaryModele0w5b85y GetLeadDetails(DalvoLia.Club.Model.LeadSummaryModel model) {
            return base.Channel.GetLeadDetails(model);
        }
        
        public ResultOfArrayOfMemberNoteModele0w5b85y GetMemberNotes(System.Guid memberGUID, int clubID) {
            return base.Channel.GetMemberNotes(memberGUID, clubID);
        }
        
        public Result SaveMemberNote(System.Guid memeberGUID, int clubID, string note) {
            return base.Channel.SaveMemberNote(memeberGUID, clubID, note);
        }
        
        public ResultOfArrayOfActivityModele0w5b85y GetMemberActivities(System.Guid memberGUID, int clubID) {
            return base.Channel.GetMemberActivities(memberGUID, clubID);
        }
        
        public ResultOfArrayOfActivityModele0w5b85y GetMemberActivityHistory(int memberID, int clubID, bool includeAccessTodos) {
            return base.Channel.GetMemberActivityHistory(memberID, clubID, includeAccessTodos);
        }
        
        public ResultOfArrayOfActivityModele0w5b85y GetMemberActivitiesByTypes(System.Guid memberGUID, int clubID, DalvoLia.Club.Model.ActivityTypes[] types) {
            return base.Channel.GetMemberActivitiesByTypes(memberGUID, clubID, types);
        }
    }
}
