/*
 * Holds a card record with an integer ID and GUID, a creator key, a creation time, byte status and
 * type codes, and a security key string. It also has optional links to a club, a member and an
 * activity, and is a reference-tracking data contract. Each optional link pairs a navigation
 * object with a nullable ID, and setting one half never changes the other. Setters store a value
 * and raise PropertyChanged only when it differs, and unknown incoming members are preserved in
 * ExtensionData for the next serialization.
 */
namespace DalvoLia.Club.Import.ClubSettings {
    
    
    /// <summary>
    /// IsReference means a Member, Club or Activity shared by several objects in one graph is
    /// serialized once and referenced afterwards.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvalidCard", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class InvalidCard : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Left out of binary serialization; DataContractSerializer uses ExtensionData to carry
        /// unknown members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField on each field lets binary deserialization of partial data succeed with
        /// defaults.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Activity ActivityField;
        
        /// <summary>
        /// Null means no linked activity; 0 is a distinct value and is kept as such.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ActivityIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.ObjectChangeTracker ChangeTrackerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Club ClubField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ClubIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CreatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid InvalidCardGUIDField;
        
        /// <summary>
        /// An int key, while CreatedBy below is a long; nothing here ties CreatedBy to the User
        /// object.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvalidCardIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Member MemberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MemberIDField;
        
        /// <summary>
        /// A plain string field serialized like the others; its content is not checked or
        /// transformed here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityKeyField;
        
        /// <summary>
        /// Status and Type are bytes, so only 0 to 255 can be stored; this class gives no meaning
        /// to any code.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte StatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte TypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.User UserField;
        
        /// <summary>
        /// Delegate chain behind PropertyChanged, null while nothing subscribes.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Captures members sent by a peer but not declared here and writes them back unchanged, so
        /// a read followed by a save does not drop them.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Setting Activity does not update ActivityID, and the reverse is also true; to keep the
        /// pair consistent, set both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.ClubSettings.Activity Activity {
            get {
                return this.ActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivityField, value) != true)) {
                    this.ActivityField = value;
                    this.RaisePropertyChanged("Activity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ActivityID {
            get {
                return this.ActivityIDField;
            }
            set {
                // Nullable<long>.Equals: null over null is no change, null to 5 and 5 to null each
                // raise one event, and 5 over 5 raises none.
                if ((this.ActivityIDField.Equals(value) != true)) {
                    this.ActivityIDField = value;
                    this.RaisePropertyChanged("ActivityID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClubID {
            get {
                return this.ClubIDField;
            }
            set {
                // Same nullable comparison as ActivityID, with int keys; assigning null clears the
                // key without touching Club.
                if ((this.ClubIDField.Equals(value) != true)) {
                    this.ClubIDField = value;
                    this.RaisePropertyChanged("ClubID");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality ignores Kind, so only a different instant is treated as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// A non-nullable long, so a missing element deserializes as 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InvalidCardGUID {
            get {
                return this.InvalidCardGUIDField;
            }
            set {
                if ((this.InvalidCardGUIDField.Equals(value) != true)) {
                    this.InvalidCardGUIDField = value;
                    this.RaisePropertyChanged("InvalidCardGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvalidCardID {
            get {
                return this.InvalidCardIDField;
            }
            set {
                if ((this.InvalidCardIDField.Equals(value) != true)) {
                    this.InvalidCardIDField = value;
                    this.RaisePropertyChanged("InvalidCardID");
                }
            }
        }
        
        /// <summary>
        /// Compared by reference: assigning another Member object raises PropertyChanged even if it
        /// holds identical data, and MemberID is left as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// A null MemberID with a non-null Member, or the reverse, is possible because nothing here
        /// keeps the pair consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityKey {
            get {
                return this.SecurityKeyField;
            }
            set {
                // Compared by reference, so a new string with the same text still raises an event;
                // null over null does not.
                if ((object.ReferenceEquals(this.SecurityKeyField, value) != true)) {
                    this.SecurityKeyField = value;
                    this.RaisePropertyChanged("SecurityKey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Type {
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
        
        /// <summary>
        /// No UserID sits beside this navigation property, so the user link exists only as this
        /// object reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.ClubSettings.User User {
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
        
        /// <summary>
        /// Lock-free subscription: the CompareExchange loop retries until the combined delegate
        /// replaces exactly the value that was read, so concurrent adds are not lost.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler inlineDelegate = this.propertyChangedField;
                global::System.ComponentModel.PropertyChangedEventHandler inlineDelegate2;
                do {
                    inlineDelegate2 = inlineDelegate;
                    inlineDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(inlineDelegate2, value))), inlineDelegate2);
                }
                while ((object)inlineDelegate != (object)inlineDelegate2);
            }
            // Removal uses the same loop; removing an absent handler changes nothing, and removing
            // the last one leaves the field null.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler inlineDelegate = this.propertyChangedField;
                global::System.ComponentModel.PropertyChangedEventHandler inlineDelegate2;
                do {
                    inlineDelegate2 = inlineDelegate;
                    inlineDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(inlineDelegate2, value))), inlineDelegate2);
                }
                while ((object)inlineDelegate != (object)inlineDelegate2);
            }
        }
        
        /// <summary>
        /// Takes a snapshot of the handler list so a concurrent unsubscribe cannot null it between
        /// the test and the call; an exception from a handler surfaces from the setter after the
        /// field has changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
