namespace DalvoLia.Club.Import.ClubSettings {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Member", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class Member : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Action[] ActionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Activity[] ActivitiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Agreement AgreementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AgreementIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Alarm[] AlarmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AlliancePKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> AnytimeHealthGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Appointment[] AppointmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AreasToImproveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Association[] AssociationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CampaignIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CardioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CheckInAlertField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChildrenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Club ClubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ClubIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> ClubUseDaysPerWeekField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Contract[] ContractsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CreatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateOfBirthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisabilitiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisabilityExplanationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DriverLicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ElevenPMToFiveAMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmergencyContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmergencyPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmergencyPhoneExtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmergencyRelationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EnteredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExerciseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FeelBetterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FitnessCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FitnessCenterLikeDislikeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FitnessGoalMotivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FitnessGoalTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FiveAMToNoonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FivePMToElevenPMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FlexibilityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FreeWeightsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoalReachedRewardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoalsNoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasProblemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> HealthFitnessRankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeardAboutFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeldBackReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HobbiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IncreaseEnergyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InitialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvalidCard[] InvalidCardsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsChangedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsHCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPrimaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVendorUpdateRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeepGoingMotivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LastVisitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LiveInAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LookBetterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid MemberGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MemberIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MembersTanning[] MembersTanningsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NoonToFivePMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OccupationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PastFitnessCenterMemberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneHomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneHomeExtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneMobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneWorkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneWorkExtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Photo[] PhotosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProblemMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecipChangeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryAddress1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryAddress2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryStateProvinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryZipPostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SignificantOtherInFavorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SignificantOtherInterestedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SleepBetterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SmokeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Source Source1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SourceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateProvinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> StrengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> StressLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TanningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeToCallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TrainingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Usage UsageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UsageLast30Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UsageLast60Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UsageLast7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Usage[] UsagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User User1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vending[] VendingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> VendorSyncDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VisitedBeforeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WeightMachinesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Wellness[] WellnessesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WorkInAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> WorkoutPartnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipPostalField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Action[] Actions {
            get {
                return this.ActionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ActionsField, value) != true)) {
                    this.ActionsField = value;
                    this.RaisePropertyChanged("Actions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Activity[] Activities {
            get {
                return this.ActivitiesField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivitiesField, value) != true)) {
                    this.ActivitiesField = value;
                    this.RaisePropertyChanged("Activities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Agreement Agreement {
            get {
                return this.AgreementField;
            }
            set {
                if ((object.ReferenceEquals(this.AgreementField, value) != true)) {
                    this.AgreementField = value;
                    this.RaisePropertyChanged("Agreement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AgreementID {
            get {
                return this.AgreementIDField;
            }
            set {
                if ((this.AgreementIDField.Equals(value) != true)) {
                    this.AgreementIDField = value;
                    this.RaisePropertyChanged("AgreementID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Alarm[] Alarms {
            get {
                return this.AlarmsField;
            }
            set {
                if ((object.ReferenceEquals(this.AlarmsField, value) != true)) {
                    this.AlarmsField = value;
                    this.RaisePropertyChanged("Alarms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AlliancePK {
            get {
                return this.AlliancePKField;
            }
            set {
                if ((this.AlliancePKField.Equals(value) != true)) {
                    this.AlliancePKField = value;
                    this.RaisePropertyChanged("AlliancePK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> AnytimeHealthGUID {
            get {
                return this.AnytimeHealthGUIDField;
            }
            set {
                if ((this.AnytimeHealthGUIDField.Equals(value) != true)) {
                    this.AnytimeHealthGUIDField = value;
                    this.RaisePropertyChanged("AnytimeHealthGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Appointment[] Appointments {
            get {
                return this.AppointmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.AppointmentsField, value) != true)) {
                    this.AppointmentsField = value;
                    this.RaisePropertyChanged("Appointments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreasToImprove {
            get {
                return this.AreasToImproveField;
            }
            set {
                if ((object.ReferenceEquals(this.AreasToImproveField, value) != true)) {
                    this.AreasToImproveField = value;
                    this.RaisePropertyChanged("AreasToImprove");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Association[] Associations {
            get {
                return this.AssociationsField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociationsField, value) != true)) {
                    this.AssociationsField = value;
                    this.RaisePropertyChanged("Associations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CampaignID {
            get {
                return this.CampaignIDField;
            }
            set {
                if ((this.CampaignIDField.Equals(value) != true)) {
                    this.CampaignIDField = value;
                    this.RaisePropertyChanged("CampaignID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Cardio {
            get {
                return this.CardioField;
            }
            set {
                if ((this.CardioField.Equals(value) != true)) {
                    this.CardioField = value;
                    this.RaisePropertyChanged("Cardio");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckInAlert {
            get {
                return this.CheckInAlertField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckInAlertField, value) != true)) {
                    this.CheckInAlertField = value;
                    this.RaisePropertyChanged("CheckInAlert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Children {
            get {
                return this.ChildrenField;
            }
            set {
                if ((this.ChildrenField.Equals(value) != true)) {
                    this.ChildrenField = value;
                    this.RaisePropertyChanged("Children");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Club Club {
            get {
                return this.ClubField;
            }
            set {
                if ((object.ReferenceEquals(this.ClubField, value) != true)) {
                    this.ClubField = value;
                    this.RaisePropertyChanged("Club");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClubID {
            get {
                return this.ClubIDField;
            }
            set {
                if ((this.ClubIDField.Equals(value) != true)) {
                    this.ClubIDField = value;
                    this.RaisePropertyChanged("ClubID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> ClubUseDaysPerWeek {
            get {
                return this.ClubUseDaysPerWeekField;
            }
            set {
                if ((this.ClubUseDaysPerWeekField.Equals(value) != true)) {
                    this.ClubUseDaysPerWeekField = value;
                    this.RaisePropertyChanged("ClubUseDaysPerWeek");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Contract[] Contracts {
            get {
                return this.ContractsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractsField, value) != true)) {
                    this.ContractsField = value;
                    this.RaisePropertyChanged("Contracts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((this.CreatedByField.Equals(value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateOfBirth {
            get {
                return this.DateOfBirthField;
            }
            set {
                if ((this.DateOfBirthField.Equals(value) != true)) {
                    this.DateOfBirthField = value;
                    this.RaisePropertyChanged("DateOfBirth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Disabilities {
            get {
                return this.DisabilitiesField;
            }
            set {
                if ((this.DisabilitiesField.Equals(value) != true)) {
                    this.DisabilitiesField = value;
                    this.RaisePropertyChanged("Disabilities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisabilityExplanation {
            get {
                return this.DisabilityExplanationField;
            }
            set {
                if ((object.ReferenceEquals(this.DisabilityExplanationField, value) != true)) {
                    this.DisabilityExplanationField = value;
                    this.RaisePropertyChanged("DisabilityExplanation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DriverLicense {
            get {
                return this.DriverLicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.DriverLicenseField, value) != true)) {
                    this.DriverLicenseField = value;
                    this.RaisePropertyChanged("DriverLicense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ElevenPMToFiveAM {
            get {
                return this.ElevenPMToFiveAMField;
            }
            set {
                if ((this.ElevenPMToFiveAMField.Equals(value) != true)) {
                    this.ElevenPMToFiveAMField = value;
                    this.RaisePropertyChanged("ElevenPMToFiveAM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailValid {
            get {
                return this.EmailValidField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailValidField, value) != true)) {
                    this.EmailValidField = value;
                    this.RaisePropertyChanged("EmailValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmergencyContact {
            get {
                return this.EmergencyContactField;
            }
            set {
                if ((object.ReferenceEquals(this.EmergencyContactField, value) != true)) {
                    this.EmergencyContactField = value;
                    this.RaisePropertyChanged("EmergencyContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmergencyPhone {
            get {
                return this.EmergencyPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.EmergencyPhoneField, value) != true)) {
                    this.EmergencyPhoneField = value;
                    this.RaisePropertyChanged("EmergencyPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmergencyPhoneExt {
            get {
                return this.EmergencyPhoneExtField;
            }
            set {
                if ((object.ReferenceEquals(this.EmergencyPhoneExtField, value) != true)) {
                    this.EmergencyPhoneExtField = value;
                    this.RaisePropertyChanged("EmergencyPhoneExt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmergencyRelation {
            get {
                return this.EmergencyRelationField;
            }
            set {
                if ((object.ReferenceEquals(this.EmergencyRelationField, value) != true)) {
                    this.EmergencyRelationField = value;
                    this.RaisePropertyChanged("EmergencyRelation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Employer {
            get {
                return this.EmployerField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployerField, value) != true)) {
                    this.EmployerField = value;
                    this.RaisePropertyChanged("Employer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Entered {
            get {
                return this.EnteredField;
            }
            set {
                if ((this.EnteredField.Equals(value) != true)) {
                    this.EnteredField = value;
                    this.RaisePropertyChanged("Entered");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Exercise {
            get {
                return this.ExerciseField;
            }
            set {
                if ((object.ReferenceEquals(this.ExerciseField, value) != true)) {
                    this.ExerciseField = value;
                    this.RaisePropertyChanged("Exercise");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FeelBetter {
            get {
                return this.FeelBetterField;
            }
            set {
                if ((this.FeelBetterField.Equals(value) != true)) {
                    this.FeelBetterField = value;
                    this.RaisePropertyChanged("FeelBetter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FitnessCenter {
            get {
                return this.FitnessCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.FitnessCenterField, value) != true)) {
                    this.FitnessCenterField = value;
                    this.RaisePropertyChanged("FitnessCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FitnessCenterLikeDislike {
            get {
                return this.FitnessCenterLikeDislikeField;
            }
            set {
                if ((object.ReferenceEquals(this.FitnessCenterLikeDislikeField, value) != true)) {
                    this.FitnessCenterLikeDislikeField = value;
                    this.RaisePropertyChanged("FitnessCenterLikeDislike");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FitnessGoalMotivation {
            get {
                return this.FitnessGoalMotivationField;
            }
            set {
                if ((object.ReferenceEquals(this.FitnessGoalMotivationField, value) != true)) {
                    this.FitnessGoalMotivationField = value;
                    this.RaisePropertyChanged("FitnessGoalMotivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FitnessGoalTime {
            get {
                return this.FitnessGoalTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.FitnessGoalTimeField, value) != true)) {
                    this.FitnessGoalTimeField = value;
                    this.RaisePropertyChanged("FitnessGoalTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FiveAMToNoon {
            get {
                return this.FiveAMToNoonField;
            }
            set {
                if ((this.FiveAMToNoonField.Equals(value) != true)) {
                    this.FiveAMToNoonField = value;
                    this.RaisePropertyChanged("FiveAMToNoon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FivePMToElevenPM {
            get {
                return this.FivePMToElevenPMField;
            }
            set {
                if ((this.FivePMToElevenPMField.Equals(value) != true)) {
                    this.FivePMToElevenPMField = value;
                    this.RaisePropertyChanged("FivePMToElevenPM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Flexibility {
            get {
                return this.FlexibilityField;
            }
            set {
                if ((this.FlexibilityField.Equals(value) != true)) {
                    this.FlexibilityField = value;
                    this.RaisePropertyChanged("Flexibility");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FreeWeights {
            get {
                return this.FreeWeightsField;
            }
            set {
                if ((this.FreeWeightsField.Equals(value) != true)) {
                    this.FreeWeightsField = value;
                    this.RaisePropertyChanged("FreeWeights");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gender {
            get {
                return this.GenderField;
            }
            set {
                if ((this.GenderField.Equals(value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoalReachedReward {
            get {
                return this.GoalReachedRewardField;
            }
            set {
                if ((object.ReferenceEquals(this.GoalReachedRewardField, value) != true)) {
                    this.GoalReachedRewardField = value;
                    this.RaisePropertyChanged("GoalReachedReward");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoalsNote {
            get {
                return this.GoalsNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.GoalsNoteField, value) != true)) {
                    this.GoalsNoteField = value;
                    this.RaisePropertyChanged("GoalsNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasProblem {
            get {
                return this.HasProblemField;
            }
            set {
                if ((this.HasProblemField.Equals(value) != true)) {
                    this.HasProblemField = value;
                    this.RaisePropertyChanged("HasProblem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> HealthFitnessRank {
            get {
                return this.HealthFitnessRankField;
            }
            set {
                if ((this.HealthFitnessRankField.Equals(value) != true)) {
                    this.HealthFitnessRankField = value;
                    this.RaisePropertyChanged("HealthFitnessRank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeardAboutFrom {
            get {
                return this.HeardAboutFromField;
            }
            set {
                if ((object.ReferenceEquals(this.HeardAboutFromField, value) != true)) {
                    this.HeardAboutFromField = value;
                    this.RaisePropertyChanged("HeardAboutFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeldBackReason {
            get {
                return this.HeldBackReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.HeldBackReasonField, value) != true)) {
                    this.HeldBackReasonField = value;
                    this.RaisePropertyChanged("HeldBackReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hobbies {
            get {
                return this.HobbiesField;
            }
            set {
                if ((object.ReferenceEquals(this.HobbiesField, value) != true)) {
                    this.HobbiesField = value;
                    this.RaisePropertyChanged("Hobbies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IncreaseEnergy {
            get {
                return this.IncreaseEnergyField;
            }
            set {
                if ((this.IncreaseEnergyField.Equals(value) != true)) {
                    this.IncreaseEnergyField = value;
                    this.RaisePropertyChanged("IncreaseEnergy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Initial {
            get {
                return this.InitialField;
            }
            set {
                if ((object.ReferenceEquals(this.InitialField, value) != true)) {
                    this.InitialField = value;
                    this.RaisePropertyChanged("Initial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvalidCard[] InvalidCards {
            get {
                return this.InvalidCardsField;
            }
            set {
                if ((object.ReferenceEquals(this.InvalidCardsField, value) != true)) {
                    this.InvalidCardsField = value;
                    this.RaisePropertyChanged("InvalidCards");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChanged {
            get {
                return this.IsChangedField;
            }
            set {
                if ((this.IsChangedField.Equals(value) != true)) {
                    this.IsChangedField = value;
                    this.RaisePropertyChanged("IsChanged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHC {
            get {
                return this.IsHCField;
            }
            set {
                if ((this.IsHCField.Equals(value) != true)) {
                    this.IsHCField = value;
                    this.RaisePropertyChanged("IsHC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPrimary {
            get {
                return this.IsPrimaryField;
            }
            set {
                if ((this.IsPrimaryField.Equals(value) != true)) {
                    this.IsPrimaryField = value;
                    this.RaisePropertyChanged("IsPrimary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVendorUpdateRequired {
            get {
                return this.IsVendorUpdateRequiredField;
            }
            set {
                if ((this.IsVendorUpdateRequiredField.Equals(value) != true)) {
                    this.IsVendorUpdateRequiredField = value;
                    this.RaisePropertyChanged("IsVendorUpdateRequired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeepGoingMotivation {
            get {
                return this.KeepGoingMotivationField;
            }
            set {
                if ((object.ReferenceEquals(this.KeepGoingMotivationField, value) != true)) {
                    this.KeepGoingMotivationField = value;
                    this.RaisePropertyChanged("KeepGoingMotivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> LastVisit {
            get {
                return this.LastVisitField;
            }
            set {
                if ((this.LastVisitField.Equals(value) != true)) {
                    this.LastVisitField = value;
                    this.RaisePropertyChanged("LastVisit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((this.LatitudeField.Equals(value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LiveInArea {
            get {
                return this.LiveInAreaField;
            }
            set {
                if ((this.LiveInAreaField.Equals(value) != true)) {
                    this.LiveInAreaField = value;
                    this.RaisePropertyChanged("LiveInArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((this.LongitudeField.Equals(value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LookBetter {
            get {
                return this.LookBetterField;
            }
            set {
                if ((this.LookBetterField.Equals(value) != true)) {
                    this.LookBetterField = value;
                    this.RaisePropertyChanged("LookBetter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Marketing {
            get {
                return this.MarketingField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketingField, value) != true)) {
                    this.MarketingField = value;
                    this.RaisePropertyChanged("Marketing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid MemberGUID {
            get {
                return this.MemberGUIDField;
            }
            set {
                if ((this.MemberGUIDField.Equals(value) != true)) {
                    this.MemberGUIDField = value;
                    this.RaisePropertyChanged("MemberGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MemberID {
            get {
                return this.MemberIDField;
            }
            set {
                if ((this.MemberIDField.Equals(value) != true)) {
                    this.MemberIDField = value;
                    this.RaisePropertyChanged("MemberID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MembersTanning[] MembersTannings {
            get {
                return this.MembersTanningsField;
            }
            set {
                if ((object.ReferenceEquals(this.MembersTanningsField, value) != true)) {
                    this.MembersTanningsField = value;
                    this.RaisePropertyChanged("MembersTannings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> NoonToFivePM {
            get {
                return this.NoonToFivePMField;
            }
            set {
                if ((this.NoonToFivePMField.Equals(value) != true)) {
                    this.NoonToFivePMField = value;
                    this.RaisePropertyChanged("NoonToFivePM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberField, value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Occupation {
            get {
                return this.OccupationField;
            }
            set {
                if ((object.ReferenceEquals(this.OccupationField, value) != true)) {
                    this.OccupationField = value;
                    this.RaisePropertyChanged("Occupation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PastFitnessCenterMember {
            get {
                return this.PastFitnessCenterMemberField;
            }
            set {
                if ((this.PastFitnessCenterMemberField.Equals(value) != true)) {
                    this.PastFitnessCenterMemberField = value;
                    this.RaisePropertyChanged("PastFitnessCenterMember");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneHome {
            get {
                return this.PhoneHomeField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneHomeField, value) != true)) {
                    this.PhoneHomeField = value;
                    this.RaisePropertyChanged("PhoneHome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneHomeExt {
            get {
                return this.PhoneHomeExtField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneHomeExtField, value) != true)) {
                    this.PhoneHomeExtField = value;
                    this.RaisePropertyChanged("PhoneHomeExt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneMobile {
            get {
                return this.PhoneMobileField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneMobileField, value) != true)) {
                    this.PhoneMobileField = value;
                    this.RaisePropertyChanged("PhoneMobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneWork {
            get {
                return this.PhoneWorkField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneWorkField, value) != true)) {
                    this.PhoneWorkField = value;
                    this.RaisePropertyChanged("PhoneWork");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneWorkExt {
            get {
                return this.PhoneWorkExtField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneWorkExtField, value) != true)) {
                    this.PhoneWorkExtField = value;
                    this.RaisePropertyChanged("PhoneWorkExt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Photo[] Photos {
            get {
                return this.PhotosField;
            }
            set {
                if ((object.ReferenceEquals(this.PhotosField, value) != true)) {
                    this.PhotosField = value;
                    this.RaisePropertyChanged("Photos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProblemMessage {
            get {
                return this.ProblemMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ProblemMessageField, value) != true)) {
                    this.ProblemMessageField = value;
                    this.RaisePropertyChanged("ProblemMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Rating {
            get {
                return this.RatingField;
            }
            set {
                if ((this.RatingField.Equals(value) != true)) {
                    this.RatingField = value;
                    this.RaisePropertyChanged("Rating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecipChangeDate {
            get {
                return this.RecipChangeDateField;
            }
            set {
                if ((this.RecipChangeDateField.Equals(value) != true)) {
                    this.RecipChangeDateField = value;
                    this.RaisePropertyChanged("RecipChangeDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSN {
            get {
                return this.SSNField;
            }
            set {
                if ((object.ReferenceEquals(this.SSNField, value) != true)) {
                    this.SSNField = value;
                    this.RaisePropertyChanged("SSN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryAddress1 {
            get {
                return this.SecondaryAddress1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryAddress1Field, value) != true)) {
                    this.SecondaryAddress1Field = value;
                    this.RaisePropertyChanged("SecondaryAddress1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryAddress2 {
            get {
                return this.SecondaryAddress2Field;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryAddress2Field, value) != true)) {
                    this.SecondaryAddress2Field = value;
                    this.RaisePropertyChanged("SecondaryAddress2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryCity {
            get {
                return this.SecondaryCityField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryCityField, value) != true)) {
                    this.SecondaryCityField = value;
                    this.RaisePropertyChanged("SecondaryCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryCountry {
            get {
                return this.SecondaryCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryCountryField, value) != true)) {
                    this.SecondaryCountryField = value;
                    this.RaisePropertyChanged("SecondaryCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryStateProvince {
            get {
                return this.SecondaryStateProvinceField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryStateProvinceField, value) != true)) {
                    this.SecondaryStateProvinceField = value;
                    this.RaisePropertyChanged("SecondaryStateProvince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryZipPostal {
            get {
                return this.SecondaryZipPostalField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryZipPostalField, value) != true)) {
                    this.SecondaryZipPostalField = value;
                    this.RaisePropertyChanged("SecondaryZipPostal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityKey {
            get {
                return this.SecurityKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityKeyField, value) != true)) {
                    this.SecurityKeyField = value;
                    this.RaisePropertyChanged("SecurityKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SignificantOtherInFavor {
            get {
                return this.SignificantOtherInFavorField;
            }
            set {
                if ((this.SignificantOtherInFavorField.Equals(value) != true)) {
                    this.SignificantOtherInFavorField = value;
                    this.RaisePropertyChanged("SignificantOtherInFavor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SignificantOtherInterested {
            get {
                return this.SignificantOtherInterestedField;
            }
            set {
                if ((this.SignificantOtherInterestedField.Equals(value) != true)) {
                    this.SignificantOtherInterestedField = value;
                    this.RaisePropertyChanged("SignificantOtherInterested");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SleepBetter {
            get {
                return this.SleepBetterField;
            }
            set {
                if ((this.SleepBetterField.Equals(value) != true)) {
                    this.SleepBetterField = value;
                    this.RaisePropertyChanged("SleepBetter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Smoke {
            get {
                return this.SmokeField;
            }
            set {
                if ((this.SmokeField.Equals(value) != true)) {
                    this.SmokeField = value;
                    this.RaisePropertyChanged("Smoke");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceField, value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Source Source1 {
            get {
                return this.Source1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Source1Field, value) != true)) {
                    this.Source1Field = value;
                    this.RaisePropertyChanged("Source1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SourceID {
            get {
                return this.SourceIDField;
            }
            set {
                if ((this.SourceIDField.Equals(value) != true)) {
                    this.SourceIDField = value;
                    this.RaisePropertyChanged("SourceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateProvince {
            get {
                return this.StateProvinceField;
            }
            set {
                if ((object.ReferenceEquals(this.StateProvinceField, value) != true)) {
                    this.StateProvinceField = value;
                    this.RaisePropertyChanged("StateProvince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Strength {
            get {
                return this.StrengthField;
            }
            set {
                if ((this.StrengthField.Equals(value) != true)) {
                    this.StrengthField = value;
                    this.RaisePropertyChanged("Strength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> StressLevel {
            get {
                return this.StressLevelField;
            }
            set {
                if ((this.StressLevelField.Equals(value) != true)) {
                    this.StressLevelField = value;
                    this.RaisePropertyChanged("StressLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Tanning {
            get {
                return this.TanningField;
            }
            set {
                if ((this.TanningField.Equals(value) != true)) {
                    this.TanningField = value;
                    this.RaisePropertyChanged("Tanning");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeToCall {
            get {
                return this.TimeToCallField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeToCallField, value) != true)) {
                    this.TimeToCallField = value;
                    this.RaisePropertyChanged("TimeToCall");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Training {
            get {
                return this.TrainingField;
            }
            set {
                if ((this.TrainingField.Equals(value) != true)) {
                    this.TrainingField = value;
                    this.RaisePropertyChanged("Training");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.UpdatedField;
            }
            set {
                if ((this.UpdatedField.Equals(value) != true)) {
                    this.UpdatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((this.UpdatedByField.Equals(value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Usage Usage {
            get {
                return this.UsageField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageField, value) != true)) {
                    this.UsageField = value;
                    this.RaisePropertyChanged("Usage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsageLast30 {
            get {
                return this.UsageLast30Field;
            }
            set {
                if ((this.UsageLast30Field.Equals(value) != true)) {
                    this.UsageLast30Field = value;
                    this.RaisePropertyChanged("UsageLast30");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsageLast60 {
            get {
                return this.UsageLast60Field;
            }
            set {
                if ((this.UsageLast60Field.Equals(value) != true)) {
                    this.UsageLast60Field = value;
                    this.RaisePropertyChanged("UsageLast60");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsageLast7 {
            get {
                return this.UsageLast7Field;
            }
            set {
                if ((this.UsageLast7Field.Equals(value) != true)) {
                    this.UsageLast7Field = value;
                    this.RaisePropertyChanged("UsageLast7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Usage[] Usages {
            get {
                return this.UsagesField;
            }
            set {
                if ((object.ReferenceEquals(this.UsagesField, value) != true)) {
                    this.UsagesField = value;
                    this.RaisePropertyChanged("Usages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User User1 {
            get {
                return this.User1Field;
            }
            set {
                if ((object.ReferenceEquals(this.User1Field, value) != true)) {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vending[] Vendings {
            get {
                return this.VendingsField;
            }
            set {
                if ((object.ReferenceEquals(this.VendingsField, value) != true)) {
                    this.VendingsField = value;
                    this.RaisePropertyChanged("Vendings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VendorSyncDate {
            get {
                return this.VendorSyncDateField;
            }
            set {
                if ((this.VendorSyncDateField.Equals(value) != true)) {
                    this.VendorSyncDateField = value;
                    this.RaisePropertyChanged("VendorSyncDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Version {
            get {
                return this.VersionField;
            }
            set {
                if ((this.VersionField.Equals(value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> VisitedBefore {
            get {
                return this.VisitedBeforeField;
            }
            set {
                if ((this.VisitedBeforeField.Equals(value) != true)) {
                    this.VisitedBeforeField = value;
                    this.RaisePropertyChanged("VisitedBefore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WeightMachines {
            get {
                return this.WeightMachinesField;
            }
            set {
                if ((this.WeightMachinesField.Equals(value) != true)) {
                    this.WeightMachinesField = value;
                    this.RaisePropertyChanged("WeightMachines");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Wellness[] Wellnesses {
            get {
                return this.WellnessesField;
            }
            set {
                if ((object.ReferenceEquals(this.WellnessesField, value) != true)) {
                    this.WellnessesField = value;
                    this.RaisePropertyChanged("Wellnesses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WorkInArea {
            get {
                return this.WorkInAreaField;
            }
            set {
                if ((this.WorkInAreaField.Equals(value) != true)) {
                    this.WorkInAreaField = value;
                    this.RaisePropertyChanged("WorkInArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WorkoutPartner {
            get {
                return this.WorkoutPartnerField;
            }
            set {
                if ((this.WorkoutPartnerField.Equals(value) != true)) {
                    this.WorkoutPartnerField = value;
                    this.RaisePropertyChanged("WorkoutPartner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipPostal {
            get {
                return this.ZipPostalField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipPostalField, value) != true)) {
                    this.ZipPostalField = value;
                    this.RaisePropertyChanged("ZipPostal");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do  {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                }
                while ((current != previous));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do  {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
