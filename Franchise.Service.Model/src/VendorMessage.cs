/*
 * Represents one vendor message as a serializable, self-tracking entity: scalar columns, five
 * references (Club, Member, Vendor, VendorMessageStatu, VendorMessageType) and an
 * ObjectChangeTracker. Each foreign key and its navigation property keep each other in step.
 * Setting a reference runs a Fixup method that moves this message between the referenced objects'
 * VendorMessages collections and copies the referenced key. Setting a key to a value that
 * disagrees with the loaded reference drops that reference. Scalar setters mark the tracker
 * Modified through OnPropertyChanged, and entering Deleted clears every reference. Between the
 * OnDeserializing and OnDeserialized callbacks, IsDeserializing suspends all fixups so the
 * serializer can rebuild the graph as sent, after which tracking is switched on.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// IsReference makes the data contract serializer write each object once and refer back to it,
    /// which the cycles between this message and its related objects' VendorMessages collections
    /// need; the KnownType list lets those related types appear in the same graph.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Club))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Member))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Vendor))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendorMessageStatu))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendorMessageType))]
    public class VendorMessage : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
    	#region Primitive Properties
    
        /// <summary>
        /// Primary key of the message; unlike the foreign keys below it has no navigation property
        /// to reconcile with.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Guid VendorMessageID
    	{
    		get
    		{
    			return _vendorMessageID;
    		}
    		set
    		{
    			if (_vendorMessageID != value)
    			{
    				// Once tracking is on, the key may only change while the entity is Added; in
    				// any other tracked state the setter throws before storing, so the old key
    				// stays in place.
    				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    				{
    					throw new System.InvalidOperationException("The property 'VendorMessageID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    				}
            		_vendorMessageID = value;
                    OnPropertyChanged("VendorMessageID");
    			}
    		}
    	}
    	private global::System.Guid _vendorMessageID;
    
        /// <summary>
        /// Plain scalar pattern shared by the non-key properties without a reference: store and
        /// notify only when the value differs, so assigning the same value (including null to null
        /// on the nullable types) neither raises PropertyChanged nor moves the tracker to Modified.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<global::System.Guid> VendorLookupGUID
    	{
    		get
    		{
    			return _vendorLookupGUID;
    		}
    		set
    		{
    			if (_vendorLookupGUID != value)
    			{
            		_vendorLookupGUID = value;
                    OnPropertyChanged("VendorLookupGUID");
    			}
    		}
    	}
    	private global::System.Nullable<global::System.Guid> _vendorLookupGUID;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<int> AgreementID
    	{
    		get
    		{
    			return _agreementID;
    		}
    		set
    		{
    			if (_agreementID != value)
    			{
            		_agreementID = value;
                    OnPropertyChanged("AgreementID");
    			}
    		}
    	}
    	private global::System.Nullable<int> _agreementID;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<int> MasterAgreementID
    	{
    		get
    		{
    			return _masterAgreementID;
    		}
    		set
    		{
    			if (_masterAgreementID != value)
    			{
            		_masterAgreementID = value;
                    OnPropertyChanged("MasterAgreementID");
    			}
    		}
    	}
    	private global::System.Nullable<int> _masterAgreementID;
    
        /// <summary>
        /// Foreign key matched against VendorMessageStatu.Id, both here and in
        /// FixupVendorMessageStatu.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public int Status
    	{
    		get
    		{
    			return _status;
    		}
    		set
    		{
    			if (_status != value)
    			{
    				// The old value goes to the tracker before anything else changes, including
    				// the reference that may be cleared just below.
    				ChangeTracker.RecordOriginalValue("Status", _status);
    				// While deserializing, the key and the reference are taken as sent and never
    				// checked against each other.
    				if (!IsDeserializing)
    				{
    					if (VendorMessageStatu != null)
    					{
    						// Example: with VendorMessageStatu.Id equal to 2, setting Status to 3
    						// drops the reference while setting it to 2 keeps it; dropping it runs
    						// FixupVendorMessageStatu, which removes this message from that
    						// status's VendorMessages but leaves Status alone, so the 3 stored
    						// below stands.
    						if(VendorMessageStatu.Id != value)
    						{
    							VendorMessageStatu = null;
    						}
    					}
    				}
            		_status = value;
                    OnPropertyChanged("Status");
    			}
    		}
    	}
    	private int _status;
    
        /// <summary>
        /// Foreign key matched against VendorMessageType.Id, with the same rule as Status.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public int Type
    	{
    		get
    		{
    			return _type;
    		}
    		set
    		{
    			if (_type != value)
    			{
    				ChangeTracker.RecordOriginalValue("Type", _type);
    				if (!IsDeserializing)
    				{
    					if (VendorMessageType != null)
    					{
    						if(VendorMessageType.Id != value)
    						{
    							VendorMessageType = null;
    						}
    					}
    				}
            		_type = value;
                    OnPropertyChanged("Type");
    			}
    		}
    	}
    	private int _type;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public string Data
    	{
    		get
    		{
    			return _data;
    		}
    		set
    		{
    			if (_data != value)
    			{
            		_data = value;
                    OnPropertyChanged("Data");
    			}
    		}
    	}
    	private string _data;
    
        /// <summary>
        /// Foreign key matched against Vendor.VendorID; as an int it cannot be nulled, so it keeps
        /// its last value when Vendor is cleared.
        /// </summary>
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
    				ChangeTracker.RecordOriginalValue("VendorID", _vendorID);
    				if (!IsDeserializing)
    				{
    					if (Vendor != null)
    					{
    						if(Vendor.VendorID != value)
    						{
    							Vendor = null;
    						}
    					}
    				}
            		_vendorID = value;
                    OnPropertyChanged("VendorID");
    			}
    		}
    	}
    	private int _vendorID;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.DateTime Created
    	{
    		get
    		{
    			return _created;
    		}
    		set
    		{
    			if (_created != value)
    			{
            		_created = value;
                    OnPropertyChanged("Created");
    			}
    		}
    	}
    	private global::System.DateTime _created;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<global::System.DateTime> LastUpdated
    	{
    		get
    		{
    			return _lastUpdated;
    		}
    		set
    		{
    			if (_lastUpdated != value)
    			{
            		_lastUpdated = value;
                    OnPropertyChanged("LastUpdated");
    			}
    		}
    	}
    	private global::System.Nullable<global::System.DateTime> _lastUpdated;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<global::System.DateTime> Completed
    	{
    		get
    		{
    			return _completed;
    		}
    		set
    		{
    			if (_completed != value)
    			{
            		_completed = value;
                    OnPropertyChanged("Completed");
    			}
    		}
    	}
    	private global::System.Nullable<global::System.DateTime> _completed;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public string CompletedReason
    	{
    		get
    		{
    			return _completedReason;
    		}
    		set
    		{
    			if (_completedReason != value)
    			{
            		_completedReason = value;
                    OnPropertyChanged("CompletedReason");
    			}
    		}
    	}
    	private string _completedReason;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public string ErrorMessage
    	{
    		get
    		{
    			return _errorMessage;
    		}
    		set
    		{
    			if (_errorMessage != value)
    			{
            		_errorMessage = value;
                    OnPropertyChanged("ErrorMessage");
    			}
    		}
    	}
    	private string _errorMessage;
    
        /// <summary>
        /// Nullable foreign key matched against Member.MemberID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<int> MemberID
    	{
    		get
    		{
    			return _memberID;
    		}
    		set
    		{
    			if (_memberID != value)
    			{
    				// Unlike Status, Type and VendorID, clearing Member below re-enters this
    				// setter, because FixupMember sets MemberID to null before the outer call
    				// stores the requested value.
    				ChangeTracker.RecordOriginalValue("MemberID", _memberID);
    				if (!IsDeserializing)
    				{
    					if (Member != null)
    					{
    						if(Member.MemberID != value)
    						{
    							Member = null;
    						}
    					}
    				}
            		_memberID = value;
                    OnPropertyChanged("MemberID");
    			}
    		}
    	}
    	private global::System.Nullable<int> _memberID;
    
        /// <summary>
        /// Nullable foreign key matched against Club.ClubID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<int> ClubID
    	{
    		get
    		{
    			return _clubID;
    		}
    		set
    		{
    			if (_clubID != value)
    			{
    				// Trace: Club.ClubID is 5 and ClubID is set to 7. Club is nulled, FixupClub
    				// removes this message from the old club and sets ClubID to null through this
    				// same setter (Club is already null there, so it goes no deeper), then control
    				// returns here and _clubID becomes 7.
    				ChangeTracker.RecordOriginalValue("ClubID", _clubID);
    				if (!IsDeserializing)
    				{
    					if (Club != null)
    					{
    						if(Club.ClubID != value)
    						{
    							Club = null;
    						}
    					}
    				}
            		_clubID = value;
                    OnPropertyChanged("ClubID");
    			}
    		}
    	}
    	private global::System.Nullable<int> _clubID;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Nullable<global::System.DateTime> SendDate
    	{
    		get
    		{
    			return _sendDate;
    		}
    		set
    		{
    			if (_sendDate != value)
    			{
            		_sendDate = value;
                    OnPropertyChanged("SendDate");
    			}
    		}
    	}
    	private global::System.Nullable<global::System.DateTime> _sendDate;

    	#endregion

    	#region Navigation Properties
    
        /// <summary>
        /// The new club is stored before FixupClub runs, so the fixup reads the new value from Club
        /// and gets the old one as an argument; the navigation change itself does not mark the
        /// entity Modified, only the key change the fixup may make does.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Club Club
        {
            get
            {
                return _club;
            }
            set
            {
                // Reference comparison: an equal but distinct object still counts as a change and
                // runs the fixup.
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
    
        /// <summary>
        /// Same store-then-fixup sequence as Club; clearing it sets MemberID to null through
        /// FixupMember.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Member Member
        {
            get
            {
                return _member;
            }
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
        /// Setting a vendor copies its VendorID; clearing it leaves VendorID unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vendor Vendor
        {
            get
            {
                return _vendor;
            }
            set
            {
                if (!ReferenceEquals(_vendor, value))
                {
                    var previousValue = _vendor;
                    _vendor = value;
                    FixupVendor(previousValue);
                    OnNavigationPropertyChanged("Vendor");
                }
            }
        }
        private Vendor _vendor;
    
        /// <summary>
        /// Setting a status copies its Id into Status; clearing it leaves Status unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VendorMessageStatu VendorMessageStatu
        {
            get
            {
                return _vendorMessageStatu;
            }
            set
            {
                if (!ReferenceEquals(_vendorMessageStatu, value))
                {
                    var previousValue = _vendorMessageStatu;
                    _vendorMessageStatu = value;
                    FixupVendorMessageStatu(previousValue);
                    OnNavigationPropertyChanged("VendorMessageStatu");
                }
            }
        }
        private VendorMessageStatu _vendorMessageStatu;
    
        /// <summary>
        /// Setting a type copies its Id into Type; clearing it leaves Type unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VendorMessageType VendorMessageType
        {
            get
            {
                return _vendorMessageType;
            }
            set
            {
                if (!ReferenceEquals(_vendorMessageType, value))
                {
                    var previousValue = _vendorMessageType;
                    _vendorMessageType = value;
                    FixupVendorMessageType(previousValue);
                    OnNavigationPropertyChanged("VendorMessageType");
                }
            }
        }
        private VendorMessageType _vendorMessageType;

        #endregion

        #region ChangeTracking
        
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Added and Deleted are kept as they are; any other state becomes Modified on a scalar
        /// change, and that happens before listeners are notified.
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
        /// Used for navigation properties; unlike OnPropertyChanged it leaves the tracker's state
        /// alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers reach the event only through
        /// INotifyPropertyChanged; their handlers go to the private _propertyChanged that both
        /// raise methods invoke.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created on first read, so this getter never returns null. DataMember sends the tracker
        /// with the entity through the data contract serializer, while XmlIgnore keeps it out of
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
                // The state handler is moved from the old tracker to the new one, so only the
                // current tracker can clear references; after assigning null, the next read
                // creates a fresh tracker.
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
        /// When the tracker is about to enter Deleted, every reference is dropped so no related
        /// collection still holds this message.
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
        /// True only between the OnDeserializing and OnDeserialized callbacks; the foreign-key
        /// setters and every Fixup method check it so the graph is not rewritten while the
        /// serializer fills it.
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
            // A received message starts with tracking on, so its key guard applies and later
            // changes are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        #region ClearNavigationProperties

        /// <summary>
        /// Each assignment runs its Fixup: ClubID and MemberID become null, while VendorID, Status
        /// and Type keep their values because those fixups only copy a key from a non-null
        /// reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Club = null;
            Member = null;
            Vendor = null;
            VendorMessageStatu = null;
            VendorMessageType = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Club link consistent: this message leaves the previous club's
        /// collection, joins the new club's collection if missing and takes its ClubID, or gets a
        /// null ClubID when the club is null and skipKeys is false.
        /// </summary>
        private void FixupClub(Club previousValue, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            // Removing only when present, and adding only when missing, keeps one entry per
            // message even if the same link is fixed up more than once.
            if (previousValue != null && previousValue.VendorMessages.Contains(this))
            {
                previousValue.VendorMessages.Remove(this);
            }
    
            if (Club != null)
            {
                if (!Club.VendorMessages.Contains(this))
                {
                    Club.VendorMessages.Add(this);
                }

                ClubID = Club.ClubID;
            }
            else if (!skipKeys)
            {
                ClubID = null;
            }
            
            // With tracking on, the previous club is passed to RecordOriginalValue, except when
            // the new club is the one already stored as original; that entry is removed instead.
            // Example: changing A to B records A, and changing back to A removes the entry.
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Club")
                    && (ChangeTracker.OriginalValues["Club"] == Club))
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
        /// Same steps as FixupClub, applied to Member and MemberID.
        /// </summary>
        private void FixupMember(Member previousValue, bool skipKeys = false)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.VendorMessages.Contains(this))
            {
                previousValue.VendorMessages.Remove(this);
            }
    
            if (Member != null)
            {
                if (!Member.VendorMessages.Contains(this))
                {
                    Member.VendorMessages.Add(this);
                }

                MemberID = Member.MemberID;
            }
            else if (!skipKeys)
            {
                MemberID = null;
            }
            
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Member")
                    && (ChangeTracker.OriginalValues["Member"] == Member))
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
        /// Same steps as FixupClub, except that VendorID has no null branch and keeps its value
        /// when Vendor is cleared.
        /// </summary>
        private void FixupVendor(Vendor previousValue)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.VendorMessages.Contains(this))
            {
                previousValue.VendorMessages.Remove(this);
            }
    
            if (Vendor != null)
            {
                if (!Vendor.VendorMessages.Contains(this))
                {
                    Vendor.VendorMessages.Add(this);
                }

                VendorID = Vendor.VendorID;
            }
            
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Vendor")
                    && (ChangeTracker.OriginalValues["Vendor"] == Vendor))
                {
                    ChangeTracker.OriginalValues.Remove("Vendor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Vendor", previousValue);
                }
                if (Vendor != null && !Vendor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Vendor.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupVendor for the status link. Adding this message to the status's
        /// VendorMessages raises that collection's handler, which sets VendorMessageStatu back to
        /// the same instance; the ReferenceEquals check in the setter makes that a no-op, so the
        /// exchange ends there.
        /// </summary>
        private void FixupVendorMessageStatu(VendorMessageStatu previousValue)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.VendorMessages.Contains(this))
            {
                previousValue.VendorMessages.Remove(this);
            }
    
            if (VendorMessageStatu != null)
            {
                if (!VendorMessageStatu.VendorMessages.Contains(this))
                {
                    VendorMessageStatu.VendorMessages.Add(this);
                }

                // Copying the Id runs the Status setter, which keeps the reference because its Id
                // now matches.
                Status = VendorMessageStatu.Id;
            }
            
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("VendorMessageStatu")
                    && (ChangeTracker.OriginalValues["VendorMessageStatu"] == VendorMessageStatu))
                {
                    ChangeTracker.OriginalValues.Remove("VendorMessageStatu");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("VendorMessageStatu", previousValue);
                }
                if (VendorMessageStatu != null && !VendorMessageStatu.ChangeTracker.ChangeTrackingEnabled)
                {
                    VendorMessageStatu.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupVendorMessageStatu, applied to VendorMessageType and Type.
        /// </summary>
        private void FixupVendorMessageType(VendorMessageType previousValue)
        {
            if(IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.VendorMessages.Contains(this))
            {
                previousValue.VendorMessages.Remove(this);
            }
    
            if (VendorMessageType != null)
            {
                if (!VendorMessageType.VendorMessages.Contains(this))
                {
                    VendorMessageType.VendorMessages.Add(this);
                }

                Type = VendorMessageType.Id;
            }
            
            if(ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("VendorMessageType")
                    && (ChangeTracker.OriginalValues["VendorMessageType"] == VendorMessageType))
                {
                    ChangeTracker.OriginalValues.Remove("VendorMessageType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("VendorMessageType", previousValue);
                }
                if (VendorMessageType != null && !VendorMessageType.ChangeTracker.ChangeTrackingEnabled)
                {
                    VendorMessageType.StartTracking();
                }
            }
        }

        #endregion

        #endregion
    }
}
