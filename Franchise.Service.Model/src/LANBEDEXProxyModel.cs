/*
 * Holds a byte-array comparison helper and a result type whose properties raise change events.
 * BinaryEquals treats two references as equal when they are the same instance, or when both are
 * byte arrays with identical length and contents. Every GetClubMemberSummariesResult setter
 * compares the incoming value with its backing field and does nothing when they match. Otherwise
 * it raises the parameterless complex-changing event, writes the field, then raises
 * PropertyChanged with the property's name. RecordComplexOriginalValues reads every property and
 * hands each value to an ObjectChangeTracker under a key made from a parent name and the property
 * name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Authentication;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Framework.Annotations;
namespace Franchise.Service.Model
{
		#region Supporting Classes
    /// <summary>
    /// Equality comparer to compare two binary values.
    /// </summary>
    public static class EqualityComparer
    {
        #region Methods

        /// <summary>
        /// Determines if the binary data is the same in the two objects.
        /// </summary>
        /// <param name="binaryValue1">The first binary value.</param>
        /// <param name="binaryValue2">The second binary value.</param>
        /// <returns>
        ///     <c>true</c> if the content of the binary data is the same; otherwise <c>false</c>.
        /// </returns>
        public static bool BinaryEquals(object binaryValue1, object binaryValue2)
        {
            // Same-reference inputs, including both being null, skip the comparison and return
            // true at the end, so BinaryEquals(null, null) is true.
            if (!object.ReferenceEquals(binaryValue1, binaryValue2))
            {
                // The `as` casts give null for anything that is not a byte array, so a null paired
                // with an array, or two distinct non-byte objects, fall through to false. This
                // includes two equal strings held in separate instances.
                byte[] array1 = binaryValue1 as byte[];
                byte[] array2 = binaryValue2 as byte[];
                if ((array1 != null) && (array2 != null))
                {
                    // Checking length first rejects arrays of different sizes cheaply. It also
                    // keeps the loop index, which is bounded by array1, valid for array2.
                    if (array1.Length != array2.Length)
                    {
                        return false;
                    }

                    // Bytes are compared in order and the method returns at the first mismatch.
                    // For {1,2,3} against {1,9,3}, it returns false at i = 1 without reading index
                    // 2.
                    for (int i = 0; i < array1.Length; i++)
                    {
                        if (array1[i] != array2[i])
                        {
                            return false;
                        }
                    }

                    // Reached only when every byte matched. This includes two distinct empty
                    // arrays, because the loop runs zero times.
                    return true;
                }

                // At least one argument is null or not a byte array, and the two are different
                // references.
                return false;
            }

            // Both arguments are the same reference, or both are null.
            return true;
        }
        #endregion
    }
		#endregion
    #region Complex Types
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class GetClubMemberSummariesResult : INotifyComplexPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for MemberGuid. Only the setter below changes it, so every change made
        /// through the property raises both events.
        /// </summary>
        private global::System.Guid _memberGuid;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public global::System.Guid MemberGuid
        {
            get
            {
                return _memberGuid;
            }
            set
            {
                // Because of this guard, assigning the value already held raises no events. If
                // MemberGuid already holds a given Guid, setting that same Guid again is silent.
                if (_memberGuid != value)
                {
                    // The changing event fires before the field is written, so a handler that
                    // reads the object at this point still sees the old value.
                    OnComplexPropertyChanging();
                    _memberGuid = value;
                    // PropertyChanged fires after the write with the literal property name. If the
                    // property is renamed, this string must be renamed with it, or listeners keyed
                    // on the name stop matching.
                    OnPropertyChanged("MemberGuid");
                }
            }
        }

        private int _memberID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public int MemberID
        {
            get
            {
                return _memberID;
            }
            set
            {
                // Integer comparison: changing MemberID from 0 to 0 raises nothing, while 0 to 5
                // raises the changing event and then PropertyChanged("MemberID").
                if (_memberID != value)
                {
                    OnComplexPropertyChanging();
                    _memberID = value;
                    OnPropertyChanged("MemberID");
                }
            }
        }

        private string _name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // For strings, `!=` compares contents, so assigning an equal string held in a
                // different instance raises no events. Null and an empty string count as
                // different, so switching between them does raise events.
                if (_name != value)
                {
                    OnComplexPropertyChanging();
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Nullable backing field, so "no gender" (null) is distinct from any integer, including 0.
        /// </summary>
        private Nullable<int> _gender;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<int> Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null is equal and silent, but
                // null against 0 is unequal. Setting Gender from null to 0 therefore raises both
                // events.
                if (_gender != value)
                {
                    OnComplexPropertyChanging();
                    _gender = value;
                    OnPropertyChanged("Gender");
                }
            }
        }

        private int _color;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public int Color
        {
            get
            {
                return _color;
            }
            set
            {
                if (_color != value)
                {
                    OnComplexPropertyChanging();
                    _color = value;
                    OnPropertyChanged("Color");
                }
            }
        }

        private string _statusMessage;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            set
            {
                if (_statusMessage != value)
                {
                    OnComplexPropertyChanging();
                    _statusMessage = value;
                    OnPropertyChanged("StatusMessage");
                }
            }
        }

        private string _checkInAlert;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string CheckInAlert
        {
            get
            {
                return _checkInAlert;
            }
            set
            {
                if (_checkInAlert != value)
                {
                    OnComplexPropertyChanging();
                    _checkInAlert = value;
                    OnPropertyChanged("CheckInAlert");
                }
            }
        }

        /// <summary>
        /// Nullable date. Null means no swipe value is held and is distinct from DateTime.MinValue.
        /// </summary>
        private Nullable<global::System.DateTime> _lastDoorSwipe;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<global::System.DateTime> LastDoorSwipe
        {
            get
            {
                return _lastDoorSwipe;
            }
            set
            {
                // Nullable<DateTime> equality compares HasValue and then Ticks. Two values with
                // the same ticks but different DateTimeKind count as equal, and setting one over
                // the other raises nothing.
                if (_lastDoorSwipe != value)
                {
                    OnComplexPropertyChanging();
                    _lastDoorSwipe = value;
                    OnPropertyChanged("LastDoorSwipe");
                }
            }
        }

        private string _phone;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string Phone
        {
            get
            {
                return _phone;
            }
            set
            {
                if (_phone != value)
                {
                    OnComplexPropertyChanging();
                    _phone = value;
                    OnPropertyChanged("Phone");
                }
            }
        }

        private string _agreementNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string AgreementNumber
        {
            get
            {
                return _agreementNumber;
            }
            set
            {
                if (_agreementNumber != value)
                {
                    OnComplexPropertyChanging();
                    _agreementNumber = value;
                    OnPropertyChanged("AgreementNumber");
                }
            }
        }

        private string _memberNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string MemberNumber
        {
            get
            {
                return _memberNumber;
            }
            set
            {
                if (_memberNumber != value)
                {
                    OnComplexPropertyChanging();
                    _memberNumber = value;
                    OnPropertyChanged("MemberNumber");
                }
            }
        }

        private string _securityKey;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string SecurityKey
        {
            get
            {
                return _securityKey;
            }
            set
            {
                if (_securityKey != value)
                {
                    OnComplexPropertyChanging();
                    _securityKey = value;
                    OnPropertyChanged("SecurityKey");
                }
            }
        }

        /// <summary>
        /// Plain bool, so this property starts false and can never be unset.
        /// </summary>
        private bool _membersClubHasManagedTanning;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public bool MembersClubHasManagedTanning
        {
            get
            {
                return _membersClubHasManagedTanning;
            }
            set
            {
                if (_membersClubHasManagedTanning != value)
                {
                    OnComplexPropertyChanging();
                    _membersClubHasManagedTanning = value;
                    OnPropertyChanged("MembersClubHasManagedTanning");
                }
            }
        }

        private bool _isTrial;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public bool IsTrial
        {
            get
            {
                return _isTrial;
            }
            set
            {
                if (_isTrial != value)
                {
                    OnComplexPropertyChanging();
                    _isTrial = value;
                    OnPropertyChanged("IsTrial");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;byte&gt; keeps null separate from 0. A change from null to 0 is reported
        /// like any other change.
        /// </summary>
        private Nullable<byte> _type;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<byte> Type
        {
            get
            {
                return _type;
            }
            set
            {
                // The lifted comparison works as in Gender: null to null is silent, and null to
                // any byte value raises both events.
                if (_type != value)
                {
                    OnComplexPropertyChanging();
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        private Nullable<global::System.DateTime> _dateOfBirth;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<global::System.DateTime> DateOfBirth
        {
            get
            {
                return _dateOfBirth;
            }
            set
            {
                if (_dateOfBirth != value)
                {
                    OnComplexPropertyChanging();
                    _dateOfBirth = value;
                    OnPropertyChanged("DateOfBirth");
                }
            }
        }

        private int _clubID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public int ClubID
        {
            get
            {
                return _clubID;
            }
            set
            {
                if (_clubID != value)
                {
                    OnComplexPropertyChanging();
                    _clubID = value;
                    OnPropertyChanged("ClubID");
                }
            }
        }

        private string _clubNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public string ClubNumber
        {
            get
            {
                return _clubNumber;
            }
            set
            {
                if (_clubNumber != value)
                {
                    OnComplexPropertyChanging();
                    _clubNumber = value;
                    OnPropertyChanged("ClubNumber");
                }
            }
        }

        private Nullable<byte> _rating;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<byte> Rating
        {
            get
            {
                return _rating;
            }
            set
            {
                if (_rating != value)
                {
                    OnComplexPropertyChanging();
                    _rating = value;
                    OnPropertyChanged("Rating");
                }
            }
        }

        private Nullable<byte> _status;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<byte> Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    OnComplexPropertyChanging();
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an instance that never set DateSigned holds default(DateTime), which is
        /// DateTime.MinValue, rather than null.
        /// </summary>
        private global::System.DateTime _dateSigned;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public global::System.DateTime DateSigned
        {
            get
            {
                return _dateSigned;
            }
            set
            {
                if (_dateSigned != value)
                {
                    OnComplexPropertyChanging();
                    _dateSigned = value;
                    OnPropertyChanged("DateSigned");
                }
            }
        }

        private Nullable<global::System.DateTime> _endDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                if (_endDate != value)
                {
                    OnComplexPropertyChanging();
                    _endDate = value;
                    OnPropertyChanged("EndDate");
                }
            }
        }

        private bool _autoRenew;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember]
        public bool AutoRenew
        {
            get
            {
                return _autoRenew;
            }
            set
            {
                if (_autoRenew != value)
                {
                    OnComplexPropertyChanging();
                    _autoRenew = value;
                    OnPropertyChanged("AutoRenew");
                }
            }
        }

        #endregion
        #region Extended Methods

        /// <summary>
        /// Raises the parameterless event that precedes every property write in this class.
        /// Subscribers learn that some property is about to change, but not which one.
        /// </summary>
        private void OnComplexPropertyChanging()
        {
            // The delegate is copied to a local before the null check. If a handler is removed
            // between the check and the call, the copy is still invoked and no null call happens.
            var eventHandler = _complexPropertyChanging;
            if (eventHandler != null)
            {
                // EventArgs.Empty carries no data. Only PropertyChanged, raised after the write,
                // names the property.
                eventHandler.Invoke(this, global::System.EventArgs.Empty);
 	        }
        }

        /// <summary>
        /// Explicit interface implementation: callers must view the object as
        /// INotifyComplexPropertyChanging to subscribe. The accessors forward to the private event
        /// field below.
        /// </summary>
        event global::System.EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
        {
            add {
                _complexPropertyChanging += value;
            }
            remove {
                _complexPropertyChanging -= value;
            }
        }

        /// <summary>
        /// Private delegate storage behind the explicit event. It is null while nobody is
        /// subscribed, which is why OnComplexPropertyChanging checks it.
        /// </summary>
        private event global::System.EventHandler _complexPropertyChanging;

        /// <summary>
        /// Raises PropertyChanged after a setter has stored a new value. It uses the same
        /// copy-then-check pattern, so removing the last handler concurrently does not cause a null
        /// call.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            var eventHandler = _propertyChanged;
            if (eventHandler != null)
            {
                // A new PropertyChangedEventArgs is allocated for each raise, and only when at
                // least one handler is attached.
                eventHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit INotifyPropertyChanged implementation, so listeners such as data binding must
        /// subscribe through the interface. Add and remove forward to the private field below.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add {
                _propertyChanged += value;
            }
            remove {
                _propertyChanged -= value;
            }
        }

        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Static, so it can record values for a null instance. For each of the class's properties
        /// it calls changeTracker.RecordOriginalValue once, with the key "parent.Property" and
        /// either the current value or null.
        /// </summary>
        public static void RecordComplexOriginalValues(string parentPropertyName, Franchise.Service.Model.GetClubMemberSummariesResult complexObject, ObjectChangeTracker changeTracker)
        {
            // A null or empty parent name fails here, before any value is recorded. Otherwise
            // every key would start with a bare dot.
            if (String.IsNullOrEmpty(parentPropertyName))
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            // Checked before the first RecordOriginalValue call, so a missing tracker fails
            // without recording anything.
            if (changeTracker == null)
                throw new ArgumentNullException("changeTracker");

            // The key is built with InvariantCulture. For parentPropertyName "Summary" it is
            // "Summary.MemberGuid". A null complexObject records null here instead of throwing.
            // The object cast gives both branches of the conditional a common type and boxes the
            // Guid.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.MemberGuid", parentPropertyName), complexObject == null ? null : (object)complexObject.MemberGuid);
            // Boxing keeps a real 0 distinct from the null recorded for a missing object.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.MemberID", parentPropertyName), complexObject == null ? null : (object)complexObject.MemberID);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Name", parentPropertyName), complexObject == null ? null : (object)complexObject.Name);
            // A Nullable<int> with no value boxes to a null reference. A null Gender on a live
            // object is therefore recorded exactly like a null complexObject.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Gender", parentPropertyName), complexObject == null ? null : (object)complexObject.Gender);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Color", parentPropertyName), complexObject == null ? null : (object)complexObject.Color);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.StatusMessage", parentPropertyName), complexObject == null ? null : (object)complexObject.StatusMessage);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.CheckInAlert", parentPropertyName), complexObject == null ? null : (object)complexObject.CheckInAlert);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.LastDoorSwipe", parentPropertyName), complexObject == null ? null : (object)complexObject.LastDoorSwipe);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Phone", parentPropertyName), complexObject == null ? null : (object)complexObject.Phone);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.AgreementNumber", parentPropertyName), complexObject == null ? null : (object)complexObject.AgreementNumber);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.MemberNumber", parentPropertyName), complexObject == null ? null : (object)complexObject.MemberNumber);
            // Recorded like every other string, as the current reference or null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.SecurityKey", parentPropertyName), complexObject == null ? null : (object)complexObject.SecurityKey);
            // Bool values are boxed. A null complexObject records null here, not false.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.MembersClubHasManagedTanning", parentPropertyName), complexObject == null ? null : (object)complexObject.MembersClubHasManagedTanning);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.IsTrial", parentPropertyName), complexObject == null ? null : (object)complexObject.IsTrial);
            // Like Gender, a Type with no value is recorded as null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Type", parentPropertyName), complexObject == null ? null : (object)complexObject.Type);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.DateOfBirth", parentPropertyName), complexObject == null ? null : (object)complexObject.DateOfBirth);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.ClubID", parentPropertyName), complexObject == null ? null : (object)complexObject.ClubID);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.ClubNumber", parentPropertyName), complexObject == null ? null : (object)complexObject.ClubNumber);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Rating", parentPropertyName), complexObject == null ? null : (object)complexObject.Rating);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.Status", parentPropertyName), complexObject == null ? null : (object)complexObject.Status);
            // DateSigned cannot be null on a live object. An instance that never set it records a
            // boxed DateTime.MinValue, and only a null complexObject yields null.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.DateSigned", parentPropertyName), complexObject == null ? null : (object)complexObject.DateSigned);
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.EndDate", parentPropertyName), complexObject == null ? null : (object)complexObject.EndDate);
            // This is the last of 23 calls, one per property in declaration order. A property
            // added to the class needs its own line here, or its original value is never recorded.
            changeTracker.RecordOriginalValue(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.AutoRenew", parentPropertyName), complexObject == null ? null : (object)complexObject.AutoRenew);
        }

        #endregion
    }
			#endregion
}
