/*
 * Defines two serializable data contracts, Event and EventsSummary. Event holds a record tied to a
 * club and a user, with a timestamp, a byte type, display text and an optional decimal value.
 * EventsSummary holds per-date integer counters for a club and a user. In both classes each
 * property setter compares the new value with the stored field and, only when they differ, stores
 * it and calls RaisePropertyChanged. That method fires PropertyChanged with the property name to
 * the handlers attached through the lock-free add and remove accessors. Both classes keep unknown
 * incoming members in ExtensionData so they survive a round trip, and IsReference on the contracts
 * lets a shared Club or User instance be written once and referenced elsewhere.
 */
namespace DalvoLia.Club.Import.ClubSettings {
    
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each object once with an id and emit
    /// references for later occurrences. A graph in which the same Club or User instance is reached
    /// from several records, or which loops back on itself, therefore serializes without
    /// duplication or endless recursion. The contract name and namespace must match the peer's for
    /// members to bind.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Event", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Event : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps the extension bag out of the binary serialization enabled by the
        /// Serializable attribute; the data contract serializer fills it through the ExtensionData
        /// property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization of a stream that lacks this field proceed,
        /// leaving the field at its default rather than failing; the same holds for every field
        /// below that carries the attribute.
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
        private long DataIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid EventGUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long EventIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte TypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.User UserField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UserIDField;
        
        /// <summary>
        /// Nullable so that an absent value is distinct from zero; a null here is written as a nil
        /// element rather than as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValueField;
        
        /// <summary>
        /// Backing delegate for PropertyChanged, null while no handler is attached; it is not a
        /// data member, so handlers are never written by the data contract serializer.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Receives members of incoming XML that this contract does not declare and hands them back
        /// on the next write, so data the contract does not know survives a round trip;
        /// Browsable(false) hides it from property grids.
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
        /// Reference-typed properties like this one count as changed only when a different instance
        /// is assigned; reassigning the same object raises nothing, and changes inside the tracker
        /// object never reach this class's PropertyChanged.
        /// </summary>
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
        
        /// <summary>
        /// Value-typed properties compare with Equals, so assigning 7 over 7 raises nothing while
        /// assigning 8 over 7 raises one PropertyChanged for ClubID.
        /// </summary>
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
                // DateTime.Equals compares ticks only, so assigning the same instant with a
                // different DateTimeKind is not a change and leaves the stored Kind as it was.
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long DataID {
            get {
                return this.DataIDField;
            }
            set {
                if ((this.DataIDField.Equals(value) != true)) {
                    this.DataIDField = value;
                    this.RaisePropertyChanged("DataID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Display {
            get {
                return this.DisplayField;
            }
            set {
                // Strings are compared by reference, not by content, so a new string instance with
                // the same text is still stored and raises PropertyChanged, while null over null
                // does not.
                if ((object.ReferenceEquals(this.DisplayField, value) != true)) {
                    this.DisplayField = value;
                    this.RaisePropertyChanged("Display");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EventGUID {
            get {
                return this.EventGUIDField;
            }
            set {
                if ((this.EventGUIDField.Equals(value) != true)) {
                    this.EventGUIDField = value;
                    this.RaisePropertyChanged("EventGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long EventID {
            get {
                return this.EventIDField;
            }
            set {
                if ((this.EventIDField.Equals(value) != true)) {
                    this.EventIDField = value;
                    this.RaisePropertyChanged("EventID");
                }
            }
        }
        
        /// <summary>
        /// Stored as a byte, so only codes 0 to 255 fit; no code is interpreted in this class.
        /// </summary>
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
        /// A long, unlike the int ClubID; nothing here checks that it matches the User object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Value {
            get {
                return this.ValueField;
            }
            set {
                // Nullable<decimal>.Equals treats null and null as equal and compares present
                // values numerically. Null to 2.5 raises an event and 2.5 to null raises one.
                // Assigning 2.50 over 2.5 raises none because decimal equality ignores trailing
                // zeros, and the stored scale then stays as before.
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Adds a handler without a lock: the accessor reads the current delegate, builds a
        /// combined one and publishes it with CompareExchange only if the field still holds what
        /// was read.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler inlineDelegate = this.propertyChangedField;
                global::System.ComponentModel.PropertyChangedEventHandler inlineDelegate2;
                do {
                    inlineDelegate2 = inlineDelegate;
                    // CompareExchange returns the field's value at the moment of the attempt. If
                    // another thread swapped in a different delegate since the read, that value
                    // differs from inlineDelegate2, the combined delegate is discarded, and the
                    // loop retries with the fresh value, so a concurrent subscription is not lost.
                    inlineDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(inlineDelegate2, value))), inlineDelegate2);
                }
                while ((object)inlineDelegate != (object)inlineDelegate2);
            }
            // Same retry loop with Delegate.Remove; removing a handler that was never added leaves
            // the list unchanged, and removing the last one sets the field back to null.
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
        /// Called by every setter after the field is assigned, so handlers see the new value. They
        /// run synchronously on the setter's thread, and an exception from a handler leaves the
        /// setter with the field already changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying to a local first means a handler removed on another thread between the null
            // check and the call cannot turn the invocation into a null dereference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Uses the same contract namespace and reference handling as Event; a Club or User instance
    /// shared with Event objects in one serialized graph is written once.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EventsSummary", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class EventsSummary : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.ObjectChangeTracker ChangeTrackerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.Club ClubField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        /// <summary>
        /// Counters are plain ints with no lower bound enforced, so a negative value is stored and
        /// raises PropertyChanged like any other change.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContractsEnteredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid EventSummaryGUIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long EventSummaryIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LeadsCalledField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LeadsCreatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MembersViewedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.ClubSettings.User UserField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UserIDField;
        
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public int ContractsEntered {
            get {
                return this.ContractsEnteredField;
            }
            set {
                if ((this.ContractsEnteredField.Equals(value) != true)) {
                    this.ContractsEnteredField = value;
                    this.RaisePropertyChanged("ContractsEntered");
                }
            }
        }
        
        /// <summary>
        /// A full DateTime, not a date-only type, so two values that differ only by time of day
        /// count as different and each assignment of one over the other raises an event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EventSummaryGUID {
            get {
                return this.EventSummaryGUIDField;
            }
            set {
                if ((this.EventSummaryGUIDField.Equals(value) != true)) {
                    this.EventSummaryGUIDField = value;
                    this.RaisePropertyChanged("EventSummaryGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long EventSummaryID {
            get {
                return this.EventSummaryIDField;
            }
            set {
                if ((this.EventSummaryIDField.Equals(value) != true)) {
                    this.EventSummaryIDField = value;
                    this.RaisePropertyChanged("EventSummaryID");
                }
            }
        }
        
        /// <summary>
        /// Each counter setter fires its own notification, so updating LeadsCalled and then
        /// LeadsCreated produces two events in that order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LeadsCalled {
            get {
                return this.LeadsCalledField;
            }
            set {
                if ((this.LeadsCalledField.Equals(value) != true)) {
                    this.LeadsCalledField = value;
                    this.RaisePropertyChanged("LeadsCalled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LeadsCreated {
            get {
                return this.LeadsCreatedField;
            }
            set {
                if ((this.LeadsCreatedField.Equals(value) != true)) {
                    this.LeadsCreatedField = value;
                    this.RaisePropertyChanged("LeadsCreated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MembersViewed {
            get {
                return this.MembersViewedField;
            }
            set {
                if ((this.MembersViewedField.Equals(value) != true)) {
                    this.MembersViewedField = value;
                    this.RaisePropertyChanged("MembersViewed");
                }
            }
        }
        
        /// <summary>
        /// As with Club, the User reference and the UserID below are independent; assigning a User
        /// does not touch UserID.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// Same lock-free subscription as in Event; each instance has its own handler list, so
        /// subscribers to one summary get no notifications from another.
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
        /// Raises from a local copy of the handler list, as in Event; with no subscribers, a setter
        /// only stores the value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
