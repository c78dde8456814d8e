/*
 * Holds a user's key and four separate Activity collections, each kept in step with its own
 * reference on Activity. Every collection is created on first read and wired to its own fixup
 * handler. That handler sets the matching Activity reference for added items and clears it for
 * removed ones. When tracking is on, it also starts tracking added activities and records each
 * change under the collection's name. Changing the UserID key is refused once tracking is on
 * unless the user is Added. When the tracker moves to Deleted, all four collections are cleared,
 * and no fixup runs while deserializing.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A user of the club programs. Each Activities collection pairs with one reference on
    /// Activity: Activities with User, Activities1 with User1, Activities2 with User2, Activities3
    /// with User3.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Activity))]
    public class User : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                // Assigning the current value is a no-op, so it neither throws nor changes state,
                // even on a tracked user.
                if (_userID != value)
                {
                    // Example: a tracked user in any state other than Added throws here; an
                    // untracked user, or a tracked one in Added state, may take a new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'UserID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _userID = value;
                    // Routed through OnPropertyChanged, so a key change on an untracked user can
                    // still set its State to Modified.
                    OnPropertyChanged("UserID");
                }
            }
        }
        private long _userID;

        #endregion

        #region Navigation Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Activity> Activities
        {
            get
            {
                // Lazy creation means the getter never returns null, even after null was assigned,
                // and the new collection is hooked to FixupActivities before anything can be added
                // to it.
                if (_activities == null)
                {
                    _activities = new TrackableCollection<Activity>();
                    _activities.CollectionChanged += FixupActivities;
                }
                return _activities;
            }
            set
            {
                // Replacing the whole collection is allowed only while tracking is off. The
                // handler moves from the old collection to the new one, so edits to the old
                // collection no longer touch any activity's User. Items already inside the new
                // collection get no fixup, because assignment raises no collection change for
                // them.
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Activity> Activities1
        {
            get
            {
                // As with Activities, the collection is built on first read and hooked to
                // FixupActivities1, its own handler.
                if (_activities1 == null)
                {
                    _activities1 = new TrackableCollection<Activity>();
                    _activities1.CollectionChanged += FixupActivities1;
                }
                return _activities1;
            }
            set
            {
                // Same replacement rule as Activities: refused while tracking is on, and the
                // FixupActivities1 handler moves to the new collection.
                if (!ReferenceEquals(_activities1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activities1 != null)
                    {
                        _activities1.CollectionChanged -= FixupActivities1;
                    }
                    _activities1 = value;
                    if (_activities1 != null)
                    {
                        _activities1.CollectionChanged += FixupActivities1;
                    }
                    OnNavigationPropertyChanged("Activities1");
                }
            }
        }
        private TrackableCollection<Activity> _activities1;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Activity> Activities2
        {
            get
            {
                // Built on first read and hooked to FixupActivities2.
                if (_activities2 == null)
                {
                    _activities2 = new TrackableCollection<Activity>();
                    _activities2.CollectionChanged += FixupActivities2;
                }
                return _activities2;
            }
            set
            {
                if (!ReferenceEquals(_activities2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activities2 != null)
                    {
                        _activities2.CollectionChanged -= FixupActivities2;
                    }
                    _activities2 = value;
                    if (_activities2 != null)
                    {
                        _activities2.CollectionChanged += FixupActivities2;
                    }
                    OnNavigationPropertyChanged("Activities2");
                }
            }
        }
        private TrackableCollection<Activity> _activities2;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Activity> Activities3
        {
            get
            {
                // Built on first read and hooked to FixupActivities3.
                if (_activities3 == null)
                {
                    _activities3 = new TrackableCollection<Activity>();
                    _activities3.CollectionChanged += FixupActivities3;
                }
                return _activities3;
            }
            set
            {
                if (!ReferenceEquals(_activities3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_activities3 != null)
                    {
                        _activities3.CollectionChanged -= FixupActivities3;
                    }
                    _activities3 = value;
                    if (_activities3 != null)
                    {
                        _activities3.CollectionChanged += FixupActivities3;
                    }
                    OnNavigationPropertyChanged("Activities3");
                }
            }
        }
        private TrackableCollection<Activity> _activities3;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Marks the user Modified for primitive changes unless it is Added or Deleted, so those
        /// two states are kept; then raises PropertyChanged.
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
        /// Used for collection swaps; unlike OnPropertyChanged, it leaves the tracker State as it
        /// is.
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and hooked to HandleObjectStateChanging, so the getter
                // never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker so that a later Deleted state on it no longer clears
                // this user's collections.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted empties the four collections; other state changes leave them
            // untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Methods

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
            // Reading ChangeTracker creates a tracker if none came from the stream, so tracking is
            // enabled on every deserialized user.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            // All four are cleared because an activity can be linked to this user through any of
            // its four references.
            Activities.Clear();
            Activities1.Clear();
            Activities2.Clear();
            Activities3.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupActivities(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, both the collections and the Activity references come from the
            // stream, so the handler edits nothing and records nothing.
            if (IsDeserializing)
            {
                return;
            }

            // New items are handled before old ones, so in a replacement the incoming activity
            // gains this user before the outgoing one loses it.
            if (e.NewItems != null)
            {
                foreach (Activity item in e.NewItems)
                {
                    // Sets the back reference on every added activity, even one that already
                    // points at another user, so the collection an activity was last added to
                    // decides its User.
                    item.User = this;
                    // An added activity that is not yet tracked is started, so its changes are
                    // tracked along with this user; the addition is then recorded under the name
                    // Activities.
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

            if (e.OldItems != null)
            {
                foreach (Activity item in e.OldItems)
                {
                    // Clears the back reference only when it still names this user. Example:
                    // activity a was in u1.Activities, then u2.Activities.Add(a) set a.User to u2.
                    // When a is later removed from u1.Activities, the check fails and a.User stays
                    // u2.
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                    // The removal is recorded even when the back reference pointed elsewhere,
                    // since the item did leave this collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activities", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupActivities, applied to Activities1 and the User1 reference, recorded
        /// under the name Activities1.
        /// </summary>
        private void FixupActivities1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Activity item in e.NewItems)
                {
                    // Only User1 is set, so an activity can name this user through User1 while its
                    // other three user references point elsewhere.
                    item.User1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activities1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activity item in e.OldItems)
                {
                    // Cleared only when User1 still names this user, so an activity already moved
                    // into another user's Activities1 keeps that user.
                    if (ReferenceEquals(item.User1, this))
                    {
                        item.User1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activities1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupActivities, applied to Activities2 and the User2 reference, recorded
        /// under the name Activities2.
        /// </summary>
        private void FixupActivities2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Activity item in e.NewItems)
                {
                    item.User2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activities2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activity item in e.OldItems)
                {
                    // Cleared only when User2 still names this user.
                    if (ReferenceEquals(item.User2, this))
                    {
                        item.User2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activities2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupActivities, applied to Activities3 and the User3 reference, recorded
        /// under the name Activities3.
        /// </summary>
        private void FixupActivities3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Activity item in e.NewItems)
                {
                    item.User3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activities3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activity item in e.OldItems)
                {
                    // Cleared only when User3 still names this user.
                    if (ReferenceEquals(item.User3, this))
                    {
                        item.User3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activities3", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
