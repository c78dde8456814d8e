/*
 * Holds one record of thirteen data-member values (creation, completion, start and reminder dates,
 * name parts, a note, two byte codes, two optional member identifiers and an all-day flag) and
 * reports edits to them through two events. Every setter compares the incoming value with its
 * backing field and, only when they differ, raises the complex-property-changing event, stores the
 * value, then raises PropertyChanged with the property's name. Both events can be subscribed to
 * only through their interfaces. The static helper copies each current value into an
 * ObjectChangeTracker under a dotted key built from the owning property's name.
 */
namespace Franchise.Service.Model
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class GetIncompleteAccessActivities_Result : INotifyComplexPropertyChanging, INotifyPropertyChanged
    {
        #region Properties
    
        /// <summary>
        /// Being a non-nullable DateTime, this stays at DateTime.MinValue until assigned; the
        /// changing event fires before the write so a listener can still read the old value, and
        /// the changed event fires after it.
        /// </summary>
        [DataMember()]
        public System.DateTime Created
        {
            get
            {
                return _Created;
            }
            set
            {
                if (_Created != value)
                {
                    OnComplexPropertyChanging();
                    _Created = value;
                    OnPropertyChanged("Created");
                }
            }
        }
        private System.DateTime _Created;
    
        /// <summary>
        /// Lifted != on Nullable treats null and null as equal, so assigning null to an
        /// already-null value raises no events, while null to a date or a date to null does.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Completed
        {
            get
            {
                return _Completed;
            }
            set
            {
                if (_Completed != value)
                {
                    OnComplexPropertyChanging();
                    _Completed = value;
                    OnPropertyChanged("Completed");
                }
            }
        }
        private Nullable<System.DateTime> _Completed;
    
        /// <summary>
        /// String != compares contents ordinally, so assigning a different instance with the same
        /// characters raises nothing, but a change only in letter case counts as a change.
        /// </summary>
        [DataMember()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                if (_FirstName != value)
                {
                    OnComplexPropertyChanging();
                    _FirstName = value;
                    OnPropertyChanged("FirstName");
                }
            }
        }
        private string _FirstName;
    
        [DataMember()]
        public string Initial
        {
            get
            {
                return _Initial;
            }
            set
            {
                if (_Initial != value)
                {
                    OnComplexPropertyChanging();
                    _Initial = value;
                    OnPropertyChanged("Initial");
                }
            }
        }
        private string _Initial;
    
        [DataMember()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                if (_LastName != value)
                {
                    OnComplexPropertyChanging();
                    _LastName = value;
                    OnPropertyChanged("LastName");
                }
            }
        }
        private string _LastName;
    
        /// <summary>
        /// Like the other string properties, null and empty are distinct here: going from null to
        /// "" raises both events.
        /// </summary>
        [DataMember()]
        public string Note
        {
            get
            {
                return _Note;
            }
            set
            {
                if (_Note != value)
                {
                    OnComplexPropertyChanging();
                    _Note = value;
                    OnPropertyChanged("Note");
                }
            }
        }
        private string _Note;
    
        /// <summary>
        /// Holds a raw byte from 0 to 255, defaulting to 0; the code attaches no meaning or range
        /// check to it.
        /// </summary>
        [DataMember()]
        public byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    OnComplexPropertyChanging();
                    _Status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private byte _Status;
    
        /// <summary>
        /// Same byte pattern as Status; any value is accepted and compared directly.
        /// </summary>
        [DataMember()]
        public byte Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    OnComplexPropertyChanging();
                    _Type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private byte _Type;
    
        [DataMember()]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                if (_StartDate != value)
                {
                    OnComplexPropertyChanging();
                    _StartDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }
        private Nullable<System.DateTime> _StartDate;
    
        /// <summary>
        /// Nullable Guid compared with lifted equality, so only a real change between null and a
        /// Guid or between two Guids notifies.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Guid> MemberGUID
        {
            get
            {
                return _MemberGUID;
            }
            set
            {
                if (_MemberGUID != value)
                {
                    OnComplexPropertyChanging();
                    _MemberGUID = value;
                    OnPropertyChanged("MemberGUID");
                }
            }
        }
        private Nullable<global::System.Guid> _MemberGUID;
    
        /// <summary>
        /// Nullable int kept independently of MemberGUID; nothing here keeps the two in step.
        /// </summary>
        [DataMember()]
        public Nullable<int> MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                if (_MemberID != value)
                {
                    OnComplexPropertyChanging();
                    _MemberID = value;
                    OnPropertyChanged("MemberID");
                }
            }
        }
        private Nullable<int> _MemberID;
    
        /// <summary>
        /// Defaults to false; setting false on a new instance raises no events.
        /// </summary>
        [DataMember()]
        public bool IsAllDay
        {
            get
            {
                return _IsAllDay;
            }
            set
            {
                if (_IsAllDay != value)
                {
                    OnComplexPropertyChanging();
                    _IsAllDay = value;
                    OnPropertyChanged("IsAllDay");
                }
            }
        }
        private bool _IsAllDay;
    
        [DataMember()]
        public Nullable<System.DateTime> Reminder
        {
            get
            {
                return _Reminder;
            }
            set
            {
                if (_Reminder != value)
                {
                    OnComplexPropertyChanging();
                    _Reminder = value;
                    OnPropertyChanged("Reminder");
                }
            }
        }
        private Nullable<System.DateTime> _Reminder;
        #endregion
        #region ComplexObject Helpers
        /// <summary>
        /// With no handlers attached the delegate field is null and the call does nothing; each
        /// call passes a fresh EventArgs instance.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new EventArgs());
            }
        }
        /// <summary>
        /// Backing delegate for the interface event below, whose add and remove forward here, so
        /// handlers attached through INotifyComplexPropertyChanging are exactly the ones
        /// OnComplexPropertyChanging invokes.
        /// </summary>
        private event EventHandler _complexPropertyChanging;
        event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add
            {
                _complexPropertyChanging += value;
            }
            remove
            {
                _complexPropertyChanging -= value;
            }
        }
        /// <summary>
        /// Backing delegate for INotifyPropertyChanged.PropertyChanged; the property setters reach
        /// it only through OnPropertyChanged.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The name string is passed through unchanged, so each setter's literal must match its
        /// property name for listeners that look properties up by name.
        /// </summary>
        private void OnPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation means code holding only the class type cannot subscribe; it must
        /// cast to INotifyPropertyChanged first.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// Helper method to set scalar member values for non-POCO complex types.
        /// </summary>
        public static void RecordComplexOriginalValues(string parentPropertyName, GetIncompleteAccessActivities_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // The parent name is the prefix of every recorded key, so a null or empty value is
            // rejected before anything is recorded.
            if (string.IsNullOrEmpty(parentPropertyName))
            {
                throw new System.ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            // A null tracker is rejected, but a null complexObject is allowed and handled per
            // value below.
            if (changeTracker == null)
            {
                throw new System.ArgumentNullException("changeTracker");
            }
            // Example: parentPropertyName "Activity" gives the key "Activity.Created";
            // InvariantCulture keeps the formatting culture-independent. When complexObject is
            // null every key gets null; otherwise value types such as this DateTime are boxed.
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Created", parentPropertyName), (null == complexObject ? (object)null : complexObject.Created));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Completed", parentPropertyName), (null == complexObject ? (object)null : complexObject.Completed));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.FirstName", parentPropertyName), (null == complexObject ? (object)null : complexObject.FirstName));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Initial", parentPropertyName), (null == complexObject ? (object)null : complexObject.Initial));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.LastName", parentPropertyName), (null == complexObject ? (object)null : complexObject.LastName));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Note", parentPropertyName), (null == complexObject ? (object)null : complexObject.Note));
            // Status is recorded boxed as a byte, not widened to int, so anything reading it back
            // must unbox as byte.
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Status", parentPropertyName), (null == complexObject ? (object)null : complexObject.Status));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Type", parentPropertyName), (null == complexObject ? (object)null : complexObject.Type));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.StartDate", parentPropertyName), (null == complexObject ? (object)null : complexObject.StartDate));
            // A null MemberGUID on a non-null object boxes to a plain null reference, so the
            // tracker sees the same null as for a missing object.
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.MemberGUID", parentPropertyName), (null == complexObject ? (object)null : complexObject.MemberGUID));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.MemberID", parentPropertyName), (null == complexObject ? (object)null : complexObject.MemberID));
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.IsAllDay", parentPropertyName), (null == complexObject ? (object)null : complexObject.IsAllDay));
            // Values are recorded in declaration order, one tracker call per property; an
            // exception from the tracker stops the remaining calls, leaving only the earlier keys
            // recorded.
            changeTracker.RecordOriginalValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Reminder", parentPropertyName), (null == complexObject ? (object)null : complexObject.Reminder));
        }
        #endregion
    }
}
