namespace DalvoLia.Club.Import.ClubSettings
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Club", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class Club : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Action[] actionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Activity[] activitiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Alarm[] alarmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Appointment[] appointmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Association[] associationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Campaign[] campaignsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClubsDoor[] clubsDoorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Contract[] contractsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Equipment[] equipmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Event[] eventsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EventsSummary[] eventsSummariesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Heartbeat heartbeatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Heartbeat[] heartbeatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InvalidCard[] invalidCardsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeyRanx[] keyRangesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Member[] membersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MembersTanning[] membersTanningsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Partnership[] partnershipsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Source[] sourcesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Stat[] statsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UsageSummary[] usageSummariesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Usage[] usagesField;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aFNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string address1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string address2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string countryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime createdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClubHistory[] clubHistoriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stateProvinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime updatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long versionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid clubGUIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int clubIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> companyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> doorServiceVersionIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int vendorIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> waitingPeriodHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> installCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> installCreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> installedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> lastHeartbeatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> lastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string timeZoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> oneTimeTanningChargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> statementFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> tanningTaxRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> checkinDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObjectChangeTracker changeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isChangedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isManagedTanningAllowedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isOneTimeTanningEnabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isTanningTaxableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> deletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> downloadDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string zipPostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> webCheckinDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Company companyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vendor vendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Version versionField1;

        [System.ComponentModel.BrowsableAttribute(false)]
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
                return this.aFNumberField;
            }
            set {
                if (!object.ReferenceEquals(this.aFNumberField, value)) {
                    this.aFNumberField = value;
                    this.RaisePropertyChanged("AFNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Action[] Actions {
            get {
                return this.actionsField;
            }
            set {
                if (!object.ReferenceEquals(this.actionsField, value)) {
                    this.actionsField = value;
                    this.RaisePropertyChanged("Actions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                if (!object.ReferenceEquals(this.activitiesField, value)) {
                    this.activitiesField = value;
                    this.RaisePropertyChanged("Activities");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                if (!object.ReferenceEquals(this.address1Field, value)) {
                    this.address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                if (!object.ReferenceEquals(this.address2Field, value)) {
                    this.address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Alarm[] Alarms {
            get {
                return this.alarmsField;
            }
            set {
                if (!object.ReferenceEquals(this.alarmsField, value)) {
                    this.alarmsField = value;
                    this.RaisePropertyChanged("Alarms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Appointment[] Appointments {
            get {
                return this.appointmentsField;
            }
            set {
                if (!object.ReferenceEquals(this.appointmentsField, value)) {
                    this.appointmentsField = value;
                    this.RaisePropertyChanged("Appointments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Association[] Associations {
            get {
                return this.associationsField;
            }
            set {
                if (!object.ReferenceEquals(this.associationsField, value)) {
                    this.associationsField = value;
                    this.RaisePropertyChanged("Associations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Campaign[] Campaigns {
            get {
                return this.campaignsField;
            }
            set {
                if (!object.ReferenceEquals(this.campaignsField, value)) {
                    this.campaignsField = value;
                    this.RaisePropertyChanged("Campaigns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                return this.changeTrackerField;
            }
            set {
                if (!object.ReferenceEquals(this.changeTrackerField, value)) {
                    this.changeTrackerField = value;
                    this.RaisePropertyChanged("ChangeTracker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CheckinDate {
            get {
                return this.checkinDateField;
            }
            set {
                if (!this.checkinDateField.Equals(value)) {
                    this.checkinDateField = value;
                    this.RaisePropertyChanged("CheckinDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.cityField;
            }
            set {
                if (!object.ReferenceEquals(this.cityField, value)) {
                    this.cityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ClubGUID {
            get {
                return this.clubGUIDField;
            }
            set {
                if (!this.clubGUIDField.Equals(value)) {
                    this.clubGUIDField = value;
                    this.RaisePropertyChanged("ClubGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClubHistory[] ClubHistories {
            get {
                return this.clubHistoriesField;
            }
            set {
                if (!object.ReferenceEquals(this.clubHistoriesField, value)) {
                    this.clubHistoriesField = value;
                    this.RaisePropertyChanged("ClubHistories");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClubID {
            get {
                return this.clubIDField;
            }
            set {
                if (!this.clubIDField.Equals(value)) {
                    this.clubIDField = value;
                    this.RaisePropertyChanged("ClubID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClubsDoor[] ClubsDoors {
            get {
                return this.clubsDoorsField;
            }
            set {
                if (!object.ReferenceEquals(this.clubsDoorsField, value)) {
                    this.clubsDoorsField = value;
                    this.RaisePropertyChanged("ClubsDoors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Company Company {
            get {
                return this.companyField;
            }
            set {
                if (!object.ReferenceEquals(this.companyField, value)) {
                    this.companyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                if (!this.companyIDField.Equals(value)) {
                    this.companyIDField = value;
                    this.RaisePropertyChanged("CompanyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Contract[] Contracts {
            get {
                return this.contractsField;
            }
            set {
                if (!object.ReferenceEquals(this.contractsField, value)) {
                    this.contractsField = value;
                    this.RaisePropertyChanged("Contracts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                if (!object.ReferenceEquals(this.countryField, value)) {
                    this.countryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                if (!this.createdField.Equals(value)) {
                    this.createdField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Deleted {
            get {
                return this.deletedField;
            }
            set {
                if (!this.deletedField.Equals(value)) {
                    this.deletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DoorServiceVersionID {
            get {
                return this.doorServiceVersionIDField;
            }
            set {
                if (!this.doorServiceVersionIDField.Equals(value)) {
                    this.doorServiceVersionIDField = value;
                    this.RaisePropertyChanged("DoorServiceVersionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DownloadDate {
            get {
                return this.downloadDateField;
            }
            set {
                if (!this.downloadDateField.Equals(value)) {
                    this.downloadDateField = value;
                    this.RaisePropertyChanged("DownloadDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Equipment[] Equipments {
            get {
                return this.equipmentsField;
            }
            set {
                if (!object.ReferenceEquals(this.equipmentsField, value)) {
                    this.equipmentsField = value;
                    this.RaisePropertyChanged("Equipments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Event[] Events {
            get {
                return this.eventsField;
            }
            set {
                if (!object.ReferenceEquals(this.eventsField, value)) {
                    this.eventsField = value;
                    this.RaisePropertyChanged("Events");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventsSummary[] EventsSummaries {
            get {
                return this.eventsSummariesField;
            }
            set {
                if (!object.ReferenceEquals(this.eventsSummariesField, value)) {
                    this.eventsSummariesField = value;
                    this.RaisePropertyChanged("EventsSummaries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Heartbeat Heartbeat {
            get {
                return this.heartbeatField;
            }
            set {
                if (!object.ReferenceEquals(this.heartbeatField, value)) {
                    this.heartbeatField = value;
                    this.RaisePropertyChanged("Heartbeat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Heartbeat[] Heartbeats {
            get {
                return this.heartbeatsField;
            }
            set {
                if (!object.ReferenceEquals(this.heartbeatsField, value)) {
                    this.heartbeatsField = value;
                    this.RaisePropertyChanged("Heartbeats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> InstallCode {
            get {
                return this.installCodeField;
            }
            set {
                if (!this.installCodeField.Equals(value)) {
                    this.installCodeField = value;
                    this.RaisePropertyChanged("InstallCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InstallCreated {
            get {
                return this.installCreatedField;
            }
            set {
                if (!this.installCreatedField.Equals(value)) {
                    this.installCreatedField = value;
                    this.RaisePropertyChanged("InstallCreated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Installed {
            get {
                return this.installedField;
            }
            set {
                if (!this.installedField.Equals(value)) {
                    this.installedField = value;
                    this.RaisePropertyChanged("Installed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InvalidCard[] InvalidCards {
            get {
                return this.invalidCardsField;
            }
            set {
                if (!object.ReferenceEquals(this.invalidCardsField, value)) {
                    this.invalidCardsField = value;
                    this.RaisePropertyChanged("InvalidCards");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChanged {
            get {
                return this.isChangedField;
            }
            set {
                if (!this.isChangedField.Equals(value)) {
                    this.isChangedField = value;
                    this.RaisePropertyChanged("IsChanged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManagedTanningAllowed {
            get {
                return this.isManagedTanningAllowedField;
            }
            set {
                if (!this.isManagedTanningAllowedField.Equals(value)) {
                    this.isManagedTanningAllowedField = value;
                    this.RaisePropertyChanged("IsManagedTanningAllowed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOneTimeTanningEnabled {
            get {
                return this.isOneTimeTanningEnabledField;
            }
            set {
                if (!this.isOneTimeTanningEnabledField.Equals(value)) {
                    this.isOneTimeTanningEnabledField = value;
                    this.RaisePropertyChanged("IsOneTimeTanningEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTanningTaxable {
            get {
                return this.isTanningTaxableField;
            }
            set {
                if (!this.isTanningTaxableField.Equals(value)) {
                    this.isTanningTaxableField = value;
                    this.RaisePropertyChanged("IsTanningTaxable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyRanx[] KeyRanges {
            get {
                return this.keyRangesField;
            }
            set {
                if (!object.ReferenceEquals(this.keyRangesField, value)) {
                    this.keyRangesField = value;
                    this.RaisePropertyChanged("KeyRanges");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> LastHeartbeat {
            get {
                return this.lastHeartbeatField;
            }
            set {
                if (!this.lastHeartbeatField.Equals(value)) {
                    this.lastHeartbeatField = value;
                    this.RaisePropertyChanged("LastHeartbeat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.lastUpdateField;
            }
            set {
                if (!this.lastUpdateField.Equals(value)) {
                    this.lastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Member[] Members {
            get {
                return this.membersField;
            }
            set {
                if (!object.ReferenceEquals(this.membersField, value)) {
                    this.membersField = value;
                    this.RaisePropertyChanged("Members");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MembersTanning[] MembersTannings {
            get {
                return this.membersTanningsField;
            }
            set {
                if (!object.ReferenceEquals(this.membersTanningsField, value)) {
                    this.membersTanningsField = value;
                    this.RaisePropertyChanged("MembersTannings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if (!object.ReferenceEquals(this.nameField, value)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                if (!object.ReferenceEquals(this.numberField, value)) {
                    this.numberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OneTimeTanningCharge {
            get {
                return this.oneTimeTanningChargeField;
            }
            set {
                if (!this.oneTimeTanningChargeField.Equals(value)) {
                    this.oneTimeTanningChargeField = value;
                    this.RaisePropertyChanged("OneTimeTanningCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Partnership[] Partnerships {
            get {
                return this.partnershipsField;
            }
            set {
                if (!object.ReferenceEquals(this.partnershipsField, value)) {
                    this.partnershipsField = value;
                    this.RaisePropertyChanged("Partnerships");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Source[] Sources {
            get {
                return this.sourcesField;
            }
            set {
                if (!object.ReferenceEquals(this.sourcesField, value)) {
                    this.sourcesField = value;
                    this.RaisePropertyChanged("Sources");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                if (!object.ReferenceEquals(this.stateProvinceField, value)) {
                    this.stateProvinceField = value;
                    this.RaisePropertyChanged("StateProvince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> StatementFee {
            get {
                return this.statementFeeField;
            }
            set {
                if (!this.statementFeeField.Equals(value)) {
                    this.statementFeeField = value;
                    this.RaisePropertyChanged("StatementFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Stat[] Stats {
            get {
                return this.statsField;
            }
            set {
                if (!object.ReferenceEquals(this.statsField, value)) {
                    this.statsField = value;
                    this.RaisePropertyChanged("Stats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Status {
            get {
                return this.statusField;
            }
            set {
                if (!this.statusField.Equals(value)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TanningTaxRate {
            get {
                return this.tanningTaxRateField;
            }
            set {
                if (!this.tanningTaxRateField.Equals(value)) {
                    this.tanningTaxRateField = value;
                    this.RaisePropertyChanged("TanningTaxRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                if (!object.ReferenceEquals(this.timeZoneField, value)) {
                    this.timeZoneField = value;
                    this.RaisePropertyChanged("TimeZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Updated {
            get {
                return this.updatedField;
            }
            set {
                if (!this.updatedField.Equals(value)) {
                    this.updatedField = value;
                    this.RaisePropertyChanged("Updated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UsageSummary[] UsageSummaries {
            get {
                return this.usageSummariesField;
            }
            set {
                if (!object.ReferenceEquals(this.usageSummariesField, value)) {
                    this.usageSummariesField = value;
                    this.RaisePropertyChanged("UsageSummaries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Usage[] Usages {
            get {
                return this.usagesField;
            }
            set {
                if (!object.ReferenceEquals(this.usagesField, value)) {
                    this.usagesField = value;
                    this.RaisePropertyChanged("Usages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vendor Vendor {
            get {
                return this.vendorField;
            }
            set {
                if (!object.ReferenceEquals(this.vendorField, value)) {
                    this.vendorField = value;
                    this.RaisePropertyChanged("Vendor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VendorID {
            get {
                return this.vendorIDField;
            }
            set {
                if (!this.vendorIDField.Equals(value)) {
                    this.vendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Version {
            get {
                return this.versionField;
            }
            set {
                if (!this.versionField.Equals(value)) {
                    this.versionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Version Version1 {
            get {
                return this.versionField1;
            }
            set {
                if (!object.ReferenceEquals(this.versionField1, value)) {
                    this.versionField1 = value;
                    this.RaisePropertyChanged("Version1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WaitingPeriodHours {
            get {
                return this.waitingPeriodHoursField;
            }
            set {
                if (!this.waitingPeriodHoursField.Equals(value)) {
                    this.waitingPeriodHoursField = value;
                    this.RaisePropertyChanged("WaitingPeriodHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WebCheckinDate {
            get {
                return this.webCheckinDateField;
            }
            set {
                if (!this.webCheckinDateField.Equals(value)) {
                    this.webCheckinDateField = value;
                    this.RaisePropertyChanged("WebCheckinDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipPostal {
            get {
                return this.zipPostalField;
            }
            set {
                if (!object.ReferenceEquals(this.zipPostalField, value)) {
                    this.zipPostalField = value;
                    this.RaisePropertyChanged("ZipPostal");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
