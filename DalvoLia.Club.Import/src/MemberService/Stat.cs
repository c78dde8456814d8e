/*
 * Carries one statistics record for a club between this program and a remote member service, as a
 * contract type the DataContractSerializer reads and writes. Each value lives in a private backing
 * field and is exposed through a property with a change-checking setter. The setter stores a new
 * value and calls RaisePropertyChanged only when the value really differs, so bound listeners hear
 * about real changes only. Members the contract does not declare are kept in ExtensionData and
 * written back out, so a round trip through this class does not lose them. The class holds no
 * logic of its own: it only stores values and reports changes to them.
 */
namespace DalvoLia.Club.Import.MemberService {
    /// <summary>
    /// IsReference=true makes the serializer write each instance once and refer to it by id after
    /// that, so a Stat or Club reached twice in one graph comes back as one shared object, not two
    /// copies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Stat", Namespace="http://schemas.datacontract.org/2004/07/Franchise.Service.Model", IsReference=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Stat : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps runtime serialization formatters from writing this field. The
        /// DataContractSerializer fills it through IExtensibleDataObject with incoming elements
        /// this contract does not declare, and writes them back out on the next serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field without
        /// throwing. The field then keeps its default, which is 0 for this double. The same holds
        /// for each backing field below.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgAgeField;
        
        /// <summary>
        /// Decimal backing field. Its setter compares with decimal.Equals, which compares value and
        /// not scale, so assigning 1.00m over a stored 1.0m changes nothing and the stored scale
        /// stays 1.0m.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgCancelField;
        
        /// <summary>
        /// Double backing field. double.Equals treats NaN as equal to NaN, so assigning NaN twice
        /// raises the event only the first time, where comparing with == would raise it every time.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgDaysPastDueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgDownpaymentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgMembersContractField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgMonthlyPaymentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgPastDueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AvgTermField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AvgWriteOffField;
        
        /// <summary>
        /// Compared by reference in its setter: a different tracker instance with identical
        /// contents still counts as a change and raises the event.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ObjectChangeTracker ChangeTrackerField;
        
        /// <summary>
        /// Kept apart from ClubIDField. Setting Club does not update ClubID and setting ClubID does
        /// not update Club, so code that changes one must keep the other in step itself.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DalvoLia.Club.Import.MemberService.Club ClubField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClubIDField;
        
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind, so assigning the same ticks with
        /// another Kind leaves the old value and its Kind in place, and raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid StatGUIDField;
        
        /// <summary>
        /// Stored as a long while ClubIDField is an int, so code that copies between the two must
        /// not narrow this one.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StatIDField;
        
        /// <summary>
        /// The integer counters from here on are stored as given. The setters do no range check, so
        /// negative values are accepted, and nothing ties one counter to another.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total20sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total30sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total40sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total50sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total60sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total70sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total80sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Total90sField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAutoRenewField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalContractsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalFemaleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalFrozenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalGreenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalGuestsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalMaleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalMembersField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalRedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalTansField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalTeensField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalVisitsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalYellowField;
        
        /// <summary>
        /// Browsable(false) hides this from property grids. Unlike the data properties, its setter
        /// has no equality check and raises no event, so replacing the extension data is silent.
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
        /// Every data property follows this shape: the getter returns the backing field, and the
        /// setter writes it and raises PropertyChanged only if the new value is not equal to the
        /// stored one. Assigning the current value again is a no-op. The DataContractSerializer
        /// fills instances through these setters, but a fresh instance has no subscribers yet, so
        /// no listener sees those events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double AvgAge {
            get {
                return this.AvgAgeField;
            }
            set {
                // Comparing with != true is the same as negating the Equals result. For a double,
                // stored 2.5 with incoming 2.5 gives true and nothing happens, while incoming 3.0
                // writes the field and raises "AvgAge".
                if ((this.AvgAgeField.Equals(value) != true)) {
                    this.AvgAgeField = value;
                    // The name string must match the property name exactly. Renaming the property
                    // without changing this literal leaves bound listeners refreshing the wrong
                    // name.
                    this.RaisePropertyChanged("AvgAge");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgCancel {
            get {
                return this.AvgCancelField;
            }
            set {
                // Same check as the other decimals: the value decides equality and the scale does
                // not, so 0m and 0.00m count as equal here.
                if ((this.AvgCancelField.Equals(value) != true)) {
                    this.AvgCancelField = value;
                    this.RaisePropertyChanged("AvgCancel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double AvgDaysPastDue {
            get {
                return this.AvgDaysPastDueField;
            }
            set {
                // Double comparison is exact, so a recomputed average that differs only in its
                // last bit still counts as a change and raises the event.
                if ((this.AvgDaysPastDueField.Equals(value) != true)) {
                    this.AvgDaysPastDueField = value;
                    this.RaisePropertyChanged("AvgDaysPastDue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double AvgMembersContract {
            get {
                return this.AvgMembersContractField;
            }
            set {
                // Stored as a double like the other ratio-style averages, while money-like
                // averages use decimal. Converting a decimal average into this field would lose
                // decimal precision.
                if ((this.AvgMembersContractField.Equals(value) != true)) {
                    this.AvgMembersContractField = value;
                    this.RaisePropertyChanged("AvgMembersContract");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgPastDue {
            get {
                return this.AvgPastDueField;
            }
            set {
                // Decimal setter: raises "AvgPastDue" only on a value change, as the pattern above
                // describes.
                if ((this.AvgPastDueField.Equals(value) != true)) {
                    this.AvgPastDueField = value;
                    this.RaisePropertyChanged("AvgPastDue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AvgWriteOff {
            get {
                return this.AvgWriteOffField;
            }
            set {
                // The last of the averages. Every double-typed and decimal-typed property uses
                // Equals as its only test for change.
                if ((this.AvgWriteOffField.Equals(value) != true)) {
                    this.AvgWriteOffField = value;
                    this.RaisePropertyChanged("AvgWriteOff");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                return this.ChangeTrackerField;
            }
            set {
                // ReferenceEquals is used for reference-typed members, so assigning null over null
                // does nothing, while assigning any new object, even one equal in content, raises
                // "ChangeTracker".
                if ((object.ReferenceEquals(this.ChangeTrackerField, value) != true)) {
                    this.ChangeTrackerField = value;
                    this.RaisePropertyChanged("ChangeTracker");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DalvoLia.Club.Import.MemberService.Club Club {
            get {
                return this.ClubField;
            }
            set {
                // Reference check as with ChangeTracker. Because the contract keeps references, a
                // deserialized Club here may be the same object that other records in the same
                // graph point to, so changing it is seen through all of them.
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
                // Changing only the id raises "ClubID" but not "Club". Listeners that care about
                // both must watch both names.
                if ((this.ClubIDField.Equals(value) != true)) {
                    this.ClubIDField = value;
                    this.RaisePropertyChanged("ClubID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                // Two values with the same ticks but different Kind compare equal, so this branch
                // is skipped and the stored Kind wins.
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid StatGUID {
            get {
                return this.StatGUIDField;
            }
            set {
                // Guid.Equals compares all 16 bytes of the value, so assigning a new Guid parsed
                // from the same text counts as no change.
                if ((this.StatGUIDField.Equals(value) != true)) {
                    this.StatGUIDField = value;
                    this.RaisePropertyChanged("StatGUID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long StatID {
            get {
                return this.StatIDField;
            }
            set {
                // A long compare: any different value raises "StatID". No rule in this class stops
                // the id from changing after it is set.
                if ((this.StatIDField.Equals(value) != true)) {
                    this.StatIDField = value;
                    this.RaisePropertyChanged("StatID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Total20s {
            get {
                return this.Total20sField;
            }
            set {
                // This is the first of eight int counters with the same setter. Each raises an
                // event under its own name only, so listeners that show a sum of them must react
                // to each name.
                if ((this.Total20sField.Equals(value) != true)) {
                    this.Total20sField = value;
                    this.RaisePropertyChanged("Total20s");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Total50s {
            get {
                return this.Total50sField;
            }
            set {
                // Int equality is exact. Setting 0 on a new instance raises nothing, because the
                // field already holds 0 by default.
                if ((this.Total50sField.Equals(value) != true)) {
                    this.Total50sField = value;
                    this.RaisePropertyChanged("Total50s");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAutoRenew {
            get {
                return this.TotalAutoRenewField;
            }
            set {
                // Like all counters here, this one accepts any int, including values above
                // TotalContracts or TotalMembers. No cross-field check exists.
                if ((this.TotalAutoRenewField.Equals(value) != true)) {
                    this.TotalAutoRenewField = value;
                    this.RaisePropertyChanged("TotalAutoRenew");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalContracts {
            get {
                return this.TotalContractsField;
            }
            set {
                // Raises "TotalContracts" only when the count changes. A caller that rewrites
                // every field from a fresh query fires events only for those that differ.
                if ((this.TotalContractsField.Equals(value) != true)) {
                    this.TotalContractsField = value;
                    this.RaisePropertyChanged("TotalContracts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalFemale {
            get {
                return this.TotalFemaleField;
            }
            set {
                // TotalFemale and TotalMale are set one at a time, so a listener reacting to the
                // first event may briefly see a pair that has not yet been fully updated.
                if ((this.TotalFemaleField.Equals(value) != true)) {
                    this.TotalFemaleField = value;
                    this.RaisePropertyChanged("TotalFemale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalGreen {
            get {
                return this.TotalGreenField;
            }
            set {
                // This counter and TotalRed and TotalYellow are set on their own, so a listener
                // reacting to one event may see the others still holding old values.
                if ((this.TotalGreenField.Equals(value) != true)) {
                    this.TotalGreenField = value;
                    this.RaisePropertyChanged("TotalGreen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMembers {
            get {
                return this.TotalMembersField;
            }
            set {
                // Not derived from the other counters. Its value is only what a caller or the
                // deserializer last assigned.
                if ((this.TotalMembersField.Equals(value) != true)) {
                    this.TotalMembersField = value;
                    this.RaisePropertyChanged("TotalMembers");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalTeens {
            get {
                return this.TotalTeensField;
            }
            set {
                // Same int setter. When a value is repeated, no event is raised, so change-driven
                // work in listeners does not run again.
                if ((this.TotalTeensField.Equals(value) != true)) {
                    this.TotalTeensField = value;
                    this.RaisePropertyChanged("TotalTeens");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalVisits {
            get {
                return this.TotalVisitsField;
            }
            set {
                // Same pattern again. Events go out one per changed property, in the order the
                // caller sets them.
                if ((this.TotalVisitsField.Equals(value) != true)) {
                    this.TotalVisitsField = value;
                    this.RaisePropertyChanged("TotalVisits");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalYellow {
            get {
                return this.TotalYellowField;
            }
            set {
                // The last data property. Events carry only the name, so a listener reads the new
                // value back from the getter.
                if ((this.TotalYellowField.Equals(value) != true)) {
                    this.TotalYellowField = value;
                    this.RaisePropertyChanged("TotalYellow");
                }
            }
        }
        
        /// <summary>
        /// Not a data member, so subscribers are never part of the serialized contract. An instance
        /// created by deserialization starts with no handlers, and listeners must subscribe again.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so subclasses can raise change events for members they add, with the same
        /// name-string rules as the setters here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot leave the code invoking null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run in order on the calling thread, before the setter returns. The
                // field is already updated by then, so a handler that throws passes its exception
                // out through the setter but does not undo the new value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
