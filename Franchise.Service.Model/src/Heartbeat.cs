/*
 * Holds one heartbeat record tied to a club (its key, a GUID, a date, private and public IP
 * strings, a hostname, two version strings and a sync counter) as a data-contract entity that
 * tracks its own changes and keeps both ends of its relationships in step. Scalar setters skip
 * equal values and report changes through OnPropertyChanged, which moves the lazily created
 * ChangeTracker to Modified. Navigation setters and collection events go through the Fixup
 * methods, which set the other entity's back-reference, copy the ClubID key and record original
 * values or collection edits on the tracker. A move to Deleted clears every navigation.
 * Deserialization sets a flag that suspends fixups, then turns tracking on when it finishes.
 */
namespace Franchise.Service.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Club))]
    [KnownType(typeof(ClubHistory))]
    public class Heartbeat : IObjectWithChangeTracker, INotifyPropertyChanged {
        /// <summary>
        /// Key of the entity; its setter refuses changes once tracking is on unless the entity is
        /// still Added.
        /// </summary>
        private long _heartbeatID;
        private System.Guid _heartbeatGUID;
        private int _clubID;
        private System.DateTime _date;
        private string _privateIP;
        private string _publicIP;
        private string _hostname;
        private string _version;
        private long _sync;
        private string _doorServiceVersion;
        private TrackableCollection<ClubHistory> _clubHistories;
        private TrackableCollection<Club> _clubs;
        /// <summary>
        /// Single related club whose ClubID is mirrored into _clubID by FixupClub; distinct from
        /// the two collections above.
        /// </summary>
        private Club _club;
        /// <summary>
        /// Created on first read of ChangeTracker, so every setter that touches ChangeTracker
        /// forces a tracker into existence.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public long HeartbeatID {
            get {
                return this._heartbeatID;
            }
            set {
                // Assigning the current value returns early, so re-setting the same key never
                // throws, even on a tracked entity.
                if ((this._heartbeatID != value)) {
                    // With tracking on, only an Added entity may change its key: a tracked
                    // Unchanged or Modified entity given a new ID throws before the field is
                    // written.
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'HeartbeatID\' is part of the object\'s key and cannot be c" +
                                "hanged. Changes to key properties can only be made when the object is not being" +
                                " tracked or is in the Added state.");
                    }
                    this._heartbeatID = value;
                    this.OnPropertyChanged("HeartbeatID");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public System.Guid HeartbeatGUID {
            get {
                return this._heartbeatGUID;
            }
            set {
                // Guid is a value type, so this compares the stored and new values rather than
                // references.
                if ((this._heartbeatGUID != value)) {
                    this._heartbeatGUID = value;
                    this.OnPropertyChanged("HeartbeatGUID");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public int ClubID {
            get {
                return this._clubID;
            }
            set {
                if ((this._clubID != value)) {
                    // The old key is handed to the tracker before the field changes, so the value
                    // from before the edit is what gets recorded.
                    this.ChangeTracker.RecordOriginalValue("ClubID", this._clubID);
                    // While deserializing, Club may still be unset or half-built, so the
                    // consistency check against it is skipped.
                    if ((this.IsDeserializing == false)) {
                        // A key that disagrees with the attached club detaches the club: with
                        // Club.ClubID 5, setting ClubID to 7 sets Club to null, which runs
                        // FixupClub on the old club. When FixupClub itself copies Club.ClubID in,
                        // the values match and Club stays.
                        if (((this.Club != null) 
                                    && (this.Club.ClubID != value))) {
                            this.Club = null;
                        }
                    }
                    this._clubID = value;
                    this.OnPropertyChanged("ClubID");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public System.DateTime Date {
            get {
                return this._date;
            }
            set {
                // DateTime comparison uses the stored value, so reassigning an equal timestamp
                // raises no change and leaves the tracker state alone.
                if ((this._date != value)) {
                    this._date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string PrivateIP {
            get {
                return this._privateIP;
            }
            set {
                // String inequality here compares contents, so an equal but distinct string
                // instance causes no change notification.
                if ((this._privateIP != value)) {
                    this._privateIP = value;
                    this.OnPropertyChanged("PrivateIP");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string PublicIP {
            get {
                return this._publicIP;
            }
            set {
                if ((this._publicIP != value)) {
                    this._publicIP = value;
                    this.OnPropertyChanged("PublicIP");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string Hostname {
            get {
                return this._hostname;
            }
            set {
                if ((this._hostname != value)) {
                    this._hostname = value;
                    this.OnPropertyChanged("Hostname");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string Version {
            get {
                return this._version;
            }
            set {
                if ((this._version != value)) {
                    this._version = value;
                    this.OnPropertyChanged("Version");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public long Sync {
            get {
                return this._sync;
            }
            set {
                // Only an actual change in the counter marks the entity Modified; rewriting the
                // same number does nothing.
                if ((this._sync != value)) {
                    this._sync = value;
                    this.OnPropertyChanged("Sync");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string DoorServiceVersion {
            get {
                return this._doorServiceVersion;
            }
            set {
                if ((this._doorServiceVersion != value)) {
                    this._doorServiceVersion = value;
                    this.OnPropertyChanged("DoorServiceVersion");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<ClubHistory> ClubHistories {
            get {
                // Lazily creates the collection and hooks FixupClubHistories, so items added
                // through this getter get their back-reference and tracking records.
                if ((this._clubHistories == null)) {
                    this._clubHistories = new TrackableCollection<ClubHistory>();
                    this._clubHistories.CollectionChanged += this.FixupClubHistories;
                }
                return this._clubHistories;
            }
            set {
                if ((this._clubHistories != value)) {
                    // Replacing the whole collection is allowed only while tracking is off, since
                    // a swap would bypass the per-item recording done by FixupClubHistories.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._clubHistories != null)) {
                        // The handler is moved from the old collection to the new one so edits to
                        // a discarded collection no longer affect this entity.
                        this._clubHistories.CollectionChanged -= this.FixupClubHistories;
                    }
                    this._clubHistories = value;
                    if ((this._clubHistories != null)) {
                        this._clubHistories.CollectionChanged += this.FixupClubHistories;
                    }
                    // Navigation changes only raise the event; unlike OnPropertyChanged this does
                    // not mark the entity Modified.
                    this.OnNavigationPropertyChanged("ClubHistories");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Club> Clubs {
            get {
                // Same lazy creation and hookup as ClubHistories, wired to FixupClubs instead.
                if ((this._clubs == null)) {
                    this._clubs = new TrackableCollection<Club>();
                    this._clubs.CollectionChanged += this.FixupClubs;
                }
                return this._clubs;
            }
            set {
                if ((this._clubs != value)) {
                    // Same rule as ClubHistories: the Clubs collection can be swapped only while
                    // tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if ((this._clubs != null)) {
                        this._clubs.CollectionChanged -= this.FixupClubs;
                    }
                    this._clubs = value;
                    if ((this._clubs != null)) {
                        this._clubs.CollectionChanged += this.FixupClubs;
                    }
                    this.OnNavigationPropertyChanged("Clubs");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Club Club {
            get {
                return this._club;
            }
            set {
                if ((this._club != value)) {
                    // The old club is kept so FixupClub can remove this heartbeat from its
                    // Heartbeats collection and record it as the original value.
                    Club previousValue = this._club;
                    this._club = value;
                    this.FixupClub(previousValue);
                    this.OnNavigationPropertyChanged("Club");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            // Added and Deleted states are kept as they are; only other states become Modified. An
            // Added entity whose Date changes therefore stays Added.
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            // Raises the event without touching the tracker state, so navigation edits alone never
            // mark the entity Modified.
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers reach PropertyChanged only through the
        /// INotifyPropertyChanged interface; handlers are stored in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMember()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // First access creates the tracker and subscribes HandleObjectStateChanging, so
                // state changes made through it can trigger the delete cleanup.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                // Replacing the tracker unsubscribes from the old one and subscribes to the new
                // one, so only the current tracker can trigger the delete cleanup; assigning null
                // leaves no tracker until the getter creates a fresh one.
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            // Moving to Deleted detaches this heartbeat from all related entities through
            // ClearNavigationProperties; other state changes are ignored.
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Excluded from serialization, so a deserialized copy starts with the flag false until
        /// OnDeserializingMethod sets it.
        /// </summary>
        [NonSerialized()]
        private bool _isDeserializing;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) {
            // Raising the flag makes the Fixup handlers and the ClubID consistency check do
            // nothing while members are filled in from the stream.
            this.IsDeserializing = true;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            // Tracking is switched on only after all members are restored; from here on a key
            // change throws unless the entity is Added, and collection replacement throws.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            // Collections are cleared before Club is nulled; setting Club to null goes through
            // FixupClub, which takes this heartbeat out of the old club's Heartbeats.
            this.ClubHistories.Clear();
            this.Clubs.Clear();
            this.Club = null;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void FixupClub(Club previousValue) {
            // Skipped during deserialization, when the related objects arrive already linked and
            // recording them would count as changes.
            if (this.IsDeserializing) {
                return;
            }
            // Removes this heartbeat from the previous club's list only if it is there, so a club
            // that was already detached is left untouched.
            if (((previousValue != null) 
                        && previousValue.Heartbeats.Contains(this))) {
                previousValue.Heartbeats.Remove(this);
            }
            if ((this.Club != null)) {
                if ((this.Club.Heartbeats.Contains(this) != true)) {
                    this.Club.Heartbeats.Add(this);
                }
                // Copies the club's key into ClubID through its setter, which records the old key
                // and marks the entity Modified if the key differs.
                this.ClubID = this.Club.ClubID;
            }
            if (ChangeTracker.ChangeTrackingEnabled) {
                // If the club being set equals the recorded original, the change is undone and the
                // record is dropped: A to B records A, then B back to A removes the entry.
                // Otherwise the value before this change is recorded.
                if ((ChangeTracker.OriginalValues.ContainsKey("Club") 
                            && (ChangeTracker.OriginalValues["Club"] == (object)this.Club))) {
                    ChangeTracker.OriginalValues.Remove("Club");
                }
                else {
                    ChangeTracker.RecordOriginalValue("Club", previousValue);
                }
                // A newly attached club that is not yet tracked is started, so changes to it are
                // tracked as well.
                if (((this.Club != null) 
                            && (this.Club.ChangeTracker.ChangeTrackingEnabled == false))) {
                    this.Club.StartTracking();
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void FixupClubHistories(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                // Each added history points back to this heartbeat; with tracking on, an untracked
                // item is started and the addition is recorded under ClubHistories.
                foreach (ClubHistory item in e.NewItems) {
                    item.Heartbeat = this;
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false)) {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ClubHistories", item);
                    }
                }
            }
            if ((e.OldItems != null)) {
                foreach (ClubHistory item in e.OldItems) {
                    // The back-reference is cleared only if it still names this heartbeat, so a
                    // history already moved to another heartbeat keeps its new link.
                    if (object.ReferenceEquals(item.Heartbeat, this)) {
                        item.Heartbeat = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        // The removal is recorded even when the back-reference pointed elsewhere,
                        // as long as tracking is on.
                        ChangeTracker.RecordRemovalFromCollectionProperties("ClubHistories", item);
                    }
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void FixupClubs(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            // Same deserialization guard as the other fixups: collection events raised while
            // members are filled in are ignored.
            if (this.IsDeserializing) {
                return;
            }
            if ((e.NewItems != null)) {
                // Sets each added club's Heartbeat to this heartbeat, a link separate from the
                // single Club navigation, then starts tracking and records the addition when
                // tracking is on.
                foreach (Club item in e.NewItems) {
                    item.Heartbeat = this;
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false)) {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Clubs", item);
                    }
                }
            }
            if ((e.OldItems != null)) {
                foreach (Club item in e.OldItems) {
                    // As with histories, the link is removed only when it still refers to this
                    // heartbeat, and the removal is recorded when tracking is on.
                    if (object.ReferenceEquals(item.Heartbeat, this)) {
                        item.Heartbeat = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled) {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Clubs", item);
                    }
                }
            }
        }
    }
}
