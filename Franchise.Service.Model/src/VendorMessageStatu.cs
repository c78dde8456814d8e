/*
 * Defines a serializable, self-tracking status entity with an Id key, a Description and the
 * collection of VendorMessage objects linked to it. The collection's CollectionChanged handler
 * keeps the other end of each link in step. Added messages get their VendorMessageStatu set to
 * this instance, and removed ones lose it if it still points here. With tracking on, each addition
 * and removal is also recorded in the ObjectChangeTracker. Scalar changes mark the entity
 * Modified, entering Deleted empties the collection, and fixups are suspended while the object is
 * being deserialized.
 */
namespace Franchise.Service.Model
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendorMessage))]
    public class VendorMessageStatu : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
    	#region Primitive Properties
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public int Id
    	{
    		get
    		{
    			return _id;
    		}
    		set
    		{
    			if (_id != value)
    			{
    				// Once tracking is on, the key may change only while the entity is Added;
    				// otherwise the setter throws and the old Id stays.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
            		_id = value;
                    OnPropertyChanged("Id");
    			}
    		}
    	}
    	private int _id;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public string Description
    	{
    		get
    		{
    			return _description;
    		}
    		set
    		{
    			if (_description != value)
    			{
            		_description = value;
                    OnPropertyChanged("Description");
    			}
    		}
    	}
    	private string _description;

    	#endregion

    	#region Navigation Properties
    
        /// <summary>
        /// Created on first read with FixupVendorMessages attached, so any message added to it is
        /// linked back to this status.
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
            set
            {
                if (!ReferenceEquals(_vendorMessages, value))
                {
                    // Replacing the whole collection is refused once tracking is on, because this
                    // setter records nothing for the items it swaps; changes must go through the
                    // collection itself.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_vendorMessages != null)
                    {
                        _vendorMessages.CollectionChanged -= FixupVendorMessages;
                    }
                    _vendorMessages = value;
                    // Items already inside the assigned collection are not passed to
                    // FixupVendorMessages, since the handler only sees changes made after it is
                    // attached.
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

        /// <summary>
        /// Added and Deleted are kept; any other state becomes Modified before listeners are
        /// notified.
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
        /// Created on first read; sent by the data contract serializer but skipped by
        /// XmlSerializer.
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
            set
            {
                // The Deleted handler moves with the tracker, so only the current tracker can
                // empty the collection.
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
        /// Entering Deleted empties VendorMessages.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        
        #region ComplexTypes

        #endregion

        #region Deserialization Methods
        
        /// <summary>
        /// True only between the deserialization callbacks; while it is set, collection changes are
        /// not fixed up or recorded.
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
            // A received status starts with tracking on, so its key and collection are guarded
            // from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            this.VendorMessages.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Setting the back-reference runs VendorMessage.FixupVendorMessageStatu, which finds the
        /// item already here, so it is not added twice, and copies Id into the item's Status.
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
                    item.VendorMessageStatu = this;
                    // With tracking on, an untracked item has StartTracking called before the
                    // addition is recorded under VendorMessages.
                    if(ChangeTracker.ChangeTrackingEnabled)
                    {
                        if(!item.ChangeTracker.ChangeTrackingEnabled)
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
                    // Only an item still pointing here is unlinked. Example: when a message moves
                    // from status A to status B, its reference already names B by the time A's
                    // collection reports the removal, so the link to B survives.
                    if(ReferenceEquals(item.VendorMessageStatu, this))
                    {
                        item.VendorMessageStatu = null;
                    }
                    if(ChangeTracker.ChangeTrackingEnabled)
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
