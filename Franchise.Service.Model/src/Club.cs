/*
 * Represents a club that has a key, six collections of dependent records and one Heartbeat
 * reference, and keeps both ends of each relationship in step. Each collection is created on first
 * read and hooked to a fixup handler. The handler points each added item at this club, or adds the
 * club to a package's Clubs list, and frees each removed item. While tracking is on, the handlers
 * also start tracking new items and log additions and removals. ClubID cannot change once the club
 * is tracked unless it is Added. A collection can only be replaced while tracking is off. Moving
 * to Deleted empties every collection and clears Heartbeat.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A club. ClubID is the key; the collections hold the records that point at this club, and
    /// Heartbeat is the heartbeat whose Clubs list holds it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Activity))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Heartbeat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Package))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Stat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UsageSummary))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendorMessage))]
    public class Club : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties

        /// <summary>
        /// Key guard: a change is allowed when tracking is off or the state is Added, otherwise it
        /// throws. For example, a tracked Unchanged club with ClubID 5 throws on 6, while assigning
        /// 5 again does nothing because the equality check comes first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'ClubID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _clubID = value;
                    // Scalar change, so OnPropertyChanged may also move the state to Modified.
                    OnPropertyChanged("ClubID");
                }
            }
        }
        private int _clubID;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Created on first read and hooked to FixupActivities, so adds to the fresh collection are
        /// fixed up immediately.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Activity> Activities
        {
            get
            {
                if (_activities == null)
                {
                    _activities = new TrackableCollection<Activity>();
                    _activities.CollectionChanged += FixupActivities;
                }
                return _activities;
            }
            // Replacement is allowed only while tracking is off and throws otherwise. The handler
            // moves to the new collection, but items already inside it get no fixup, since no
            // collection event is raised for them.
            set
            {
                if (!ReferenceEquals(_activities, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activities != null)
                    {
                        _activities.CollectionChanged -= FixupActivities;
                    }
                    _activities = value;
                    if (_activities != null)
                    {
                        _activities.CollectionChanged += FixupActivities;
                    }
                    OnNavigationPropertyChanged("Activities");
                }
            }
        }
        private TrackableCollection<Activity> _activities;

        /// <summary>
        /// Same lazy creation and hooking as Activities; these are the heartbeats whose Club points
        /// at this club, separate from the single Heartbeat reference below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Heartbeat> Heartbeats
        {
            get
            {
                if (_heartbeats == null)
                {
                    _heartbeats = new TrackableCollection<Heartbeat>();
                    _heartbeats.CollectionChanged += FixupHeartbeats;
                }
                return _heartbeats;
            }
            // Throws while tracking is on; otherwise swaps the collection and rewires
            // FixupHeartbeats to it.
            set
            {
                if (!ReferenceEquals(_heartbeats, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_heartbeats != null)
                    {
                        _heartbeats.CollectionChanged -= FixupHeartbeats;
                    }
                    _heartbeats = value;
                    if (_heartbeats != null)
                    {
                        _heartbeats.CollectionChanged += FixupHeartbeats;
                    }
                    OnNavigationPropertyChanged("Heartbeats");
                }
            }
        }
        private TrackableCollection<Heartbeat> _heartbeats;

        /// <summary>
        /// Many-to-many: each package keeps its own Clubs list, which FixupPackages keeps in step
        /// with this one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Package> Packages
        {
            get
            {
                if (_packages == null)
                {
                    _packages = new TrackableCollection<Package>();
                    _packages.CollectionChanged += FixupPackages;
                }
                return _packages;
            }
            // Same replacement rule as the other collections: only while tracking is off, with the
            // handler moved over.
            set
            {
                if (!ReferenceEquals(_packages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_packages != null)
                    {
                        _packages.CollectionChanged -= FixupPackages;
                    }
                    _packages = value;
                    if (_packages != null)
                    {
                        _packages.CollectionChanged += FixupPackages;
                    }
                    OnNavigationPropertyChanged("Packages");
                }
            }
        }
        private TrackableCollection<Package> _packages;

        /// <summary>
        /// Lazily built and hooked to FixupStats, which sets each added stat's Club to this club.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Stat> Stats
        {
            get
            {
                if (_stats == null)
                {
                    _stats = new TrackableCollection<Stat>();
                    _stats.CollectionChanged += FixupStats;
                }
                return _stats;
            }
            // Refused while tracking is on; otherwise the handler moves from the old collection to
            // the new one.
            set
            {
                if (!ReferenceEquals(_stats, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_stats != null)
                    {
                        _stats.CollectionChanged -= FixupStats;
                    }
                    _stats = value;
                    if (_stats != null)
                    {
                        _stats.CollectionChanged += FixupStats;
                    }
                    OnNavigationPropertyChanged("Stats");
                }
            }
        }
        private TrackableCollection<Stat> _stats;

        /// <summary>
        /// Lazily built and hooked to FixupUsageSummaries, which keeps each summary's Club in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<UsageSummary> UsageSummaries
        {
            get
            {
                if (_usageSummaries == null)
                {
                    _usageSummaries = new TrackableCollection<UsageSummary>();
                    _usageSummaries.CollectionChanged += FixupUsageSummaries;
                }
                return _usageSummaries;
            }
            // Refused while tracking is on; otherwise the handler moves from the old collection to
            // the new one.
            set
            {
                if (!ReferenceEquals(_usageSummaries, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_usageSummaries != null)
                    {
                        _usageSummaries.CollectionChanged -= FixupUsageSummaries;
                    }
                    _usageSummaries = value;
                    if (_usageSummaries != null)
                    {
                        _usageSummaries.CollectionChanged += FixupUsageSummaries;
                    }
                    OnNavigationPropertyChanged("UsageSummaries");
                }
            }
        }
        private TrackableCollection<UsageSummary> _usageSummaries;

        /// <summary>
        /// Lazily built and hooked to FixupVendorMessages, which keeps each message's Club in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<VendorMessage> VendorMessages
        {
            get
            {
                if (_vendorMessages == null)
                {
                    _vendorMessages = new TrackableCollection<VendorMessage>();
                    _vendorMessages.CollectionChanged += FixupVendorMessages;
                }
                return _vendorMessages;
            }
            // Refused while tracking is on; otherwise the handler moves from the old collection to
            // the new one.
            set
            {
                if (!ReferenceEquals(_vendorMessages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_vendorMessages != null)
                    {
                        _vendorMessages.CollectionChanged -= FixupVendorMessages;
                    }
                    _vendorMessages = value;
                    if (_vendorMessages != null)
                    {
                        _vendorMessages.CollectionChanged += FixupVendorMessages;
                    }
                    OnNavigationPropertyChanged("VendorMessages");
                }
            }
        }
        private TrackableCollection<VendorMessage> _vendorMessages;

        /// <summary>
        /// The heartbeat whose Clubs list holds this club. The field is written first so
        /// FixupHeartbeat reads the new value and gets the old one as its argument.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Heartbeat Heartbeat
        {
            get
            {
                return _heartbeat;
            }
            set
            {
                if (!ReferenceEquals(_heartbeat, value))
                {
                    var previousValue = _heartbeat;
                    _heartbeat = value;
                    FixupHeartbeat(previousValue);
                    OnNavigationPropertyChanged("Heartbeat");
                }
            }
        }
        private Heartbeat _heartbeat;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Added stays Added so the club is still treated as new, and Deleted is not turned back
        /// into Modified; any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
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
        /// Navigation changes only notify; unlike OnPropertyChanged, they never change the tracker
        /// state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Built on first read with the Deleted handler attached; the setter below moves that
        /// subscription when a tracker is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
            // Unhooks the old tracker before hooking the new one; null leaves no tracker
            // subscribed.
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
        /// A move into Deleted runs ClearNavigationProperties, detaching this club from all related
        /// records.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Methods

        /// <summary>
        /// True between the serializer callbacks; every fixup handler here returns at once while it
        /// is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Enabled last, so members assigned by the serializer are not logged as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            // Clears the six collections through their properties, so each is created if needed
            // and its hooked fixup handler is the one that sees the clear, then drops Heartbeat
            // through its setter.
            Activities.Clear();
            Heartbeats.Clear();
            Packages.Clear();
            Stats.Clear();
            UsageSummaries.Clear();
            VendorMessages.Clear();
            Heartbeat = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Mirrors the single-reference fixup: remove from the old heartbeat's Clubs, add to the
        /// new one's, then record the original.
        /// </summary>
        private void FixupHeartbeat(Heartbeat previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clubs.Contains(this))
            {
                previousValue.Clubs.Remove(this);
            }

            if (Heartbeat != null && !Heartbeat.Clubs.Contains(this))
            {
                Heartbeat.Clubs.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting Heartbeat back to its recorded original removes the entry, cancelling
                // the change; any other value records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Heartbeat")
                    && (ChangeTracker.OriginalValues["Heartbeat"] == Heartbeat))
                {
                    ChangeTracker.OriginalValues.Remove("Heartbeat");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Heartbeat", previousValue);
                }
                // Starts tracking a linked heartbeat that is not yet tracked.
                if (Heartbeat != null && !Heartbeat.ChangeTracker.ChangeTrackingEnabled)
                {
                    Heartbeat.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs for every change to Activities. Added items are pointed at this club, and if this
        /// club is tracked, an untracked item starts tracking before the addition is logged.
        /// </summary>
        private void FixupActivities(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Activity item in e.NewItems)
                {
                    item.Club = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activities", item);
                    }
                }
            }

            // A removed item is cleared only if it still points here; one already pointing at
            // another club keeps that link.
            if (e.OldItems != null)
            {
                foreach (Activity item in e.OldItems)
                {
                    if (ReferenceEquals(item.Club, this))
                    {
                        item.Club = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activities", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as FixupActivities for the Heartbeats collection, setting or clearing each
        /// heartbeat's Club.
        /// </summary>
        private void FixupHeartbeats(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Heartbeat item in e.NewItems)
                {
                    item.Club = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Heartbeats", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Heartbeat item in e.OldItems)
                {
                    // An item moved to a different club before leaving this collection is not
                    // reset to null.
                    if (ReferenceEquals(item.Club, this))
                    {
                        item.Club = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Heartbeats", item);
                    }
                }
            }
        }

        /// <summary>
        /// Many-to-many fixup: there is no single Club property, so Contains checks on the
        /// package's Clubs list prevent duplicates on add and skip absent entries on remove.
        /// </summary>
        private void FixupPackages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Package item in e.NewItems)
                {
                    if (!item.Clubs.Contains(this))
                    {
                        item.Clubs.Add(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Packages", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Package item in e.OldItems)
                {
                    // Removing the club from the package's list keeps both sides in step; logging
                    // the removal still depends only on this club's tracking.
                    if (item.Clubs.Contains(this))
                    {
                        item.Clubs.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Packages", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Stats: added stats point here and are tracked along with this club;
        /// removed stats are freed only if they still point here.
        /// </summary>
        private void FixupStats(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Stat item in e.NewItems)
                {
                    item.Club = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Stats", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Stat item in e.OldItems)
                {
                    if (ReferenceEquals(item.Club, this))
                    {
                        item.Club = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Stats", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for UsageSummaries, with additions and removals logged under that property
        /// name.
        /// </summary>
        private void FixupUsageSummaries(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (UsageSummary item in e.NewItems)
                {
                    item.Club = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("UsageSummaries", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (UsageSummary item in e.OldItems)
                {
                    if (ReferenceEquals(item.Club, this))
                    {
                        item.Club = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("UsageSummaries", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for VendorMessages: set Club on add, clear it on remove only if it still
        /// points here, and log both while tracking.
        /// </summary>
        private void FixupVendorMessages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (VendorMessage item in e.NewItems)
                {
                    item.Club = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("VendorMessages", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (VendorMessage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Club, this))
                    {
                        item.Club = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("VendorMessages", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
