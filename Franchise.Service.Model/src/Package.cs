/*
 * Holds a package's pricing, session and marketing fields as a serializable entity that tracks its
 * own changes and keeps its relationships consistent in memory. Scalar setters go through
 * OnPropertyChanged, which raises PropertyChanged and moves the entity to Modified unless it is
 * Added or Deleted. Navigation setters and collection handlers go through the Fixup methods, which
 * update the other end of each association and log originals, additions and removals in the
 * ChangeTracker. Collections and the tracker are created on first read and wired to their
 * handlers, so marking the entity Deleted clears its links. Fixups are skipped while
 * deserializing, and tracking is switched on once deserialization finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Runtime.Serialization.Formatters;

namespace Franchise.Service.Model
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each shared object once and refer back
    /// to it. This is needed because a package and its type, clubs, member packages and
    /// presentations point at each other and form cycles. The KnownType list lets those related
    /// types be read and written within a package's graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(PackagePresentation))]
    [KnownType(typeof(Club))]
    [KnownType(typeof(MembersPackage))]
    [KnownType(typeof(PackageType))]
    public class Package : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// PackageID is the key. Once tracking is on, it can change only while the entity is Added;
        /// in any other state the setter throws before storing anything. Assigning the value it
        /// already holds is a no-op and never throws.
        /// </summary>
        [DataMember]
        public int PackageID
        {
            get { return _packageID; }
            set
            {
                if (_packageID != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'PackageID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _packageID = value;
                    OnPropertyChanged("PackageID");
                }
            }
        }
        private int _packageID;

        /// <summary>
        /// Foreign key to the package type. The old id is passed to the change tracker as the
        /// original value before the new one is stored. Outside deserialization, a loaded
        /// PackageType whose id no longer matches is dropped, so the key and the reference cannot
        /// disagree. For example, with PackageType holding id 3, setting 5 nulls PackageType, which
        /// removes this package from that type's Packages through FixupPackageType, and then stores
        /// 5.
        /// </summary>
        [DataMember]
        public int PackageTypeID
        {
            get { return _packageTypeID; }
            set
            {
                if (_packageTypeID != value)
                {
                    ChangeTracker.RecordOriginalValue("PackageTypeID", _packageTypeID);
                    // During deserialization the reference may not have been read yet, so the
                    // navigation property is left as it is.
                    if (!IsDeserializing)
                    {
                        if (this.PackageType != null && this.PackageType.PackageTypeID != value)
                        {
                            this.PackageType = null;
                        }
                    }
                    _packageTypeID = value;
                    OnPropertyChanged("PackageTypeID");
                }
            }
        }
        private int _packageTypeID;

        /// <summary>
        /// Like the other scalar setters below, this one skips equal values, so assigning the same
        /// name again neither raises PropertyChanged nor marks the entity Modified. Strings are
        /// compared by value, not by reference.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        private string _name;

        /// <summary>
        /// The lifted != treats null and any value as different and two nulls as equal. Going from
        /// null to 0 therefore counts as a change, while null to null does not.
        /// </summary>
        [DataMember]
        public decimal? CostPerSession
        {
            get { return _costPerSession; }
            set
            {
                if (_costPerSession != value)
                {
                    _costPerSession = value;
                    OnPropertyChanged("CostPerSession");
                }
            }
        }
        private decimal? _costPerSession;

        [DataMember]
        public int? MinutesPerSession
        {
            get { return _minutesPerSession; }
            set
            {
                if (_minutesPerSession != value)
                {
                    _minutesPerSession = value;
                    OnPropertyChanged("MinutesPerSession");
                }
            }
        }
        private int? _minutesPerSession;

        [DataMember]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        private bool _isActive;

        [DataMember]
        public decimal TrainerRateAdjustmentPercent
        {
            get { return _trainerRateAdjustmentPercent; }
            set
            {
                if (_trainerRateAdjustmentPercent != value)
                {
                    _trainerRateAdjustmentPercent = value;
                    OnPropertyChanged("TrainerRateAdjustmentPercent");
                }
            }
        }
        private decimal _trainerRateAdjustmentPercent;

        [DataMember]
        public decimal TrainerRateAdjustmentAmount
        {
            get { return _trainerRateAdjustmentAmount; }
            set
            {
                if (_trainerRateAdjustmentAmount != value)
                {
                    _trainerRateAdjustmentAmount = value;
                    OnPropertyChanged("TrainerRateAdjustmentAmount");
                }
            }
        }
        private decimal _trainerRateAdjustmentAmount;

        [DataMember]
        public int SessionLifeInMonths
        {
            get { return _sessionLifeInMonths; }
            set
            {
                if (_sessionLifeInMonths != value)
                {
                    _sessionLifeInMonths = value;
                    OnPropertyChanged("SessionLifeInMonths");
                }
            }
        }
        private int _sessionLifeInMonths;

        [DataMember]
        public int NumberOfMonths
        {
            get { return _numberOfMonths; }
            set
            {
                if (_numberOfMonths != value)
                {
                    _numberOfMonths = value;
                    OnPropertyChanged("NumberOfMonths");
                }
            }
        }
        private int _numberOfMonths;

        [DataMember]
        public int SessionsPerWeek
        {
            get { return _sessionsPerWeek; }
            set
            {
                if (_sessionsPerWeek != value)
                {
                    _sessionsPerWeek = value;
                    OnPropertyChanged("SessionsPerWeek");
                }
            }
        }
        private int _sessionsPerWeek;

        [DataMember]
        public string TimeSpanAndInterval
        {
            get { return _timeSpanAndInterval; }
            set
            {
                if (_timeSpanAndInterval != value)
                {
                    _timeSpanAndInterval = value;
                    OnPropertyChanged("TimeSpanAndInterval");
                }
            }
        }
        private string _timeSpanAndInterval;

        [DataMember]
        public string Includes1
        {
            get { return _includes1; }
            set
            {
                if (_includes1 != value)
                {
                    _includes1 = value;
                    OnPropertyChanged("Includes1");
                }
            }
        }
        private string _includes1;

        [DataMember]
        public string Includes2
        {
            get { return _includes2; }
            set
            {
                if (_includes2 != value)
                {
                    _includes2 = value;
                    OnPropertyChanged("Includes2");
                }
            }
        }
        private string _includes2;

        [DataMember]
        public string Includes3
        {
            get { return _includes3; }
            set
            {
                if (_includes3 != value)
                {
                    _includes3 = value;
                    OnPropertyChanged("Includes3");
                }
            }
        }
        private string _includes3;

        [DataMember]
        public string Includes4
        {
            get { return _includes4; }
            set
            {
                if (_includes4 != value)
                {
                    _includes4 = value;
                    OnPropertyChanged("Includes4");
                }
            }
        }
        private string _includes4;

        [DataMember]
        public string TagLine
        {
            get { return _tagLine; }
            set
            {
                if (_tagLine != value)
                {
                    _tagLine = value;
                    OnPropertyChanged("TagLine");
                }
            }
        }
        private string _tagLine;

        [DataMember]
        public decimal? RequiredDownPayment
        {
            get { return _requiredDownPayment; }
            set
            {
                if (_requiredDownPayment != value)
                {
                    _requiredDownPayment = value;
                    OnPropertyChanged("RequiredDownPayment");
                }
            }
        }
        private decimal? _requiredDownPayment;

        [DataMember]
        public int NumberOfSessions
        {
            get { return _numberOfSessions; }
            set
            {
                if (_numberOfSessions != value)
                {
                    _numberOfSessions = value;
                    OnPropertyChanged("NumberOfSessions");
                }
            }
        }
        private int _numberOfSessions;

        /// <summary>
        /// TotalCost is stored exactly as given. Nothing in this class derives it from
        /// NumberOfSessions, CostPerSession or the other pricing fields, or checks it against them.
        /// </summary>
        [DataMember]
        public decimal TotalCost
        {
            get { return _totalCost; }
            set
            {
                if (_totalCost != value)
                {
                    _totalCost = value;
                    OnPropertyChanged("TotalCost");
                }
            }
        }
        private decimal _totalCost;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Created empty on first read and subscribed to FixupMembersPackages. Reading it never
        /// returns null, and every later add or remove on it goes through that handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<MembersPackage> MembersPackages
        {
            get
            {
                if (_membersPackages == null)
                {
                    _membersPackages = new TrackableCollection<MembersPackage>();
                    _membersPackages.CollectionChanged += FixupMembersPackages;
                }
                return _membersPackages;
            }
            set
            {
                if (!ReferenceEquals(_membersPackages, value))
                {
                    // Replacing the whole collection would bypass the per-item addition and
                    // removal records. It is therefore refused with an exception while tracking is
                    // on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The fixup handler moves from the old collection to the new one. After the
                    // swap, edits to the detached collection no longer touch this package.
                    if (_membersPackages != null)
                    {
                        _membersPackages.CollectionChanged -= FixupMembersPackages;
                    }
                    _membersPackages = value;
                    if (_membersPackages != null)
                    {
                        _membersPackages.CollectionChanged += FixupMembersPackages;
                    }
                    // OnNavigationPropertyChanged only raises PropertyChanged; unlike scalar
                    // changes, it does not mark the entity Modified.
                    OnNavigationPropertyChanged("MembersPackages");
                }
            }
        }
        private TrackableCollection<MembersPackage> _membersPackages;

        [DataMember]
        public PackageType PackageType
        {
            get { return _packageType; }
            set
            {
                if (!ReferenceEquals(_packageType, value))
                {
                    // The old reference is kept so FixupPackageType can take this package out of
                    // the old type's Packages list.
                    var previousValue = _packageType;
                    _packageType = value;
                    // The field is assigned before the fixup runs. When the fixup then copies the
                    // new type's id through PackageTypeID, that setter sees the new reference with
                    // a matching id and leaves it in place.
                    FixupPackageType(previousValue);
                    OnNavigationPropertyChanged("PackageType");
                }
            }
        }
        private PackageType _packageType;

        /// <summary>
        /// There are three separate presentation collections, each with its own handler. This one
        /// sets the presentation's Package reference, the next sets Package1 and the last sets
        /// Package2, so adding a presentation to the wrong collection links the wrong end.
        /// </summary>
        [DataMember]
        public TrackableCollection<PackagePresentation> PackagePresentations
        {
            get
            {
                if (_packagePresentations == null)
                {
                    _packagePresentations = new TrackableCollection<PackagePresentation>();
                    _packagePresentations.CollectionChanged += FixupPackagePresentations;
                }
                return _packagePresentations;
            }
            set
            {
                if (!ReferenceEquals(_packagePresentations, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_packagePresentations != null)
                    {
                        _packagePresentations.CollectionChanged -= FixupPackagePresentations;
                    }
                    _packagePresentations = value;
                    if (_packagePresentations != null)
                    {
                        _packagePresentations.CollectionChanged += FixupPackagePresentations;
                    }
                    OnNavigationPropertyChanged("PackagePresentations");
                }
            }
        }
        private TrackableCollection<PackagePresentation> _packagePresentations;

        /// <summary>
        /// Same lazy creation and swap rules as PackagePresentations, but wired to
        /// FixupPackagePresentations1, which sets Package1 on each item.
        /// </summary>
        [DataMember]
        public TrackableCollection<PackagePresentation> PackagePresentations1
        {
            get
            {
                if (_packagePresentations1 == null)
                {
                    _packagePresentations1 = new TrackableCollection<PackagePresentation>();
                    _packagePresentations1.CollectionChanged += FixupPackagePresentations1;
                }
                return _packagePresentations1;
            }
            set
            {
                if (!ReferenceEquals(_packagePresentations1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_packagePresentations1 != null)
                    {
                        _packagePresentations1.CollectionChanged -= FixupPackagePresentations1;
                    }
                    _packagePresentations1 = value;
                    if (_packagePresentations1 != null)
                    {
                        _packagePresentations1.CollectionChanged += FixupPackagePresentations1;
                    }
                    OnNavigationPropertyChanged("PackagePresentations1");
                }
            }
        }
        private TrackableCollection<PackagePresentation> _packagePresentations1;

        /// <summary>
        /// Same lazy creation and swap rules as PackagePresentations, but wired to
        /// FixupPackagePresentations2, which sets Package2 on each item.
        /// </summary>
        [DataMember]
        public TrackableCollection<PackagePresentation> PackagePresentations2
        {
            get
            {
                if (_packagePresentations2 == null)
                {
                    _packagePresentations2 = new TrackableCollection<PackagePresentation>();
                    _packagePresentations2.CollectionChanged += FixupPackagePresentations2;
                }
                return _packagePresentations2;
            }
            set
            {
                if (!ReferenceEquals(_packagePresentations2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_packagePresentations2 != null)
                    {
                        _packagePresentations2.CollectionChanged -= FixupPackagePresentations2;
                    }
                    _packagePresentations2 = value;
                    if (_packagePresentations2 != null)
                    {
                        _packagePresentations2.CollectionChanged += FixupPackagePresentations2;
                    }
                    OnNavigationPropertyChanged("PackagePresentations2");
                }
            }
        }
        private TrackableCollection<PackagePresentation> _packagePresentations2;

        /// <summary>
        /// Clubs are linked through each club's own Packages list rather than through a single back
        /// reference, so FixupClubs edits that list.
        /// </summary>
        [DataMember]
        public TrackableCollection<Club> Clubs
        {
            get
            {
                if (_clubs == null)
                {
                    _clubs = new TrackableCollection<Club>();
                    _clubs.CollectionChanged += FixupClubs;
                }
                return _clubs;
            }
            set
            {
                if (!ReferenceEquals(_clubs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_clubs != null)
                    {
                        _clubs.CollectionChanged -= FixupClubs;
                    }
                    _clubs = value;
                    if (_clubs != null)
                    {
                        _clubs.CollectionChanged += FixupClubs;
                    }
                    OnNavigationPropertyChanged("Clubs");
                }
            }
        }
        private TrackableCollection<Club> _clubs;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// The state is set here without checking ChangeTrackingEnabled. Unchanged and Modified
        /// both become Modified, while Added and Deleted are kept as they are. PropertyChanged is
        /// raised afterwards, in that order.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference. Handlers land in the private _propertyChanged event,
        /// which both raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created on first read, so this getter never returns null. It is written by the
        /// data-contract serializer but ignored by XmlSerializer. Assigning a tracker moves the
        /// state-changing subscription from the old tracker to the new one. Assigning null leaves
        /// the field empty until the next read creates a fresh tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Moving to Deleted unlinks the package from all related entities through
        /// ClearNavigationProperties. Other state changes are ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
              ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The Fixup methods
        /// and the PackageTypeID setter check it so they do not cross-link a partly read graph.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills any member. Every setter and collection handler called
        /// during reading then skips its fixup work.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are read. It re-enables fixups and switches tracking on, so a
        /// freshly deserialized package records every later edit.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empties every association. The five collections are cleared through Clear, whose change
        /// notifications reach the Fixup handlers wired in the getters. PackageType is cleared
        /// through its setter, which removes this package from the type's Packages list and records
        /// the old reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            MembersPackages.Clear();
            this.PackageType = null;
            PackagePresentations.Clear();
            PackagePresentations1.Clear();
            PackagePresentations2.Clear();
            Clubs.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends of the package-to-type link and the foreign key in step after
        /// PackageType changes, and logs the old reference for tracking. Does nothing while
        /// deserializing, because the serializer sets both ends itself.
        /// </summary>
        private void FixupPackageType(PackageType previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains checks stop a removal of an entry that is already gone and stop a
            // duplicate entry in the new type's list.
            if (previousValue != null && previousValue.Packages.Contains(this))
            {
                previousValue.Packages.Remove(this);
            }
    
            if (PackageType != null)
            {
                if (!PackageType.Packages.Contains(this))
                {
                    PackageType.Packages.Add(this);
                }
                // Copying the id through the PackageTypeID setter also hands the old id to the
                // tracker and raises PropertyChanged for it.
                if (PackageTypeID != PackageType.PackageTypeID)
                {
                    PackageTypeID = PackageType.PackageTypeID;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the reference now in place, the change has been
                // undone, so the entry is dropped. For example, switching from type A to B records
                // A, and switching back to A removes that record. Otherwise the previous reference
                // is passed as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("PackageType")
                    && (ChangeTracker.OriginalValues["PackageType"] == PackageType))
                {
                    ChangeTracker.OriginalValues.Remove("PackageType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PackageType", previousValue);
                }
                // A newly linked type that is not yet tracking is started, so its own later
                // changes are recorded as well.
                if (PackageType != null && !PackageType.ChangeTracker.ChangeTrackingEnabled)
                {
                    PackageType.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to MembersPackages. New items are handled before old ones, so a
        /// replace both links the incoming item and unlinks the outgoing one. Items are cast to
        /// MembersPackage as they are enumerated.
        /// </summary>
        private void FixupMembersPackages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (MembersPackage item in e.NewItems)
                {
                    // The back reference is set unconditionally, so an item that pointed at
                    // another package now points at this one.
                    item.Package = this;
                    // Logging happens only when this package is tracking. A related item that is
                    // not yet tracking is started first, so both sides record from then on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("MembersPackages", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (MembersPackage item in e.OldItems)
                {
                    // The reference is cleared only if the item still points here. An item that
                    // has already been attached to another package keeps its new owner.
                    if (ReferenceEquals(item.Package, this))
                    {
                        item.Package = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("MembersPackages", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as FixupMembersPackages, applied to the presentation's Package reference and
        /// logged under "PackagePresentations".
        /// </summary>
        private void FixupPackagePresentations(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PackagePresentation item in e.NewItems)
                {
                    item.Package = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PackagePresentations", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (PackagePresentation item in e.OldItems)
                {
                    if (ReferenceEquals(item.Package, this))
                    {
                        item.Package = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PackagePresentations", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as FixupPackagePresentations, but it sets and clears Package1 and logs under
        /// "PackagePresentations1".
        /// </summary>
        private void FixupPackagePresentations1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PackagePresentation item in e.NewItems)
                {
                    item.Package1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PackagePresentations1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (PackagePresentation item in e.OldItems)
                {
                    if (ReferenceEquals(item.Package1, this))
                    {
                        item.Package1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PackagePresentations1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as FixupPackagePresentations, but it sets and clears Package2 and logs under
        /// "PackagePresentations2".
        /// </summary>
        private void FixupPackagePresentations2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (PackagePresentation item in e.NewItems)
                {
                    item.Package2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PackagePresentations2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (PackagePresentation item in e.OldItems)
                {
                    if (ReferenceEquals(item.Package2, this))
                    {
                        item.Package2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PackagePresentations2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of the other collection handlers for the many-to-many club link. Instead of
        /// setting a single back reference, it adds this package to, or removes it from, each
        /// club's Packages list. Tracking and logging follow the same rules as the other handlers.
        /// </summary>
        private void FixupClubs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Club item in e.NewItems)
                {
                    // Checking Contains first means a club that already lists this package gets no
                    // duplicate entry.
                    if (!item.Packages.Contains(this))
                    {
                        item.Packages.Add(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Clubs", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Club item in e.OldItems)
                {
                    // Removal is attempted only when the club still lists this package, so a club
                    // that was already unlinked is left alone.
                    if (item.Packages.Contains(this))
                    {
                        item.Packages.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Clubs", item);
                    }
                }
            }
        }

        #endregion
    }
}
