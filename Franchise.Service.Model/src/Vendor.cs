/*
 * Holds a vendor's key and its VendorMessages collection, keeping each message's Vendor reference
 * in step with membership. The collection is created on first read and hooked to
 * FixupVendorMessages. That handler points added messages at this vendor and detaches removed ones
 * that still point here. While tracking is on, it also starts tracking added messages and records
 * additions and removals. The VendorID key cannot change on a tracked vendor unless it is Added,
 * and a tracker move to Deleted empties the collection. No fixup runs while deserializing.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A vendor, with the messages sent to it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendorMessage))]
    public class Vendor : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VendorID
        {
            get
            {
                return _vendorID;
            }
            set
            {
                if (_vendorID != value)
                {
                    // Example: an untracked vendor can move from 5 to 6 freely; once tracking is
                    // on and the state is anything but Added, the same assignment throws and the
                    // value stays 5.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'VendorID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _vendorID = value;
                    OnPropertyChanged("VendorID");
                }
            }
        }
        private int _vendorID;

        #endregion

        #region Navigation Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<VendorMessage> VendorMessages
        {
            get
            {
                // Built on first read and hooked to FixupVendorMessages, so the getter never
                // returns null and every addition goes through the fixup.
                if (_vendorMessages == null)
                {
                    _vendorMessages = new TrackableCollection<VendorMessage>();
                    _vendorMessages.CollectionChanged += FixupVendorMessages;
                }
                return _vendorMessages;
            }
            set
            {
                // Replacing the collection is allowed only while tracking is off. The handler
                // moves to the new collection, and messages already in it get no fixup because no
                // change event is raised for them.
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

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Primitive changes set Modified unless the vendor is Added or Deleted, which keeps a
            // new or deleted vendor in its state.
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
        /// Collection swaps raise PropertyChanged only and leave the tracker State unchanged.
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
                // Created on first read, so the getter never returns null; the state handler is
                // hooked at the same time.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the old tracker so that a Deleted state on it can no longer empty this
                // vendor's collection.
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
            // Only a move to Deleted empties VendorMessages; other state changes leave it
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
            // enabled on every deserialized vendor.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            VendorMessages.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupVendorMessages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Messages and their Vendor references are both restored from the stream, so the
            // handler edits nothing during deserialization.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (VendorMessage item in e.NewItems)
                {
                    // Every added message is pointed at this vendor, even if it named another
                    // vendor before, and new items are handled before removed ones.
                    item.Vendor = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added message that is not yet tracked is started before the addition
                        // is recorded, so both ends are tracked together.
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
                    // Clears Vendor only when it still names this vendor. Example: a message moved
                    // from v1 to v2 by adding it to v2.VendorMessages keeps v2 when it is later
                    // removed from v1.
                    if (ReferenceEquals(item.Vendor, this))
                    {
                        item.Vendor = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whether or not the back reference was cleared,
                        // since the message did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("VendorMessages", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
