/*
 * Stores a flat set of statistics values and tells listeners when any of them changes. Most
 * categories have an int "Total" and a double "Avg" property for each bucket name: 0to12, 12to24,
 * 24to36, 36to48, 48to60 and Over60. Each getter returns its backing field. Each setter compares
 * the incoming value with that field, stores it only when it differs, and then calls
 * OnPropertyChanged with the property's own name. All members carry DataMember, so a data-contract
 * serializer reads and fills them through these same accessors. No property computes, validates or
 * cross-checks another, so each value is only as consistent as the code that assigns it.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Franchise.Service.Model
{
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Sits outside the category regions and covers only the Over60 bucket name. It uses the
        /// same guarded-setter shape as every property below, so what is said here about the guard
        /// and the notification holds for all of them.
        /// </summary>
        [DataMember]
        public int TotalCompEmailsOver60
        {
            // The getter has no side effects. It returns the last stored value, or 0 if no
            // different value was ever assigned, because an int field starts at its default.
            get { return _totalCompEmailsOver60; }
            set
            {
                // The inequality guard limits notifications to real changes. With 4 stored,
                // setting 4 returns at once, while setting 5 stores it and raises one
                // notification. This also stops echo loops when a listener writes the same value
                // back.
                if (_totalCompEmailsOver60 != value)
                {
                    _totalCompEmailsOver60 = value;
                    // The notification comes after the assignment, so a handler that reads
                    // TotalCompEmailsOver60 sees the new value. The string must match the property
                    // name exactly, because listeners match on that text and nameof is not used to
                    // keep them in step.
                    OnPropertyChanged("TotalCompEmailsOver60");
                }
            }
        }    
       
        /// <summary>
        /// The average is stored independently of TotalCompEmailsOver60. Neither setter recomputes
        /// the other, so the pair can disagree whenever a caller updates only one of them.
        /// </summary>
        [DataMember]
        public double AvgCompEmailsOver60
        {
            // This getter returns 0.0 until a non-zero double is assigned, because the field
            // starts at its default.
            get { return _avgCompEmailsOver60; }
            set
            {
                // The double comparison is exact, with no tolerance. Setting 1.5 over 1.5000000001
                // counts as a change and notifies. NaN never equals itself, so assigning NaN while
                // NaN is stored passes the test and notifies every time. Assigning -0.0 over 0.0
                // compares equal and is skipped.
                if (_avgCompEmailsOver60 != value)
                {
                    _avgCompEmailsOver60 = value;
                    // Only "AvgCompEmailsOver60" is announced here. A view that shows the total
                    // next to this average gets no signal for the total from this setter.
                    OnPropertyChanged("AvgCompEmailsOver60");
                }
            }
        }    
        #region New Prospects
      
        /// <summary>
        /// The New Prospects block holds six Total/Avg pairs, one per bucket name. Bucket
        /// boundaries exist only in the names; no code here checks that a value was counted in the
        /// right bucket.
        /// </summary>
        [DataMember]
        public int TotalNewProspects0to12
        {
            // This getter returns the field directly, so a read costs nothing and never raises a
            // notification.
            get { return _totalNewProspects0to12; }
            set
            {
                // Trace: with 0 stored, a caller sets 3. The test 0 != 3 is true, so 3 is stored
                // and "TotalNewProspects0to12" is raised. Setting 3 again makes the test false and
                // nothing happens.
                if (_totalNewProspects0to12 != value)
                {
                    _totalNewProspects0to12 = value;
                    // Handlers run inside this setter call, so a slow or throwing handler delays
                    // or aborts the caller that assigned the value. The field keeps the new value
                    // either way, because it was stored first.
                    OnPropertyChanged("TotalNewProspects0to12");
                }
            }
        }    
       
        /// <summary>
        /// An assigned value is kept as given, without rounding. A value such as 2.3333333333333335
        /// is stored and serialized with full double precision.
        /// </summary>
        [DataMember]
        public double AvgNewProspects0to12
        {
            get { return _avgNewProspects0to12; }
            set
            {
                // Any double passes through unchanged, including negative values and infinities.
                // The only filter is whether the value differs from the one already stored.
                if (_avgNewProspects0to12 != value)
                {
                    // Assignment happens inside the guard, so when the values are equal even the
                    // store is skipped and the field keeps its existing bit pattern.
                    _avgNewProspects0to12 = value;
                    OnPropertyChanged("AvgNewProspects0to12");
                }
            }
        }    
       
        /// <summary>
        /// Copying this block to add a bucket means changing four places in step: the field in the
        /// getter, the guard, the assignment and the notification string. A mismatch in any of them
        /// ties the property to another bucket's storage or announces the wrong name.
        /// </summary>
        [DataMember]
        public int TotalNewProspects12to24
        {
            get { return _totalNewProspects12to24; }
            set
            {
                // Any int is accepted, from int.MinValue to int.MaxValue, including negative
                // counts. There is no clamp or range check against the bucket name.
                if (_totalNewProspects12to24 != value)
                {
                    _totalNewProspects12to24 = value;
                    // During data-contract deserialization the serializer assigns members through
                    // this setter. A received value of 0 matches the default field and raises
                    // nothing, while a received 7 is stored and raises "TotalNewProspects12to24".
                    OnPropertyChanged("TotalNewProspects12to24");
                }
            }
        }    
       
        /// <summary>
        /// The average for the 12to24 bucket. It is not derived from TotalNewProspects12to24, so a
        /// total of 0 can sit beside any average the caller supplies.
        /// </summary>
        [DataMember]
        public double AvgNewProspects12to24
        {
            get { return _avgNewProspects12to24; }
            set
            {
                // The same exact comparison as the other doubles. Values produced by different
                // arithmetic orders, such as 0.1 + 0.2 versus 0.3, differ, so the second
                // assignment still notifies.
                if (_avgNewProspects12to24 != value)
                {
                    _avgNewProspects12to24 = value;
                    OnPropertyChanged("AvgNewProspects12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name. Its setter guard, store and notification
        /// mirror the 12to24 one, differing only in the field and the string.
        /// </summary>
        [DataMember]
        public int TotalNewProspects24to36
        {
            get { return _totalNewProspects24to36; }
            set
            {
                // Trace: with 10 stored, setting 12 stores 12 and notifies once. If that handler
                // sets 12 again, the guard finds no difference and the nested call returns without
                // a second notification.
                if (_totalNewProspects24to36 != value)
                {
                    _totalNewProspects24to36 = value;
                    OnPropertyChanged("TotalNewProspects24to36");
                }
            }
        }    
       
        /// <summary>
        /// The average for 24to36, kept alongside TotalNewProspects24to36 and serialized as a
        /// separate data member.
        /// </summary>
        [DataMember]
        public double AvgNewProspects24to36
        {
            get { return _avgNewProspects24to36; }
            set
            {
                // Setting NaN when 0.0 is stored counts as a change. After that, every further NaN
                // assignment notifies again, because NaN != NaN is always true.
                if (_avgNewProspects24to36 != value)
                {
                    _avgNewProspects24to36 = value;
                    OnPropertyChanged("AvgNewProspects24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name. Changing this property's type would also
        /// change the comparison and the serialized shape.
        /// </summary>
        [DataMember]
        public int TotalNewProspects36to48
        {
            get { return _totalNewProspects36to48; }
            set
            {
                // Equal values return without touching the field or calling OnPropertyChanged.
                // Bulk reassignment of unchanged data is therefore cheap and silent.
                if (_totalNewProspects36to48 != value)
                {
                    _totalNewProspects36to48 = value;
                    OnPropertyChanged("TotalNewProspects36to48");
                }
            }
        }    
       
        /// <summary>
        /// The average for 36to48. Like every Avg property here, it is a double, while its paired
        /// total is an int.
        /// </summary>
        [DataMember]
        public double AvgNewProspects36to48
        {
            get { return _avgNewProspects36to48; }
            set
            {
                // -0.0 and 0.0 compare equal, so replacing one with the other leaves the stored
                // sign as it was and raises nothing.
                if (_avgNewProspects36to48 != value)
                {
                    _avgNewProspects36to48 = value;
                    OnPropertyChanged("AvgNewProspects36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name, the last bounded range before the open-ended
        /// Over60 bucket.
        /// </summary>
        [DataMember]
        public int TotalNewProspects48to60
        {
            get { return _totalNewProspects48to60; }
            set
            {
                // Each setter updates only its own field. Changing several buckets means several
                // assignments, and each raises its own notification in the order the caller makes
                // them.
                if (_totalNewProspects48to60 != value)
                {
                    _totalNewProspects48to60 = value;
                    OnPropertyChanged("TotalNewProspects48to60");
                }
            }
        }    
       
        /// <summary>
        /// The average for 48to60, independent of the count beside it.
        /// </summary>
        [DataMember]
        public double AvgNewProspects48to60
        {
            get { return _avgNewProspects48to60; }
            set
            {
                // Setting 3.0 over 3 is no change, because both are the same double. Only a
                // numerically different value gets past this test.
                if (_avgNewProspects48to60 != value)
                {
                    _avgNewProspects48to60 = value;
                    OnPropertyChanged("AvgNewProspects48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total closes the New Prospects buckets. No code here requires the six totals
        /// to add up to any overall figure.
        /// </summary>
        [DataMember]
        public int TotalNewProspectsOver60
        {
            get { return _totalNewProspectsOver60; }
            set
            {
                // Trace: with 2 stored, setting -1 passes the test (2 != -1), is stored as -1 and
                // is announced. Negative values are not rejected.
                if (_totalNewProspectsOver60 != value)
                {
                    _totalNewProspectsOver60 = value;
                    OnPropertyChanged("TotalNewProspectsOver60");
                }
            }
        }    
       
        /// <summary>
        /// The average for the Over60 bucket. Its notification name ends in "Over60", matching the
        /// property.
        /// </summary>
        [DataMember]
        public double AvgNewProspectsOver60
        {
            get { return _avgNewProspectsOver60; }
            set
            {
                // Like the other doubles, infinity is stored and announced when it first differs
                // from the stored value. A second infinity of the same sign compares equal and is
                // skipped.
                if (_avgNewProspectsOver60 != value)
                {
                    _avgNewProspectsOver60 = value;
                    OnPropertyChanged("AvgNewProspectsOver60");
                }
            }
        }

        #endregion
        
        #region New Trials

        /// <summary>
        /// The New Trials block uses the same six bucket names and the same Total/Avg pairing as
        /// New Prospects. Only the fields and notification strings differ.
        /// </summary>
        [DataMember]
        public int TotalNewTrials0to12
        {
            get { return _totalNewTrials0to12; }
            set
            {
                // Trace: with 0 stored, setting 1 stores 1 and raises "TotalNewTrials0to12".
                // Setting 0 afterwards is also a change and notifies again.
                if (_totalNewTrials0to12 != value)
                {
                    _totalNewTrials0to12 = value;
                    OnPropertyChanged("TotalNewTrials0to12");
                }
            }
        }    
       
        /// <summary>
        /// The average for 0to12 new trials. The setter neither reads nor writes
        /// TotalNewTrials0to12.
        /// </summary>
        [DataMember]
        public double AvgNewTrials0to12
        {
            get { return _avgNewTrials0to12; }
            set
            {
                // Small floating-point drift counts as a change. 0.30000000000000004 replacing 0.3
                // stores the new value and notifies.
                if (_avgNewTrials0to12 != value)
                {
                    _avgNewTrials0to12 = value;
                    OnPropertyChanged("AvgNewTrials0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name, using the usual compare, store, notify order.
        /// </summary>
        [DataMember]
        public int TotalNewTrials12to24
        {
            get { return _totalNewTrials12to24; }
            set
            {
                // Keeping the store inside the guard means a repeated assignment leaves the object
                // exactly as it was, with no notification for a change tracker or binding to react
                // to.
                if (_totalNewTrials12to24 != value)
                {
                    _totalNewTrials12to24 = value;
                    OnPropertyChanged("TotalNewTrials12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average. Paired with its total, it is serialized as its own member.
        /// </summary>
        [DataMember]
        public double AvgNewTrials12to24
        {
            get { return _avgNewTrials12to24; }
            set
            {
                if (_avgNewTrials12to24 != value)
                {
                    _avgNewTrials12to24 = value;
                    OnPropertyChanged("AvgNewTrials12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name. Renaming it requires updating the notification
        /// string to the new name in the same edit.
        /// </summary>
        [DataMember]
        public int TotalNewTrials24to36
        {
            get { return _totalNewTrials24to36; }
            set
            {
                // Trace: with 5 stored, setting int.MaxValue is stored unchanged and announced.
                // The setter does no arithmetic, so it cannot overflow.
                if (_totalNewTrials24to36 != value)
                {
                    _totalNewTrials24to36 = value;
                    OnPropertyChanged("TotalNewTrials24to36");
                }
            }
        }    
       
        /// <summary>
        /// The 24to36 average. It accepts whatever double the caller computed, including division
        /// results such as 7 / 3.0 = 2.3333333333333335.
        /// </summary>
        [DataMember]
        public double AvgNewTrials24to36
        {
            get { return _avgNewTrials24to36; }
            set
            {
                if (_avgNewTrials24to36 != value)
                {
                    _avgNewTrials24to36 = value;
                    OnPropertyChanged("AvgNewTrials24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name of New Trials.
        /// </summary>
        [DataMember]
        public int TotalNewTrials36to48
        {
            get { return _totalNewTrials36to48; }
            set
            {
                // The guard compares ints exactly. Every distinct value, however close, notifies
                // once when first assigned.
                if (_totalNewTrials36to48 != value)
                {
                    _totalNewTrials36to48 = value;
                    OnPropertyChanged("TotalNewTrials36to48");
                }
            }
        }    
       
        /// <summary>
        /// The 36to48 average, stored and announced independently of its total.
        /// </summary>
        [DataMember]
        public double AvgNewTrials36to48
        {
            get { return _avgNewTrials36to48; }
            set
            {
                if (_avgNewTrials36to48 != value)
                {
                    _avgNewTrials36to48 = value;
                    OnPropertyChanged("AvgNewTrials36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name of New Trials.
        /// </summary>
        [DataMember]
        public int TotalNewTrials48to60
        {
            get { return _totalNewTrials48to60; }
            set
            {
                if (_totalNewTrials48to60 != value)
                {
                    _totalNewTrials48to60 = value;
                    OnPropertyChanged("TotalNewTrials48to60");
                }
            }
        }    
       
        /// <summary>
        /// The 48to60 average. The setter applies no rounding, so the serialized value carries full
        /// double precision.
        /// </summary>
        [DataMember]
        public double AvgNewTrials48to60
        {
            get { return _avgNewTrials48to60; }
            set
            {
                if (_avgNewTrials48to60 != value)
                {
                    _avgNewTrials48to60 = value;
                    OnPropertyChanged("AvgNewTrials48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total for New Trials, last of the six buckets in this block.
        /// </summary>
        [DataMember]
        public int TotalNewTrialsOver60
        {
            get { return _totalNewTrialsOver60; }
            set
            {
                if (_totalNewTrialsOver60 != value)
                {
                    _totalNewTrialsOver60 = value;
                    OnPropertyChanged("TotalNewTrialsOver60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 average. It notifies under "AvgNewTrialsOver60" only when the exact double
        /// changes.
        /// </summary>
        [DataMember]
        public double AvgNewTrialsOver60
        {
            get { return _avgNewTrialsOver60; }
            set
            {
                if (_avgNewTrialsOver60 != value)
                {
                    _avgNewTrialsOver60 = value;
                    OnPropertyChanged("AvgNewTrialsOver60");
                }
            }
        }
        #endregion
        
        #region Expired Trials

        /// <summary>
        /// The Expired Trials block repeats the six-bucket Total/Avg layout. As before, only the
        /// field and string per property tell the buckets apart.
        /// </summary>
        [DataMember]
        public int TotalExpiredTrials0to12
        {
            get { return _totalExpiredTrials0to12; }
            set
            {
                // Trace: with 8 stored, setting 8 leaves everything as it is, while setting 9
                // stores 9 and raises "TotalExpiredTrials0to12" once.
                if (_totalExpiredTrials0to12 != value)
                {
                    _totalExpiredTrials0to12 = value;
                    OnPropertyChanged("TotalExpiredTrials0to12");
                }
            }
        }    
       
        /// <summary>
        /// The 0to12 average for expired trials. Nothing here links it to the 0to12 total.
        /// </summary>
        [DataMember]
        public double AvgExpiredTrials0to12
        {
            get { return _avgExpiredTrials0to12; }
            set
            {
                if (_avgExpiredTrials0to12 != value)
                {
                    _avgExpiredTrials0to12 = value;
                    OnPropertyChanged("AvgExpiredTrials0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name of Expired Trials.
        /// </summary>
        [DataMember]
        public int TotalExpiredTrials12to24
        {
            get { return _totalExpiredTrials12to24; }
            set
            {
                if (_totalExpiredTrials12to24 != value)
                {
                    _totalExpiredTrials12to24 = value;
                    OnPropertyChanged("TotalExpiredTrials12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average. Assigning NaN makes every later NaN assignment notify again, because
        /// of the inequality test.
        /// </summary>
        [DataMember]
        public double AvgExpiredTrials12to24
        {
            get { return _avgExpiredTrials12to24; }
            set
            {
                if (_avgExpiredTrials12to24 != value)
                {
                    _avgExpiredTrials12to24 = value;
                    OnPropertyChanged("AvgExpiredTrials12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name of Expired Trials.
        /// </summary>
        [DataMember]
        public int TotalExpiredTrials24to36
        {
            get { return _totalExpiredTrials24to36; }
            set
            {
                if (_totalExpiredTrials24to36 != value)
                {
                    _totalExpiredTrials24to36 = value;
                    OnPropertyChanged("TotalExpiredTrials24to36");
                }
            }
        }    
       
        /// <summary>
        /// The 24to36 average, held in its own field.
        /// </summary>
        [DataMember]
        public double AvgExpiredTrials24to36
        {
            get { return _avgExpiredTrials24to36; }
            set
            {
                if (_avgExpiredTrials24to36 != value)
                {
                    _avgExpiredTrials24to36 = value;
                    OnPropertyChanged("AvgExpiredTrials24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name of Expired Trials.
        /// </summary>
        [DataMember]
        public int TotalExpiredTrials36to48
        {
            get { return _totalExpiredTrials36to48; }
            set
            {
                if (_totalExpiredTrials36to48 != value)
                {
                    _totalExpiredTrials36to48 = value;
                    OnPropertyChanged("TotalExpiredTrials36to48");
                }
            }
        }    
       
        /// <summary>
        /// The 36to48 average, set and announced on its own.
        /// </summary>
        [DataMember]
        public double AvgExpiredTrials36to48
        {
            get { return _avgExpiredTrials36to48; }
            set
            {
                if (_avgExpiredTrials36to48 != value)
                {
                    _avgExpiredTrials36to48 = value;
                    OnPropertyChanged("AvgExpiredTrials36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name of Expired Trials.
        /// </summary>
        [DataMember]
        public int TotalExpiredTrials48to60
        {
            get { return _totalExpiredTrials48to60; }
            set
            {
                if (_totalExpiredTrials48to60 != value)
                {
                    _totalExpiredTrials48to60 = value;
                    OnPropertyChanged("TotalExpiredTrials48to60");
                }
            }
        }    
       
        /// <summary>
        /// The 48to60 average. The exact double comparison decides whether a notification goes out.
        /// </summary>
        [DataMember]
        public double AvgExpiredTrials48to60
        {
            get { return _avgExpiredTrials48to60; }
            set
            {
                if (_avgExpiredTrials48to60 != value)
                {
                    _avgExpiredTrials48to60 = value;
                    OnPropertyChanged("AvgExpiredTrials48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total for Expired Trials.
        /// </summary>
        [DataMember]
        public int TotalExpiredTrialsOver60
        {
            get { return _totalExpiredTrialsOver60; }
            set
            {
                if (_totalExpiredTrialsOver60 != value)
                {
                    _totalExpiredTrialsOver60 = value;
                    OnPropertyChanged("TotalExpiredTrialsOver60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 average closes the Expired Trials block.
        /// </summary>
        [DataMember]
        public double AvgExpiredTrialsOver60
        {
            get { return _avgExpiredTrialsOver60; }
            set
            {
                if (_avgExpiredTrialsOver60 != value)
                {
                    _avgExpiredTrialsOver60 = value;
                    OnPropertyChanged("AvgExpiredTrialsOver60");
                }
            }
        }

        #endregion

        #region No Shows

        /// <summary>
        /// The No Shows block uses the same six bucket names, with a separate field and
        /// notification string for each Total and Avg.
        /// </summary>
        [DataMember]
        public int TotalNoShows0to12
        {
            get { return _totalNoShows0to12; }
            set
            {
                // Trace: with 1 stored, setting 0 is a change (1 != 0), so 0 is stored and
                // "TotalNoShows0to12" is announced. Resetting to zero is not silent.
                if (_totalNoShows0to12 != value)
                {
                    _totalNoShows0to12 = value;
                    OnPropertyChanged("TotalNoShows0to12");
                }
            }
        }    
       
        /// <summary>
        /// The 0to12 average for no-shows, kept apart from its total.
        /// </summary>
        [DataMember]
        public double AvgNoShows0to12
        {
            get { return _avgNoShows0to12; }
            set
            {
                if (_avgNoShows0to12 != value)
                {
                    _avgNoShows0to12 = value;
                    OnPropertyChanged("AvgNoShows0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name of No Shows.
        /// </summary>
        [DataMember]
        public int TotalNoShows12to24
        {
            get { return _totalNoShows12to24; }
            set
            {
                if (_totalNoShows12to24 != value)
                {
                    _totalNoShows12to24 = value;
                    OnPropertyChanged("TotalNoShows12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average for no-shows.
        /// </summary>
        [DataMember]
        public double AvgNoShows12to24
        {
            get { return _avgNoShows12to24; }
            set
            {
                if (_avgNoShows12to24 != value)
                {
                    _avgNoShows12to24 = value;
                    OnPropertyChanged("AvgNoShows12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name of No Shows.
        /// </summary>
        [DataMember]
        public int TotalNoShows24to36
        {
            get { return _totalNoShows24to36; }
            set
            {
                if (_totalNoShows24to36 != value)
                {
                    _totalNoShows24to36 = value;
                    OnPropertyChanged("TotalNoShows24to36");
                }
            }
        }    
       
        /// <summary>
        /// The 24to36 average for no-shows.
        /// </summary>
        [DataMember]
        public double AvgNoShows24to36
        {
            get { return _avgNoShows24to36; }
            set
            {
                if (_avgNoShows24to36 != value)
                {
                    _avgNoShows24to36 = value;
                    OnPropertyChanged("AvgNoShows24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name of No Shows.
        /// </summary>
        [DataMember]
        public int TotalNoShows36to48
        {
            get { return _totalNoShows36to48; }
            set
            {
                if (_totalNoShows36to48 != value)
                {
                    _totalNoShows36to48 = value;
                    OnPropertyChanged("TotalNoShows36to48");
                }
            }
        }    
       
        /// <summary>
        /// The 36to48 average for no-shows.
        /// </summary>
        [DataMember]
        public double AvgNoShows36to48
        {
            get { return _avgNoShows36to48; }
            set
            {
                if (_avgNoShows36to48 != value)
                {
                    _avgNoShows36to48 = value;
                    OnPropertyChanged("AvgNoShows36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name of No Shows.
        /// </summary>
        [DataMember]
        public int TotalNoShows48to60
        {
            get { return _totalNoShows48to60; }
            set
            {
                if (_totalNoShows48to60 != value)
                {
                    _totalNoShows48to60 = value;
                    OnPropertyChanged("TotalNoShows48to60");
                }
            }
        }    
       
        /// <summary>
        /// The 48to60 average for no-shows.
        /// </summary>
        [DataMember]
        public double AvgNoShows48to60
        {
            get { return _avgNoShows48to60; }
            set
            {
                if (_avgNoShows48to60 != value)
                {
                    _avgNoShows48to60 = value;
                    OnPropertyChanged("AvgNoShows48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total for No Shows.
        /// </summary>
        [DataMember]
        public int TotalNoShowsOver60
        {
            get { return _totalNoShowsOver60; }
            set
            {
                if (_totalNoShowsOver60 != value)
                {
                    _totalNoShowsOver60 = value;
                    OnPropertyChanged("TotalNoShowsOver60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 average for No Shows, last in this block.
        /// </summary>
        [DataMember]
        public double AvgNoShowsOver60
        {
            get { return _avgNoShowsOver60; }
            set
            {
                if (_avgNoShowsOver60 != value)
                {
                    _avgNoShowsOver60 = value;
                    OnPropertyChanged("AvgNoShowsOver60");
                }
            }
        }

        #endregion
        
        #region Not Interested

        /// <summary>
        /// The Not Interested block follows the same six-bucket Total/Avg layout and the same
        /// guarded setter.
        /// </summary>
        [DataMember]
        public int TotalNotInterested0to12
        {
            get { return _totalNotInterested0to12; }
            set
            {
                // Trace: with 6 stored, a deserializer assigning 6 raises nothing, while one
                // assigning 2 stores 2 and announces "TotalNotInterested0to12".
                if (_totalNotInterested0to12 != value)
                {
                    _totalNotInterested0to12 = value;
                    OnPropertyChanged("TotalNotInterested0to12");
                }
            }
        }    
       
        /// <summary>
        /// The 0to12 average for this category, stored independently.
        /// </summary>
        [DataMember]
        public double AvgNotInterested0to12
        {
            get { return _avgNotInterested0to12; }
            set
            {
                if (_avgNotInterested0to12 != value)
                {
                    _avgNotInterested0to12 = value;
                    OnPropertyChanged("AvgNotInterested0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name of Not Interested.
        /// </summary>
        [DataMember]
        public int TotalNotInterested12to24
        {
            get { return _totalNotInterested12to24; }
            set
            {
                if (_totalNotInterested12to24 != value)
                {
                    _totalNotInterested12to24 = value;
                    OnPropertyChanged("TotalNotInterested12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average for this category.
        /// </summary>
        [DataMember]
        public double AvgNotInterested12to24
        {
            get { return _avgNotInterested12to24; }
            set
            {
                if (_avgNotInterested12to24 != value)
                {
                    _avgNotInterested12to24 = value;
                    OnPropertyChanged("AvgNotInterested12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name of Not Interested.
        /// </summary>
        [DataMember]
        public int TotalNotInterested24to36
        {
            get { return _totalNotInterested24to36; }
            set
            {
                if (_totalNotInterested24to36 != value)
                {
                    _totalNotInterested24to36 = value;
                    OnPropertyChanged("TotalNotInterested24to36");
                }
            }
        }    
       
        /// <summary>
        /// The 24to36 average for this category.
        /// </summary>
        [DataMember]
        public double AvgNotInterested24to36
        {
            get { return _avgNotInterested24to36; }
            set
            {
                if (_avgNotInterested24to36 != value)
                {
                    _avgNotInterested24to36 = value;
                    OnPropertyChanged("AvgNotInterested24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name of Not Interested.
        /// </summary>
        [DataMember]
        public int TotalNotInterested36to48
        {
            get { return _totalNotInterested36to48; }
            set
            {
                if (_totalNotInterested36to48 != value)
                {
                    _totalNotInterested36to48 = value;
                    OnPropertyChanged("TotalNotInterested36to48");
                }
            }
        }    
       
        /// <summary>
        /// The 36to48 average for this category.
        /// </summary>
        [DataMember]
        public double AvgNotInterested36to48
        {
            get { return _avgNotInterested36to48; }
            set
            {
                if (_avgNotInterested36to48 != value)
                {
                    _avgNotInterested36to48 = value;
                    OnPropertyChanged("AvgNotInterested36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name of Not Interested.
        /// </summary>
        [DataMember]
        public int TotalNotInterested48to60
        {
            get { return _totalNotInterested48to60; }
            set
            {
                if (_totalNotInterested48to60 != value)
                {
                    _totalNotInterested48to60 = value;
                    OnPropertyChanged("TotalNotInterested48to60");
                }
            }
        }    
       
        /// <summary>
        /// The 48to60 average for this category.
        /// </summary>
        [DataMember]
        public double AvgNotInterested48to60
        {
            get { return _avgNotInterested48to60; }
            set
            {
                if (_avgNotInterested48to60 != value)
                {
                    _avgNotInterested48to60 = value;
                    OnPropertyChanged("AvgNotInterested48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total for Not Interested.
        /// </summary>
        [DataMember]
        public int TotalNotInterestedOver60
        {
            get { return _totalNotInterestedOver60; }
            set
            {
                if (_totalNotInterestedOver60 != value)
                {
                    _totalNotInterestedOver60 = value;
                    OnPropertyChanged("TotalNotInterestedOver60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 average for Not Interested, closing the block.
        /// </summary>
        [DataMember]
        public double AvgNotInterestedOver60
        {
            get { return _avgNotInterestedOver60; }
            set
            {
                if (_avgNotInterestedOver60 != value)
                {
                    _avgNotInterestedOver60 = value;
                    OnPropertyChanged("AvgNotInterestedOver60");
                }
            }
        }

        #endregion
        
        #region Member Type

        /// <summary>
        /// The Member Type block names its totals TotalMembers… and its averages AvgTotalMembers…,
        /// unlike the other blocks. Searches or bindings written for the usual Avg-plus-category
        /// pattern will not find these averages.
        /// </summary>
        [DataMember]
        public int TotalMembers0to12
        {
            get { return _totalMembers0to12; }
            set
            {
                // Trace: with 100 stored, setting 101 stores 101 and raises "TotalMembers0to12".
                // The name is the property name, not the field name.
                if (_totalMembers0to12 != value)
                {
                    _totalMembers0to12 = value;
                    OnPropertyChanged("TotalMembers0to12");
                }
            }
        }    
       
        /// <summary>
        /// The average paired with TotalMembers0to12. Its notification string keeps the
        /// "AvgTotalMembers" spelling, so it matches the property name.
        /// </summary>
        [DataMember]
        public double AvgTotalMembers0to12
        {
            get { return _avgTotalMembers0to12; }
            set
            {
                if (_avgTotalMembers0to12 != value)
                {
                    _avgTotalMembers0to12 = value;
                    OnPropertyChanged("AvgTotalMembers0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name of Member Type.
        /// </summary>
        [DataMember]
        public int TotalMembers12to24
        {
            get { return _totalMembers12to24; }
            set
            {
                if (_totalMembers12to24 != value)
                {
                    _totalMembers12to24 = value;
                    OnPropertyChanged("TotalMembers12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average, announced as "AvgTotalMembers12to24".
        /// </summary>
        [DataMember]
        public double AvgTotalMembers12to24
        {
            get { return _avgTotalMembers12to24; }
            set
            {
                if (_avgTotalMembers12to24 != value)
                {
                    _avgTotalMembers12to24 = value;
                    OnPropertyChanged("AvgTotalMembers12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name of Member Type.
        /// </summary>
        [DataMember]
        public int TotalMembers24to36
        {
            get { return _totalMembers24to36; }
            set
            {
                if (_totalMembers24to36 != value)
                {
                    _totalMembers24to36 = value;
                    OnPropertyChanged("TotalMembers24to36");
                }
            }
        }    
       
        /// <summary>
        /// The 24to36 average, with the same AvgTotal naming.
        /// </summary>
        [DataMember]
        public double AvgTotalMembers24to36
        {
            get { return _avgTotalMembers24to36; }
            set
            {
                if (_avgTotalMembers24to36 != value)
                {
                    _avgTotalMembers24to36 = value;
                    OnPropertyChanged("AvgTotalMembers24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name of Member Type.
        /// </summary>
        [DataMember]
        public int TotalMembers36to48
        {
            get { return _totalMembers36to48; }
            set
            {
                if (_totalMembers36to48 != value)
                {
                    _totalMembers36to48 = value;
                    OnPropertyChanged("TotalMembers36to48");
                }
            }
        }    
       
        /// <summary>
        /// The 36to48 average for Member Type.
        /// </summary>
        [DataMember]
        public double AvgTotalMembers36to48
        {
            get { return _avgTotalMembers36to48; }
            set
            {
                if (_avgTotalMembers36to48 != value)
                {
                    _avgTotalMembers36to48 = value;
                    OnPropertyChanged("AvgTotalMembers36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name of Member Type.
        /// </summary>
        [DataMember]
        public int TotalMembers48to60
        {
            get { return _totalMembers48to60; }
            set
            {
                if (_totalMembers48to60 != value)
                {
                    _totalMembers48to60 = value;
                    OnPropertyChanged("TotalMembers48to60");
                }
            }
        }    
       
        /// <summary>
        /// The 48to60 average for Member Type.
        /// </summary>
        [DataMember]
        public double AvgTotalMembers48to60
        {
            get { return _avgTotalMembers48to60; }
            set
            {
                if (_avgTotalMembers48to60 != value)
                {
                    _avgTotalMembers48to60 = value;
                    OnPropertyChanged("AvgTotalMembers48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total for Member Type. No code here checks it against the Green or Yellow
        /// totals.
        /// </summary>
        [DataMember]
        public int TotalMembersOver60
        {
            get { return _totalMembersOver60; }
            set
            {
                if (_totalMembersOver60 != value)
                {
                    _totalMembersOver60 = value;
                    OnPropertyChanged("TotalMembersOver60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 average for Member Type, closing the block.
        /// </summary>
        [DataMember]
        public double AvgTotalMembersOver60
        {
            get { return _avgTotalMembersOver60; }
            set
            {
                if (_avgTotalMembersOver60 != value)
                {
                    _avgTotalMembersOver60 = value;
                    OnPropertyChanged("AvgTotalMembersOver60");
                }
            }
        }

        #endregion

        #region Member Type Green

        /// <summary>
        /// The Green block returns to the plain naming, TotalGreenMembers… and AvgGreenMembers…,
        /// with the same guarded setters.
        /// </summary>
        [DataMember]
        public int TotalGreenMembers0to12
        {
            get { return _totalGreenMembers0to12; }
            set
            {
                // Trace: with 0 stored, setting 12 stores 12 and raises "TotalGreenMembers0to12".
                // A second 12 is skipped.
                if (_totalGreenMembers0to12 != value)
                {
                    _totalGreenMembers0to12 = value;
                    OnPropertyChanged("TotalGreenMembers0to12");
                }
            }
        }    
       
        /// <summary>
        /// The 0to12 average for Green, independent of its total.
        /// </summary>
        [DataMember]
        public double AvgGreenMembers0to12
        {
            get { return _avgGreenMembers0to12; }
            set
            {
                if (_avgGreenMembers0to12 != value)
                {
                    _avgGreenMembers0to12 = value;
                    OnPropertyChanged("AvgGreenMembers0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name of Green.
        /// </summary>
        [DataMember]
        public int TotalGreenMembers12to24
        {
            get { return _totalGreenMembers12to24; }
            set
            {
                if (_totalGreenMembers12to24 != value)
                {
                    _totalGreenMembers12to24 = value;
                    OnPropertyChanged("TotalGreenMembers12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average for Green.
        /// </summary>
        [DataMember]
        public double AvgGreenMembers12to24
        {
            get { return _avgGreenMembers12to24; }
            set
            {
                if (_avgGreenMembers12to24 != value)
                {
                    _avgGreenMembers12to24 = value;
                    OnPropertyChanged("AvgGreenMembers12to24");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 24to36 bucket name of Green.
        /// </summary>
        [DataMember]
        public int TotalGreenMembers24to36
        {
            get { return _totalGreenMembers24to36; }
            set
            {
                if (_totalGreenMembers24to36 != value)
                {
                    _totalGreenMembers24to36 = value;
                    OnPropertyChanged("TotalGreenMembers24to36");
                }
            }
        }    
       
        /// <summary>
        /// The 24to36 average for Green.
        /// </summary>
        [DataMember]
        public double AvgGreenMembers24to36
        {
            get { return _avgGreenMembers24to36; }
            set
            {
                if (_avgGreenMembers24to36 != value)
                {
                    _avgGreenMembers24to36 = value;
                    OnPropertyChanged("AvgGreenMembers24to36");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 36to48 bucket name of Green.
        /// </summary>
        [DataMember]
        public int TotalGreenMembers36to48
        {
            get { return _totalGreenMembers36to48; }
            set
            {
                if (_totalGreenMembers36to48 != value)
                {
                    _totalGreenMembers36to48 = value;
                    OnPropertyChanged("TotalGreenMembers36to48");
                }
            }
        }    
       
        /// <summary>
        /// The 36to48 average for Green.
        /// </summary>
        [DataMember]
        public double AvgGreenMembers36to48
        {
            get { return _avgGreenMembers36to48; }
            set
            {
                if (_avgGreenMembers36to48 != value)
                {
                    _avgGreenMembers36to48 = value;
                    OnPropertyChanged("AvgGreenMembers36to48");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 48to60 bucket name of Green.
        /// </summary>
        [DataMember]
        public int TotalGreenMembers48to60
        {
            get { return _totalGreenMembers48to60; }
            set
            {
                if (_totalGreenMembers48to60 != value)
                {
                    _totalGreenMembers48to60 = value;
                    OnPropertyChanged("TotalGreenMembers48to60");
                }
            }
        }    
       
        /// <summary>
        /// The 48to60 average for Green.
        /// </summary>
        [DataMember]
        public double AvgGreenMembers48to60
        {
            get { return _avgGreenMembers48to60; }
            set
            {
                if (_avgGreenMembers48to60 != value)
                {
                    _avgGreenMembers48to60 = value;
                    OnPropertyChanged("AvgGreenMembers48to60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 total for Green.
        /// </summary>
        [DataMember]
        public int TotalGreenMembersOver60
        {
            get { return _totalGreenMembersOver60; }
            set
            {
                if (_totalGreenMembersOver60 != value)
                {
                    _totalGreenMembersOver60 = value;
                    OnPropertyChanged("TotalGreenMembersOver60");
                }
            }
        }    
       
        /// <summary>
        /// The Over60 average for Green, last in its block.
        /// </summary>
        [DataMember]
        public double AvgGreenMembersOver60
        {
            get { return _avgGreenMembersOver60; }
            set
            {
                if (_avgGreenMembersOver60 != value)
                {
                    _avgGreenMembersOver60 = value;
                    OnPropertyChanged("AvgGreenMembersOver60");
                }
            }
        }
        #endregion
        #region Member Type Yellow

        /// <summary>
        /// The Yellow block uses the Green naming pattern, TotalYellowMembers… and
        /// AvgYellowMembers…, with the same compare, store, notify setters.
        /// </summary>
        [DataMember]
        public int TotalYellowMembers0to12
        {
            get { return _totalYellowMembers0to12; }
            set
            {
                // Trace: with 3 stored, setting 4 stores 4 and raises "TotalYellowMembers0to12".
                // Setting 4 again does nothing.
                if (_totalYellowMembers0to12 != value)
                {
                    _totalYellowMembers0to12 = value;
                    OnPropertyChanged("TotalYellowMembers0to12");
                }
            }
        }    
       
        /// <summary>
        /// The 0to12 average for Yellow.
        /// </summary>
        [DataMember]
        public double AvgYellowMembers0to12
        {
            get { return _avgYellowMembers0to12; }
            set
            {
                if (_avgYellowMembers0to12 != value)
                {
                    _avgYellowMembers0to12 = value;
                    OnPropertyChanged("AvgYellowMembers0to12");
                }
            }
        }    
       
        /// <summary>
        /// The int total for the 12to24 bucket name of Yellow.
        /// </summary>
        [DataMember]
        public int TotalYellowMembers12to24
        {
            get { return _totalYellowMembers12to24; }
            set
            {
                if (_totalYellowMembers12to24 != value)
                {
                    _totalYellowMembers12to24 = value;
                    OnPropertyChanged("TotalYellowMembers12to24");
                }
            }
        }    
       
        /// <summary>
        /// The 12to24 average for Yellow.
        /// </summary>
        [DataMember]
        public double AvgYellowMembers12to24
        {
            get { return _avgYellowMembers12to24; }
            set
            {
                if (_avgYellowMembers12to24 != value)
                {
                    _avgYellowMembers12to24 = value;
                    OnPropertyChanged("AvgYellowMembers12to24");
                }
            }
        }    
       
        /// <summary>
        /// The last member in the class. The two #endregion lines after it close the Yellow region
        /// and then the outer Primitive Properties region, so new members placed after them sit
        /// outside both.
        /// </summary>
        [DataMember]
        public int TotalYellowMembers24to36
        {
            get { return _totalYellowMembers24to36; }
            set
            {
                // As everywhere in the class, an equal value leaves the field and listeners
                // untouched, and a different value is stored before "TotalYellowMembers24to36" is
                // announced.
                if (_totalYellowMembers24to36 != value)
                {
                    _totalYellowMembers24to36 = value;
                    OnPropertyChanged("TotalYellowMembers24to36");
                }
            }
        }    
        #endregion

        #endregion
    }
}
