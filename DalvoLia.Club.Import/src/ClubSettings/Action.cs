namespace DalvoLia.Club.Import.ClubSettings {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Action", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public class Action : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ActionGUIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ActionIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.ObjectChangeTracker ChangeTrackerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Club ClubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> Guid1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> Guid2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> Guid3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasProblemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Integer1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Integer2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Integer3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVendorUpdateRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> JobIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Member MemberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MemberIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MemberSecurityKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Money1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Money2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Money3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProblemMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProcessedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ReceivedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string String1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string String2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string String3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Vendor VendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> VendorSyncDateField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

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
        public System.Guid ActionGUID {
            get {
                return this.ActionGUIDField;
            }
            set {
                if ((this.ActionGUIDField.Equals(value) != true)) {
                    this.ActionGUIDField = value;
                    this.RaisePropertyChanged("ActionGUID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ActionID {
            get {
                return this.ActionIDField;
            }
            set {
                if ((this.ActionIDField.Equals(value) != true)) {
                    this.ActionIDField = value;
                    this.RaisePropertyChanged("ActionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.ClubSettings.ObjectChangeTracker ChangeTracker {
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
        public System.Nullable<System.DateTime> Date1 {
            get {
                return this.Date1Field;
            }
            set {
                if ((this.Date1Field.Equals(value) != true)) {
                    this.Date1Field = value;
                    this.RaisePropertyChanged("Date1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date2 {
            get {
                return this.Date2Field;
            }
            set {
                if ((this.Date2Field.Equals(value) != true)) {
                    this.Date2Field = value;
                    this.RaisePropertyChanged("Date2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date3 {
            get {
                return this.Date3Field;
            }
            set {
                if ((this.Date3Field.Equals(value) != true)) {
                    this.Date3Field = value;
                    this.RaisePropertyChanged("Date3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> Guid1 {
            get {
                return this.Guid1Field;
            }
            set {
                if ((this.Guid1Field.Equals(value) != true)) {
                    this.Guid1Field = value;
                    this.RaisePropertyChanged("Guid1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> Guid2 {
            get {
                return this.Guid2Field;
            }
            set {
                if ((this.Guid2Field.Equals(value) != true)) {
                    this.Guid2Field = value;
                    this.RaisePropertyChanged("Guid2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> Guid3 {
            get {
                return this.Guid3Field;
            }
            set {
                if ((this.Guid3Field.Equals(value) != true)) {
                    this.Guid3Field = value;
                    this.RaisePropertyChanged("Guid3");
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
        public System.Nullable<int> Integer1 {
            get {
                return this.Integer1Field;
            }
            set {
                if ((this.Integer1Field.Equals(value) != true)) {
                    this.Integer1Field = value;
                    this.RaisePropertyChanged("Integer1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Integer2 {
            get {
                return this.Integer2Field;
            }
            set {
                if ((this.Integer2Field.Equals(value) != true)) {
                    this.Integer2Field = value;
                    this.RaisePropertyChanged("Integer2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Integer3 {
            get {
                return this.Integer3Field;
            }
            set {
                if ((this.Integer3Field.Equals(value) != true)) {
                    this.Integer3Field = value;
                    this.RaisePropertyChanged("Integer3");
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
        public System.Nullable<System.Guid> JobID {
            get {
                return this.JobIDField;
            }
            set {
                if ((this.JobIDField.Equals(value) != true)) {
                    this.JobIDField = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.ClubSettings.Member Member {
            get {
                return this.MemberField;
            }
            set {
                if ((object.ReferenceEquals(this.MemberField, value) != true)) {
                    this.MemberField = value;
                    this.RaisePropertyChanged("Member");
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
        public string MemberSecurityKey {
            get {
                return this.MemberSecurityKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.MemberSecurityKeyField, value) != true)) {
                    this.MemberSecurityKeyField = value;
                    this.RaisePropertyChanged("MemberSecurityKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Money1 {
            get {
                return this.Money1Field;
            }
            set {
                if ((this.Money1Field.Equals(value) != true)) {
                    this.Money1Field = value;
                    this.RaisePropertyChanged("Money1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Money2 {
            get {
                return this.Money2Field;
            }
            set {
                if ((this.Money2Field.Equals(value) != true)) {
                    this.Money2Field = value;
                    this.RaisePropertyChanged("Money2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Money3 {
            get {
                return this.Money3Field;
            }
            set {
                if ((this.Money3Field.Equals(value) != true)) {
                    this.Money3Field = value;
                    this.RaisePropertyChanged("Money3");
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
        public System.Nullable<System.DateTime> ProcessedDate {
            get {
                return this.ProcessedDateField;
            }
            set {
                if ((this.ProcessedDateField.Equals(value) != true)) {
                    this.ProcessedDateField = value;
                    this.RaisePropertyChanged("ProcessedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Received {
            get {
                return this.ReceivedField;
            }
            set {
                if ((this.ReceivedField.Equals(value) != true)) {
                    this.ReceivedField = value;
                    this.RaisePropertyChanged("Received");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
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
        public string String1 {
            get {
                return this.String1Field;
            }
            set {
                if ((object.ReferenceEquals(this.String1Field, value) != true)) {
                    this.String1Field = value;
                    this.RaisePropertyChanged("String1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string String2 {
            get {
                return this.String2Field;
            }
            set {
                if ((object.ReferenceEquals(this.String2Field, value) != true)) {
                    this.String2Field = value;
                    this.RaisePropertyChanged("String2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string String3 {
            get {
                return this.String3Field;
            }
            set {
                if ((object.ReferenceEquals(this.String3Field, value) != true)) {
                    this.String3Field = value;
                    this.RaisePropertyChanged("String3");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Type {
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
        public DalvoLia.Club.Import.ClubSettings.Vendor Vendor {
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler combinedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combinedHandler, propertyChanged2);
                }
                    while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler removedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, removedHandler, propertyChanged2);
                }
                    while ((propertyChanged != propertyChanged2));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
