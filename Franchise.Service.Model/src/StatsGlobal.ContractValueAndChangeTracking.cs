/*
 * Holds a flat set of numeric statistics. Each one is a serializable property whose setter stores
 * a new value only when it differs from the current one, and then calls OnPropertyChanged. That
 * call moves the object's ObjectChangeTracker state to Modified unless the state is Added or
 * Deleted. It then raises INotifyPropertyChanged for any subscribers, so every effective write
 * both updates tracking and notifies listeners. The tracker is created lazily on first read of
 * ChangeTracker and is hooked to HandleObjectStateChanging, which calls the overridable
 * ClearNavigationProperties when a reported new state is Deleted. Serialization callbacks set the
 * IsDeserializing flag around deserialization and switch change tracking on once all members have
 * been read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Franchise.Service.Model
{
    public partial class StatsGlobal: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Each statistic is a family of properties sharing a prefix: an unsuffixed value plus
        /// variants suffixed 0to12, 12to24, 24to36, 36to48, 48to60 and Over60. AvgBadgesWon is the
        /// one family here without an unsuffixed member. All setters have the same shape, so
        /// notification and tracking behaviour for every property is decided in OnPropertyChanged.
        /// </summary>
        [DataMember]
        public double AvgBadgesWon0to12
        {
            // The getter only returns the backing field, so reading a statistic never changes
            // tracking state and never creates the tracker; only an effective write does.
            get { return _avgBadgesWon0to12; }
            set
            {
                // The inequality guard makes assigning the current value a no-op: no field write,
                // no event and no state change. Reloading identical numbers therefore leaves an
                // Unchanged object Unchanged. For doubles, NaN != NaN is true, so assigning NaN
                // over NaN passes the guard every time, while -0.0 and 0.0 compare equal and do
                // not.
                if (_avgBadgesWon0to12 != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // AvgBadgesWon0to12 back inside the event already sees the new value.
                    _avgBadgesWon0to12 = value;
                    // The literal is passed verbatim in PropertyChangedEventArgs and must match
                    // the property name exactly. A listener filtering on "AvgBadgesWon0to12" would
                    // miss updates if the property were renamed and this string left as it is.
                    OnPropertyChanged("AvgBadgesWon0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgBadgesWon12to24
        {
            get { return _avgBadgesWon12to24; }
            set
            {
                if (_avgBadgesWon12to24 != value)
                {
                    _avgBadgesWon12to24 = value;
                    OnPropertyChanged("AvgBadgesWon12to24");
                }
            }
        }
    
        [DataMember]
        public double AvgBadgesWon24to36
        {
            get { return _avgBadgesWon24to36; }
            set
            {
                if (_avgBadgesWon24to36 != value)
                {
                    _avgBadgesWon24to36 = value;
                    OnPropertyChanged("AvgBadgesWon24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgBadgesWon36to48
        {
            get { return _avgBadgesWon36to48; }
            set
            {
                if (_avgBadgesWon36to48 != value)
                {
                    _avgBadgesWon36to48 = value;
                    OnPropertyChanged("AvgBadgesWon36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgBadgesWon48to60
        {
            get { return _avgBadgesWon48to60; }
            set
            {
                if (_avgBadgesWon48to60 != value)
                {
                    _avgBadgesWon48to60 = value;
                    OnPropertyChanged("AvgBadgesWon48to60");
                }
            }
        }
    
        [DataMember]
        public double AvgBadgesWonOver60
        {
            get { return _avgBadgesWonOver60; }
            set
            {
                // The Over60 variant follows the same rule as the bounded ranges; nothing here
                // checks that a value belongs to its range or relates it to the neighbouring ones.
                if (_avgBadgesWonOver60 != value)
                {
                    _avgBadgesWonOver60 = value;
                    OnPropertyChanged("AvgBadgesWonOver60");
                }
            }
        }
    
        [DataMember]
        public double AvgPleasePassives
        {
            // Values produced by floating-point arithmetic can differ in the last bit. A stored
            // 0.30000000000000004 replaced by 0.3 passes the guard and raises a notification, even
            // though both look like 0.3 when rounded for display.
            get { return _avgPleasePassives; }
            set
            {
                if (_avgPleasePassives != value)
                {
                    _avgPleasePassives = value;
                    OnPropertyChanged("AvgPleasePassives");
                }
            }
        }
    
        /// <summary>
        /// The unsuffixed AvgPleasePassives and its range variants are separate fields. Setting a
        /// range value does not recompute the unsuffixed one, and each write raises a notification
        /// for its own name only.
        /// </summary>
        [DataMember]
        public double AvgPleasePassives0to12
        {
            get { return _avgPleasePassives0to12; }
            set
            {
                if (_avgPleasePassives0to12 != value)
                {
                    _avgPleasePassives0to12 = value;
                    OnPropertyChanged("AvgPleasePassives0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgPleasePassives12to24
        {
            get { return _avgPleasePassives12to24; }
            set
            {
                if (_avgPleasePassives12to24 != value)
                {
                    _avgPleasePassives12to24 = value;
                    OnPropertyChanged("AvgPleasePassives12to24");
                }
            }
        }
    
        [DataMember]
        public double AvgPleasePassives24to36
        {
            get { return _avgPleasePassives24to36; }
            set
            {
                if (_avgPleasePassives24to36 != value)
                {
                    _avgPleasePassives24to36 = value;
                    OnPropertyChanged("AvgPleasePassives24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgPleasePassives36to48
        {
            get { return _avgPleasePassives36to48; }
            set
            {
                if (_avgPleasePassives36to48 != value)
                {
                    _avgPleasePassives36to48 = value;
                    OnPropertyChanged("AvgPleasePassives36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgPleasePassives48to60
        {
            get { return _avgPleasePassives48to60; }
            set
            {
                if (_avgPleasePassives48to60 != value)
                {
                    _avgPleasePassives48to60 = value;
                    OnPropertyChanged("AvgPleasePassives48to60");
                }
            }
        }
    
        [DataMember]
        public double AvgPleasePassivesOver60
        {
            get { return _avgPleasePassivesOver60; }
            set
            {
                if (_avgPleasePassivesOver60 != value)
                {
                    _avgPleasePassivesOver60 = value;
                    OnPropertyChanged("AvgPleasePassivesOver60");
                }
            }
        }
    
        /// <summary>
        /// TotalPleasePassives and its range variants are the only int properties here, and int
        /// equality is exact. For example, assigning 5 over 5 does nothing, while 5 to 6 stores the
        /// value, marks an Unchanged object Modified and raises "TotalPleasePassives".
        /// </summary>
        [DataMember]
        public int TotalPleasePassives
        {
            get { return _totalPleasePassives; }
            set
            {
                if (_totalPleasePassives != value)
                {
                    _totalPleasePassives = value;
                    OnPropertyChanged("TotalPleasePassives");
                }
            }
        }
    
        /// <summary>
        /// No clamping or sign check is applied, so negative counts are stored as given and raise a
        /// change like any other value.
        /// </summary>
        [DataMember]
        public int TotalPleasePassives0to12
        {
            get { return _totalPleasePassives0to12; }
            set
            {
                if (_totalPleasePassives0to12 != value)
                {
                    _totalPleasePassives0to12 = value;
                    OnPropertyChanged("TotalPleasePassives0to12");
                }
            }
        }
    
        [DataMember]
        public int TotalPleasePassives12to24
        {
            get { return _totalPleasePassives12to24; }
            set
            {
                if (_totalPleasePassives12to24 != value)
                {
                    _totalPleasePassives12to24 = value;
                    OnPropertyChanged("TotalPleasePassives12to24");
                }
            }
        }
    
        [DataMember]
        public int TotalPleasePassives24to36
        {
            get { return _totalPleasePassives24to36; }
            set
            {
                if (_totalPleasePassives24to36 != value)
                {
                    _totalPleasePassives24to36 = value;
                    OnPropertyChanged("TotalPleasePassives24to36");
                }
            }
        }
    
        [DataMember]
        public int TotalPleasePassives36to48
        {
            get { return _totalPleasePassives36to48; }
            set
            {
                if (_totalPleasePassives36to48 != value)
                {
                    _totalPleasePassives36to48 = value;
                    OnPropertyChanged("TotalPleasePassives36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalPleasePassives48to60
        {
            get { return _totalPleasePassives48to60; }
            set
            {
                if (_totalPleasePassives48to60 != value)
                {
                    _totalPleasePassives48to60 = value;
                    OnPropertyChanged("TotalPleasePassives48to60");
                }
            }
        }
    
        [DataMember]
        public int TotalPleasePassivesOver60
        {
            get { return _totalPleasePassivesOver60; }
            set
            {
                if (_totalPleasePassivesOver60 != value)
                {
                    _totalPleasePassivesOver60 = value;
                    OnPropertyChanged("TotalPleasePassivesOver60");
                }
            }
        }
    
        /// <summary>
        /// The CRM properties use decimal rather than double. Decimal equality ignores trailing
        /// zeros, so with 1.0m stored, assigning 1.00m fails the guard and the field keeps 1.0m
        /// with its original scale. Anything that formats the value from its scale sees the old
        /// representation.
        /// </summary>
        [DataMember]
        public decimal AvgContractValueCRM
        {
            get { return _avgContractValueCRM; }
            set
            {
                if (_avgContractValueCRM != value)
                {
                    _avgContractValueCRM = value;
                    OnPropertyChanged("AvgContractValueCRM");
                }
            }
        }
    
        /// <summary>
        /// Because decimal comparison is exact for base-ten values, 0.1m + 0.2m equals 0.3m.
        /// Recomputing a CRM value the same way therefore does not produce the spurious change that
        /// the double properties can show.
        /// </summary>
        [DataMember]
        public decimal AvgContractValueCRM0to12
        {
            get { return _avgContractValueCRM0to12; }
            set
            {
                if (_avgContractValueCRM0to12 != value)
                {
                    _avgContractValueCRM0to12 = value;
                    OnPropertyChanged("AvgContractValueCRM0to12");
                }
            }
        }
    
        [DataMember]
        public decimal AvgContractValueCRM12to24
        {
            get { return _avgContractValueCRM12to24; }
            set
            {
                if (_avgContractValueCRM12to24 != value)
                {
                    _avgContractValueCRM12to24 = value;
                    OnPropertyChanged("AvgContractValueCRM12to24");
                }
            }
        }
    
        [DataMember]
        public decimal AvgContractValueCRM24to36
        {
            get { return _avgContractValueCRM24to36; }
            set
            {
                if (_avgContractValueCRM24to36 != value)
                {
                    _avgContractValueCRM24to36 = value;
                    OnPropertyChanged("AvgContractValueCRM24to36");
                }
            }
        }
    
        [DataMember]
        public decimal AvgContractValueCRM36to48
        {
            get { return _avgContractValueCRM36to48; }
            set
            {
                if (_avgContractValueCRM36to48 != value)
                {
                    _avgContractValueCRM36to48 = value;
                    OnPropertyChanged("AvgContractValueCRM36to48");
                }
            }
        }
    
        [DataMember]
        public decimal AvgContractValueCRM48to60
        {
            get { return _avgContractValueCRM48to60; }
            set
            {
                if (_avgContractValueCRM48to60 != value)
                {
                    _avgContractValueCRM48to60 = value;
                    OnPropertyChanged("AvgContractValueCRM48to60");
                }
            }
        }
    
        [DataMember]
        public decimal AvgContractValueCRMOver60
        {
            get { return _avgContractValueCRMOver60; }
            set
            {
                if (_avgContractValueCRMOver60 != value)
                {
                    _avgContractValueCRMOver60 = value;
                    OnPropertyChanged("AvgContractValueCRMOver60");
                }
            }
        }
    
        /// <summary>
        /// TotalAvgContractValueCRM and its range variants are stored independently. Nothing in
        /// this class derives them from the AvgContractValueCRM family or keeps the two in step, so
        /// whoever fills the object must set each one.
        /// </summary>
        [DataMember]
        public decimal TotalAvgContractValueCRM
        {
            get { return _totalAvgContractValueCRM; }
            set
            {
                if (_totalAvgContractValueCRM != value)
                {
                    _totalAvgContractValueCRM = value;
                    OnPropertyChanged("TotalAvgContractValueCRM");
                }
            }
        }
    
        [DataMember]
        public decimal TotalAvgContractValueCRM0to12
        {
            get { return _totalAvgContractValueCRM0to12; }
            set
            {
                if (_totalAvgContractValueCRM0to12 != value)
                {
                    _totalAvgContractValueCRM0to12 = value;
                    OnPropertyChanged("TotalAvgContractValueCRM0to12");
                }
            }
        }
    
        [DataMember]
        public decimal TotalAvgContractValueCRM12to24
        {
            get { return _totalAvgContractValueCRM12to24; }
            set
            {
                if (_totalAvgContractValueCRM12to24 != value)
                {
                    _totalAvgContractValueCRM12to24 = value;
                    OnPropertyChanged("TotalAvgContractValueCRM12to24");
                }
            }
        }
    
        [DataMember]
        public decimal TotalAvgContractValueCRM24to36
        {
            get { return _totalAvgContractValueCRM24to36; }
            set
            {
                if (_totalAvgContractValueCRM24to36 != value)
                {
                    _totalAvgContractValueCRM24to36 = value;
                    OnPropertyChanged("TotalAvgContractValueCRM24to36");
                }
            }
        }
    
        [DataMember]
        public decimal TotalAvgContractValueCRM36to48
        {
            get { return _totalAvgContractValueCRM36to48; }
            set
            {
                if (_totalAvgContractValueCRM36to48 != value)
                {
                    _totalAvgContractValueCRM36to48 = value;
                    OnPropertyChanged("TotalAvgContractValueCRM36to48");
                }
            }
        }
    
        [DataMember]
        public decimal TotalAvgContractValueCRM48to60
        {
            get { return _totalAvgContractValueCRM48to60; }
            set
            {
                if (_totalAvgContractValueCRM48to60 != value)
                {
                    _totalAvgContractValueCRM48to60 = value;
                    OnPropertyChanged("TotalAvgContractValueCRM48to60");
                }
            }
        }
    
        [DataMember]
        public decimal TotalAvgContractValueCRMOver60
        {
            get { return _totalAvgContractValueCRMOver60; }
            set
            {
                if (_totalAvgContractValueCRMOver60 != value)
                {
                    _totalAvgContractValueCRMOver60 = value;
                    OnPropertyChanged("TotalAvgContractValueCRMOver60");
                }
            }
        }
    
        /// <summary>
        /// The setter applies no range check. Any double is accepted, including negatives, positive
        /// or negative infinity and NaN, and each distinct value marks the object Modified.
        /// </summary>
        [DataMember]
        public double AvgDraftPercent
        {
            get { return _avgDraftPercent; }
            set
            {
                if (_avgDraftPercent != value)
                {
                    _avgDraftPercent = value;
                    OnPropertyChanged("AvgDraftPercent");
                }
            }
        }
    
        [DataMember]
        public double AvgDraftPercent0to12
        {
            get { return _avgDraftPercent0to12; }
            set
            {
                if (_avgDraftPercent0to12 != value)
                {
                    _avgDraftPercent0to12 = value;
                    OnPropertyChanged("AvgDraftPercent0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgDraftPercent12to24
        {
            get { return _avgDraftPercent12to24; }
            set
            {
                if (_avgDraftPercent12to24 != value)
                {
                    _avgDraftPercent12to24 = value;
                    OnPropertyChanged("AvgDraftPercent12to24");
                }
            }
        }
    
        [DataMember]
        public double AvgDraftPercent24to36
        {
            get { return _avgDraftPercent24to36; }
            set
            {
                if (_avgDraftPercent24to36 != value)
                {
                    _avgDraftPercent24to36 = value;
                    OnPropertyChanged("AvgDraftPercent24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgDraftPercent36to48
        {
            get { return _avgDraftPercent36to48; }
            set
            {
                if (_avgDraftPercent36to48 != value)
                {
                    _avgDraftPercent36to48 = value;
                    OnPropertyChanged("AvgDraftPercent36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgDraftPercent48to60
        {
            get { return _avgDraftPercent48to60; }
            set
            {
                if (_avgDraftPercent48to60 != value)
                {
                    _avgDraftPercent48to60 = value;
                    OnPropertyChanged("AvgDraftPercent48to60");
                }
            }
        }
    
        [DataMember]
        public double AvgDraftPercentOver60
        {
            get { return _avgDraftPercentOver60; }
            set
            {
                if (_avgDraftPercentOver60 != value)
                {
                    _avgDraftPercentOver60 = value;
                    OnPropertyChanged("AvgDraftPercentOver60");
                }
            }
        }
    
        /// <summary>
        /// TotalDraftPercent is a double while TotalPleasePassives is an int, so fractional totals
        /// are kept here exactly as assigned.
        /// </summary>
        [DataMember]
        public double TotalDraftPercent
        {
            get { return _totalDraftPercent; }
            set
            {
                if (_totalDraftPercent != value)
                {
                    // After the first effective write moves the state to Modified, later writes to
                    // this or any other property leave it Modified. Each write still raises its
                    // own notification.
                    _totalDraftPercent = value;
                    OnPropertyChanged("TotalDraftPercent");
                }
            }
        }
    
        [DataMember]
        public double TotalDraftPercent0to12
        {
            get { return _totalDraftPercent0to12; }
            set
            {
                if (_totalDraftPercent0to12 != value)
                {
                    _totalDraftPercent0to12 = value;
                    OnPropertyChanged("TotalDraftPercent0to12");
                }
            }
        }
    
        [DataMember]
        public double TotalDraftPercent12to24
        {
            get { return _totalDraftPercent12to24; }
            set
            {
                if (_totalDraftPercent12to24 != value)
                {
                    _totalDraftPercent12to24 = value;
                    OnPropertyChanged("TotalDraftPercent12to24");
                }
            }
        }
    
        [DataMember]
        public double TotalDraftPercent24to36
        {
            get { return _totalDraftPercent24to36; }
            set
            {
                if (_totalDraftPercent24to36 != value)
                {
                    _totalDraftPercent24to36 = value;
                    OnPropertyChanged("TotalDraftPercent24to36");
                }
            }
        }
    
        [DataMember]
        public double TotalDraftPercent36to48
        {
            get { return _totalDraftPercent36to48; }
            set
            {
                if (_totalDraftPercent36to48 != value)
                {
                    _totalDraftPercent36to48 = value;
                    OnPropertyChanged("TotalDraftPercent36to48");
                }
            }
        }
    
        [DataMember]
        public double TotalDraftPercent48to60
        {
            get { return _totalDraftPercent48to60; }
            set
            {
                if (_totalDraftPercent48to60 != value)
                {
                    _totalDraftPercent48to60 = value;
                    OnPropertyChanged("TotalDraftPercent48to60");
                }
            }
        }
    
        [DataMember]
        public double TotalDraftPercentOver60
        {
            get { return _totalDraftPercentOver60; }
            set
            {
                if (_totalDraftPercentOver60 != value)
                {
                    _totalDraftPercentOver60 = value;
                    OnPropertyChanged("TotalDraftPercentOver60");
                }
            }
        }
    
        /// <summary>
        /// The underscore in AvgDues_Remit is part of the property name and so also of the string
        /// passed to OnPropertyChanged. A listener must match it with the underscore.
        /// </summary>
        [DataMember]
        public double AvgDues_Remit
        {
            get { return _avgDues_Remit; }
            set
            {
                if (_avgDues_Remit != value)
                {
                    _avgDues_Remit = value;
                    OnPropertyChanged("AvgDues_Remit");
                }
            }
        }
    
        [DataMember]
        public double AvgDues_Remit0to12
        {
            get { return _avgDues_Remit0to12; }
            set
            {
                if (_avgDues_Remit0to12 != value)
                {
                    _avgDues_Remit0to12 = value;
                    OnPropertyChanged("AvgDues_Remit0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgDues_Remit12to24
        {
            get { return _avgDues_Remit12to24; }
            set
            {
                if (_avgDues_Remit12to24 != value)
                {
                    _avgDues_Remit12to24 = value;
                    OnPropertyChanged("AvgDues_Remit12to24");
                }
            }
        }
    
        [DataMember]
        public double AvgDues_Remit24to36
        {
            get { return _avgDues_Remit24to36; }
            set
            {
                if (_avgDues_Remit24to36 != value)
                {
                    _avgDues_Remit24to36 = value;
                    OnPropertyChanged("AvgDues_Remit24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgDues_Remit36to48
        {
            get { return _avgDues_Remit36to48; }
            set
            {
                if (_avgDues_Remit36to48 != value)
                {
                    _avgDues_Remit36to48 = value;
                    OnPropertyChanged("AvgDues_Remit36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgDues_Remit48to60
        {
            get { return _avgDues_Remit48to60; }
            set
            {
                if (_avgDues_Remit48to60 != value)
                {
                    _avgDues_Remit48to60 = value;
                    OnPropertyChanged("AvgDues_Remit48to60");
                }
            }
        }
    
        [DataMember]
        public double AvgDues_RemitOver60
        {
            get { return _avgDues_RemitOver60; }
            set
            {
                if (_avgDues_RemitOver60 != value)
                {
                    _avgDues_RemitOver60 = value;
                    OnPropertyChanged("AvgDues_RemitOver60");
                }
            }
        }
    
        /// <summary>
        /// As with the other families, the unsuffixed total and the suffixed totals are not summed
        /// or checked against each other here.
        /// </summary>
        [DataMember]
        public double TotalDues_Remit
        {
            get { return _totalDues_Remit; }
            set
            {
                if (_totalDues_Remit != value)
                {
                    _totalDues_Remit = value;
                    OnPropertyChanged("TotalDues_Remit");
                }
            }
        }
    
        [DataMember]
        public double TotalDues_Remit0to12
        {
            get { return _totalDues_Remit0to12; }
            set
            {
                if (_totalDues_Remit0to12 != value)
                {
                    _totalDues_Remit0to12 = value;
                    OnPropertyChanged("TotalDues_Remit0to12");
                }
            }
        }
    
        [DataMember]
        public double TotalDues_Remit12to24
        {
            get { return _totalDues_Remit12to24; }
            set
            {
                if (_totalDues_Remit12to24 != value)
                {
                    _totalDues_Remit12to24 = value;
                    OnPropertyChanged("TotalDues_Remit12to24");
                }
            }
        }
    
        [DataMember]
        public double TotalDues_Remit24to36
        {
            get { return _totalDues_Remit24to36; }
            set
            {
                if (_totalDues_Remit24to36 != value)
                {
                    _totalDues_Remit24to36 = value;
                    OnPropertyChanged("TotalDues_Remit24to36");
                }
            }
        }
    
        [DataMember]
        public double TotalDues_Remit36to48
        {
            get { return _totalDues_Remit36to48; }
            set
            {
                if (_totalDues_Remit36to48 != value)
                {
                    _totalDues_Remit36to48 = value;
                    OnPropertyChanged("TotalDues_Remit36to48");
                }
            }
        }
    
        [DataMember]
        public double TotalDues_Remit48to60
        {
            get { return _totalDues_Remit48to60; }
            set
            {
                if (_totalDues_Remit48to60 != value)
                {
                    _totalDues_Remit48to60 = value;
                    OnPropertyChanged("TotalDues_Remit48to60");
                }
            }
        }
    
        [DataMember]
        public double TotalDues_RemitOver60
        {
            get { return _totalDues_RemitOver60; }
            set
            {
                if (_totalDues_RemitOver60 != value)
                {
                    _totalDues_RemitOver60 = value;
                    // This is the last statistic. Every setter above funnels into the same
                    // OnPropertyChanged, so per-property behaviour differs only in the value type
                    // and the name string.
                    OnPropertyChanged("TotalDues_RemitOver60");
                }
            }
        }

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Reading ChangeTracker here creates and hooks a tracker if none exists yet, so the first
        /// effective property write on a fresh object also instantiates its tracker. Derived
        /// classes can override this method to add behaviour to every statistic setter at once.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are preserved. An object in Added stays Added after edits, and one
            // in Deleted stays Deleted; any other state, for example Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;    
            }
            // With no subscribers the delegate is null, and invoking it would throw a
            // NullReferenceException, so the call is skipped. The state update comes first so
            // handlers observe the Modified state.
            if (_propertyChangedHandlers != null)
            {
                _propertyChangedHandlers(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This raises the same PropertyChanged event but never touches ChangeTracker, so a change
        /// reported through it does not move the object to Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChangedHandlers != null)
            {
                _propertyChangedHandlers(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The private event only adds or removes handlers on the _propertyChangedHandlers
        /// delegate. OnPropertyChanged and OnNavigationPropertyChanged invoke that delegate
        /// directly rather than going through the event.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged
        {
            add
            {
                _propertyChangedHandlers += value;
            }
            remove
            {
                _propertyChangedHandlers -= value;
            }
        }
        /// <summary>
        /// The interface event is implemented explicitly, so it is reachable only through an
        /// INotifyPropertyChanged reference, as in ((INotifyPropertyChanged)stats).PropertyChanged
        /// += h. Add and remove both route through _propertyChanged to the same delegate, so
        /// removing a handler that was added detaches it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
    
        #endregion
        
        /// <summary>
        /// DataMember puts the tracker into the data contract so its state is serialized with the
        /// statistics, while XmlIgnore keeps XmlSerializer from emitting it. In single-threaded use
        /// the getter never returns null, because it creates a tracker whenever the field is empty.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Lazy creation means a new object has no tracker until something reads this
                // property, which includes the first effective setter call and
                // OnDeserializedMethod.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing here ensures a tracker created on demand still reports Deleted
                    // transitions to HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set
            {
                // Unhooking the outgoing tracker stops it from calling HandleObjectStateChanging
                // on this object after it has been replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }		
                // Null may be assigned. The next read then creates and hooks a fresh tracker, and
                // nothing from the discarded tracker carries over.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Only a reported new state of Deleted triggers any action here; every other transition is
        /// ignored by this handler.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // In this class ClearNavigationProperties has an empty body, so this call changes
                // nothing unless a derived class overrides it.
                ClearNavigationProperties();
            }
        }
        #endregion
    
        /// <summary>
        /// Derived classes can read the flag, but only this class can set it. It is true from
        /// OnDeserializingMethod until OnDeserializedMethod, and no code in this class reads it.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        /// <summary>
        /// OnDeserializing marks this as a callback the serializer invokes before it assigns any
        /// member values of the instance being read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// OnDeserialized marks this as a callback the serializer invokes after all members,
        /// including ChangeTracker if present, have been populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before the tracker is touched, so once tracking is switched on
            // the object no longer reports that it is being deserialized.
            IsDeserializing = false;
            // Reading ChangeTracker creates and hooks a tracker if the payload did not contain
            // one. Setting ChangeTrackingEnabled afterwards means every deserialized instance ends
            // with tracking enabled, whatever value was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// This virtual hook is called from HandleObjectStateChanging when the new state is
        /// Deleted. It is empty here, and a derived class can override it to clear references it
        /// holds.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
