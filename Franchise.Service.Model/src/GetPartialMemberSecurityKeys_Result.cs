/*
 * Holds one row of member security-key data as a change-notifying complex object whose eleven
 * [DataMember] properties match GetFullMemberSecurityKeys_Result in name and type. A setter that
 * receives a value different from the stored one raises ComplexPropertyChanging, writes its
 * private field, then raises PropertyChanged with the property name; an equal value changes
 * nothing. The two events sit behind private delegates exposed only through explicit interface
 * implementations, so owners subscribe via INotifyComplexPropertyChanging and
 * INotifyPropertyChanged. RecordComplexOriginalValues copies all eleven values into an
 * ObjectChangeTracker, keyed as the parent property name, a dot and the property name.
 */
namespace Franchise.Service.Model
{
    #region Imports

    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;
    using System.Runtime.Serialization;
    using IgnoreDataMemberAttribute = System.Runtime.Serialization.IgnoreDataMemberAttribute;

    #endregion

    #region Complex Objects

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class GetPartialMemberSecurityKeys_Result : global::System.ComponentModel.INotifyPropertyChanged, INotifyComplexPropertyChanging
    {
        #region Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int MemberID
        {
            get
            {
                return this._memberID;
            }
            set
            {
                // The equality test keeps repeated writes from producing events: setting 10 on a
                // row that already holds 10 fires nothing.
                if (this._memberID != value)
                {
                    // Ordering matters: the changing event fires while the field still holds the
                    // old value, and PropertyChanged only after the write, so handlers see the
                    // before and after states respectively.
                    this.OnComplexPropertyChanging();
                    this._memberID = value;
                    // The name passed must match the property exactly; listeners have no other
                    // clue which property changed.
                    this.ReportPropertyChanged("MemberID");
                }
            }
        }
        /// <summary>
        /// Writing this field directly would skip both notifications and the equality check.
        /// </summary>
        private int _memberID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Guid MemberGUID
        {
            get
            {
                return this._memberGUID;
            }
            set
            {
                // Guids compare by value, so an equal Guid from any source leaves the field and
                // listeners untouched.
                if (this._memberGUID != value)
                {
                    this.OnComplexPropertyChanging();
                    this._memberGUID = value;
                    this.ReportPropertyChanged("MemberGUID");
                }
            }
        }
        private global::System.Guid _memberGUID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string SecurityKey
        {
            get
            {
                return this._securityKey;
            }
            set
            {
                // Compared by string contents: identical text in a different string object raises
                // nothing, and null to null is silent, but null to "" is a change.
                if (this._securityKey != value)
                {
                    this.OnComplexPropertyChanging();
                    this._securityKey = value;
                    this.ReportPropertyChanged("SecurityKey");
                }
            }
        }
        private string _securityKey;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                // Nullable comparison: null equals only null, so Gender moving between null and 0
                // notifies in either direction.
                if (this._gender != value)
                {
                    this.OnComplexPropertyChanging();
                    this._gender = value;
                    this.ReportPropertyChanged("Gender");
                }
            }
        }
        private global::System.Nullable<int> _gender;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // For the bool IsActive only a true/false flip reaches the events.
                if (this._isActive != value)
                {
                    this.OnComplexPropertyChanging();
                    this._isActive = value;
                    this.ReportPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> LastTanningDate
        {
            get
            {
                return this._lastTanningDate;
            }
            set
            {
                // DateTime? compares ticks only; a value differing just in Kind is treated as
                // equal, so neither the events nor the write happen.
                if (this._lastTanningDate != value)
                {
                    this.OnComplexPropertyChanging();
                    this._lastTanningDate = value;
                    this.ReportPropertyChanged("LastTanningDate");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _lastTanningDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> HomeClubID
        {
            get
            {
                return this._homeClubID;
            }
            set
            {
                // HomeClubID is nullable here, unlike in GetFullStaffSecurityKeys_Result, so null
                // is a valid stored value and null to null is silent.
                if (this._homeClubID != value)
                {
                    this.OnComplexPropertyChanging();
                    this._homeClubID = value;
                    this.ReportPropertyChanged("HomeClubID");
                }
            }
        }
        private global::System.Nullable<int> _homeClubID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool AllowGuestAccess
        {
            get
            {
                return this._allowGuestAccess;
            }
            set
            {
                // As with every bool in this class, setting the value already held, such as false
                // over false, raises nothing.
                if (this._allowGuestAccess != value)
                {
                    this.OnComplexPropertyChanging();
                    this._allowGuestAccess = value;
                    this.ReportPropertyChanged("AllowGuestAccess");
                }
            }
        }
        private bool _allowGuestAccess;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> RecipClubID
        {
            get
            {
                return this._recipClubID;
            }
            set
            {
                if (this._recipClubID != value)
                {
                    // Raised before the write, as in every other setter here, so handlers can
                    // still read the old RecipClubID.
                    this.OnComplexPropertyChanging();
                    this._recipClubID = value;
                    this.ReportPropertyChanged("RecipClubID");
                }
            }
        }
        private global::System.Nullable<int> _recipClubID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool IsOneTimeTanningAllowed
        {
            get
            {
                return this._isOneTimeTanningAllowed;
            }
            set
            {
                if (this._isOneTimeTanningAllowed != value)
                {
                    this.OnComplexPropertyChanging();
                    this._isOneTimeTanningAllowed = value;
                    this.ReportPropertyChanged("IsOneTimeTanningAllowed");
                }
            }
        }
        private bool _isOneTimeTanningAllowed;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string DoorAccess
        {
            get
            {
                return this._doorAccess;
            }
            set
            {
                // DoorAccess is compared as plain text; the setter does not validate or normalize
                // it.
                if (this._doorAccess != value)
                {
                    this.OnComplexPropertyChanging();
                    this._doorAccess = value;
                    this.ReportPropertyChanged("DoorAccess");
                }
            }
        }
        private string _doorAccess;

        #endregion

        #region Change Tracking

        #region INotifyComplexPropertyChanging Members

        /// <summary>
        /// If this property is part of an EntityType, this event forwards change notifications
        /// up to the EntityObject that owns this complex property.
        /// </summary>
        event global::System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            // Adding here subscribes to the private delegate invoked by OnComplexPropertyChanging;
            // code outside the class can reach it only through this interface event.
            add
            {
                this.ComplexPropertyChanging += value;
            }
            remove
            {
                // Removing an unknown handler is harmless: the delegate stays as it was.
                this.ComplexPropertyChanging -= value;
            }
        }
        /// <summary>
        /// Stays null with no subscribers, which OnComplexPropertyChanging checks before invoking.
        /// </summary>
        private event global::System.EventHandler ComplexPropertyChanging;

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            // Missing subscribers only suppress this early notice; the setter still writes and
            // raises PropertyChanged.
            if ((this.ComplexPropertyChanging != null))
            {
                // Sends a new, empty EventArgs each time, so handlers identify the changing object
                // by sender but get no property name.
                this.ComplexPropertyChanging(this, new global::System.EventArgs());
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// If this property is part of an EntityType, this event forwards change notifications
        /// up to the EntityObject that owns this complex property.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Subscribing requires an INotifyPropertyChanged reference, since the delegate
                // behind it is private.
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// This method is used to delegate the PropertyChanged event to the parent property.
        /// </summary>
        private void ReportPropertyChanged(string property)
        {
            // Called after the field write, so handlers that read the property back see the new
            // value.
            if ((this.PropertyChanged != null))
            {
                // PropertyChangedEventArgs carries the name, for example "DoorAccess" after a
                // DoorAccess change.
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Records the original values of the complex type instance.
        /// </summary>
        /// <param name="parentPropertyName">The name of the complex type property.</param> 
        /// <param name="complexObject">The complex type instance to record.</param>
        /// <param name="changeTracker">The change tracker for the complex type.</param>
        public static void RecordComplexOriginalValues(string parentPropertyName, global::Franchise.Service.Model.GetPartialMemberSecurityKeys_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // Validation happens before the first record call, so an empty or null name, or a null
            // tracker, throws and leaves the tracker untouched.
            if (String.IsNullOrEmpty(parentPropertyName))
            {
                throw new global::System.ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if ((changeTracker == null))
            {
                throw new global::System.ArgumentNullException("changeTracker");
            }
            // A null complexObject is accepted: all eleven keys are still recorded, each with
            // null. For parentPropertyName "Row" and MemberID 3, the key is "Row.MemberID" and the
            // value a boxed 3.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "MemberID"), (complexObject == null ? null : (object)complexObject.MemberID));
            // The (object) cast lets a non-nullable value such as this Guid share a type with null
            // in the conditional.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "MemberGUID"), (complexObject == null ? null : (object)complexObject.MemberGUID));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "SecurityKey"), (complexObject == null ? null : complexObject.SecurityKey));
            // Gender needs no cast: the conditional is typed int?, and an empty int? arrives as a
            // null reference, just like a null complexObject.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "Gender"), (complexObject == null ? null : complexObject.Gender));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "IsActive"), (complexObject == null ? null : (object)complexObject.IsActive));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "LastTanningDate"), (complexObject == null ? null : complexObject.LastTanningDate));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "HomeClubID"), (complexObject == null ? null : complexObject.HomeClubID));
            // AllowGuestAccess is boxed to a bool object through the same cast as IsActive.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "AllowGuestAccess"), (complexObject == null ? null : (object)complexObject.AllowGuestAccess));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "RecipClubID"), (complexObject == null ? null : complexObject.RecipClubID));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "IsOneTimeTanningAllowed"), (complexObject == null ? null : (object)complexObject.IsOneTimeTanningAllowed));
            // Final entry of eleven; a property added to the class has no original value recorded
            // until it gets a line here.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "DoorAccess"), (complexObject == null ? null : complexObject.DoorAccess));
        }
        #endregion
    }

    #endregion


}
