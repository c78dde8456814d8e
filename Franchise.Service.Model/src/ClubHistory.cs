/*
 * Links a ClubHistory to one Heartbeat and keeps that Heartbeat's ClubHistories and this entity's
 * change tracker in step with the link. Setting Heartbeat stores the value. FixupHeartbeat then
 * moves this entry from the old Heartbeat's collection to the new one's and records the value it
 * replaced, and PropertyChanged is raised last. A move to Deleted sets Heartbeat to null by the
 * same path, and the deserialization callbacks switch the fixup off while the graph is read.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A club's history entry kept with a heartbeat.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Heartbeat))]
    public class ClubHistory : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Navigation Properties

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
                    // The field is written first because the fixup reads Heartbeat as the new
                    // value and sees the old one only through previousValue.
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
        /// Raises PropertyChanged only; a link change leaves the tracker's State as it is.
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
                // Created on first read, in the Added state and with the delete handler attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the handler to an assigned tracker keeps deletion clearing Heartbeat and
                // stops the replaced tracker from acting on this entity.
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
            // ObjectStateChanging fires before the new state is stored, so nulling Heartbeat is
            // recorded under the old state; an entity that is still Added keeps no original value.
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
            // While set, FixupHeartbeat returns at once, so links set by the serializer leave
            // collections and records alone.
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Deserialized entities come back tracked, and a tracker is created here if none was
            // read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            Heartbeat = null;
        }

        #endregion

        #region Association Fixup

        private void FixupHeartbeat(Heartbeat previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.ClubHistories.Contains(this))
            {
                previousValue.ClubHistories.Remove(this);
            }

            if (Heartbeat != null && !Heartbeat.ClubHistories.Contains(this))
            {
                Heartbeat.ClubHistories.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with tracking on and state Unchanged, setting Heartbeat from A to B
                // stores A as the original; setting it back to A drops the entry, so no change is
                // left; a later move to C stores A again.
                if (ChangeTracker.OriginalValues.ContainsKey("Heartbeat")
                    && (ChangeTracker.OriginalValues["Heartbeat"] == Heartbeat))
                {
                    ChangeTracker.OriginalValues.Remove("Heartbeat");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Heartbeat", previousValue);
                }
                // A newly linked Heartbeat is put under tracking too, so its later changes are
                // recorded.
                if (Heartbeat != null && !Heartbeat.ChangeTracker.ChangeTrackingEnabled)
                {
                    Heartbeat.StartTracking();
                }
            }
        }

        #endregion

        #endregion
    }
}
