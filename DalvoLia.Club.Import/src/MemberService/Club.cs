namespace DalvoLia.Club.Import.MemberService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Club", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    public class Club : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AFNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Action[] ActionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Activity[] ActivitiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Alarm[] AlarmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Appointment[] AppointmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Association[] AssociationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Campaign[] CampaignsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CheckinDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ClubGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.ClubHistory[] ClubHistoriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.ClubsDoor[] ClubsDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Company CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompanyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Contract[] ContractsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DoorServiceVersionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DownloadDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Equipment[] EquipmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Event[] EventsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.EventsSummary[] EventsSummariesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Heartbeat HeartbeatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Heartbeat[] HeartbeatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> InstallCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InstallCreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InstalledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.InvalidCard[] InvalidCardsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsChangedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsManagedTanningAllowedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsOneTimeTanningEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTanningTaxableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.KeyRanx[] KeyRangesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LastHeartbeatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Member[] MembersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.MembersTanning[] MembersTanningsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OneTimeTanningChargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Partnership[] PartnershipsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Source[] SourcesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateProvinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> StatementFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Stat[] StatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TanningTaxRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.UsageSummary[] UsageSummariesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Usage[] UsagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Vendor VendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Version Version1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WaitingPeriodHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WebCheckinDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipPostalField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public string AFNumber {
            get {
                return this.AFNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AFNumberField, value) != true)) {
                    this.AFNumberField = value;
                    this.RaisePropertyChanged("AFNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Action[] Actions {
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
        public DalvoLia.Club.Import.MemberService.Activity[] Activities {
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
        public DalvoLia.Club.Import.MemberService.Alarm[] Alarms {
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
        public DalvoLia.Club.Import.MemberService.Appointment[] Appointments {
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
        public DalvoLia.Club.Import.MemberService.Association[] Associations {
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
        public DalvoLia.Club.Import.MemberService.Campaign[] Campaigns {
            get {
                return this.CampaignsField;
            }
            set {
                if ((object.ReferenceEquals(this.CampaignsField, value) != true)) {
                    this.CampaignsField = value;
                    this.RaisePropertyChanged("Campaigns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.ObjectChangeTracker ChangeTracker {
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
        public System.Nullable<System.DateTime> CheckinDate {
            get {
                return this.CheckinDateField;
            }
            set {
                if ((this.CheckinDateField.Equals(value) != true)) {
                    this.CheckinDateField = value;
                    this.RaisePropertyChanged("CheckinDate");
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
        public System.Guid ClubGUID {
            get {
                return this.ClubGUIDField;
            }
            set {
                if ((this.ClubGUIDField.Equals(value) != true)) {
                    this.ClubGUIDField = value;
                    this.RaisePropertyChanged("ClubGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.ClubHistory[] ClubHistories {
            get {
                return this.ClubHistoriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ClubHistoriesField, value) != true)) {
                    this.ClubHistoriesField = value;
                    this.RaisePropertyChanged("ClubHistories");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubID {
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
        public DalvoLia.Club.Import.MemberService.ClubsDoor[] ClubsDoors {
            get {
                return this.ClubsDoorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ClubsDoorsField, value) != true)) {
                    this.ClubsDoorsField = value;
                    this.RaisePropertyChanged("ClubsDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Company Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompanyID {
            get {
                return this.CompanyIDField;
            }
            set {
                if ((this.CompanyIDField.Equals(value) != true)) {
                    this.CompanyIDField = value;
                    this.RaisePropertyChanged("CompanyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Contract[] Contracts {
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
        public System.Nullable<System.DateTime> Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DoorServiceVersionID {
            get {
                return this.DoorServiceVersionIDField;
            }
            set {
                if ((this.DoorServiceVersionIDField.Equals(value) != true)) {
                    this.DoorServiceVersionIDField = value;
                    this.RaisePropertyChanged("DoorServiceVersionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DownloadDate {
            get {
                return this.DownloadDateField;
            }
            set {
                if ((this.DownloadDateField.Equals(value) != true)) {
                    this.DownloadDateField = value;
                    this.RaisePropertyChanged("DownloadDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Equipment[] Equipments {
            get {
                return this.EquipmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.EquipmentsField, value) != true)) {
                    this.EquipmentsField = value;
                    this.RaisePropertyChanged("Equipments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Event[] Events {
            get {
                return this.EventsField;
            }
            set {
                if ((object.ReferenceEquals(this.EventsField, value) != true)) {
                    this.EventsField = value;
                    this.RaisePropertyChanged("Events");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.EventsSummary[] EventsSummaries {
            get {
                return this.EventsSummariesField;
            }
            set {
                if ((object.ReferenceEquals(this.EventsSummariesField, value) != true)) {
                    this.EventsSummariesField = value;
                    this.RaisePropertyChanged("EventsSummaries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Heartbeat Heartbeat {
            get {
                return this.HeartbeatField;
            }
            set {
                if ((object.ReferenceEquals(this.HeartbeatField, value) != true)) {
                    this.HeartbeatField = value;
                    this.RaisePropertyChanged("Heartbeat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Heartbeat[] Heartbeats {
            get {
                return this.HeartbeatsField;
            }
            set {
                if ((object.ReferenceEquals(this.HeartbeatsField, value) != true)) {
                    this.HeartbeatsField = value;
                    this.RaisePropertyChanged("Heartbeats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> InstallCode {
            get {
                return this.InstallCodeField;
            }
            set {
                if ((this.InstallCodeField.Equals(value) != true)) {
                    this.InstallCodeField = value;
                    this.RaisePropertyChanged("InstallCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InstallCreated {
            get {
                return this.InstallCreatedField;
            }
            set {
                if ((this.InstallCreatedField.Equals(value) != true)) {
                    this.InstallCreatedField = value;
                    this.RaisePropertyChanged("InstallCreated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Installed {
            get {
                return this.InstalledField;
            }
            set {
                if ((this.InstalledField.Equals(value) != true)) {
                    this.InstalledField = value;
                    this.RaisePropertyChanged("Installed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.InvalidCard[] InvalidCards {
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
        public bool IsManagedTanningAllowed {
            get {
                return this.IsManagedTanningAllowedField;
            }
            set {
                if ((this.IsManagedTanningAllowedField.Equals(value) != true)) {
                    this.IsManagedTanningAllowedField = value;
                    this.RaisePropertyChanged("IsManagedTanningAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOneTimeTanningEnabled {
            get {
                return this.IsOneTimeTanningEnabledField;
            }
            set {
                if ((this.IsOneTimeTanningEnabledField.Equals(value) != true)) {
                    this.IsOneTimeTanningEnabledField = value;
                    this.RaisePropertyChanged("IsOneTimeTanningEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTanningTaxable {
            get {
                return this.IsTanningTaxableField;
            }
            set {
                if ((this.IsTanningTaxableField.Equals(value) != true)) {
                    this.IsTanningTaxableField = value;
                    this.RaisePropertyChanged("IsTanningTaxable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.KeyRanx[] KeyRanges {
            get {
                return this.KeyRangesField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyRangesField, value) != true)) {
                    this.KeyRangesField = value;
                    this.RaisePropertyChanged("KeyRanges");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> LastHeartbeat {
            get {
                return this.LastHeartbeatField;
            }
            set {
                if ((this.LastHeartbeatField.Equals(value) != true)) {
                    this.LastHeartbeatField = value;
                    this.RaisePropertyChanged("LastHeartbeat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.LastUpdateField;
            }
            set {
                if ((this.LastUpdateField.Equals(value) != true)) {
                    this.LastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Member[] Members {
            get {
                return this.MembersField;
            }
            set {
                if ((object.ReferenceEquals(this.MembersField, value) != true)) {
                    this.MembersField = value;
                    this.RaisePropertyChanged("Members");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.MembersTanning[] MembersTannings {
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
        public System.Nullable<decimal> OneTimeTanningCharge {
            get {
                return this.OneTimeTanningChargeField;
            }
            set {
                if ((this.OneTimeTanningChargeField.Equals(value) != true)) {
                    this.OneTimeTanningChargeField = value;
                    this.RaisePropertyChanged("OneTimeTanningCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Partnership[] Partnerships {
            get {
                return this.PartnershipsField;
            }
            set {
                if ((object.ReferenceEquals(this.PartnershipsField, value) != true)) {
                    this.PartnershipsField = value;
                    this.RaisePropertyChanged("Partnerships");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Source[] Sources {
            get {
                return this.SourcesField;
            }
            set {
                if ((object.ReferenceEquals(this.SourcesField, value) != true)) {
                    this.SourcesField = value;
                    this.RaisePropertyChanged("Sources");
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
        public System.Nullable<decimal> StatementFee {
            get {
                return this.StatementFeeField;
            }
            set {
                if ((this.StatementFeeField.Equals(value) != true)) {
                    this.StatementFeeField = value;
                    this.RaisePropertyChanged("StatementFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Stat[] Stats {
            get {
                return this.StatsField;
            }
            set {
                if ((object.ReferenceEquals(this.StatsField, value) != true)) {
                    this.StatsField = value;
                    this.RaisePropertyChanged("Stats");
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
        public System.Nullable<decimal> TanningTaxRate {
            get {
                return this.TanningTaxRateField;
            }
            set {
                if ((this.TanningTaxRateField.Equals(value) != true)) {
                    this.TanningTaxRateField = value;
                    this.RaisePropertyChanged("TanningTaxRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZone {
            get {
                return this.TimeZoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeZoneField, value) != true)) {
                    this.TimeZoneField = value;
                    this.RaisePropertyChanged("TimeZone");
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
        public DalvoLia.Club.Import.MemberService.UsageSummary[] UsageSummaries {
            get {
                return this.UsageSummariesField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageSummariesField, value) != true)) {
                    this.UsageSummariesField = value;
                    this.RaisePropertyChanged("UsageSummaries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Usage[] Usages {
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
        public DalvoLia.Club.Import.MemberService.Vendor Vendor {
            get {
                return this.VendorField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorField, value) != true)) {
                    this.VendorField = value;
                    this.RaisePropertyChanged("Vendor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((this.VendorIDField.Equals(value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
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
        public DalvoLia.Club.Import.MemberService.Version Version1 {
            get {
                return this.Version1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Version1Field, value) != true)) {
                    this.Version1Field = value;
                    this.RaisePropertyChanged("Version1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WaitingPeriodHours {
            get {
                return this.WaitingPeriodHoursField;
            }
            set {
                if ((this.WaitingPeriodHoursField.Equals(value) != true)) {
                    this.WaitingPeriodHoursField = value;
                    this.RaisePropertyChanged("WaitingPeriodHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WebCheckinDate {
            get {
                return this.WebCheckinDateField;
            }
            set {
                if ((this.WebCheckinDateField.Equals(value) != true)) {
                    this.WebCheckinDateField = value;
                    this.RaisePropertyChanged("WebCheckinDate");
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
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler2;
                do {
                    propertyChangedHandler2 = propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChangedHandler2, value)));
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, propertyChangedHandler2);
                }
                    while ((propertyChangedHandler != propertyChangedHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler2;
                do {
                    propertyChangedHandler2 = propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChangedHandler2, value)));
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, propertyChangedHandler2);
                }
                    while ((propertyChangedHandler != propertyChangedHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
