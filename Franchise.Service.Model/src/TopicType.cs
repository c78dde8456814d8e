/*
 * Holds one topic lookup value, keyed by TopicTypesID, and the activities filed under it, and
 * keeps Activity.TopicType consistent with membership in Activities. Edits to Activities flow
 * through CollectionChanged into FixupActivities, which links or unlinks each activity and records
 * the change once tracking is on. The ObjectChangeTracker appears on first read and is enabled by
 * OnDeserializedMethod. From then on the key only changes in the Added state and the collection
 * cannot be swapped. A move to Deleted clears Activities.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// Lookup row for an activity's topic.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Activity))]
    public class TopicType : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties

        /// <summary>
        /// Key. An unchanged value is ignored. A different one throws InvalidOperationException
        /// when tracking is on and the state is not Added. For example, a tracked topic that is not
        /// Added cannot move from 7 to 8. Otherwise the value is stored and OnPropertyChanged runs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TopicTypesID
        {
            get
            {
                return _topicTypesID;
            }
            set
            {
                if (_topicTypesID != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'TopicTypesID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _topicTypesID = value;
                    OnPropertyChanged("TopicTypesID");
                }
            }
        }
        private int _topicTypesID;

        #endregion

        #region Navigation Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Activity> Activities
        {
            // Lazily creates the collection and subscribes FixupActivities, so the property never
            // yields null and later membership changes are fixed up.
            get
            {
                if (_activities == null)
                {
                    _activities = new TrackableCollection<Activity>();
                    _activities.CollectionChanged += FixupActivities;
                }
                return _activities;
            }
            set
            {
                // Allowed only with tracking off. The handler follows the collection from old to
                // new. Null is accepted and replaced by a new empty collection on the next read.
                // Activities already in the new collection are not visited.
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

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Added and Deleted states survive. Any other state becomes Modified before listeners are
        /// notified, and reading ChangeTracker creates a tracker if none exists.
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
        /// Notifies only. Changes in Activities are recorded by FixupActivities, not through the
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
            // Keeps HandleObjectStateChanging attached only to the current tracker. Null is
            // allowed and is replaced on the next read.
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
        /// Set between the deserialization callbacks. FixupActivities skips all work while it is
        /// true, so activities from the stream are not relinked or recorded.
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
            // Turned on only after everything has been read, which locks the key outside Added and
            // blocks replacing Activities.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            Activities.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Matches Activity.TopicType to membership in Activities and records each change under the
        /// name Activities while tracking is on.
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
                    item.TopicType = this;
                    // A tracked topic starts tracking on an activity that is not yet tracked
                    // before recording the addition.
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
                    // The back-reference is cleared only while it still names this topic. For
                    // example, an activity already moved to another topic keeps it, yet its
                    // removal here is still recorded.
                    if (ReferenceEquals(item.TopicType, this))
                    {
                        item.TopicType = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activities", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
