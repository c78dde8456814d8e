/*
 * Links a presentation to up to three Package objects through three separate references. Each
 * reference is mirrored by its own collection on Package, and both sides are kept in step. A
 * setter stores the new reference, then runs its Fixup method. That method moves this object from
 * the old package's collection to the new one and, with tracking on, records or cancels an
 * original value, before PropertyChanged is raised. There is no scalar property, so no setter here
 * marks the state Modified. Deserialization switches tracking on at its end, and a move to Deleted
 * nulls all three references.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A presentation of packages. Package, Package1 and Package2 each pair with their own
    /// collection on Package: PackagePresentations, PackagePresentations1, PackagePresentations2.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Package))]
    public class PackagePresentation : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Navigation Properties

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Package Package
        {
            get
            {
                return _package;
            }
            set
            {
                // Reference equality decides, so assigning the package already held does nothing.
                // The field is written before FixupPackage runs because the fixup reads the new
                // value through the property and receives only the old one as its argument.
                if (!ReferenceEquals(_package, value))
                {
                    var previousValue = _package;
                    _package = value;
                    FixupPackage(previousValue);
                    OnNavigationPropertyChanged("Package");
                }
            }
        }
        private Package _package;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Package Package1
        {
            get
            {
                return _package1;
            }
            set
            {
                // Works like Package but pairs with PackagePresentations1 and uses the tracking
                // key Package1. Changing one of the three references never touches the other two.
                if (!ReferenceEquals(_package1, value))
                {
                    var previousValue = _package1;
                    _package1 = value;
                    FixupPackage1(previousValue);
                    OnNavigationPropertyChanged("Package1");
                }
            }
        }
        private Package _package1;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Package Package2
        {
            get
            {
                return _package2;
            }
            set
            {
                // Same steps as Package, with PackagePresentations2 and the tracking key Package2.
                if (!ReferenceEquals(_package2, value))
                {
                    var previousValue = _package2;
                    _package2 = value;
                    FixupPackage2(previousValue);
                    OnNavigationPropertyChanged("Package2");
                }
            }
        }
        private Package _package2;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The only notifier in this class. It leaves the tracked state as it is; original values
        /// are kept by the fixup methods instead.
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
            // Created on first read with HandleObjectStateChanging already subscribed.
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
                // Moves the subscription from the old tracker to the new one. Assigning null
                // leaves no tracker until the next read creates one.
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
        /// While this is true, each fixup returns before touching any Package collection or
        /// original value. This way the links read from the stream are taken as they are.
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
            // Tracking is turned on only after every reference has been read. Setting a reference
            // after this point records original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        /// <summary>
        /// Each assignment goes through its setter, so a reference that was not null runs its
        /// fixup. This object leaves that package's collection and, with tracking on, the old
        /// package is recorded. References already null are skipped by the setter's equality check.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Package = null;
            Package1 = null;
            Package2 = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Called after _package has changed. previousValue is the package it replaced and may be
        /// null.
        /// </summary>
        private void FixupPackage(Package previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Both Contains checks keep the collections free of duplicates and let this run safely
            // when one side is already correct.
            if (previousValue != null && previousValue.PackagePresentations.Contains(this))
            {
                previousValue.PackagePresentations.Remove(this);
            }

            if (Package != null && !Package.PackagePresentations.Contains(this))
            {
                Package.PackagePresentations.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If an original value is already stored for Package and it is the package now
                // set, the change has been undone and the entry is dropped. For example, going
                // from A to B records A, and a later move back from B to A finds A and removes the
                // entry. Any other case passes previousValue to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Package")
                    && (ChangeTracker.OriginalValues["Package"] == Package))
                {
                    ChangeTracker.OriginalValues.Remove("Package");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Package", previousValue);
                }
                // A newly linked package whose tracking is off gets StartTracking called, so both
                // ends of the link are under tracking.
                if (Package != null && !Package.ChangeTracker.ChangeTrackingEnabled)
                {
                    Package.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPackage, applied to PackagePresentations1 and the key Package1. For
        /// example, going from null to P adds this to P's PackagePresentations1 and records null as
        /// the original.
        /// </summary>
        private void FixupPackage1(Package previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.PackagePresentations1.Contains(this))
            {
                previousValue.PackagePresentations1.Remove(this);
            }

            if (Package1 != null && !Package1.PackagePresentations1.Contains(this))
            {
                Package1.PackagePresentations1.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Package1")
                    && (ChangeTracker.OriginalValues["Package1"] == Package1))
                {
                    ChangeTracker.OriginalValues.Remove("Package1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Package1", previousValue);
                }
                if (Package1 != null && !Package1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Package1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPackage, applied to PackagePresentations2 and the key Package2.
        /// </summary>
        private void FixupPackage2(Package previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.PackagePresentations2.Contains(this))
            {
                previousValue.PackagePresentations2.Remove(this);
            }

            if (Package2 != null && !Package2.PackagePresentations2.Contains(this))
            {
                Package2.PackagePresentations2.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Package2")
                    && (ChangeTracker.OriginalValues["Package2"] == Package2))
                {
                    ChangeTracker.OriginalValues.Remove("Package2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Package2", previousValue);
                }
                if (Package2 != null && !Package2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Package2.StartTracking();
                }
            }
        }

        #endregion

        #endregion
    }
}
