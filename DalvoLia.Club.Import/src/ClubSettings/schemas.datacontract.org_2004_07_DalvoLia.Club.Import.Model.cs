namespace DalvoLia.Club.Import.ClubSettings {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Stat", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class Stat : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgAgeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgCancelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgDaysPastDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgDownpaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgMembersContractField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgMonthlyPaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgPastDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgTermField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgWriteOffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Club ClubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid StatGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StatIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total20sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total30sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total40sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total50sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total60sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total70sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total80sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total90sField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAutoRenewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalContractsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalFemaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalFrozenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalGreenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalGuestsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalMaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalMembersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalRedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalTansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalTeensField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalVisitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalYellowField;
        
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
        public double AvgAge {
            get {
                return this.AvgAgeField;
            }
            set {
                if ((this.AvgAgeField.Equals(value) != true)) {
                    this.AvgAgeField = value;
                    this.RaisePropertyChanged("AvgAge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgCancel {
            get {
                return this.AvgCancelField;
            }
            set {
                if ((this.AvgCancelField.Equals(value) != true)) {
                    this.AvgCancelField = value;
                    this.RaisePropertyChanged("AvgCancel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AvgDaysPastDue {
            get {
                return this.AvgDaysPastDueField;
            }
            set {
                if ((this.AvgDaysPastDueField.Equals(value) != true)) {
                    this.AvgDaysPastDueField = value;
                    this.RaisePropertyChanged("AvgDaysPastDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgDownpayment {
            get {
                return this.AvgDownpaymentField;
            }
            set {
                if ((this.AvgDownpaymentField.Equals(value) != true)) {
                    this.AvgDownpaymentField = value;
                    this.RaisePropertyChanged("AvgDownpayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AvgMembersContract {
            get {
                return this.AvgMembersContractField;
            }
            set {
                if ((this.AvgMembersContractField.Equals(value) != true)) {
                    this.AvgMembersContractField = value;
                    this.RaisePropertyChanged("AvgMembersContract");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgMonthlyPayment {
            get {
                return this.AvgMonthlyPaymentField;
            }
            set {
                if ((this.AvgMonthlyPaymentField.Equals(value) != true)) {
                    this.AvgMonthlyPaymentField = value;
                    this.RaisePropertyChanged("AvgMonthlyPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgPastDue {
            get {
                return this.AvgPastDueField;
            }
            set {
                if ((this.AvgPastDueField.Equals(value) != true)) {
                    this.AvgPastDueField = value;
                    this.RaisePropertyChanged("AvgPastDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AvgTerm {
            get {
                return this.AvgTermField;
            }
            set {
                if ((this.AvgTermField.Equals(value) != true)) {
                    this.AvgTermField = value;
                    this.RaisePropertyChanged("AvgTerm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgValue {
            get {
                return this.AvgValueField;
            }
            set {
                if ((this.AvgValueField.Equals(value) != true)) {
                    this.AvgValueField = value;
                    this.RaisePropertyChanged("AvgValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgWriteOff {
            get {
                return this.AvgWriteOffField;
            }
            set {
                if ((this.AvgWriteOffField.Equals(value) != true)) {
                    this.AvgWriteOffField = value;
                    this.RaisePropertyChanged("AvgWriteOff");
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
        public DalvoLia.Club.Import.ClubSettings.Club Club {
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
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid StatGUID {
            get {
                return this.StatGUIDField;
            }
            set {
                if ((this.StatGUIDField.Equals(value) != true)) {
                    this.StatGUIDField = value;
                    this.RaisePropertyChanged("StatGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StatID {
            get {
                return this.StatIDField;
            }
            set {
                if ((this.StatIDField.Equals(value) != true)) {
                    this.StatIDField = value;
                    this.RaisePropertyChanged("StatID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total20s {
            get {
                return this.Total20sField;
            }
            set {
                if ((this.Total20sField.Equals(value) != true)) {
                    this.Total20sField = value;
                    this.RaisePropertyChanged("Total20s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total30s {
            get {
                return this.Total30sField;
            }
            set {
                if ((this.Total30sField.Equals(value) != true)) {
                    this.Total30sField = value;
                    this.RaisePropertyChanged("Total30s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total40s {
            get {
                return this.Total40sField;
            }
            set {
                if ((this.Total40sField.Equals(value) != true)) {
                    this.Total40sField = value;
                    this.RaisePropertyChanged("Total40s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total50s {
            get {
                return this.Total50sField;
            }
            set {
                if ((this.Total50sField.Equals(value) != true)) {
                    this.Total50sField = value;
                    this.RaisePropertyChanged("Total50s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total60s {
            get {
                return this.Total60sField;
            }
            set {
                if ((this.Total60sField.Equals(value) != true)) {
                    this.Total60sField = value;
                    this.RaisePropertyChanged("Total60s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total70s {
            get {
                return this.Total70sField;
            }
            set {
                if ((this.Total70sField.Equals(value) != true)) {
                    this.Total70sField = value;
                    this.RaisePropertyChanged("Total70s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total80s {
            get {
                return this.Total80sField;
            }
            set {
                if ((this.Total80sField.Equals(value) != true)) {
                    this.Total80sField = value;
                    this.RaisePropertyChanged("Total80s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Total90s {
            get {
                return this.Total90sField;
            }
            set {
                if ((this.Total90sField.Equals(value) != true)) {
                    this.Total90sField = value;
                    this.RaisePropertyChanged("Total90s");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAutoRenew {
            get {
                return this.TotalAutoRenewField;
            }
            set {
                if ((this.TotalAutoRenewField.Equals(value) != true)) {
                    this.TotalAutoRenewField = value;
                    this.RaisePropertyChanged("TotalAutoRenew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalContracts {
            get {
                return this.TotalContractsField;
            }
            set {
                if ((this.TotalContractsField.Equals(value) != true)) {
                    this.TotalContractsField = value;
                    this.RaisePropertyChanged("TotalContracts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalFemale {
            get {
                return this.TotalFemaleField;
            }
            set {
                if ((this.TotalFemaleField.Equals(value) != true)) {
                    this.TotalFemaleField = value;
                    this.RaisePropertyChanged("TotalFemale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalFrozen {
            get {
                return this.TotalFrozenField;
            }
            set {
                if ((this.TotalFrozenField.Equals(value) != true)) {
                    this.TotalFrozenField = value;
                    this.RaisePropertyChanged("TotalFrozen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalGreen {
            get {
                return this.TotalGreenField;
            }
            set {
                if ((this.TotalGreenField.Equals(value) != true)) {
                    this.TotalGreenField = value;
                    this.RaisePropertyChanged("TotalGreen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalGuests {
            get {
                return this.TotalGuestsField;
            }
            set {
                if ((this.TotalGuestsField.Equals(value) != true)) {
                    this.TotalGuestsField = value;
                    this.RaisePropertyChanged("TotalGuests");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMale {
            get {
                return this.TotalMaleField;
            }
            set {
                if ((this.TotalMaleField.Equals(value) != true)) {
                    this.TotalMaleField = value;
                    this.RaisePropertyChanged("TotalMale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMembers {
            get {
                return this.TotalMembersField;
            }
            set {
                if ((this.TotalMembersField.Equals(value) != true)) {
                    this.TotalMembersField = value;
                    this.RaisePropertyChanged("TotalMembers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalRed {
            get {
                return this.TotalRedField;
            }
            set {
                if ((this.TotalRedField.Equals(value) != true)) {
                    this.TotalRedField = value;
                    this.RaisePropertyChanged("TotalRed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalTans {
            get {
                return this.TotalTansField;
            }
            set {
                if ((this.TotalTansField.Equals(value) != true)) {
                    this.TotalTansField = value;
                    this.RaisePropertyChanged("TotalTans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalTeens {
            get {
                return this.TotalTeensField;
            }
            set {
                if ((this.TotalTeensField.Equals(value) != true)) {
                    this.TotalTeensField = value;
                    this.RaisePropertyChanged("TotalTeens");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalVisits {
            get {
                return this.TotalVisitsField;
            }
            set {
                if ((this.TotalVisitsField.Equals(value) != true)) {
                    this.TotalVisitsField = value;
                    this.RaisePropertyChanged("TotalVisits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalYellow {
            get {
                return this.TotalYellowField;
            }
            set {
                if ((this.TotalYellowField.Equals(value) != true)) {
                    this.TotalYellowField = value;
                    this.RaisePropertyChanged("TotalYellow");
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
}
