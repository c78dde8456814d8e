/*
 * A self-tracking entity that stores usage counts recorded for one club on one date: totals for
 * swipes, visits, guests and tans, plus visits, guests and tans split into 24 numbered slots (0 to
 * 23). Every scalar setter skips equal values, then calls OnPropertyChanged, which raises
 * PropertyChanged and moves the ChangeTracker to Modified unless the entity is Added or Deleted.
 * The Club reference and the ClubID value are kept in step both ways. Setting Club runs FixupClub,
 * which moves this summary between the clubs' UsageSummaries collections, copies the club's ClubID
 * and records the previous club as an original value. Setting ClubID to a different club's id
 * drops the Club reference. While data contract deserialization runs, the IsDeserializing flag
 * turns off this fixup so the object graph read from the stream is left as it was read.
 */
namespace Franchise.Service.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// KnownType lets the data contract serializer accept the Club instance reached through the
    /// Club navigation property. IsReference=true writes shared objects once and refers to them by
    /// id, so the cycle from this summary to Club and back through Club.UsageSummaries serializes
    /// without endless recursion.
    /// </summary>
    [KnownType(typeof(Club))]
    [DataContract(IsReference=true)]
    public class UsageSummary : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the entity key; the UsageSummaryID setter decides when it may change.
        /// </summary>
        private long _usageSummaryID;
        private Guid _usageSummaryGUID;
        /// <summary>
        /// Foreign key for the owning club. The ClubID and Club setters and FixupClub work to keep
        /// it equal to _club.ClubID whenever _club is set.
        /// </summary>
        private int _clubID;
        /// <summary>
        /// Backing field for Date; no time part is trimmed or validated here, so the value is
        /// stored exactly as assigned.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Totals for the day. No code in this class derives them from the numbered slot fields or
        /// checks them against those fields; each value is stored independently as assigned.
        /// </summary>
        private int _swipes;
        private int _visits;
        private int _guests;
        private int _tans;
        /// <summary>
        /// Visits split across 24 numbered slots, 0 to 23. Like the totals, they are plain stored
        /// values with no cross-check against Visits.
        /// </summary>
        private int _visits0;
        private int _visits1;
        private int _visits2;
        private int _visits3;
        private int _visits4;
        private int _visits5;
        private int _visits6;
        private int _visits7;
        private int _visits8;
        private int _visits9;
        private int _visits10;
        private int _visits11;
        private int _visits12;
        private int _visits13;
        private int _visits14;
        private int _visits15;
        private int _visits16;
        private int _visits17;
        private int _visits18;
        private int _visits19;
        private int _visits20;
        private int _visits21;
        private int _visits22;
        private int _visits23;
        /// <summary>
        /// Guests split across the same 24 numbered slots as the visit fields.
        /// </summary>
        private int _guests0;
        private int _guests1;
        private int _guests2;
        private int _guests3;
        private int _guests4;
        private int _guests5;
        private int _guests6;
        private int _guests7;
        private int _guests8;
        private int _guests9;
        private int _guests10;
        private int _guests11;
        private int _guests12;
        private int _guests13;
        private int _guests14;
        private int _guests15;
        private int _guests16;
        private int _guests17;
        private int _guests18;
        private int _guests19;
        private int _guests20;
        private int _guests21;
        private int _guests22;
        private int _guests23;
        /// <summary>
        /// Tans split across the same 24 numbered slots as the visit and guest fields.
        /// </summary>
        private int _tans0;
        private int _tans1;
        private int _tans2;
        private int _tans3;
        private int _tans4;
        private int _tans5;
        private int _tans6;
        private int _tans7;
        private int _tans8;
        private int _tans9;
        private int _tans10;
        private int _tans11;
        private int _tans12;
        private int _tans13;
        private int _tans14;
        private int _tans15;
        private int _tans16;
        private int _tans17;
        private int _tans18;
        private int _tans19;
        private int _tans20;
        private int _tans21;
        private int _tans22;
        private int _tans23;
        /// <summary>
        /// Related club object, paired with _clubID. It is changed only through the Club property,
        /// so FixupClub always runs when it changes.
        /// </summary>
        private Club _club;
    
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Every DataMember property in this class is part of the data contract and
        /// is written and read by the serializer through these accessors, so setter logic also runs
        /// during deserialization.
        /// </summary>
        [DataMember]
        public long UsageSummaryID
        {
            get
            {
                return _usageSummaryID;
            }
            set
            {
                // The equality guard means assigning the current value raises no event and leaves
                // the tracker state untouched. This pattern repeats in every scalar setter below.
                if (_usageSummaryID != value)
                {
                    // Key changes are refused once the entity is tracked in any state except
                    // Added. For example, a loaded summary whose tracking has been turned on sits
                    // in Unchanged, so assigning a new id throws. A newly added summary, or one
                    // whose tracking is off, accepts the change.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'UsageSummaryID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Unlike ClubID, no original value is recorded for the key, so after a
                    // permitted change the tracker keeps no earlier id.
                    _usageSummaryID = value;
                    OnPropertyChanged("UsageSummaryID");
                }
            }
        }
    
        /// <summary>
        /// Plain scalar with no original-value recording. A change only flows through
        /// OnPropertyChanged, which marks the entity Modified when it is neither Added nor Deleted.
        /// </summary>
        [DataMember]
        public Guid UsageSummaryGUID
        {
            get
            {
                return _usageSummaryGUID;
            }
            set
            {
                if (_usageSummaryGUID != value)
                {
                    _usageSummaryGUID = value;
                    OnPropertyChanged("UsageSummaryGUID");
                }
            }
        }
    
        /// <summary>
        /// Foreign key property. Its setter has to stay consistent with the Club navigation
        /// property and with FixupClub, which calls back into it.
        /// </summary>
        [DataMember]
        public int ClubID
        {
            get
            {
                return _clubID;
            }
            set
            {
                if (_clubID != value)
                {
                    // The old value is handed to the tracker before the field is overwritten.
                    // Moving this call after the assignment would record the new id as the
                    // original.
                    ChangeTracker.RecordOriginalValue("ClubID", _clubID);
                    // During deserialization, Club and ClubID may arrive in either order. Skipping
                    // the check keeps the club reference read from the stream from being cleared
                    // before the id is restored.
                    if (!IsDeserializing)
                    {
                        // A Club whose id differs from the new value is dropped. Example:
                        // Club.ClubID is 5 and ClubID is set to 7. Club becomes null, and that
                        // setter's FixupClub removes this summary from club 5's UsageSummaries and
                        // records club 5 as the original Club. Then _clubID becomes 7. If
                        // Club.ClubID is already 7, as when FixupClub itself makes this call, the
                        // reference is kept.
                        if (this.Club != null && this.Club.ClubID != value)
                        {
                            this.Club = null;
                        }
                    }
                    // Assigned only after Club has been cleared. FixupClub with a null Club does
                    // not touch ClubID, so the value assigned here is not overwritten.
                    _clubID = value;
                    OnPropertyChanged("ClubID");
                }
            }
        }
    
        /// <summary>
        /// Plain scalar. Changing it marks the entity Modified but is not part of the key check in
        /// the UsageSummaryID setter.
        /// </summary>
        [DataMember]
        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }
    
        /// <summary>
        /// Plain scalar counter. Any int is accepted, including negatives; nothing here restricts
        /// the range.
        /// </summary>
        [DataMember]
        public int Swipes
        {
            get
            {
                return _swipes;
            }
            set
            {
                if (_swipes != value)
                {
                    _swipes = value;
                    OnPropertyChanged("Swipes");
                }
            }
        }
    
        [DataMember]
        public int Visits
        {
            get
            {
                return _visits;
            }
            set
            {
                if (_visits != value)
                {
                    _visits = value;
                    OnPropertyChanged("Visits");
                }
            }
        }
    
        [DataMember]
        public int Guests
        {
            get
            {
                return _guests;
            }
            set
            {
                if (_guests != value)
                {
                    _guests = value;
                    OnPropertyChanged("Guests");
                }
            }
        }
    
        [DataMember]
        public int Tans
        {
            get
            {
                return _tans;
            }
            set
            {
                if (_tans != value)
                {
                    _tans = value;
                    OnPropertyChanged("Tans");
                }
            }
        }
    
        /// <summary>
        /// First of 72 numbered slot properties for visits, guests and tans. Each follows the same
        /// pattern: compare, store, call OnPropertyChanged with its own name. A property copied
        /// from another slot must have its name string changed too, or listeners and tracking will
        /// see the wrong property name.
        /// </summary>
        [DataMember]
        public int Visits0
        {
            get
            {
                return _visits0;
            }
            set
            {
                if (_visits0 != value)
                {
                    _visits0 = value;
                    OnPropertyChanged("Visits0");
                }
            }
        }
    
        [DataMember]
        public int Visits1
        {
            get
            {
                return _visits1;
            }
            set
            {
                if (_visits1 != value)
                {
                    _visits1 = value;
                    OnPropertyChanged("Visits1");
                }
            }
        }
    
        [DataMember]
        public int Visits2
        {
            get
            {
                return _visits2;
            }
            set
            {
                if (_visits2 != value)
                {
                    _visits2 = value;
                    OnPropertyChanged("Visits2");
                }
            }
        }
    
        [DataMember]
        public int Visits3
        {
            get
            {
                return _visits3;
            }
            set
            {
                if (_visits3 != value)
                {
                    _visits3 = value;
                    OnPropertyChanged("Visits3");
                }
            }
        }
    
        [DataMember]
        public int Visits4
        {
            get
            {
                return _visits4;
            }
            set
            {
                if (_visits4 != value)
                {
                    _visits4 = value;
                    OnPropertyChanged("Visits4");
                }
            }
        }
    
        [DataMember]
        public int Visits5
        {
            get
            {
                return _visits5;
            }
            set
            {
                if (_visits5 != value)
                {
                    _visits5 = value;
                    OnPropertyChanged("Visits5");
                }
            }
        }
    
        [DataMember]
        public int Visits6
        {
            get
            {
                return _visits6;
            }
            set
            {
                if (_visits6 != value)
                {
                    _visits6 = value;
                    OnPropertyChanged("Visits6");
                }
            }
        }
    
        [DataMember]
        public int Visits7
        {
            get
            {
                return _visits7;
            }
            set
            {
                if (_visits7 != value)
                {
                    _visits7 = value;
                    OnPropertyChanged("Visits7");
                }
            }
        }
    
        [DataMember]
        public int Visits8
        {
            get
            {
                return _visits8;
            }
            set
            {
                if (_visits8 != value)
                {
                    _visits8 = value;
                    OnPropertyChanged("Visits8");
                }
            }
        }
    
        [DataMember]
        public int Visits9
        {
            get
            {
                return _visits9;
            }
            set
            {
                if (_visits9 != value)
                {
                    _visits9 = value;
                    OnPropertyChanged("Visits9");
                }
            }
        }
    
        [DataMember]
        public int Visits10
        {
            get
            {
                return _visits10;
            }
            set
            {
                if (_visits10 != value)
                {
                    _visits10 = value;
                    OnPropertyChanged("Visits10");
                }
            }
        }
    
        [DataMember]
        public int Visits11
        {
            get
            {
                return _visits11;
            }
            set
            {
                if (_visits11 != value)
                {
                    _visits11 = value;
                    OnPropertyChanged("Visits11");
                }
            }
        }
    
        [DataMember]
        public int Visits12
        {
            get
            {
                return _visits12;
            }
            set
            {
                if (_visits12 != value)
                {
                    _visits12 = value;
                    OnPropertyChanged("Visits12");
                }
            }
        }
    
        [DataMember]
        public int Visits13
        {
            get
            {
                return _visits13;
            }
            set
            {
                if (_visits13 != value)
                {
                    _visits13 = value;
                    OnPropertyChanged("Visits13");
                }
            }
        }
    
        [DataMember]
        public int Visits14
        {
            get
            {
                return _visits14;
            }
            set
            {
                if (_visits14 != value)
                {
                    _visits14 = value;
                    OnPropertyChanged("Visits14");
                }
            }
        }
    
        [DataMember]
        public int Visits15
        {
            get
            {
                return _visits15;
            }
            set
            {
                if (_visits15 != value)
                {
                    _visits15 = value;
                    OnPropertyChanged("Visits15");
                }
            }
        }
    
        [DataMember]
        public int Visits16
        {
            get
            {
                return _visits16;
            }
            set
            {
                if (_visits16 != value)
                {
                    _visits16 = value;
                    OnPropertyChanged("Visits16");
                }
            }
        }
    
        [DataMember]
        public int Visits17
        {
            get
            {
                return _visits17;
            }
            set
            {
                if (_visits17 != value)
                {
                    _visits17 = value;
                    OnPropertyChanged("Visits17");
                }
            }
        }
    
        [DataMember]
        public int Visits18
        {
            get
            {
                return _visits18;
            }
            set
            {
                if (_visits18 != value)
                {
                    _visits18 = value;
                    OnPropertyChanged("Visits18");
                }
            }
        }
    
        [DataMember]
        public int Visits19
        {
            get
            {
                return _visits19;
            }
            set
            {
                if (_visits19 != value)
                {
                    _visits19 = value;
                    OnPropertyChanged("Visits19");
                }
            }
        }
    
        [DataMember]
        public int Visits20
        {
            get
            {
                return _visits20;
            }
            set
            {
                if (_visits20 != value)
                {
                    _visits20 = value;
                    OnPropertyChanged("Visits20");
                }
            }
        }
    
        [DataMember]
        public int Visits21
        {
            get
            {
                return _visits21;
            }
            set
            {
                if (_visits21 != value)
                {
                    _visits21 = value;
                    OnPropertyChanged("Visits21");
                }
            }
        }
    
        [DataMember]
        public int Visits22
        {
            get
            {
                return _visits22;
            }
            set
            {
                if (_visits22 != value)
                {
                    _visits22 = value;
                    OnPropertyChanged("Visits22");
                }
            }
        }
    
        [DataMember]
        public int Visits23
        {
            get
            {
                return _visits23;
            }
            set
            {
                if (_visits23 != value)
                {
                    _visits23 = value;
                    OnPropertyChanged("Visits23");
                }
            }
        }
    
        /// <summary>
        /// Guest slot properties start here. They behave exactly like the visit slots, with the
        /// name strings Guests0 through Guests23.
        /// </summary>
        [DataMember]
        public int Guests0
        {
            get
            {
                return _guests0;
            }
            set
            {
                if (_guests0 != value)
                {
                    _guests0 = value;
                    OnPropertyChanged("Guests0");
                }
            }
        }
    
        [DataMember]
        public int Guests1
        {
            get
            {
                return _guests1;
            }
            set
            {
                if (_guests1 != value)
                {
                    _guests1 = value;
                    OnPropertyChanged("Guests1");
                }
            }
        }
    
        [DataMember]
        public int Guests2
        {
            get
            {
                return _guests2;
            }
            set
            {
                if (_guests2 != value)
                {
                    _guests2 = value;
                    OnPropertyChanged("Guests2");
                }
            }
        }
    
        [DataMember]
        public int Guests3
        {
            get
            {
                return _guests3;
            }
            set
            {
                if (_guests3 != value)
                {
                    _guests3 = value;
                    OnPropertyChanged("Guests3");
                }
            }
        }
    
        [DataMember]
        public int Guests4
        {
            get
            {
                return _guests4;
            }
            set
            {
                if (_guests4 != value)
                {
                    _guests4 = value;
                    OnPropertyChanged("Guests4");
                }
            }
        }
    
        [DataMember]
        public int Guests5
        {
            get
            {
                return _guests5;
            }
            set
            {
                if (_guests5 != value)
                {
                    _guests5 = value;
                    OnPropertyChanged("Guests5");
                }
            }
        }
    
        [DataMember]
        public int Guests6
        {
            get
            {
                return _guests6;
            }
            set
            {
                if (_guests6 != value)
                {
                    _guests6 = value;
                    OnPropertyChanged("Guests6");
                }
            }
        }
    
        [DataMember]
        public int Guests7
        {
            get
            {
                return _guests7;
            }
            set
            {
                if (_guests7 != value)
                {
                    _guests7 = value;
                    OnPropertyChanged("Guests7");
                }
            }
        }
    
        [DataMember]
        public int Guests8
        {
            get
            {
                return _guests8;
            }
            set
            {
                if (_guests8 != value)
                {
                    _guests8 = value;
                    OnPropertyChanged("Guests8");
                }
            }
        }
    
        [DataMember]
        public int Guests9
        {
            get
            {
                return _guests9;
            }
            set
            {
                if (_guests9 != value)
                {
                    _guests9 = value;
                    OnPropertyChanged("Guests9");
                }
            }
        }
    
        [DataMember]
        public int Guests10
        {
            get
            {
                return _guests10;
            }
            set
            {
                if (_guests10 != value)
                {
                    _guests10 = value;
                    OnPropertyChanged("Guests10");
                }
            }
        }
    
        [DataMember]
        public int Guests11
        {
            get
            {
                return _guests11;
            }
            set
            {
                if (_guests11 != value)
                {
                    _guests11 = value;
                    OnPropertyChanged("Guests11");
                }
            }
        }
    
        [DataMember]
        public int Guests12
        {
            get
            {
                return _guests12;
            }
            set
            {
                if (_guests12 != value)
                {
                    _guests12 = value;
                    OnPropertyChanged("Guests12");
                }
            }
        }
    
        [DataMember]
        public int Guests13
        {
            get
            {
                return _guests13;
            }
            set
            {
                if (_guests13 != value)
                {
                    _guests13 = value;
                    OnPropertyChanged("Guests13");
                }
            }
        }
    
        [DataMember]
        public int Guests14
        {
            get
            {
                return _guests14;
            }
            set
            {
                if (_guests14 != value)
                {
                    _guests14 = value;
                    OnPropertyChanged("Guests14");
                }
            }
        }
    
        [DataMember]
        public int Guests15
        {
            get
            {
                return _guests15;
            }
            set
            {
                if (_guests15 != value)
                {
                    _guests15 = value;
                    OnPropertyChanged("Guests15");
                }
            }
        }
    
        [DataMember]
        public int Guests16
        {
            get
            {
                return _guests16;
            }
            set
            {
                if (_guests16 != value)
                {
                    _guests16 = value;
                    OnPropertyChanged("Guests16");
                }
            }
        }
    
        [DataMember]
        public int Guests17
        {
            get
            {
                return _guests17;
            }
            set
            {
                if (_guests17 != value)
                {
                    _guests17 = value;
                    OnPropertyChanged("Guests17");
                }
            }
        }
    
        [DataMember]
        public int Guests18
        {
            get
            {
                return _guests18;
            }
            set
            {
                if (_guests18 != value)
                {
                    _guests18 = value;
                    OnPropertyChanged("Guests18");
                }
            }
        }
    
        [DataMember]
        public int Guests19
        {
            get
            {
                return _guests19;
            }
            set
            {
                if (_guests19 != value)
                {
                    _guests19 = value;
                    OnPropertyChanged("Guests19");
                }
            }
        }
    
        [DataMember]
        public int Guests20
        {
            get
            {
                return _guests20;
            }
            set
            {
                if (_guests20 != value)
                {
                    _guests20 = value;
                    OnPropertyChanged("Guests20");
                }
            }
        }
    
        [DataMember]
        public int Guests21
        {
            get
            {
                return _guests21;
            }
            set
            {
                if (_guests21 != value)
                {
                    _guests21 = value;
                    OnPropertyChanged("Guests21");
                }
            }
        }
    
        [DataMember]
        public int Guests22
        {
            get
            {
                return _guests22;
            }
            set
            {
                if (_guests22 != value)
                {
                    _guests22 = value;
                    OnPropertyChanged("Guests22");
                }
            }
        }
    
        [DataMember]
        public int Guests23
        {
            get
            {
                return _guests23;
            }
            set
            {
                if (_guests23 != value)
                {
                    _guests23 = value;
                    OnPropertyChanged("Guests23");
                }
            }
        }
    
        /// <summary>
        /// Tan slot properties start here. They behave like the other slots, with the name strings
        /// Tans0 through Tans23.
        /// </summary>
        [DataMember]
        public int Tans0
        {
            get
            {
                return _tans0;
            }
            set
            {
                if (_tans0 != value)
                {
                    _tans0 = value;
                    OnPropertyChanged("Tans0");
                }
            }
        }
    
        [DataMember]
        public int Tans1
        {
            get
            {
                return _tans1;
            }
            set
            {
                if (_tans1 != value)
                {
                    _tans1 = value;
                    OnPropertyChanged("Tans1");
                }
            }
        }
    
        [DataMember]
        public int Tans2
        {
            get
            {
                return _tans2;
            }
            set
            {
                if (_tans2 != value)
                {
                    _tans2 = value;
                    OnPropertyChanged("Tans2");
                }
            }
        }
    
        [DataMember]
        public int Tans3
        {
            get
            {
                return _tans3;
            }
            set
            {
                if (_tans3 != value)
                {
                    _tans3 = value;
                    OnPropertyChanged("Tans3");
                }
            }
        }
    
        [DataMember]
        public int Tans4
        {
            get
            {
                return _tans4;
            }
            set
            {
                if (_tans4 != value)
                {
                    _tans4 = value;
                    OnPropertyChanged("Tans4");
                }
            }
        }
    
        [DataMember]
        public int Tans5
        {
            get
            {
                return _tans5;
            }
            set
            {
                if (_tans5 != value)
                {
                    _tans5 = value;
                    OnPropertyChanged("Tans5");
                }
            }
        }
    
        [DataMember]
        public int Tans6
        {
            get
            {
                return _tans6;
            }
            set
            {
                if (_tans6 != value)
                {
                    _tans6 = value;
                    OnPropertyChanged("Tans6");
                }
            }
        }
    
        [DataMember]
        public int Tans7
        {
            get
            {
                return _tans7;
            }
            set
            {
                if (_tans7 != value)
                {
                    _tans7 = value;
                    OnPropertyChanged("Tans7");
                }
            }
        }
    
        [DataMember]
        public int Tans8
        {
            get
            {
                return _tans8;
            }
            set
            {
                if (_tans8 != value)
                {
                    _tans8 = value;
                    OnPropertyChanged("Tans8");
                }
            }
        }
    
        [DataMember]
        public int Tans9
        {
            get
            {
                return _tans9;
            }
            set
            {
                if (_tans9 != value)
                {
                    _tans9 = value;
                    OnPropertyChanged("Tans9");
                }
            }
        }
    
        [DataMember]
        public int Tans10
        {
            get
            {
                return _tans10;
            }
            set
            {
                if (_tans10 != value)
                {
                    _tans10 = value;
                    OnPropertyChanged("Tans10");
                }
            }
        }
    
        [DataMember]
        public int Tans11
        {
            get
            {
                return _tans11;
            }
            set
            {
                if (_tans11 != value)
                {
                    _tans11 = value;
                    OnPropertyChanged("Tans11");
                }
            }
        }
    
        [DataMember]
        public int Tans12
        {
            get
            {
                return _tans12;
            }
            set
            {
                if (_tans12 != value)
                {
                    _tans12 = value;
                    OnPropertyChanged("Tans12");
                }
            }
        }
    
        [DataMember]
        public int Tans13
        {
            get
            {
                return _tans13;
            }
            set
            {
                if (_tans13 != value)
                {
                    _tans13 = value;
                    OnPropertyChanged("Tans13");
                }
            }
        }
    
        [DataMember]
        public int Tans14
        {
            get
            {
                return _tans14;
            }
            set
            {
                if (_tans14 != value)
                {
                    _tans14 = value;
                    OnPropertyChanged("Tans14");
                }
            }
        }
    
        [DataMember]
        public int Tans15
        {
            get
            {
                return _tans15;
            }
            set
            {
                if (_tans15 != value)
                {
                    _tans15 = value;
                    OnPropertyChanged("Tans15");
                }
            }
        }
    
        [DataMember]
        public int Tans16
        {
            get
            {
                return _tans16;
            }
            set
            {
                if (_tans16 != value)
                {
                    _tans16 = value;
                    OnPropertyChanged("Tans16");
                }
            }
        }
    
        [DataMember]
        public int Tans17
        {
            get
            {
                return _tans17;
            }
            set
            {
                if (_tans17 != value)
                {
                    _tans17 = value;
                    OnPropertyChanged("Tans17");
                }
            }
        }
    
        [DataMember]
        public int Tans18
        {
            get
            {
                return _tans18;
            }
            set
            {
                if (_tans18 != value)
                {
                    _tans18 = value;
                    OnPropertyChanged("Tans18");
                }
            }
        }
    
        [DataMember]
        public int Tans19
        {
            get
            {
                return _tans19;
            }
            set
            {
                if (_tans19 != value)
                {
                    _tans19 = value;
                    OnPropertyChanged("Tans19");
                }
            }
        }
    
        [DataMember]
        public int Tans20
        {
            get
            {
                return _tans20;
            }
            set
            {
                if (_tans20 != value)
                {
                    _tans20 = value;
                    OnPropertyChanged("Tans20");
                }
            }
        }
    
        [DataMember]
        public int Tans21
        {
            get
            {
                return _tans21;
            }
            set
            {
                if (_tans21 != value)
                {
                    _tans21 = value;
                    OnPropertyChanged("Tans21");
                }
            }
        }
    
        [DataMember]
        public int Tans22
        {
            get
            {
                return _tans22;
            }
            set
            {
                if (_tans22 != value)
                {
                    _tans22 = value;
                    OnPropertyChanged("Tans22");
                }
            }
        }
    
        [DataMember]
        public int Tans23
        {
            get
            {
                return _tans23;
            }
            set
            {
                if (_tans23 != value)
                {
                    _tans23 = value;
                    OnPropertyChanged("Tans23");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation property for the owning club. Assigning it updates the club collections,
        /// ClubID and the recorded original values through FixupClub.
        /// </summary>
        [DataMember]
        public Club Club
        {
            get
            {
                return _club;
            }
            set
            {
                // Reference identity is used, so replacing the club with a different instance that
                // has the same ClubID still counts as a change and runs fixup.
                if (!ReferenceEquals(_club, value))
                {
                    // The outgoing club is kept so FixupClub can remove this summary from that
                    // club's collection and record it as the original value.
                    var previousValue = _club;
                    _club = value;
                    // Fixup runs before the notification, so PropertyChanged handlers already see
                    // ClubID and both clubs' collections updated.
                    FixupClub(previousValue);
                    // Navigation changes do not set the Modified state directly. The relationship
                    // change reaches the tracker through the ClubID setter's recorded original
                    // value and the Club entry in OriginalValues.
                    OnNavigationPropertyChanged("Club");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared by every scalar setter. Added stays Added and Deleted stays Deleted, so a new or
        /// removed entity keeps that state when edited. Any other state, such as Unchanged, becomes
        /// Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the invoke is skipped, so setters work the same whether or not
            // the object is bound.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    
        /// <summary>
        /// Raises only the notification, with no change to the tracker state, for reference changes
        /// such as Club.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Explicit interface implementation: callers subscribe only through an
        /// INotifyPropertyChanged reference, and handlers are kept in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on first access by the ChangeTracker getter unless one is assigned or
        /// deserialized first.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// XmlIgnore excludes the tracker from XmlSerializer output, while DataMember keeps it in
        /// data contract serialization. As a result, tracking state travels with the entity only in
        /// the data contract format.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation and subscription in one step ensure that every tracker this getter
                // creates is wired to HandleObjectStateChanging exactly once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker so later state changes on that
                // tracker no longer clear this entity's navigation properties. It is then attached
                // to the incoming one. Assigning null is allowed, and the next get creates a fresh
                // tracker.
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
        /// Runs just before the tracker changes state. Moving to Deleted clears Club, and through
        /// FixupClub this removes the summary from its club's UsageSummaries before the deletion
        /// takes effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The ClubID setter
        /// and FixupClub read it to skip relationship fixup.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is populated, so the flag is already set when
        /// the property setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are populated. Tracking is turned on here, so a summary
        /// received through data contract serialization starts tracking without an explicit call.
        /// If no tracker came with the data, the ChangeTracker getter creates one first.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Virtual so a derived entity can clear further references. This class clears only Club,
        /// which triggers the usual fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Club = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Called only from the Club setter, after _club already holds the new value, with the
        /// previous reference passed in.
        /// </summary>
        private void FixupClub(Club previousValue)
        {
            // While the serializer is restoring the graph, collection membership and ClubID are
            // not rewritten, and no original values are recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches this summary from the club it left. The Contains check skips the removal
            // when the old club's collection no longer holds it.
            if (previousValue != null && previousValue.UsageSummaries.Contains(this))
            {
                previousValue.UsageSummaries.Remove(this);
            }
    
            // The Contains check keeps this summary from being added twice when the club's
            // collection already holds it.
            if (Club != null)
            {
                if (!Club.UsageSummaries.Contains(this))
                {
                    Club.UsageSummaries.Add(this);
                }
                // Assigning through the property rather than the field records the old ClubID as
                // an original value. Example: ClubID is 3 and a club with ClubID 8 is assigned.
                // The setter records 3 and finds Club.ClubID equal to 8, so it keeps Club and
                // stores 8.
                if (ClubID != Club.ClubID)
                {
                    ClubID = Club.ClubID;
                }
            }
            // Original values are kept only while tracking is on. Untracked edits leave
            // OriginalValues unchanged.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the recorded original club removes the entry instead of recording
                // again. Example: club A is replaced by B, so A is recorded. B is then replaced by
                // A, the stored value equals the current Club, and the entry is dropped, so the
                // relationship no longer appears changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Club") && (ChangeTracker.OriginalValues["Club"] == Club))
                {
                    ChangeTracker.OriginalValues.Remove("Club");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Club", previousValue);
                }
                // A related club whose tracking is off is started here, so it is tracked along
                // with this summary.
                if (Club != null && !Club.ChangeTracker.ChangeTrackingEnabled)
                {
                    Club.StartTracking();
                }
            }
        }

        #endregion
    }
}
