/*
 * Defines a serializable, self-tracking message-type entity with an Id key, a Description and the
 * collection of VendorMessage objects linked to it. Its CollectionChanged handler sets each added
 * message's VendorMessageType to this instance and clears it on removal if it still points here.
 * With tracking on, each addition and removal is also recorded in the ObjectChangeTracker. Scalar
 * changes mark the entity Modified, entering Deleted empties the collection, and fixups are
 * suspended during deserialization.
 */
namespace Franchise.Service.Model
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendorMessage))]
    public class VendorMessageType : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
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
    				// With tracking on, the Id can change only in the Added state; in any other
    				// state the setter throws before storing.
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
        /// Created on first read with FixupVendorMessages attached, so added messages are linked
        /// back to this type.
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
                    // Swapping the collection is refused while tracking is on, because nothing
                    // here records the items being replaced.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_vendorMessages != null)
                    {
                        _vendorMessages.CollectionChanged -= FixupVendorMessages;
                    }
                    _vendorMessages = value;
                    // Items already in the assigned collection are not fixed up; the handler only
                    // sees later changes.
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
        /// Added and Deleted are kept; any other state becomes Modified before PropertyChanged is
        /// raised.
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
        /// Created on first read; included in data contract serialization and excluded from
        /// XmlSerializer output.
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
                // The Deleted handler is moved to the new tracker, so a replaced tracker can no
                // longer clear the collection.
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
        /// Set only between the deserialization callbacks; while true, FixupVendorMessages returns
        /// at once.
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
            // A received type starts with tracking on, so its key and collection are guarded
            // afterwards.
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
                    // Runs VendorMessage.FixupVendorMessageType, which leaves the old type's
                    // collection, finds the item already here and copies Id into the item's Type.
                    item.VendorMessageType = this;
                    // With tracking on, an untracked item has StartTracking called before the
                    // addition is recorded.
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
                    // A message already moved to another type keeps that new link; only a
                    // reference still naming this instance is cleared.
                    if(ReferenceEquals(item.VendorMessageType, this))
                    {
                        item.VendorMessageType = null;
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
