/*
 * Holds one dated set of aggregate figures for a club as a self-tracking entity that travels
 * through data contract serialization with its change state attached. Every primitive setter
 * ignores a write of the current value, stores a new one and calls OnPropertyChanged.
 * OnPropertyChanged switches the shared ChangeTracker to Modified unless the entity is Added or
 * Deleted, then raises PropertyChanged. The Club reference and the ClubID number are kept in step
 * from both sides: changing ClubID drops a Club whose ID no longer matches, and assigning Club
 * runs FixupClub. FixupClub moves this Stat between clubs' Stats collections, copies the ID and
 * records the original reference. While the serializer rebuilds the object, IsDeserializing
 * suppresses that fixup, and tracking is switched on only once deserialization ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Franchise.Service.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each object once and refer back
    /// to it. That lets a Stat and its Club point at each other without endless recursion, since
    /// Club.Stats holds this Stat. KnownType(Club) lists Club as a type the serializer may meet in
    /// the graph.
    /// </summary>
    [DataContract(IsReference = true), KnownType(typeof (Club))]
    public class Stat : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key of the entity. Once tracking is on, the value can change only while the entity is in
        /// the Added state. Writing the same value is always allowed because the guard sits inside
        /// the inequality check.
        /// </summary>
        [DataMember]
        public long StatID
        {
            get { return _statID; }
            set
            {
                if (_statID != value)
                {
                    // Example: a Stat received through deserialization has tracking enabled, so
                    // unless it is marked Added, setting StatID from 10 to 11 throws. A new Stat
                    // in the Added state, or one with tracking off, takes the change. The check
                    // reads ChangeTracker, so it creates a tracker on first use.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'StatID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before the notification so handlers reading StatID see
                    // the new key. OnPropertyChanged leaves Added untouched, so the allowed case
                    // does not turn the entity Modified.
                    _statID = value;
                    OnPropertyChanged("StatID");
                }
            }
        }
        private long _statID;
    
        /// <summary>
        /// Unlike ClubID, no original value is recorded here; a change only marks the entity
        /// Modified and notifies. Guid equality compares all 16 bytes, so re-assigning an equal
        /// Guid raises nothing.
        /// </summary>
        [DataMember]
        public System.Guid StatGUID
        {
            get { return _statGUID; }
            set
            {
                if (_statGUID != value)
                {
                    _statGUID = value;
                    OnPropertyChanged("StatGUID");
                }
            }
        }
        private System.Guid _statGUID;
    
        /// <summary>
        /// Foreign key to the club. It is the only primitive setter that hands its old value to the
        /// change tracker and that may break the Club reference, so after a normal write the number
        /// and the reference do not disagree.
        /// </summary>
        [DataMember]
        public int ClubID
        {
            get { return _clubID; }
            set
            {
                if (_clubID != value)
                {
                    // Called before the field is overwritten so the tracker receives the value
                    // being replaced. It runs even during deserialization, since only the Club
                    // check below is skipped then.
                    ChangeTracker.RecordOriginalValue("ClubID", _clubID);
                    // During deserialization members arrive in serializer order and Club may
                    // already have been read. Skipping the check keeps that Club instead of
                    // dropping it before the stream's ClubID has been applied.
                    if (!IsDeserializing)
                    {
                        // Example: with Club.ClubID at 5, setting ClubID to 7 sets Club to null,
                        // which runs FixupClub and removes this Stat from that club's Stats.
                        // Setting ClubID to a value equal to Club.ClubID keeps the Club. When Club
                        // is null, nothing is detached and only the number changes.
                        if (Club != null && Club.ClubID != value)
                        {
                            Club = null;
                        }
                    }
                    // Club is cleared before _clubID changes, and FixupClub does not touch ClubID
                    // when Club is null, so this assignment is what sets the new number.
                    _clubID = value;
                    OnPropertyChanged("ClubID");
                }
            }
        }
        private int _clubID;

        /// <summary>
        /// Date the figures belong to. DateTime equality compares ticks only, so a value that
        /// differs just in Kind (Local, Utc or Unspecified) counts as equal and is not stored.
        /// </summary>
        [DataMember]
        public System.DateTime Date
        {
            get { return _date; }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }
        private System.DateTime _date;

        /// <summary>
        /// TotalContracts and the counters after it take any int, including negative values.
        /// Nothing here relates them to each other or checks that a part fits within a total.
        /// </summary>
        [DataMember]
        public int TotalContracts
        {
            get { return _totalContracts; }
            set
            {
                if (_totalContracts != value)
                {
                    _totalContracts = value;
                    OnPropertyChanged("TotalContracts");
                }
            }
        }
        private int _totalContracts;
    
        [DataMember]
        public int TotalMembers
        {
            get { return _totalMembers; }
            set
            {
                if (_totalMembers != value)
                {
                    _totalMembers = value;
                    OnPropertyChanged("TotalMembers");
                }
            }
        }
        private int _totalMembers;
    
        /// <summary>
        /// Averages are stored as given, never computed from the totals in this class. For a
        /// double, NaN != NaN is true, so assigning NaN again still stores it and raises a change
        /// each time. That marks the entity Modified even though nothing differs.
        /// </summary>
        [DataMember]
        public double AvgMembersContract
        {
            get { return _avgMembersContract; }
            set
            {
                if (_avgMembersContract != value)
                {
                    _avgMembersContract = value;
                    OnPropertyChanged("AvgMembersContract");
                }
            }
        }
        private double _avgMembersContract;
    
        /// <summary>
        /// TotalGreen, TotalYellow and TotalRed are independent counters; setting one does not
        /// adjust the others or TotalMembers.
        /// </summary>
        [DataMember]
        public int TotalGreen
        {
            get { return _totalGreen; }
            set
            {
                if (_totalGreen != value)
                {
                    _totalGreen = value;
                    OnPropertyChanged("TotalGreen");
                }
            }
        }
        private int _totalGreen;
    
        [DataMember]
        public int TotalYellow
        {
            get { return _totalYellow; }
            set
            {
                if (_totalYellow != value)
                {
                    _totalYellow = value;
                    OnPropertyChanged("TotalYellow");
                }
            }
        }
        private int _totalYellow;
    
        [DataMember]
        public int TotalRed
        {
            get { return _totalRed; }
            set
            {
                if (_totalRed != value)
                {
                    _totalRed = value;
                    OnPropertyChanged("TotalRed");
                }
            }
        }
        private int _totalRed;
    
        /// <summary>
        /// TotalMale and TotalFemale are kept apart from TotalMembers. The setter accepts any pair,
        /// whether or not they add up to it.
        /// </summary>
        [DataMember]
        public int TotalMale
        {
            get { return _totalMale; }
            set
            {
                if (_totalMale != value)
                {
                    _totalMale = value;
                    OnPropertyChanged("TotalMale");
                }
            }
        }
        private int _totalMale;
    
        [DataMember]
        public int TotalFemale
        {
            get { return _totalFemale; }
            set
            {
                if (_totalFemale != value)
                {
                    _totalFemale = value;
                    OnPropertyChanged("TotalFemale");
                }
            }
        }
        private int _totalFemale;
    
        /// <summary>
        /// TotalTeens through Total90s form a row of separate counters. Each setter notifies under
        /// its own name only, so a listener watching one band is not told when another changes.
        /// </summary>
        [DataMember]
        public int TotalTeens
        {
            get { return _totalTeens; }
            set
            {
                if (_totalTeens != value)
                {
                    _totalTeens = value;
                    OnPropertyChanged("TotalTeens");
                }
            }
        }
        private int _totalTeens;
    
        [DataMember]
        public int Total20s
        {
            get { return _total20s; }
            set
            {
                if (_total20s != value)
                {
                    _total20s = value;
                    OnPropertyChanged("Total20s");
                }
            }
        }
        private int _total20s;
    
        [DataMember]
        public int Total30s
        {
            get { return _total30s; }
            set
            {
                if (_total30s != value)
                {
                    _total30s = value;
                    OnPropertyChanged("Total30s");
                }
            }
        }
        private int _total30s;
    
        [DataMember]
        public int Total40s
        {
            get { return _total40s; }
            set
            {
                if (_total40s != value)
                {
                    _total40s = value;
                    OnPropertyChanged("Total40s");
                }
            }
        }
        private int _total40s;
    
        [DataMember]
        public int Total50s
        {
            get { return _total50s; }
            set
            {
                if (_total50s != value)
                {
                    _total50s = value;
                    OnPropertyChanged("Total50s");
                }
            }
        }
        private int _total50s;
    
        [DataMember]
        public int Total60s
        {
            get { return _total60s; }
            set
            {
                if (_total60s != value)
                {
                    _total60s = value;
                    OnPropertyChanged("Total60s");
                }
            }
        }
        private int _total60s;
    
        [DataMember]
        public int Total70s
        {
            get { return _total70s; }
            set
            {
                if (_total70s != value)
                {
                    _total70s = value;
                    OnPropertyChanged("Total70s");
                }
            }
        }
        private int _total70s;
    
        [DataMember]
        public int Total80s
        {
            get { return _total80s; }
            set
            {
                if (_total80s != value)
                {
                    _total80s = value;
                    OnPropertyChanged("Total80s");
                }
            }
        }
        private int _total80s;
    
        [DataMember]
        public int Total90s
        {
            get { return _total90s; }
            set
            {
                if (_total90s != value)
                {
                    _total90s = value;
                    OnPropertyChanged("Total90s");
                }
            }
        }
        private int _total90s;
    
        [DataMember]
        public double AvgAge
        {
            get { return _avgAge; }
            set
            {
                if (_avgAge != value)
                {
                    _avgAge = value;
                    OnPropertyChanged("AvgAge");
                }
            }
        }
        private double _avgAge;
    
        /// <summary>
        /// The name passed to OnPropertyChanged is a literal string. If a property is renamed, the
        /// string must change with it, or listeners matching on the property name will miss the
        /// change.
        /// </summary>
        [DataMember]
        public int TotalAutoRenew
        {
            get { return _totalAutoRenew; }
            set
            {
                if (_totalAutoRenew != value)
                {
                    _totalAutoRenew = value;
                    OnPropertyChanged("TotalAutoRenew");
                }
            }
        }
        private int _totalAutoRenew;
    
        [DataMember]
        public int TotalFrozen
        {
            get { return _totalFrozen; }
            set
            {
                if (_totalFrozen != value)
                {
                    _totalFrozen = value;
                    OnPropertyChanged("TotalFrozen");
                }
            }
        }
        private int _totalFrozen;
    
        [DataMember]
        public double AvgTerm
        {
            get { return _avgTerm; }
            set
            {
                if (_avgTerm != value)
                {
                    _avgTerm = value;
                    OnPropertyChanged("AvgTerm");
                }
            }
        }
        private double _avgTerm;
    
        /// <summary>
        /// Money figures use decimal. Decimal equality ignores scale, so writing 12.50m over 12.5m
        /// is treated as no change. The stored value then keeps its old scale, which shows when it
        /// is formatted.
        /// </summary>
        [DataMember]
        public decimal AvgDownpayment
        {
            get { return _avgDownpayment; }
            set
            {
                if (_avgDownpayment != value)
                {
                    _avgDownpayment = value;
                    OnPropertyChanged("AvgDownpayment");
                }
            }
        }
        private decimal _avgDownpayment;
    
        [DataMember]
        public decimal AvgMonthlyPayment
        {
            get { return _avgMonthlyPayment; }
            set
            {
                if (_avgMonthlyPayment != value)
                {
                    _avgMonthlyPayment = value;
                    OnPropertyChanged("AvgMonthlyPayment");
                }
            }
        }
        private decimal _avgMonthlyPayment;
    
        [DataMember]
        public decimal AvgPastDue
        {
            get { return _avgPastDue; }
            set
            {
                if (_avgPastDue != value)
                {
                    _avgPastDue = value;
                    OnPropertyChanged("AvgPastDue");
                }
            }
        }
        private decimal _avgPastDue;
    
        /// <summary>
        /// The comparison here is exact binary equality, so a recomputed value that differs only in
        /// the last bit counts as a change and marks the entity Modified.
        /// </summary>
        [DataMember]
        public double AvgDaysPastDue
        {
            get { return _avgDaysPastDue; }
            set
            {
                if (_avgDaysPastDue != value)
                {
                    _avgDaysPastDue = value;
                    OnPropertyChanged("AvgDaysPastDue");
                }
            }
        }
        private double _avgDaysPastDue;
    
        [DataMember]
        public decimal AvgValue
        {
            get { return _avgValue; }
            set
            {
                if (_avgValue != value)
                {
                    _avgValue = value;
                    OnPropertyChanged("AvgValue");
                }
            }
        }
        private decimal _avgValue;
    
        [DataMember]
        public decimal AvgWriteOff
        {
            get { return _avgWriteOff; }
            set
            {
                if (_avgWriteOff != value)
                {
                    _avgWriteOff = value;
                    OnPropertyChanged("AvgWriteOff");
                }
            }
        }
        private decimal _avgWriteOff;
    
        [DataMember]
        public decimal AvgCancel
        {
            get { return _avgCancel; }
            set
            {
                if (_avgCancel != value)
                {
                    _avgCancel = value;
                    OnPropertyChanged("AvgCancel");
                }
            }
        }
        private decimal _avgCancel;
    
        /// <summary>
        /// TotalVisits and the visit counters further down, such as TotalMemberVisits and
        /// TotalGuestVisits, are separate fields. None is summed from the others here.
        /// </summary>
        [DataMember]
        public int TotalVisits
        {
            get { return _totalVisits; }
            set
            {
                if (_totalVisits != value)
                {
                    _totalVisits = value;
                    OnPropertyChanged("TotalVisits");
                }
            }
        }
        private int _totalVisits;
    
        [DataMember]
        public int TotalTans
        {
            get { return _totalTans; }
            set
            {
                if (_totalTans != value)
                {
                    _totalTans = value;
                    OnPropertyChanged("TotalTans");
                }
            }
        }
        private int _totalTans;
    
        [DataMember]
        public int TotalGuests
        {
            get { return _totalGuests; }
            set
            {
                if (_totalGuests != value)
                {
                    _totalGuests = value;
                    OnPropertyChanged("TotalGuests");
                }
            }
        }
        private int _totalGuests;
    
        /// <summary>
        /// The Schd counters and the Comp counters starting at CompClubTours pair up by name but
        /// are stored and notified separately. Changing one side never touches the other.
        /// </summary>
        [DataMember]
        public int SchdClubTours
        {
            get { return _schdClubTours; }
            set
            {
                if (_schdClubTours != value)
                {
                    _schdClubTours = value;
                    OnPropertyChanged("SchdClubTours");
                }
            }
        }
        private int _schdClubTours;
    
        [DataMember]
        public int SchdAssessments
        {
            get { return _schdAssessments; }
            set
            {
                if (_schdAssessments != value)
                {
                    _schdAssessments = value;
                    OnPropertyChanged("SchdAssessments");
                }
            }
        }
        private int _schdAssessments;
    
        [DataMember]
        public int SchdTrainingSessions
        {
            get { return _schdTrainingSessions; }
            set
            {
                if (_schdTrainingSessions != value)
                {
                    _schdTrainingSessions = value;
                    OnPropertyChanged("SchdTrainingSessions");
                }
            }
        }
        private int _schdTrainingSessions;
    
        [DataMember]
        public int SchdOtherAppts
        {
            get { return _schdOtherAppts; }
            set
            {
                if (_schdOtherAppts != value)
                {
                    _schdOtherAppts = value;
                    OnPropertyChanged("SchdOtherAppts");
                }
            }
        }
        private int _schdOtherAppts;
    
        [DataMember]
        public int SchdOutgoingCalls
        {
            get { return _schdOutgoingCalls; }
            set
            {
                if (_schdOutgoingCalls != value)
                {
                    _schdOutgoingCalls = value;
                    OnPropertyChanged("SchdOutgoingCalls");
                }
            }
        }
        private int _schdOutgoingCalls;
    
        [DataMember]
        public int SchdGeneralTasks
        {
            get { return _schdGeneralTasks; }
            set
            {
                if (_schdGeneralTasks != value)
                {
                    _schdGeneralTasks = value;
                    OnPropertyChanged("SchdGeneralTasks");
                }
            }
        }
        private int _schdGeneralTasks;
    
        [DataMember]
        public int SchdEmails
        {
            get { return _schdEmails; }
            set
            {
                if (_schdEmails != value)
                {
                    _schdEmails = value;
                    OnPropertyChanged("SchdEmails");
                }
            }
        }
        private int _schdEmails;
    
        [DataMember]
        public int CompClubTours
        {
            get { return _compClubTours; }
            set
            {
                if (_compClubTours != value)
                {
                    _compClubTours = value;
                    OnPropertyChanged("CompClubTours");
                }
            }
        }
        private int _compClubTours;
    
        [DataMember]
        public int CompAssessments
        {
            get { return _compAssessments; }
            set
            {
                if (_compAssessments != value)
                {
                    _compAssessments = value;
                    OnPropertyChanged("CompAssessments");
                }
            }
        }
        private int _compAssessments;
    
        [DataMember]
        public int CompTrainingSessions
        {
            get { return _compTrainingSessions; }
            set
            {
                if (_compTrainingSessions != value)
                {
                    _compTrainingSessions = value;
                    OnPropertyChanged("CompTrainingSessions");
                }
            }
        }
        private int _compTrainingSessions;
    
        [DataMember]
        public int CompOtherAppts
        {
            get { return _compOtherAppts; }
            set
            {
                if (_compOtherAppts != value)
                {
                    _compOtherAppts = value;
                    OnPropertyChanged("CompOtherAppts");
                }
            }
        }
        private int _compOtherAppts;
    
        [DataMember]
        public int CompOutgoingCalls
        {
            get { return _compOutgoingCalls; }
            set
            {
                if (_compOutgoingCalls != value)
                {
                    _compOutgoingCalls = value;
                    OnPropertyChanged("CompOutgoingCalls");
                }
            }
        }
        private int _compOutgoingCalls;
    
        [DataMember]
        public int CompGeneralTasks
        {
            get { return _compGeneralTasks; }
            set
            {
                if (_compGeneralTasks != value)
                {
                    _compGeneralTasks = value;
                    OnPropertyChanged("CompGeneralTasks");
                }
            }
        }
        private int _compGeneralTasks;
    
        [DataMember]
        public int CompEmails
        {
            get { return _compEmails; }
            set
            {
                if (_compEmails != value)
                {
                    _compEmails = value;
                    OnPropertyChanged("CompEmails");
                }
            }
        }
        private int _compEmails;
    
        [DataMember]
        public int TotalNewProspects
        {
            get { return _totalNewProspects; }
            set
            {
                if (_totalNewProspects != value)
                {
                    _totalNewProspects = value;
                    OnPropertyChanged("TotalNewProspects");
                }
            }
        }
        private int _totalNewProspects;
    
        [DataMember]
        public int TotalNewTrials
        {
            get { return _totalNewTrials; }
            set
            {
                if (_totalNewTrials != value)
                {
                    _totalNewTrials = value;
                    OnPropertyChanged("TotalNewTrials");
                }
            }
        }
        private int _totalNewTrials;
    
        [DataMember]
        public int TotalExpiredTrials
        {
            get { return _totalExpiredTrials; }
            set
            {
                if (_totalExpiredTrials != value)
                {
                    _totalExpiredTrials = value;
                    OnPropertyChanged("TotalExpiredTrials");
                }
            }
        }
        private int _totalExpiredTrials;
    
        [DataMember]
        public int TotalNoShows
        {
            get { return _totalNoShows; }
            set
            {
                if (_totalNoShows != value)
                {
                    _totalNoShows = value;
                    OnPropertyChanged("TotalNoShows");
                }
            }
        }
        private int _totalNoShows;
    
        [DataMember]
        public int TotalNotInterested
        {
            get { return _totalNotInterested; }
            set
            {
                if (_totalNotInterested != value)
                {
                    _totalNotInterested = value;
                    OnPropertyChanged("TotalNotInterested");
                }
            }
        }
        private int _totalNotInterested;
    
        [DataMember]
        public int TotalNewMembers
        {
            get { return _totalNewMembers; }
            set
            {
                if (_totalNewMembers != value)
                {
                    _totalNewMembers = value;
                    OnPropertyChanged("TotalNewMembers");
                }
            }
        }
        private int _totalNewMembers;
    
        [DataMember]
        public int TotalLostMembers
        {
            get { return _totalLostMembers; }
            set
            {
                if (_totalLostMembers != value)
                {
                    _totalLostMembers = value;
                    OnPropertyChanged("TotalLostMembers");
                }
            }
        }
        private int _totalLostMembers;
    
        [DataMember]
        public int TotalMemberVisits
        {
            get { return _totalMemberVisits; }
            set
            {
                if (_totalMemberVisits != value)
                {
                    _totalMemberVisits = value;
                    OnPropertyChanged("TotalMemberVisits");
                }
            }
        }
        private int _totalMemberVisits;
    
        [DataMember]
        public int TotalGuestVisits
        {
            get { return _totalGuestVisits; }
            set
            {
                if (_totalGuestVisits != value)
                {
                    _totalGuestVisits = value;
                    OnPropertyChanged("TotalGuestVisits");
                }
            }
        }
        private int _totalGuestVisits;
    
        [DataMember]
        public int TotalTanningVisits
        {
            get { return _totalTanningVisits; }
            set
            {
                if (_totalTanningVisits != value)
                {
                    _totalTanningVisits = value;
                    OnPropertyChanged("TotalTanningVisits");
                }
            }
        }
        private int _totalTanningVisits;
    
        [DataMember]
        public int TotalCompMembers
        {
            get { return _totalCompMembers; }
            set
            {
                if (_totalCompMembers != value)
                {
                    _totalCompMembers = value;
                    OnPropertyChanged("TotalCompMembers");
                }
            }
        }
        private int _totalCompMembers;
    
        [DataMember]
        public int TotalPPVMembers
        {
            get { return _totalPPVMembers; }
            set
            {
                if (_totalPPVMembers != value)
                {
                    _totalPPVMembers = value;
                    OnPropertyChanged("TotalPPVMembers");
                }
            }
        }
        private int _totalPPVMembers;
    
        [DataMember]
        public int TotalPendingMembers
        {
            get { return _totalPendingMembers; }
            set
            {
                if (_totalPendingMembers != value)
                {
                    _totalPendingMembers = value;
                    OnPropertyChanged("TotalPendingMembers");
                }
            }
        }
        private int _totalPendingMembers;
    
        /// <summary>
        /// The SchdType and CompType counters each group activity into four kinds. They are held
        /// independently of the Schd and Comp counters above.
        /// </summary>
        [DataMember]
        public int SchdTypeCalls
        {
            get { return _schdTypeCalls; }
            set
            {
                if (_schdTypeCalls != value)
                {
                    _schdTypeCalls = value;
                    OnPropertyChanged("SchdTypeCalls");
                }
            }
        }
        private int _schdTypeCalls;
    
        [DataMember]
        public int SchdTypeEmails
        {
            get { return _schdTypeEmails; }
            set
            {
                if (_schdTypeEmails != value)
                {
                    _schdTypeEmails = value;
                    OnPropertyChanged("SchdTypeEmails");
                }
            }
        }
        private int _schdTypeEmails;
    
        [DataMember]
        public int SchdTypeAppointments
        {
            get { return _schdTypeAppointments; }
            set
            {
                if (_schdTypeAppointments != value)
                {
                    _schdTypeAppointments = value;
                    OnPropertyChanged("SchdTypeAppointments");
                }
            }
        }
        private int _schdTypeAppointments;
    
        [DataMember]
        public int SchdTypeTasks
        {
            get { return _schdTypeTasks; }
            set
            {
                if (_schdTypeTasks != value)
                {
                    _schdTypeTasks = value;
                    OnPropertyChanged("SchdTypeTasks");
                }
            }
        }
        private int _schdTypeTasks;
    
        [DataMember]
        public int CompTypeCalls
        {
            get { return _compTypeCalls; }
            set
            {
                if (_compTypeCalls != value)
                {
                    _compTypeCalls = value;
                    OnPropertyChanged("CompTypeCalls");
                }
            }
        }
        private int _compTypeCalls;
    
        [DataMember]
        public int CompTypeEmails
        {
            get { return _compTypeEmails; }
            set
            {
                if (_compTypeEmails != value)
                {
                    _compTypeEmails = value;
                    OnPropertyChanged("CompTypeEmails");
                }
            }
        }
        private int _compTypeEmails;
    
        [DataMember]
        public int CompTypeAppointments
        {
            get { return _compTypeAppointments; }
            set
            {
                if (_compTypeAppointments != value)
                {
                    _compTypeAppointments = value;
                    OnPropertyChanged("CompTypeAppointments");
                }
            }
        }
        private int _compTypeAppointments;
    
        [DataMember]
        public int CompTypeTasks
        {
            get { return _compTypeTasks; }
            set
            {
                if (_compTypeTasks != value)
                {
                    _compTypeTasks = value;
                    OnPropertyChanged("CompTypeTasks");
                }
            }
        }
        private int _compTypeTasks;
    
        /// <summary>
        /// TotalProspects stands apart from TotalNewProspects; neither setter updates the other.
        /// </summary>
        [DataMember]
        public int TotalProspects
        {
            get { return _totalProspects; }
            set
            {
                if (_totalProspects != value)
                {
                    _totalProspects = value;
                    OnPropertyChanged("TotalProspects");
                }
            }
        }
        private int _totalProspects;
    
        /// <summary>
        /// Attrition values are plain doubles with no range check. Whether they hold a fraction or
        /// a percentage is decided by the code that fills them.
        /// </summary>
        [DataMember]
        public double MonthlyAttrition
        {
            get { return _monthlyAttrition; }
            set
            {
                if (_monthlyAttrition != value)
                {
                    _monthlyAttrition = value;
                    OnPropertyChanged("MonthlyAttrition");
                }
            }
        }
        private double _monthlyAttrition;
    
        [DataMember]
        public double Rolling12MonthAttrition
        {
            get { return _rolling12MonthAttrition; }
            set
            {
                if (_rolling12MonthAttrition != value)
                {
                    _rolling12MonthAttrition = value;
                    OnPropertyChanged("Rolling12MonthAttrition");
                }
            }
        }
        private double _rolling12MonthAttrition;
    
        [DataMember]
        public int AHRegisteredMembers
        {
            get { return _aHRegisteredMembers; }
            set
            {
                if (_aHRegisteredMembers != value)
                {
                    _aHRegisteredMembers = value;
                    OnPropertyChanged("AHRegisteredMembers");
                }
            }
        }
        private int _aHRegisteredMembers;
    
        /// <summary>
        /// Calorie totals are doubles rather than ints, so fractional amounts are kept; the same
        /// exact-equality comparison applies as for the other doubles.
        /// </summary>
        [DataMember]
        public double TotalCaloriesBurned
        {
            get { return _totalCaloriesBurned; }
            set
            {
                if (_totalCaloriesBurned != value)
                {
                    _totalCaloriesBurned = value;
                    OnPropertyChanged("TotalCaloriesBurned");
                }
            }
        }
        private double _totalCaloriesBurned;
    
        [DataMember]
        public double TotalCaloriesTracked
        {
            get { return _totalCaloriesTracked; }
            set
            {
                if (_totalCaloriesTracked != value)
                {
                    _totalCaloriesTracked = value;
                    OnPropertyChanged("TotalCaloriesTracked");
                }
            }
        }
        private double _totalCaloriesTracked;
    
        [DataMember]
        public int TotalBadgesWon
        {
            get { return _totalBadgesWon; }
            set
            {
                if (_totalBadgesWon != value)
                {
                    _totalBadgesWon = value;
                    OnPropertyChanged("TotalBadgesWon");
                }
            }
        }
        private int _totalBadgesWon;
    
        /// <summary>
        /// TotalBOE and TotalRemit are decimal sums compared by value, so a change of scale alone
        /// is ignored, as with the decimal averages.
        /// </summary>
        [DataMember]
        public decimal TotalBOE
        {
            get { return _totalBOE; }
            set
            {
                if (_totalBOE != value)
                {
                    _totalBOE = value;
                    OnPropertyChanged("TotalBOE");
                }
            }
        }
        private decimal _totalBOE;
    
        [DataMember]
        public decimal TotalRemit
        {
            get { return _totalRemit; }
            set
            {
                if (_totalRemit != value)
                {
                    _totalRemit = value;
                    OnPropertyChanged("TotalRemit");
                }
            }
        }
        private decimal _totalRemit;
    
        [DataMember]
        public decimal AvgMonthlyPaymentCRM
        {
            get { return _avgMonthlyPaymentCRM; }
            set
            {
                if (_avgMonthlyPaymentCRM != value)
                {
                    _avgMonthlyPaymentCRM = value;
                    OnPropertyChanged("AvgMonthlyPaymentCRM");
                }
            }
        }
        private decimal _avgMonthlyPaymentCRM;
    
        /// <summary>
        /// TotalNewAgreements and TotalExitedAgreements are each stored as given. A net change has
        /// to be worked out by the caller from the two.
        /// </summary>
        [DataMember]
        public int TotalNewAgreements
        {
            get { return _totalNewAgreements; }
            set
            {
                if (_totalNewAgreements != value)
                {
                    _totalNewAgreements = value;
                    OnPropertyChanged("TotalNewAgreements");
                }
            }
        }
        private int _totalNewAgreements;
    
        [DataMember]
        public int TotalExitedAgreements
        {
            get { return _totalExitedAgreements; }
            set
            {
                if (_totalExitedAgreements != value)
                {
                    _totalExitedAgreements = value;
                    OnPropertyChanged("TotalExitedAgreements");
                }
            }
        }
        private int _totalExitedAgreements;
    
        /// <summary>
        /// TotalPIF is a double, while TotalPIFAccounts below is an int count. The two are set
        /// separately and neither is checked against TotalInstallmentAccounts.
        /// </summary>
        [DataMember]
        public double TotalPIF
        {
            get { return _totalPIF; }
            set
            {
                if (_totalPIF != value)
                {
                    _totalPIF = value;
                    OnPropertyChanged("TotalPIF");
                }
            }
        }
        private double _totalPIF;
    
        [DataMember]
        public int TotalInstallmentAccounts
        {
            get { return _totalInstallmentAccounts; }
            set
            {
                if (_totalInstallmentAccounts != value)
                {
                    _totalInstallmentAccounts = value;
                    OnPropertyChanged("TotalInstallmentAccounts");
                }
            }
        }
        private int _totalInstallmentAccounts;
    
        [DataMember]
        public int TotalPIFAccounts
        {
            get { return _totalPIFAccounts; }
            set
            {
                if (_totalPIFAccounts != value)
                {
                    _totalPIFAccounts = value;
                    OnPropertyChanged("TotalPIFAccounts");
                }
            }
        }
        private int _totalPIFAccounts;
    
        /// <summary>
        /// Percent fields take any double, including values over 100 or below 0. No scaling happens
        /// on set.
        /// </summary>
        [DataMember]
        public double StatementPercent
        {
            get { return _statementPercent; }
            set
            {
                if (_statementPercent != value)
                {
                    _statementPercent = value;
                    OnPropertyChanged("StatementPercent");
                }
            }
        }
        private double _statementPercent;
    
        [DataMember]
        public double ProblemPercent
        {
            get { return _problemPercent; }
            set
            {
                if (_problemPercent != value)
                {
                    _problemPercent = value;
                    OnPropertyChanged("ProblemPercent");
                }
            }
        }
        private double _problemPercent;
    
        /// <summary>
        /// PleaseScore is a decimal. The PleasePromoters, PleaseDetractors, PleaseFeedbackItems and
        /// PleasePassives counts are stored beside it, and the score is not recomputed from them
        /// when they change.
        /// </summary>
        [DataMember]
        public decimal PleaseScore
        {
            get { return _pleaseScore; }
            set
            {
                if (_pleaseScore != value)
                {
                    _pleaseScore = value;
                    OnPropertyChanged("PleaseScore");
                }
            }
        }
        private decimal _pleaseScore;
    
        [DataMember]
        public int PleasePromoters
        {
            get { return _pleasePromoters; }
            set
            {
                if (_pleasePromoters != value)
                {
                    _pleasePromoters = value;
                    OnPropertyChanged("PleasePromoters");
                }
            }
        }
        private int _pleasePromoters;
    
        [DataMember]
        public int PleaseDetractors
        {
            get { return _pleaseDetractors; }
            set
            {
                if (_pleaseDetractors != value)
                {
                    _pleaseDetractors = value;
                    OnPropertyChanged("PleaseDetractors");
                }
            }
        }
        private int _pleaseDetractors;
    
        [DataMember]
        public int PleaseFeedbackItems
        {
            get { return _pleaseFeedbackItems; }
            set
            {
                if (_pleaseFeedbackItems != value)
                {
                    _pleaseFeedbackItems = value;
                    OnPropertyChanged("PleaseFeedbackItems");
                }
            }
        }
        private int _pleaseFeedbackItems;
    
        [DataMember]
        public int PleasePassives
        {
            get { return _pleasePassives; }
            set
            {
                if (_pleasePassives != value)
                {
                    _pleasePassives = value;
                    OnPropertyChanged("PleasePassives");
                }
            }
        }
        private int _pleasePassives;
    
        /// <summary>
        /// AvgContractValueCRM and AvgMonthlyPaymentCRM are separate from AvgValue and
        /// AvgMonthlyPayment; each is filled independently.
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
        private decimal _avgContractValueCRM;
    
        [DataMember]
        public double DraftPercent
        {
            get { return _draftPercent; }
            set
            {
                if (_draftPercent != value)
                {
                    _draftPercent = value;
                    OnPropertyChanged("DraftPercent");
                }
            }
        }
        private double _draftPercent;
    
        /// <summary>
        /// TotalDues_Remit is a double, unlike the decimal TotalRemit. The two fields are
        /// independent, and each notifies under its own name, underscore included.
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
        private double _totalDues_Remit;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference to the owning club. ReferenceEquals means assigning a different Club object
        /// with the same ClubID still counts as a change and runs the fixup. The new reference is
        /// stored before FixupClub, so the fixup reads the new Club. The navigation notification
        /// does not mark this entity Modified; the change is kept as an original value instead.
        /// </summary>
        [DataMember]
        public Club Club
        {
            get { return _club; }
            set
            {
                if (!ReferenceEquals(_club, value))
                {
                    // The old reference is captured before the overwrite because FixupClub needs
                    // it to remove this Stat from the previous club's Stats.
                    var previousValue = _club;
                    _club = value;
                    FixupClub(previousValue);
                    OnNavigationPropertyChanged("Club");
                }
            }
        }
        private Club _club;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every primitive setter goes through here. An Added entity stays Added and a Deleted one
        /// stays Deleted; any other state becomes Modified. The state is set whatever
        /// ChangeTrackingEnabled or IsDeserializing say, and reading ChangeTracker creates a
        /// tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // PropertyChanged fires only after the state update, so a handler that inspects
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Used only for the Club reference. It raises PropertyChanged without touching
        /// ChangeTracker.State; relationship changes are instead recorded as original values in
        /// FixupClub.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. The handlers are kept in the private _propertyChanged event that both
        /// notification methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        /// <summary>
        /// DataMember lets the tracker, with its state and original values, travel with the entity
        /// through data contract serialization. XmlIgnore keeps it out of XmlSerializer output. The
        /// getter never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read builds a tracker and subscribes HandleObjectStateChanging, so a
                // move to Deleted on whichever tracker this entity holds clears its Club.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before swapping, so a tracker no longer
                // attached cannot clear this entity's Club when its state becomes Deleted.
                // Assigning null is allowed; the next read then creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts to the tracker's state change, and only a move to Deleted matters. Clearing Club
        /// goes through the setter, so FixupClub removes this Stat from that club's Stats and, when
        /// tracking is on, records the club as the original value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The ClubID setter and
        /// FixupClub read it to skip relationship fixup while the serializer fills members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer assigns any member, so the flag is already set when the Club
        /// and ClubID setters are called.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The flag is cleared first, then tracking is enabled, so every Stat received through
        /// serialization is tracked from then on. After that, Club changes record original values,
        /// and a StatID change throws unless the entity is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Virtual so a derived type can clear further references; this class has only Club.
        /// Setting it to null goes through the Club setter, so the usual fixup runs.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Club = null;
        }
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Stat–Club link consistent after the Club setter has stored the
        /// new reference. It detaches from the previous club, attaches to the new one, copies its
        /// ClubID, then updates the original-value record.
        /// </summary>
        private void FixupClub(Club previousValue)
        {
            // While deserializing, collections and IDs are left as the serialized data gives them,
            // since editing Stats or ClubID mid-read would act on a half-built graph.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means the previous club's Stats is edited only when this Stat is
            // really in it.
            if (previousValue != null && previousValue.Stats.Contains(this))
            {
                previousValue.Stats.Remove(this);
            }
    
            // When the new Club is null, nothing is added and ClubID keeps its last value; only
            // the reference goes away.
            if (Club != null)
            {
                // Contains prevents a second entry when the Club side already lists this Stat, so
                // repeated fixups do not duplicate it.
                if (!Club.Stats.Contains(this))
                {
                    Club.Stats.Add(this);
                }
                // Example: assigning a Club whose ClubID is 9 sets ClubID to 9. That setter
                // records the old number, and because Club.ClubID already equals 9, it does not
                // clear the Club again.
                ClubID = Club.ClubID;
            }
            // Original-value bookkeeping runs only when tracking is on, so objects built in code
            // and not yet tracked keep no record of earlier clubs.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: a tracked Stat with club A is moved to B, which records A; moving it
                // back to A finds the stored original equals the current Club and removes the
                // entry, so the relationship no longer shows as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Club")
                    && ChangeTracker.OriginalValues["Club"] == Club)
                {
                    ChangeTracker.OriginalValues.Remove("Club");
                }
                else
                {
                    // Otherwise the club being replaced is handed to the tracker as the original
                    // value; when previousValue is null, that null is what gets recorded.
                    ChangeTracker.RecordOriginalValue("Club", previousValue);
                }
                // A newly attached Club that is not yet tracked is started tracking too, so
                // changes on the club side are tracked alongside this Stat.
                if (Club != null && !Club.ChangeTracker.ChangeTrackingEnabled)
                {
                    Club.StartTracking();
                }
            }
        }

        #endregion

    }
}
