/*
 * Links a session to one Activity and keeps that activity's Sessions collection in step with the
 * reference. The Activity setter stores the new value and runs FixupActivity. FixupActivity moves
 * this session from the old activity's Sessions to the new one and, with tracking on, records or
 * cancels the original value; only then is PropertyChanged raised. The tracker is created on first
 * read, enabled when deserialization ends, and a move to Deleted sets Activity to null.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A session recorded for an activity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Activity))]
    public class Session : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Navigation Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Activity Activity
        {
            get
            {
                return _activity;
            }
            set
            {
                // Reference equality means reassigning the same activity does nothing. The field
                // changes before FixupActivity so the fixup sees the new value through the
                // property.
                if (!ReferenceEquals(_activity, value))
                {
                    var previousValue = _activity;
                    _activity = value;
                    FixupActivity(previousValue);
                    OnNavigationPropertyChanged("Activity");
                }
            }
        }
        private Activity _activity;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raises PropertyChanged only. The session's state is not changed here; the original value
        /// is kept by FixupActivity.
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
        /// While true, FixupActivity returns at once, so the link read from the stream is taken as
        /// is.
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        /// <summary>
        /// Runs through the setter, so a session still linked is removed from its activity's
        /// Sessions and, with tracking on, the old activity is recorded.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Activity = null;
        }

        #endregion

        #region Association Fixup

        private void FixupActivity(Activity previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep Sessions free of duplicates when one side is already
            // correct.
            if (previousValue != null && previousValue.Sessions.Contains(this))
            {
                previousValue.Sessions.Remove(this);
            }

            if (Activity != null && !Activity.Sessions.Contains(this))
            {
                Activity.Sessions.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the activity now set, the change has been undone
                // and the entry goes. For example, X to Y records X, and Y back to X clears it.
                // Otherwise previousValue goes to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Activity")
                    && (ChangeTracker.OriginalValues["Activity"] == Activity))
                {
                    ChangeTracker.OriginalValues.Remove("Activity");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activity", previousValue);
                }
                // A linked activity with tracking off gets StartTracking called.
                if (Activity != null && !Activity.ChangeTracker.ChangeTrackingEnabled)
                {
                    Activity.StartTracking();
                }
            }
        }

        #endregion

        #endregion
    }
}
