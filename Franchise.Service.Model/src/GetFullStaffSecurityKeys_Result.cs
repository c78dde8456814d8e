/*
 * Holds one row of staff security-key data as a change-notifying complex object with nine
 * [DataMember] properties. Each setter follows the pattern of the member result classes: skip
 * equal values, raise ComplexPropertyChanging, write the field, raise PropertyChanged with the
 * property name. Unlike those classes, IsActive here is an int and HomeClubID a non-nullable int,
 * and the row adds UserGUID and a long UserID. Both events are reachable only through the explicit
 * interface implementations, and RecordComplexOriginalValues writes all nine values to an
 * ObjectChangeTracker under "parent.Property" keys.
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
    public class GetFullStaffSecurityKeys_Result : global::System.ComponentModel.INotifyPropertyChanged, INotifyComplexPropertyChanging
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
                // An equal assignment does nothing, so rewriting the same MemberID fires no
                // events.
                if (this._memberID != value)
                {
                    // Raised while the old value is still in the field, so a
                    // ComplexPropertyChanging handler reading MemberID sees the value about to be
                    // replaced.
                    this.OnComplexPropertyChanging();
                    this._memberID = value;
                    // The string literal is the only thing telling listeners which property
                    // changed; it must stay equal to the property name.
                    this.ReportPropertyChanged("MemberID");
                }
            }
        }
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
                // Text comparison: the same characters in a new string object raise nothing, while
                // null versus empty string counts as a change.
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
                // Lifted comparison on int?: null to null is silent, null to 0 notifies.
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
        public int IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // IsActive is an int in this class, not a bool, so any two distinct numbers count
                // as a change, for example 1 to 2; the setter places no range on the value.
                if (this._isActive != value)
                {
                    this.OnComplexPropertyChanging();
                    this._isActive = value;
                    this.ReportPropertyChanged("IsActive");
                }
            }
        }
        private int _isActive;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public global::System.Guid UserGUID
        {
            get
            {
                return this._userGUID;
            }
            set
            {
                // UserGUID is compared by value, like MemberGUID.
                if (this._userGUID != value)
                {
                    this.OnComplexPropertyChanging();
                    this._userGUID = value;
                    this.ReportPropertyChanged("UserGUID");
                }
            }
        }
        private global::System.Guid _userGUID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public long UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                // The comparison covers all 64 bits of the long, so an ID above int.MaxValue, such
                // as 3000000000, is stored and compared without truncation.
                if (this._userID != value)
                {
                    this.OnComplexPropertyChanging();
                    this._userID = value;
                    this.ReportPropertyChanged("UserID");
                }
            }
        }
        private long _userID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int HomeClubID
        {
            get
            {
                return this._homeClubID;
            }
            set
            {
                // HomeClubID cannot be null in this class; a new instance holds 0, and setting 0
                // on it raises nothing.
                if (this._homeClubID != value)
                {
                    this.OnComplexPropertyChanging();
                    this._homeClubID = value;
                    this.ReportPropertyChanged("HomeClubID");
                }
            }
        }
        private int _homeClubID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string TanningClubIDs
        {
            get
            {
                return this._tanningClubIDs;
            }
            set
            {
                // TanningClubIDs is compared as one whole string; the setter does not parse or
                // check its contents, so any textual difference counts as a change.
                if (this._tanningClubIDs != value)
                {
                    this.OnComplexPropertyChanging();
                    this._tanningClubIDs = value;
                    this.ReportPropertyChanged("TanningClubIDs");
                }
            }
        }
        private string _tanningClubIDs;

        #endregion

        #region Change Tracking

        #region INotifyComplexPropertyChanging Members

        /// <summary>
        /// If this property is part of an EntityType, this event forwards change notifications
        /// up to the EntityObject that owns this complex property.
        /// </summary>
        event global::System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add
            {
                // Adds to the private delegate that OnComplexPropertyChanging invokes; outside
                // code can subscribe only through an INotifyComplexPropertyChanging reference.
                this.ComplexPropertyChanging += value;
            }
            remove
            {
                this.ComplexPropertyChanging -= value;
            }
        }
        /// <summary>
        /// Null until a handler is added, hence the check in OnComplexPropertyChanging.
        /// </summary>
        private event global::System.EventHandler ComplexPropertyChanging;

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            // With no subscriber the change still happens and PropertyChanged still fires; only
            // the early notice is skipped.
            if ((this.ComplexPropertyChanging != null))
            {
                // A new, empty EventArgs is sent each time, so handlers know which object is
                // changing but not which property.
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
                // Forwards to the private PropertyChanged delegate, reachable from outside only
                // via an INotifyPropertyChanged reference.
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
            // Runs after the field is written, so handlers reading the property already see the
            // new value.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Records the original values of the complex type instance.
        /// </summary>
        /// <param name="parentPropertyName">The name of the complex type property.</param> 
        /// <param name="complexObject">The complex type instance to record.</param>
        /// <param name="changeTracker">The change tracker for the complex type.</param>
        public static void RecordComplexOriginalValues(string parentPropertyName, global::Franchise.Service.Model.GetFullStaffSecurityKeys_Result complexObject, ObjectChangeTracker changeTracker)
        {
            // Arguments are checked before any recording, so an invalid name or null tracker
            // throws with nothing written.
            if (String.IsNullOrEmpty(parentPropertyName))
            {
                throw new global::System.ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if ((changeTracker == null))
            {
                throw new global::System.ArgumentNullException("changeTracker");
            }
            // A null complexObject is allowed and records null under all nine keys. With
            // parentPropertyName "Staff" and MemberID 5, the key is "Staff.MemberID" and the value
            // a boxed 5.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "MemberID"), (complexObject == null ? null : (object)complexObject.MemberID));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "MemberGUID"), (complexObject == null ? null : (object)complexObject.MemberGUID));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "SecurityKey"), (complexObject == null ? null : complexObject.SecurityKey));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "Gender"), (complexObject == null ? null : complexObject.Gender));
            // IsActive is boxed as an int here, so the tracker gets a number rather than the bool
            // recorded by the member result classes.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "IsActive"), (complexObject == null ? null : (object)complexObject.IsActive));
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "UserGUID"), (complexObject == null ? null : (object)complexObject.UserGUID));
            // UserID is boxed as a long; a reader unboxing it must use long, since unboxing to int
            // throws.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "UserID"), (complexObject == null ? null : (object)complexObject.UserID));
            // Because HomeClubID is non-nullable here, it needs the (object) cast that the member
            // result classes leave off their int? HomeClubID.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "HomeClubID"), (complexObject == null ? null : (object)complexObject.HomeClubID));
            // Last of the nine entries; a new property gets no original value recorded unless a
            // line is added here.
            changeTracker.RecordOriginalValue(String.Format(global::System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", parentPropertyName, "TanningClubIDs"), (complexObject == null ? null : complexObject.TanningClubIDs));
        }
        #endregion
    }

    #endregion


}
