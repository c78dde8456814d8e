/*
 * Holds one package-type lookup value, keyed by PackageTypeID, and the packages that use it, and
 * keeps each package's PackageType matching membership in Packages. The Packages collection raises
 * CollectionChanged into FixupPackages, which writes or clears the back-reference and, with
 * tracking on, records additions and removals. The ChangeTracker is created on first read and
 * enabled once deserialization completes. After that the key only changes in the Added state and
 * the collection cannot be replaced. A move to Deleted empties Packages.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// Lookup row for a package's type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Package))]
    public class PackageType : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties

        /// <summary>
        /// Key. Assigning an equal value is a no-op. A different value throws
        /// InvalidOperationException when tracking is enabled and the state is not Added. For
        /// example, a deserialized type that is not Added cannot change from 3 to 4. Otherwise the
        /// value is stored and OnPropertyChanged runs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PackageTypeID
        {
            get
            {
                return _packageTypeID;
            }
            set
            {
                if (_packageTypeID != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'PackageTypeID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _packageTypeID = value;
                    OnPropertyChanged("PackageTypeID");
                }
            }
        }
        private int _packageTypeID;

        #endregion

        #region Navigation Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Package> Packages
        {
            // Builds an empty collection on the first read and subscribes FixupPackages, so
            // callers never see null and every later change is fixed up.
            get
            {
                if (_packages == null)
                {
                    _packages = new TrackableCollection<Package>();
                    _packages.CollectionChanged += FixupPackages;
                }
                return _packages;
            }
            set
            {
                // Swapping collections only works with tracking off. The handler is taken off the
                // old collection and put on the new one. A null value is allowed, and the getter
                // then builds a new empty collection. Packages already in the new collection are
                // not visited here.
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

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Leaves Added and Deleted unchanged and turns any other state into Modified, then
        /// notifies. Reading ChangeTracker creates a tracker if needed.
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
        /// Notifies without touching the state; FixupPackages records collection changes itself.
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
            // Detaches HandleObjectStateChanging from the previous tracker and attaches it to the
            // new one. A null tracker is replaced on the next read.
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
        /// True only between the two deserialization callbacks. FixupPackages does nothing while it
        /// is set, so packages arriving from the stream are neither relinked nor recorded.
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
            // Enabled after the whole object has been read, which from now on locks the key
            // outside Added and locks the Packages setter.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            Packages.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps Package.PackageType in line with the contents of Packages and records each change
        /// under the name Packages when tracking is on.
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
                    item.PackageType = this;
                    // When this type is tracked, an untracked package gets StartTracking called
                    // first, and then the addition is recorded.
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
                    // A package is only unlinked if its PackageType is still this object. For
                    // example, one already reassigned to another type keeps that type when removed
                    // here, although the removal is still recorded.
                    if (ReferenceEquals(item.PackageType, this))
                    {
                        item.PackageType = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Packages", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
