/*
 * Links a MembersPackage to one Package and keeps the Package's MembersPackages and this entity's
 * change tracker matched to that link. The Package setter writes the field and lets FixupPackage
 * move this entry from the previous Package's MembersPackages to the new one's and record the
 * replaced value; it then notifies listeners. The tracker is made on first use. When the tracker
 * heads to Deleted, Package is set to null by the same route, and the deserialization callbacks
 * hold the fixup off until tracking is enabled afterwards.
 */
namespace Franchise.Service.Model
{
    /// <summary>
    /// A package held by a member.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Package))]
    public class MembersPackage : System.ComponentModel.INotifyPropertyChanged, IObjectWithChangeTracker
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
                // Setting the current instance again changes nothing and raises nothing.
                if (!ReferenceEquals(_package, value))
                {
                    var previousValue = _package;
                    _package = value;
                    // The fixup must follow the field write, because it reads Package as the new
                    // value and has the old one only as previousValue.
                    FixupPackage(previousValue);
                    OnNavigationPropertyChanged("Package");
                }
            }
        }
        private Package _package;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Notification only; a link change leaves State alone.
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
                    // Lazy creation starts the tracker in Added with the delete handler already
                    // hooked.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Rehooking on assignment keeps deletion clearing Package for the new tracker and
                // detaches the old one.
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
            // Raised ahead of the state change, so clearing Package is recorded under the previous
            // state; nothing is kept for an Added entity.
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
            // FixupPackage checks this flag, so the serializer's link assignments leave
            // MembersPackages and the records untouched.
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // The graph that was read ends up tracked.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            Package = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPackage(Package previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removing from the old Package only when present and adding to the new one only when
            // absent keeps both lists matching the link without double entries.
            if (previousValue != null && previousValue.MembersPackages.Contains(this))
            {
                previousValue.MembersPackages.Remove(this);
            }

            if (Package != null && !Package.MembersPackages.Contains(this))
            {
                Package.MembersPackages.Add(this);
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with tracking on and state Unchanged, moving from Package P to Q keeps
                // P as the original; moving from Q back to P drops it, leaving no change; moving
                // from P to R keeps P again.
                if (ChangeTracker.OriginalValues.ContainsKey("Package")
                    && (ChangeTracker.OriginalValues["Package"] == Package))
                {
                    ChangeTracker.OriginalValues.Remove("Package");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Package", previousValue);
                }
                // A linked Package that is not yet tracked starts tracking here.
                if (Package != null && !Package.ChangeTracker.ChangeTrackingEnabled)
                {
                    Package.StartTracking();
                }
            }
        }

        #endregion

        #endregion
    }
}
