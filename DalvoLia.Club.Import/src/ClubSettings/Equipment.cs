/*
 * Describes one item of equipment belonging to a club, with a name, serial number, integer type
 * code, creation time and an array of Vending records. It is a reference-tracking data contract
 * that also notifies listeners of property changes. Setters store a value and raise
 * PropertyChanged with the property's name only when the value differs from the current one. Value
 * types are compared with Equals, and reference types, including strings and the array, are
 * compared by identity. Handlers are attached through a compare-and-swap loop, and unknown
 * incoming members are kept in ExtensionData for the next write.
 */
namespace DalvoLia.Club.Import.ClubSettings {
    
    
    /// <summary>
    /// IsReference lets the graph contain cycles and shared instances, such as one Club reached
    /// from many items, each written once.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Equipment", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Equipment : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from binary serialization; the data contract serializer reads and writes
        /// unknown members through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField marks let binary deserialization accept streams that omit any of these
        /// fields, leaving the defaults.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.ObjectChangeTracker ChangeTrackerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Club ClubField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid EquipmentGUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EquipmentIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TypeField;
        
        /// <summary>
        /// Null and an empty array are distinct states: null when the element is absent or never
        /// set, empty for a list with no entries.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Vending[] VendingsField;
        
        /// <summary>
        /// Delegate chain for PropertyChanged; null until the first handler is added.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Filled with members the incoming XML has but this contract lacks, and written back out
        /// so that a round trip keeps them.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                // Values for the same instant with a different DateTimeKind compare equal, so such
                // an assignment is ignored.
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EquipmentGUID {
            get {
                return this.EquipmentGUIDField;
            }
            set {
                if ((this.EquipmentGUIDField.Equals(value) != true)) {
                    this.EquipmentGUIDField = value;
                    this.RaisePropertyChanged("EquipmentGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EquipmentID {
            get {
                return this.EquipmentIDField;
            }
            set {
                if ((this.EquipmentIDField.Equals(value) != true)) {
                    this.EquipmentIDField = value;
                    this.RaisePropertyChanged("EquipmentID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                // Name and SerialNumber use reference comparison: an equal string held in a new
                // instance is stored again and raises the event, while null over null is ignored.
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        /// <summary>
        /// An int code with no range check; any value, negative included, is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.ClubSettings.Vending[] Vendings {
            get {
                return this.VendingsField;
            }
            set {
                // Only replacing the array counts as a change. Writing into an element or swapping
                // entries inside the current array raises nothing, so callers that change it in
                // place must assign a new array to notify listeners.
                if ((object.ReferenceEquals(this.VendingsField, value) != true)) {
                    this.VendingsField = value;
                    this.RaisePropertyChanged("Vendings");
                }
            }
        }
        
        /// <summary>
        /// Lock-free add: CompareExchange publishes the combined delegate only if the field is
        /// unchanged since it was read; otherwise the loop retries with the value that won.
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
            // Removal mirrors adding; a handler registered twice needs two removals, since each
            // Delegate.Remove takes off one matching entry, the last one in the list.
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
        /// The local copy guards against the list becoming null between the check and the call;
        /// handlers run before the setter returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
