/*
 * Holds one activity record as a serializable object that tracks its own changes and keeps both
 * ends of each relationship in step. Scalar setters raise PropertyChanged and mark the tracker
 * Modified unless it is Added or Deleted. Key setters also unlink a related object whose key no
 * longer matches. Reference setters and collection-change handlers call the Fixup methods. These
 * put this object into or out of the other side's collection, copy the other side's key into the
 * matching key property, and report old references and collection edits to the
 * ObjectChangeTracker. The serializer callbacks set IsDeserializing, which turns all of this
 * syncing off until reading ends and tracking is switched on; moving to Deleted clears every
 * relationship.
 */
namespace Franchise.Service.Model
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference makes DataContractSerializer write each object once and refer to it by id after
    /// that. The graph needs this because children, parents and related objects point at each other
    /// in cycles. The KnownType list names the types that can appear in that graph, including
    /// Activity itself for Activity1 and Activity2.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(TopicType))]
    [KnownType(typeof(OutcomeType))]
    [KnownType(typeof(Member))]
    [KnownType(typeof(Appointment))]
    [KnownType(typeof(InvalidCard))]
    [KnownType(typeof(Usage))]
    [KnownType(typeof(Session))]
    [KnownType(typeof(Alarm))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Club))]
    [KnownType(typeof(Activity))]
    public class Activity : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key value: once change tracking is enabled it may change only while the state is Added,
        /// and any other change throws. Unlike the key properties tied to references, it records no
        /// original value. Children copy it into their ParentActivityID when they are linked, and
        /// this setter does not update children that are already linked.
        /// </summary>
        [DataMember]
        public long ActivityID
        {
            get { return _activityID; }
            set
            {
                // The inequality guard makes assigning the current value a no-op: no exception, no
                // notification and no state change, even while tracked.
                if (_activityID != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'ActivityID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _activityID = value;
                    OnPropertyChanged("ActivityID");
                }
            }
        }
        private long _activityID;
    
        /// <summary>
        /// Plain scalar: a different Guid raises PropertyChanged, and through OnPropertyChanged it
        /// sets the state to Modified unless the object is Added or Deleted.
        /// </summary>
        [DataMember]
        public System.Guid ActivityGUID
        {
            get { return _activityGUID; }
            set
            {
                if (_activityGUID != value)
                {
                    _activityGUID = value;
                    OnPropertyChanged("ActivityGUID");
                }
            }
        }
        private System.Guid _activityGUID;
    
        [DataMember]
        public byte Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private byte _status;
    
        [DataMember]
        public byte Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private byte _type;
    
        /// <summary>
        /// Lifted nullable comparison: null against null counts as equal, and null against a value
        /// counts as different, so clearing a set SubType raises a notification.
        /// </summary>
        [DataMember]
        public Nullable<byte> SubType
        {
            get { return _subType; }
            set
            {
                if (_subType != value)
                {
                    _subType = value;
                    OnPropertyChanged("SubType");
                }
            }
        }
        private Nullable<byte> _subType;
    
        /// <summary>
        /// String inequality compares content, so assigning an equal but separate string instance
        /// raises nothing and leaves the state alone.
        /// </summary>
        [DataMember]
        public string Note
        {
            get { return _note; }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    OnPropertyChanged("Note");
                }
            }
        }
        private string _note;
    
        [DataMember]
        public string Misc
        {
            get { return _misc; }
            set
            {
                if (_misc != value)
                {
                    _misc = value;
                    OnPropertyChanged("Misc");
                }
            }
        }
        private string _misc;
    
        /// <summary>
        /// Key of the TopicType reference. The old value goes to the tracker under "TopicTypesID"
        /// before anything else changes. Outside deserialization, a linked TopicType whose own
        /// TopicTypesID differs from the new value is unlinked, so the reference and the key never
        /// disagree. Example: with a TopicType of id 3 linked, setting 7 sets TopicType to null,
        /// and that fixup removes this object from the old TopicType's Activities.
        /// </summary>
        [DataMember]
        public Nullable<int> TopicTypesID
        {
            get { return _topicTypesID; }
            set
            {
                if (_topicTypesID != value)
                {
                    ChangeTracker.RecordOriginalValue("TopicTypesID", _topicTypesID);
                    // Skipped while the serializer rebuilds the graph, so a key and a reference
                    // read from the stream cannot clear each other before both are in place.
                    if (!IsDeserializing)
                    {
                        if (this.TopicType != null && this.TopicType.TopicTypesID != value)
                        {
                            this.TopicType = null;
                        }
                    }
                    // Stored only after the reference is dropped. Dropping it runs FixupTopicType,
                    // which writes null into this property through this same setter. This line
                    // then overwrites that null with the requested value, for example 7.
                    _topicTypesID = value;
                    OnPropertyChanged("TopicTypesID");
                }
            }
        }
        private Nullable<int> _topicTypesID;
    
        [DataMember]
        public string TopicOtherName
        {
            get { return _topicOtherName; }
            set
            {
                if (_topicOtherName != value)
                {
                    _topicOtherName = value;
                    OnPropertyChanged("TopicOtherName");
                }
            }
        }
        private string _topicOtherName;
    
        /// <summary>
        /// Same pattern as TopicTypesID, tied to OutcomeType. The old value is recorded under
        /// "OutcomeTypesID", and a linked OutcomeType carrying a different OutcomeTypesID is
        /// unlinked before the new value is stored.
        /// </summary>
        [DataMember]
        public Nullable<int> OutcomeTypesID
        {
            get { return _outcomeTypesID; }
            set
            {
                if (_outcomeTypesID != value)
                {
                    ChangeTracker.RecordOriginalValue("OutcomeTypesID", _outcomeTypesID);
                    if (!IsDeserializing)
                    {
                        if (this.OutcomeType != null && this.OutcomeType.OutcomeTypesID != value)
                        {
                            this.OutcomeType = null;
                        }
                    }
                    _outcomeTypesID = value;
                    OnPropertyChanged("OutcomeTypesID");
                }
            }
        }
        private Nullable<int> _outcomeTypesID;
    
        /// <summary>
        /// Key tied to Activity2 through that object's ActivityID. A linked Activity2 with a
        /// different ActivityID is unlinked, which also takes this object out of that activity's
        /// Activity1 collection. Setting null always unlinks a present Activity2, because a long
        /// ActivityID never equals null.
        /// </summary>
        [DataMember]
        public Nullable<long> ParentActivityID
        {
            get { return _parentActivityID; }
            set
            {
                if (_parentActivityID != value)
                {
                    ChangeTracker.RecordOriginalValue("ParentActivityID", _parentActivityID);
                    if (!IsDeserializing)
                    {
                        if (this.Activity2 != null && this.Activity2.ActivityID != value)
                        {
                            this.Activity2 = null;
                        }
                    }
                    _parentActivityID = value;
                    OnPropertyChanged("ParentActivityID");
                }
            }
        }
        private Nullable<long> _parentActivityID;
    
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with
        /// only a different Kind raises nothing.
        /// </summary>
        [DataMember]
        public System.DateTime Created
        {
            get { return _created; }
            set
            {
                if (_created != value)
                {
                    _created = value;
                    OnPropertyChanged("Created");
                }
            }
        }
        private System.DateTime _created;
    
        /// <summary>
        /// Key tied to User, and it cannot be null. A new id that differs from User.UserID unlinks
        /// User. Because the type is a plain long, FixupUser has nothing null to write here when
        /// User is cleared, so the last id stays.
        /// </summary>
        [DataMember]
        public long CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy != value)
                {
                    ChangeTracker.RecordOriginalValue("CreatedBy", _createdBy);
                    if (!IsDeserializing)
                    {
                        if (this.User != null && this.User.UserID != value)
                        {
                            this.User = null;
                        }
                    }
                    _createdBy = value;
                    OnPropertyChanged("CreatedBy");
                }
            }
        }
        private long _createdBy;
    
        [DataMember]
        public Nullable<System.DateTime> Due
        {
            get { return _due; }
            set
            {
                if (_due != value)
                {
                    _due = value;
                    OnPropertyChanged("Due");
                }
            }
        }
        private Nullable<System.DateTime> _due;
    
        [DataMember]
        public Nullable<System.DateTime> End
        {
            get { return _end; }
            set
            {
                if (_end != value)
                {
                    _end = value;
                    OnPropertyChanged("End");
                }
            }
        }
        private Nullable<System.DateTime> _end;
    
        [DataMember]
        public Nullable<System.DateTime> Confirmed
        {
            get { return _confirmed; }
            set
            {
                if (_confirmed != value)
                {
                    _confirmed = value;
                    OnPropertyChanged("Confirmed");
                }
            }
        }
        private Nullable<System.DateTime> _confirmed;
    
        /// <summary>
        /// Key tied to User2: a linked User2 with a different UserID is unlinked, and the previous
        /// id is recorded under "ConfirmedBy". Setting null unlinks any User2 present.
        /// </summary>
        [DataMember]
        public Nullable<long> ConfirmedBy
        {
            get { return _confirmedBy; }
            set
            {
                if (_confirmedBy != value)
                {
                    ChangeTracker.RecordOriginalValue("ConfirmedBy", _confirmedBy);
                    if (!IsDeserializing)
                    {
                        if (this.User2 != null && this.User2.UserID != value)
                        {
                            this.User2 = null;
                        }
                    }
                    _confirmedBy = value;
                    OnPropertyChanged("ConfirmedBy");
                }
            }
        }
        private Nullable<long> _confirmedBy;
    
        /// <summary>
        /// No navigation property in this class reads or writes this id, so it is a plain value
        /// with no original-value record and no unlinking.
        /// </summary>
        [DataMember]
        public Nullable<int> ConfirmTypesID
        {
            get { return _confirmTypesID; }
            set
            {
                if (_confirmTypesID != value)
                {
                    _confirmTypesID = value;
                    OnPropertyChanged("ConfirmTypesID");
                }
            }
        }
        private Nullable<int> _confirmTypesID;
    
        [DataMember]
        public Nullable<System.DateTime> Completed
        {
            get { return _completed; }
            set
            {
                if (_completed != value)
                {
                    _completed = value;
                    OnPropertyChanged("Completed");
                }
            }
        }
        private Nullable<System.DateTime> _completed;
    
        /// <summary>
        /// Key tied to Club, a non-nullable int. A value different from Club.ClubID unlinks Club.
        /// Clearing Club through FixupClub leaves this id unchanged.
        /// </summary>
        [DataMember]
        public int ClubID
        {
            get { return _clubID; }
            set
            {
                if (_clubID != value)
                {
                    ChangeTracker.RecordOriginalValue("ClubID", _clubID);
                    if (!IsDeserializing)
                    {
                        if (this.Club != null && this.Club.ClubID != value)
                        {
                            this.Club = null;
                        }
                    }
                    _clubID = value;
                    OnPropertyChanged("ClubID");
                }
            }
        }
        private int _clubID;
    
        /// <summary>
        /// Key tied to Member. The old value is recorded under "MemberID", and a linked Member with
        /// a different MemberID is unlinked. Setting null always unlinks a present Member.
        /// </summary>
        [DataMember]
        public Nullable<int> MemberID
        {
            get { return _memberID; }
            set
            {
                if (_memberID != value)
                {
                    ChangeTracker.RecordOriginalValue("MemberID", _memberID);
                    if (!IsDeserializing)
                    {
                        if (this.Member != null && this.Member.MemberID != value)
                        {
                            this.Member = null;
                        }
                    }
                    _memberID = value;
                    OnPropertyChanged("MemberID");
                }
            }
        }
        private Nullable<int> _memberID;
    
        /// <summary>
        /// Key tied to User1, not User. FixupUser1 writes User1.UserID here, and a linked User1
        /// whose UserID differs from the new value is unlinked.
        /// </summary>
        [DataMember]
        public Nullable<long> UserID
        {
            get { return _userID; }
            set
            {
                if (_userID != value)
                {
                    ChangeTracker.RecordOriginalValue("UserID", _userID);
                    if (!IsDeserializing)
                    {
                        if (this.User1 != null && this.User1.UserID != value)
                        {
                            this.User1 = null;
                        }
                    }
                    _userID = value;
                    OnPropertyChanged("UserID");
                }
            }
        }
        private Nullable<long> _userID;
    
        [DataMember]
        public System.DateTime Updated
        {
            get { return _updated; }
            set
            {
                if (_updated != value)
                {
                    _updated = value;
                    OnPropertyChanged("Updated");
                }
            }
        }
        private System.DateTime _updated;
    
        /// <summary>
        /// Key tied to User3, non-nullable like CreatedBy. It is unlinked on mismatch, and it keeps
        /// its last id when FixupUser3 clears User3.
        /// </summary>
        [DataMember]
        public long UpdatedBy
        {
            get { return _updatedBy; }
            set
            {
                if (_updatedBy != value)
                {
                    ChangeTracker.RecordOriginalValue("UpdatedBy", _updatedBy);
                    if (!IsDeserializing)
                    {
                        if (this.User3 != null && this.User3.UserID != value)
                        {
                            this.User3 = null;
                        }
                    }
                    _updatedBy = value;
                    OnPropertyChanged("UpdatedBy");
                }
            }
        }
        private long _updatedBy;
    
        [DataMember]
        public Nullable<int> TargetType
        {
            get { return _targetType; }
            set
            {
                if (_targetType != value)
                {
                    _targetType = value;
                    OnPropertyChanged("TargetType");
                }
            }
        }
        private Nullable<int> _targetType;
    
        /// <summary>
        /// Holds a nullable long like UserID, but no navigation property here is tied to it, so it
        /// records no original value and unlinks nothing.
        /// </summary>
        [DataMember]
        public Nullable<long> BackupUserId
        {
            get { return _backupUserId; }
            set
            {
                if (_backupUserId != value)
                {
                    _backupUserId = value;
                    OnPropertyChanged("BackupUserId");
                }
            }
        }
        private Nullable<long> _backupUserId;
    
        [DataMember]
        public bool IsAllDay
        {
            get { return _isAllDay; }
            set
            {
                if (_isAllDay != value)
                {
                    _isAllDay = value;
                    OnPropertyChanged("IsAllDay");
                }
            }
        }
        private bool _isAllDay;
    
        [DataMember]
        public Nullable<System.DateTime> Reminder
        {
            get { return _reminder; }
            set
            {
                if (_reminder != value)
                {
                    _reminder = value;
                    OnPropertyChanged("Reminder");
                }
            }
        }
        private Nullable<System.DateTime> _reminder;
    
        [DataMember]
        public Nullable<int> WorkflowID
        {
            get { return _workflowID; }
            set
            {
                if (_workflowID != value)
                {
                    _workflowID = value;
                    OnPropertyChanged("WorkflowID");
                }
            }
        }
        private Nullable<int> _workflowID;
    
        [DataMember]
        public Nullable<System.DateTime> ReminderSent
        {
            get { return _reminderSent; }
            set
            {
                if (_reminderSent != value)
                {
                    _reminderSent = value;
                    OnPropertyChanged("ReminderSent");
                }
            }
        }
        private Nullable<System.DateTime> _reminderSent;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Child activities of this one: every Activity in it has its Activity2 set to this object
        /// by FixupActivity1. The collection is created on first read and hooked to that handler at
        /// once, so reads never return null and each later Add or Remove is fixed up.
        /// </summary>
        [DataMember]
        public TrackableCollection<Activity> Activity1
        {
            get
            {
                if (_activity1 == null)
                {
                    _activity1 = new TrackableCollection<Activity>();
                    _activity1.CollectionChanged += FixupActivity1;
                }
                return _activity1;
            }
            // Replacing the whole collection is refused while tracking is on, because a swap would
            // bypass the per-item fixups and the tracker's add and remove records. The handler
            // moves from the old collection to the new one, so edits to a discarded collection no
            // longer touch this object. Items already in either collection are not fixed up by the
            // swap itself.
            set
            {
                if (!ReferenceEquals(_activity1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activity1 != null)
                    {
                        _activity1.CollectionChanged -= FixupActivity1;
                    }
                    _activity1 = value;
                    if (_activity1 != null)
                    {
                        _activity1.CollectionChanged += FixupActivity1;
                    }
                    OnNavigationPropertyChanged("Activity1");
                }
            }
        }
        private TrackableCollection<Activity> _activity1;
    
        /// <summary>
        /// Reference whose ActivityID becomes ParentActivityID. The field is written before
        /// FixupActivity2 runs, so the fixup reads the new target through the property and receives
        /// the old one as its argument.
        /// </summary>
        [DataMember]
        public Activity Activity2
        {
            get { return _activity2; }
            set
            {
                if (!ReferenceEquals(_activity2, value))
                {
                    var previousValue = _activity2;
                    _activity2 = value;
                    FixupActivity2(previousValue);
                    OnNavigationPropertyChanged("Activity2");
                }
            }
        }
        private Activity _activity2;
    
        /// <summary>
        /// The reference behind OutcomeTypesID. Setting it runs FixupOutcomeType with the previous
        /// value, which moves this object between the two OutcomeType.Activities collections and
        /// copies the key.
        /// </summary>
        [DataMember]
        public OutcomeType OutcomeType
        {
            get { return _outcomeType; }
            set
            {
                if (!ReferenceEquals(_outcomeType, value))
                {
                    var previousValue = _outcomeType;
                    _outcomeType = value;
                    FixupOutcomeType(previousValue);
                    OnNavigationPropertyChanged("OutcomeType");
                }
            }
        }
        private OutcomeType _outcomeType;
    
        /// <summary>
        /// The reference behind TopicTypesID. Assigning the same instance again returns at once,
        /// because ReferenceEquals compares identity and not content.
        /// </summary>
        [DataMember]
        public TopicType TopicType
        {
            get { return _topicType; }
            set
            {
                if (!ReferenceEquals(_topicType, value))
                {
                    var previousValue = _topicType;
                    _topicType = value;
                    FixupTopicType(previousValue);
                    OnNavigationPropertyChanged("TopicType");
                }
            }
        }
        private TopicType _topicType;
    
        /// <summary>
        /// Same create-on-read and refuse-swap-while-tracking rules as Activity1. FixupAlarms makes
        /// each added Alarm's Activity point at this object.
        /// </summary>
        [DataMember]
        public TrackableCollection<Alarm> Alarms
        {
            get
            {
                if (_alarms == null)
                {
                    _alarms = new TrackableCollection<Alarm>();
                    _alarms.CollectionChanged += FixupAlarms;
                }
                return _alarms;
            }
            set
            {
                if (!ReferenceEquals(_alarms, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alarms != null)
                    {
                        _alarms.CollectionChanged -= FixupAlarms;
                    }
                    _alarms = value;
                    if (_alarms != null)
                    {
                        _alarms.CollectionChanged += FixupAlarms;
                    }
                    OnNavigationPropertyChanged("Alarms");
                }
            }
        }
        private TrackableCollection<Alarm> _alarms;
    
        /// <summary>
        /// Follows the Alarms pattern. Added Appointments get their Activity set to this object,
        /// and the tracker logs them under "Appointments".
        /// </summary>
        [DataMember]
        public TrackableCollection<Appointment> Appointments
        {
            get
            {
                if (_appointments == null)
                {
                    _appointments = new TrackableCollection<Appointment>();
                    _appointments.CollectionChanged += FixupAppointments;
                }
                return _appointments;
            }
            set
            {
                if (!ReferenceEquals(_appointments, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_appointments != null)
                    {
                        _appointments.CollectionChanged -= FixupAppointments;
                    }
                    _appointments = value;
                    if (_appointments != null)
                    {
                        _appointments.CollectionChanged += FixupAppointments;
                    }
                    OnNavigationPropertyChanged("Appointments");
                }
            }
        }
        private TrackableCollection<Appointment> _appointments;
    
        /// <summary>
        /// Follows the Alarms pattern for InvalidCard items, logged under "InvalidCards".
        /// </summary>
        [DataMember]
        public TrackableCollection<InvalidCard> InvalidCards
        {
            get
            {
                if (_invalidCards == null)
                {
                    _invalidCards = new TrackableCollection<InvalidCard>();
                    _invalidCards.CollectionChanged += FixupInvalidCards;
                }
                return _invalidCards;
            }
            set
            {
                if (!ReferenceEquals(_invalidCards, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_invalidCards != null)
                    {
                        _invalidCards.CollectionChanged -= FixupInvalidCards;
                    }
                    _invalidCards = value;
                    if (_invalidCards != null)
                    {
                        _invalidCards.CollectionChanged += FixupInvalidCards;
                    }
                    OnNavigationPropertyChanged("InvalidCards");
                }
            }
        }
        private TrackableCollection<InvalidCard> _invalidCards;
    
        /// <summary>
        /// Follows the Alarms pattern for Usage items, logged under "Usages".
        /// </summary>
        [DataMember]
        public TrackableCollection<Usage> Usages
        {
            get
            {
                if (_usages == null)
                {
                    _usages = new TrackableCollection<Usage>();
                    _usages.CollectionChanged += FixupUsages;
                }
                return _usages;
            }
            set
            {
                if (!ReferenceEquals(_usages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_usages != null)
                    {
                        _usages.CollectionChanged -= FixupUsages;
                    }
                    _usages = value;
                    if (_usages != null)
                    {
                        _usages.CollectionChanged += FixupUsages;
                    }
                    OnNavigationPropertyChanged("Usages");
                }
            }
        }
        private TrackableCollection<Usage> _usages;
    
        /// <summary>
        /// Follows the Alarms pattern for Session items, logged under "Sessions".
        /// </summary>
        [DataMember]
        public TrackableCollection<Session> Sessions
        {
            get
            {
                if (_sessions == null)
                {
                    _sessions = new TrackableCollection<Session>();
                    _sessions.CollectionChanged += FixupSessions;
                }
                return _sessions;
            }
            set
            {
                if (!ReferenceEquals(_sessions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_sessions != null)
                    {
                        _sessions.CollectionChanged -= FixupSessions;
                    }
                    _sessions = value;
                    if (_sessions != null)
                    {
                        _sessions.CollectionChanged += FixupSessions;
                    }
                    OnNavigationPropertyChanged("Sessions");
                }
            }
        }
        private TrackableCollection<Session> _sessions;
    
        /// <summary>
        /// The reference behind MemberID. FixupMember moves this object between Member.Activities
        /// collections and clears MemberID when Member is set to null.
        /// </summary>
        [DataMember]
        public Member Member
        {
            get { return _member; }
            set
            {
                if (!ReferenceEquals(_member, value))
                {
                    var previousValue = _member;
                    _member = value;
                    FixupMember(previousValue);
                    OnNavigationPropertyChanged("Member");
                }
            }
        }
        private Member _member;
    
        /// <summary>
        /// The first of four User references, each paired with a different key and a different
        /// collection on User. User goes with CreatedBy and User.Activities. Pairing a reference
        /// with the wrong collection in its fixup would list this object under the wrong
        /// relationship on the user.
        /// </summary>
        [DataMember]
        public User User
        {
            get { return _user; }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        private User _user;
    
        /// <summary>
        /// Paired with UserID and User.Activities1, and handled by FixupUser1.
        /// </summary>
        [DataMember]
        public User User1
        {
            get { return _user1; }
            set
            {
                if (!ReferenceEquals(_user1, value))
                {
                    var previousValue = _user1;
                    _user1 = value;
                    FixupUser1(previousValue);
                    OnNavigationPropertyChanged("User1");
                }
            }
        }
        private User _user1;
    
        /// <summary>
        /// Paired with ConfirmedBy and User.Activities2, and handled by FixupUser2.
        /// </summary>
        [DataMember]
        public User User2
        {
            get { return _user2; }
            set
            {
                if (!ReferenceEquals(_user2, value))
                {
                    var previousValue = _user2;
                    _user2 = value;
                    FixupUser2(previousValue);
                    OnNavigationPropertyChanged("User2");
                }
            }
        }
        private User _user2;
    
        /// <summary>
        /// Paired with UpdatedBy and User.Activities3. Like User, clearing it leaves its
        /// non-nullable key unchanged.
        /// </summary>
        [DataMember]
        public User User3
        {
            get { return _user3; }
            set
            {
                if (!ReferenceEquals(_user3, value))
                {
                    var previousValue = _user3;
                    _user3 = value;
                    FixupUser3(previousValue);
                    OnNavigationPropertyChanged("User3");
                }
            }
        }
        private User _user3;
    
        /// <summary>
        /// The reference behind ClubID. FixupClub moves this object between Club.Activities
        /// collections and copies ClubID, but it never clears the key.
        /// </summary>
        [DataMember]
        public Club Club
        {
            get { return _club; }
            set
            {
                if (!ReferenceEquals(_club, value))
                {
                    var previousValue = _club;
                    _club = value;
                    FixupClub(previousValue);
                    OnNavigationPropertyChanged("Club");
                }
            }
        }
        private Club _club;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by scalar setters only. An Added or Deleted object keeps that state after an
        /// edit, and any other state becomes Modified. Reading ChangeTracker here creates a tracker
        /// on first use, so this works even before any tracker was assigned.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Reference changes raise only the event and leave the state as it is. The key setter
        /// called from the fixup does the state change, and only when the key value actually moves.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly over the private _propertyChanged event, so subscribers reach it
        /// only through an INotifyPropertyChanged reference, while the class raises it directly.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Holds no DataMember attribute itself. The ChangeTracker property is what the serializer
        /// reads and writes.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// DataMember keeps the tracker in DataContract output, and XmlIgnore leaves it out of
        /// XmlSerializer output. The getter creates a tracker on first read and subscribes
        /// HandleObjectStateChanging before returning it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the subscription so that only the current tracker can trigger the delete
            // cleanup. Assigning null leaves no tracker, and the next read of the property creates
            // a fresh one.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// When the tracker is about to move to Deleted, every relationship is cleared so related
        /// objects drop this one from their collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion

        #region Serialization
        /// <summary>
        /// Called by DataContractSerializer before members are read. The flag makes setters and
        /// fixups store incoming values without touching the other side, since related objects may
        /// be only partly read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are read: syncing is switched back on and change tracking is
        /// enabled. Edits made from here on are therefore recorded, even if the tracker arrived
        /// with tracking off.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Only the two serializer callbacks above change this flag, because its setter is private.
        /// Every Fixup method and key setter reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        #endregion
        
        #region ClearNavigationProperties
        /// <summary>
        /// Each single reference is set to null through its setter, so its fixup removes this
        /// object from the other side's collection. The nullable keys (ParentActivityID,
        /// OutcomeTypesID, TopicTypesID, MemberID, UserID, ConfirmedBy) are cleared, while
        /// CreatedBy, UpdatedBy and ClubID keep their values. Reading a collection property before
        /// Clear creates that collection if it did not exist. The method is virtual, so a subclass
        /// can clear more.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Activity1.Clear();
            Activity2 = null;
            OutcomeType = null;
            TopicType = null;
            Alarms.Clear();
            Appointments.Clear();
            InvalidCards.Clear();
            Usages.Clear();
            Sessions.Clear();
            Member = null;
            User = null;
            User1 = null;
            User2 = null;
            User3 = null;
            Club = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Brings both ends of the Activity2 link into line after the setter has stored the new
        /// value. It removes this object from the old parent's Activity1 and adds it to the new
        /// parent's Activity1 when absent. It then copies ActivityID into ParentActivityID, or
        /// nulls it unless skipKeys, and finally updates the tracker. The Contains checks end the
        /// round trip: Activity1.Add fires FixupActivity1, which sets this.Activity2 to the same
        /// parent, and that setter returns at once.
        /// </summary>
        private void FixupActivity2(Activity previousValue, bool skipKeys = false)
        {
            // During deserialization both ends are read from the stream already linked, so nothing
            // is moved and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // The removal fires the old parent's FixupActivity1. That handler leaves
            // this.Activity2 alone, because it already points at the new parent rather than the
            // old one.
            if (previousValue != null && previousValue.Activity1.Contains(this))
            {
                previousValue.Activity1.Remove(this);
            }
    
            if (Activity2 != null)
            {
                if (!Activity2.Activity1.Contains(this))
                {
                    Activity2.Activity1.Add(this);
                }
    
                // Example: linking to a parent whose ActivityID is 40 sets ParentActivityID to 40
                // through its setter. The setter records the old key and raises PropertyChanged,
                // and its mismatch check keeps Activity2 because the ids are equal.
                ParentActivityID = Activity2.ActivityID;
            }
            else if (!skipKeys)
            {
                ParentActivityID = null;
            }
            // Original-value bookkeeping only while tracking. If the tracker holds an entry for
            // Activity2 and it equals the object now assigned, the link is back where it started
            // and the entry is removed. Otherwise previousValue is offered as the original.
            // Example: A to B offers A, and B back to A removes the entry if A was kept.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Activity2") 
                    && ChangeTracker.OriginalValues["Activity2"] == Activity2)
                {
                    ChangeTracker.OriginalValues.Remove("Activity2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity2", previousValue);
                }
                // A parent that is not yet tracking gets StartTracking, so it does not stay
                // untracked once linked into a tracked object.
                if (Activity2 != null && !Activity2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Activity2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupActivity2 for OutcomeType: it moves this object between
        /// OutcomeType.Activities collections, copies OutcomeTypesID, and keeps the tracker entry
        /// named "OutcomeType".
        /// </summary>
        private void FixupOutcomeType(OutcomeType previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities.Contains(this))
            {
                previousValue.Activities.Remove(this);
            }
    
            if (OutcomeType != null)
            {
                if (!OutcomeType.Activities.Contains(this))
                {
                    OutcomeType.Activities.Add(this);
                }
    
                // Written through the OutcomeTypesID setter. That setter's own check finds the
                // same id on OutcomeType and keeps the reference, so the two setters do not undo
                // each other.
                OutcomeTypesID = OutcomeType.OutcomeTypesID;
            }
            else if (!skipKeys)
            {
                OutcomeTypesID = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("OutcomeType") 
                    && ChangeTracker.OriginalValues["OutcomeType"] == OutcomeType)
                {
                    ChangeTracker.OriginalValues.Remove("OutcomeType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("OutcomeType", previousValue);
                }
                if (OutcomeType != null && !OutcomeType.ChangeTracker.ChangeTrackingEnabled)
                {
                    OutcomeType.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupActivity2 for TopicType, using TopicType.Activities, TopicTypesID and
        /// the tracker entry "TopicType".
        /// </summary>
        private void FixupTopicType(TopicType previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities.Contains(this))
            {
                previousValue.Activities.Remove(this);
            }
    
            if (TopicType != null)
            {
                if (!TopicType.Activities.Contains(this))
                {
                    TopicType.Activities.Add(this);
                }
    
                TopicTypesID = TopicType.TopicTypesID;
            }
            else if (!skipKeys)
            {
                // Reached when TopicType was cleared, either directly or by the TopicTypesID
                // setter after a mismatch. In the second case this write is overwritten right away
                // by that setter's requested value.
                TopicTypesID = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TopicType") 
                    && ChangeTracker.OriginalValues["TopicType"] == TopicType)
                {
                    ChangeTracker.OriginalValues.Remove("TopicType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TopicType", previousValue);
                }
                if (TopicType != null && !TopicType.ChangeTracker.ChangeTrackingEnabled)
                {
                    TopicType.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupActivity2 for Member, using Member.Activities, MemberID and the
        /// tracker entry "Member".
        /// </summary>
        private void FixupMember(Member previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities.Contains(this))
            {
                previousValue.Activities.Remove(this);
            }
    
            if (Member != null)
            {
                if (!Member.Activities.Contains(this))
                {
                    Member.Activities.Add(this);
                }
    
                MemberID = Member.MemberID;
            }
            else if (!skipKeys)
            {
                MemberID = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Member") 
                    && ChangeTracker.OriginalValues["Member"] == Member)
                {
                    ChangeTracker.OriginalValues.Remove("Member");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Member", previousValue);
                }
                if (Member != null && !Member.ChangeTracker.ChangeTrackingEnabled)
                {
                    Member.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for User, but with no skipKeys parameter and no else branch. CreatedBy is a
        /// non-nullable long, so clearing User leaves the last id in place. Example: replacing a
        /// User with UserID 9 by null leaves CreatedBy at 9, and the tracker records the old User.
        /// </summary>
        private void FixupUser(User previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities.Contains(this))
            {
                previousValue.Activities.Remove(this);
            }
    
            if (User != null)
            {
                if (!User.Activities.Contains(this))
                {
                    User.Activities.Add(this);
                }
    
                // Written through the CreatedBy setter, which records the previous id and marks
                // the object Modified when the id differs.
                CreatedBy = User.UserID;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User") 
                    && ChangeTracker.OriginalValues["User"] == User)
                {
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (User != null && !User.ChangeTracker.ChangeTrackingEnabled)
                {
                    User.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupMember for User1, using User1.Activities1 and the nullable UserID
        /// key. Clearing User1 sets UserID to null unless skipKeys.
        /// </summary>
        private void FixupUser1(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities1.Contains(this))
            {
                previousValue.Activities1.Remove(this);
            }
    
            if (User1 != null)
            {
                if (!User1.Activities1.Contains(this))
                {
                    User1.Activities1.Add(this);
                }
    
                UserID = User1.UserID;
            }
            else if (!skipKeys)
            {
                UserID = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User1") 
                    && ChangeTracker.OriginalValues["User1"] == User1)
                {
                    ChangeTracker.OriginalValues.Remove("User1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User1", previousValue);
                }
                if (User1 != null && !User1.ChangeTracker.ChangeTrackingEnabled)
                {
                    User1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for User2, using User2.Activities2 and ConfirmedBy. Clearing User2 sets
        /// ConfirmedBy to null unless skipKeys.
        /// </summary>
        private void FixupUser2(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities2.Contains(this))
            {
                previousValue.Activities2.Remove(this);
            }
    
            if (User2 != null)
            {
                if (!User2.Activities2.Contains(this))
                {
                    User2.Activities2.Add(this);
                }
    
                ConfirmedBy = User2.UserID;
            }
            else if (!skipKeys)
            {
                ConfirmedBy = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User2") 
                    && ChangeTracker.OriginalValues["User2"] == User2)
                {
                    ChangeTracker.OriginalValues.Remove("User2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User2", previousValue);
                }
                if (User2 != null && !User2.ChangeTracker.ChangeTrackingEnabled)
                {
                    User2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupUser for User3, using User3.Activities3 and UpdatedBy. Because UpdatedBy
        /// cannot be null, clearing User3 keeps the last id.
        /// </summary>
        private void FixupUser3(User previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities3.Contains(this))
            {
                previousValue.Activities3.Remove(this);
            }
    
            if (User3 != null)
            {
                if (!User3.Activities3.Contains(this))
                {
                    User3.Activities3.Add(this);
                }
    
                UpdatedBy = User3.UserID;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User3") 
                    && ChangeTracker.OriginalValues["User3"] == User3)
                {
                    ChangeTracker.OriginalValues.Remove("User3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User3", previousValue);
                }
                if (User3 != null && !User3.ChangeTracker.ChangeTrackingEnabled)
                {
                    User3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupUser for Club, using Club.Activities and the non-nullable ClubID. A cleared
        /// Club leaves ClubID unchanged while the tracker still records the old Club.
        /// </summary>
        private void FixupClub(Club previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activities.Contains(this))
            {
                previousValue.Activities.Remove(this);
            }
    
            if (Club != null)
            {
                if (!Club.Activities.Contains(this))
                {
                    Club.Activities.Add(this);
                }
    
                ClubID = Club.ClubID;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Club") 
                    && ChangeTracker.OriginalValues["Club"] == Club)
                {
                    ChangeTracker.OriginalValues.Remove("Club");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Club", previousValue);
                }
                if (Club != null && !Club.ChangeTracker.ChangeTrackingEnabled)
                {
                    Club.StartTracking();
                }
            }
        }
    

    /// <summary>
    /// Handles each change to Activity1. Every added child is pointed at this object and every
    /// removed child is let go. Setting item.Activity2 runs the child's FixupActivity2, which finds
    /// the child already in this collection. It then only copies this ActivityID into the child's
    /// ParentActivityID and records the reference change on the child.
    /// </summary>
    private void FixupActivity1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Activity item in e.NewItems)
            {
                // For a child that belonged to another parent, this setter first removes it from
                // that parent's Activity1 through the child's fixup.
                item.Activity2 = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // The child is started tracking before the addition is recorded, so the
                    // tracker logs an object that itself tracks later edits.
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Activity1", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Activity item in e.OldItems)
            {
                // Only a child still pointing here is detached. Example: moving a child from P to
                // Q by setting Activity2 = Q removes it from P's Activity1. P's handler then sees
                // Activity2 is Q and leaves it alone.
                if (ReferenceEquals(item.Activity2, this))
                {
                    item.Activity2 = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Activity1", item);
                }
            }
        }
    }

    /// <summary>
    /// Same add and remove handling as FixupActivity1, with each Alarm's Activity reference as the
    /// back link and "Alarms" as the name the tracker logs under.
    /// </summary>
    private void FixupAlarms(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Alarm item in e.NewItems)
            {
                // The back link is set whether or not tracking is on. Only the tracker records
                // below depend on ChangeTrackingEnabled.
                item.Activity = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Alarms", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Alarm item in e.OldItems)
            {
                if (ReferenceEquals(item.Activity, this))
                {
                    item.Activity = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Alarms", item);
                }
            }
        }
    }

    /// <summary>
    /// Same handling for Appointment items, using their Activity reference and the tracker name
    /// "Appointments".
    /// </summary>
    private void FixupAppointments(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Appointment item in e.NewItems)
            {
                item.Activity = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Appointments", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Appointment item in e.OldItems)
            {
                // An Appointment already moved to another activity keeps that activity. Only one
                // still pointing at this object is cleared.
                if (ReferenceEquals(item.Activity, this))
                {
                    item.Activity = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Appointments", item);
                }
            }
        }
    }

    /// <summary>
    /// Same handling for InvalidCard items, using their Activity reference and the tracker name
    /// "InvalidCards".
    /// </summary>
    private void FixupInvalidCards(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (InvalidCard item in e.NewItems)
            {
                item.Activity = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("InvalidCards", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (InvalidCard item in e.OldItems)
            {
                if (ReferenceEquals(item.Activity, this))
                {
                    item.Activity = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("InvalidCards", item);
                }
            }
        }
    }

    /// <summary>
    /// Same handling for Usage items, using their Activity reference and the tracker name "Usages".
    /// </summary>
    private void FixupUsages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Usage item in e.NewItems)
            {
                item.Activity = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Usages", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Usage item in e.OldItems)
            {
                if (ReferenceEquals(item.Activity, this))
                {
                    item.Activity = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Usages", item);
                }
            }
        }
    }

    /// <summary>
    /// Same handling for Session items, using their Activity reference and the tracker name
    /// "Sessions".
    /// </summary>
    private void FixupSessions(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (IsDeserializing)
        {
            return;
        }
    
        if (e.NewItems != null)
        {
            foreach (Session item in e.NewItems)
            {
                item.Activity = this;
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Sessions", item);
                }
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (Session item in e.OldItems)
            {
                if (ReferenceEquals(item.Activity, this))
                {
                    item.Activity = null;
                }
                // Removals are logged even when the Session's Activity no longer pointed here,
                // because this collection did hold the item.
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Sessions", item);
                }
            }
        }
    }

        #endregion

    }
}
