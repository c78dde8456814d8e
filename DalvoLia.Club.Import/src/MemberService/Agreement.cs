namespace DalvoLia.Club.Import.MemberService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Agreement", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    public class Agreement : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AgreementGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AgreementIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowSendToCollectionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountCollectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountOfLastPaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountOfNextPaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountOfRenewalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountPastDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BalanceDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BillingFrequencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CancelAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CancelDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CollectionAgencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Contract[] ContractsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CreatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateOfLastPaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateOfNextDraftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DaysPastDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DueDateDayOfMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DueDateEffectiveDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FirstRenewalDraftDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FreezeEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FreezeStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FreezeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasProblemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVendorUpdateRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Member[] MembersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MonthlyPaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberOfRenewalPaymentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentMethodAccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaymentMethodExpirationMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaymentMethodExpirationYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PaymentMethodInvalidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> PaymentMethodTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PaymentMethodTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProblemMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RenewalFrequencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SecondaryPaymentMethodIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMessage1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMessage2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMessage3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User User1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValueRemainingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vendor VendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> VendorSyncDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WriteOffAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WriteOffDateField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        public System.Guid AgreementGUID {
            get {
                return this.AgreementGUIDField;
            }
            set {
                if ((this.AgreementGUIDField.Equals(value) != true)) {
                    this.AgreementGUIDField = value;
                    this.RaisePropertyChanged("AgreementGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AgreementID {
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
        public System.Nullable<bool> AllowSendToCollections {
            get {
                return this.AllowSendToCollectionsField;
            }
            set {
                if ((this.AllowSendToCollectionsField.Equals(value) != true)) {
                    this.AllowSendToCollectionsField = value;
                    this.RaisePropertyChanged("AllowSendToCollections");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountCollected {
            get {
                return this.AmountCollectedField;
            }
            set {
                if ((this.AmountCollectedField.Equals(value) != true)) {
                    this.AmountCollectedField = value;
                    this.RaisePropertyChanged("AmountCollected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountOfLastPayment {
            get {
                return this.AmountOfLastPaymentField;
            }
            set {
                if ((this.AmountOfLastPaymentField.Equals(value) != true)) {
                    this.AmountOfLastPaymentField = value;
                    this.RaisePropertyChanged("AmountOfLastPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountOfNextPayment {
            get {
                return this.AmountOfNextPaymentField;
            }
            set {
                if ((this.AmountOfNextPaymentField.Equals(value) != true)) {
                    this.AmountOfNextPaymentField = value;
                    this.RaisePropertyChanged("AmountOfNextPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountOfRenewal {
            get {
                return this.AmountOfRenewalField;
            }
            set {
                if ((this.AmountOfRenewalField.Equals(value) != true)) {
                    this.AmountOfRenewalField = value;
                    this.RaisePropertyChanged("AmountOfRenewal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountPastDue {
            get {
                return this.AmountPastDueField;
            }
            set {
                if ((this.AmountPastDueField.Equals(value) != true)) {
                    this.AmountPastDueField = value;
                    this.RaisePropertyChanged("AmountPastDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoRenew {
            get {
                return this.AutoRenewField;
            }
            set {
                if ((this.AutoRenewField.Equals(value) != true)) {
                    this.AutoRenewField = value;
                    this.RaisePropertyChanged("AutoRenew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BalanceDue {
            get {
                return this.BalanceDueField;
            }
            set {
                if ((this.BalanceDueField.Equals(value) != true)) {
                    this.BalanceDueField = value;
                    this.RaisePropertyChanged("BalanceDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BillingFrequency {
            get {
                return this.BillingFrequencyField;
            }
            set {
                if ((this.BillingFrequencyField.Equals(value) != true)) {
                    this.BillingFrequencyField = value;
                    this.RaisePropertyChanged("BillingFrequency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CancelAmount {
            get {
                return this.CancelAmountField;
            }
            set {
                if ((this.CancelAmountField.Equals(value) != true)) {
                    this.CancelAmountField = value;
                    this.RaisePropertyChanged("CancelAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CancelDate {
            get {
                return this.CancelDateField;
            }
            set {
                if ((this.CancelDateField.Equals(value) != true)) {
                    this.CancelDateField = value;
                    this.RaisePropertyChanged("CancelDate");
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
        public string CollectionAgency {
            get {
                return this.CollectionAgencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CollectionAgencyField, value) != true)) {
                    this.CollectionAgencyField = value;
                    this.RaisePropertyChanged("CollectionAgency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Color {
            get {
                return this.ColorField;
            }
            set {
                if ((this.ColorField.Equals(value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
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
        public System.Nullable<System.DateTime> DateOfLastPayment {
            get {
                return this.DateOfLastPaymentField;
            }
            set {
                if ((this.DateOfLastPaymentField.Equals(value) != true)) {
                    this.DateOfLastPaymentField = value;
                    this.RaisePropertyChanged("DateOfLastPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateOfNextDraft {
            get {
                return this.DateOfNextDraftField;
            }
            set {
                if ((this.DateOfNextDraftField.Equals(value) != true)) {
                    this.DateOfNextDraftField = value;
                    this.RaisePropertyChanged("DateOfNextDraft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaysPastDue {
            get {
                return this.DaysPastDueField;
            }
            set {
                if ((this.DaysPastDueField.Equals(value) != true)) {
                    this.DaysPastDueField = value;
                    this.RaisePropertyChanged("DaysPastDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DueDateDayOfMonth {
            get {
                return this.DueDateDayOfMonthField;
            }
            set {
                if ((this.DueDateDayOfMonthField.Equals(value) != true)) {
                    this.DueDateDayOfMonthField = value;
                    this.RaisePropertyChanged("DueDateDayOfMonth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DueDateEffectiveDate {
            get {
                return this.DueDateEffectiveDateField;
            }
            set {
                if ((this.DueDateEffectiveDateField.Equals(value) != true)) {
                    this.DueDateEffectiveDateField = value;
                    this.RaisePropertyChanged("DueDateEffectiveDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FirstRenewalDraftDate {
            get {
                return this.FirstRenewalDraftDateField;
            }
            set {
                if ((this.FirstRenewalDraftDateField.Equals(value) != true)) {
                    this.FirstRenewalDraftDateField = value;
                    this.RaisePropertyChanged("FirstRenewalDraftDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FreezeEndDate {
            get {
                return this.FreezeEndDateField;
            }
            set {
                if ((this.FreezeEndDateField.Equals(value) != true)) {
                    this.FreezeEndDateField = value;
                    this.RaisePropertyChanged("FreezeEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FreezeStartDate {
            get {
                return this.FreezeStartDateField;
            }
            set {
                if ((this.FreezeStartDateField.Equals(value) != true)) {
                    this.FreezeStartDateField = value;
                    this.RaisePropertyChanged("FreezeStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FreezeType {
            get {
                return this.FreezeTypeField;
            }
            set {
                if ((this.FreezeTypeField.Equals(value) != true)) {
                    this.FreezeTypeField = value;
                    this.RaisePropertyChanged("FreezeType");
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
        public Member[] Members {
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
        public decimal MonthlyPayment {
            get {
                return this.MonthlyPaymentField;
            }
            set {
                if ((this.MonthlyPaymentField.Equals(value) != true)) {
                    this.MonthlyPaymentField = value;
                    this.RaisePropertyChanged("MonthlyPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfRenewalPayments {
            get {
                return this.NumberOfRenewalPaymentsField;
            }
            set {
                if ((this.NumberOfRenewalPaymentsField.Equals(value) != true)) {
                    this.NumberOfRenewalPaymentsField = value;
                    this.RaisePropertyChanged("NumberOfRenewalPayments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethodAccountNumber {
            get {
                return this.PaymentMethodAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMethodAccountNumberField, value) != true)) {
                    this.PaymentMethodAccountNumberField = value;
                    this.RaisePropertyChanged("PaymentMethodAccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentMethodExpirationMonth {
            get {
                return this.PaymentMethodExpirationMonthField;
            }
            set {
                if ((this.PaymentMethodExpirationMonthField.Equals(value) != true)) {
                    this.PaymentMethodExpirationMonthField = value;
                    this.RaisePropertyChanged("PaymentMethodExpirationMonth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentMethodExpirationYear {
            get {
                return this.PaymentMethodExpirationYearField;
            }
            set {
                if ((this.PaymentMethodExpirationYearField.Equals(value) != true)) {
                    this.PaymentMethodExpirationYearField = value;
                    this.RaisePropertyChanged("PaymentMethodExpirationYear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PaymentMethodInvalid {
            get {
                return this.PaymentMethodInvalidField;
            }
            set {
                if ((this.PaymentMethodInvalidField.Equals(value) != true)) {
                    this.PaymentMethodInvalidField = value;
                    this.RaisePropertyChanged("PaymentMethodInvalid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PaymentMethodToken {
            get {
                return this.PaymentMethodTokenField;
            }
            set {
                if ((this.PaymentMethodTokenField.Equals(value) != true)) {
                    this.PaymentMethodTokenField = value;
                    this.RaisePropertyChanged("PaymentMethodToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PaymentMethodType {
            get {
                return this.PaymentMethodTypeField;
            }
            set {
                if ((this.PaymentMethodTypeField.Equals(value) != true)) {
                    this.PaymentMethodTypeField = value;
                    this.RaisePropertyChanged("PaymentMethodType");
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
        public System.Nullable<int> RenewalFrequency {
            get {
                return this.RenewalFrequencyField;
            }
            set {
                if ((this.RenewalFrequencyField.Equals(value) != true)) {
                    this.RenewalFrequencyField = value;
                    this.RaisePropertyChanged("RenewalFrequency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SecondaryPaymentMethodID {
            get {
                return this.SecondaryPaymentMethodIDField;
            }
            set {
                if ((this.SecondaryPaymentMethodIDField.Equals(value) != true)) {
                    this.SecondaryPaymentMethodIDField = value;
                    this.RaisePropertyChanged("SecondaryPaymentMethodID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusMessage1 {
            get {
                return this.StatusMessage1Field;
            }
            set {
                if ((object.ReferenceEquals(this.StatusMessage1Field, value) != true)) {
                    this.StatusMessage1Field = value;
                    this.RaisePropertyChanged("StatusMessage1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusMessage2 {
            get {
                return this.StatusMessage2Field;
            }
            set {
                if ((object.ReferenceEquals(this.StatusMessage2Field, value) != true)) {
                    this.StatusMessage2Field = value;
                    this.RaisePropertyChanged("StatusMessage2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusMessage3 {
            get {
                return this.StatusMessage3Field;
            }
            set {
                if ((object.ReferenceEquals(this.StatusMessage3Field, value) != true)) {
                    this.StatusMessage3Field = value;
                    this.RaisePropertyChanged("StatusMessage3");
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
        public decimal Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValueRemaining {
            get {
                return this.ValueRemainingField;
            }
            set {
                if ((this.ValueRemainingField.Equals(value) != true)) {
                    this.ValueRemainingField = value;
                    this.RaisePropertyChanged("ValueRemaining");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vendor Vendor {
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
        public System.Nullable<decimal> WriteOffAmount {
            get {
                return this.WriteOffAmountField;
            }
            set {
                if ((this.WriteOffAmountField.Equals(value) != true)) {
                    this.WriteOffAmountField = value;
                    this.RaisePropertyChanged("WriteOffAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WriteOffDate {
            get {
                return this.WriteOffDateField;
            }
            set {
                if ((this.WriteOffDateField.Equals(value) != true)) {
                    this.WriteOffDateField = value;
                    this.RaisePropertyChanged("WriteOffDate");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(propertyChanged2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                } while ((object)propertyChanged != (object)propertyChanged2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(propertyChanged2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                } while ((object)propertyChanged != (object)propertyChanged2);
            }
        }
     
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
