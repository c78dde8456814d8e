/*
 * Holds part of the StatsGlobal statistics record as plain serializable values. These are int
 * Total and double Avg properties for Yellow, Red, Frozen, New and Lost members and for all,
 * member and guest visits, tagged with range suffixes between 0to12 and Over60. Every property
 * follows one pattern: the getter returns its backing field, and the setter compares the incoming
 * value with the stored one, writes it only when it differs, then calls OnPropertyChanged with the
 * property's own name. No property reads or writes any other, so setters can run in any order, and
 * a caller that changes a total and its average must set both.
 */
namespace Franchise.Service.Model
{
    using System.Runtime.Serialization;
    using System.ComponentModel;

    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// With no Name given, [DataMember] uses the property name as the serialized member name,
        /// so renaming AvgYellowMembers24to36 changes the data contract and data written under the
        /// old name would no longer bind to it. When DataContractSerializer is used, it reads and
        /// writes data members through the property's getter and setter, so deserialization also
        /// runs the equality check and the OnPropertyChanged call below.
        /// </summary>
        [DataMember]
        public double AvgYellowMembers24to36
        {
            // Returns the stored field with no computation, so reading the value has no side
            // effects and never notifies anyone.
            get { return _avgYellowMembers24to36; }
            set
            {
                // The comparison is exact, with no tolerance. A recomputed average that differs
                // only in the last bit, such as 0.1 + 0.2 (0.30000000000000004) against a stored
                // 0.3, counts as a change and leads to a notification. Only a value that compares
                // equal is skipped.
                if (_avgYellowMembers24to36 != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reacts
                    // by reading AvgYellowMembers24to36 sees the new value. If these two lines
                    // were swapped, listeners would read the old value.
                    _avgYellowMembers24to36 = value;
                    // The literal must spell the property name exactly, because bindings that key
                    // on the changed property's name use it. A typo still compiles and leaves
                    // those bindings stale, and the same holds for every literal below whenever a
                    // property is renamed.
                    OnPropertyChanged("AvgYellowMembers24to36");
                }
            }
        }
        /// <summary>
        /// Backing store for AvgYellowMembers24to36. Code in the class that writes this field
        /// directly bypasses the setter, so it neither runs the equality check nor calls
        /// OnPropertyChanged.
        /// </summary>
        private double _avgYellowMembers24to36;

        /// <summary>
        /// TotalYellowMembers36to48 and AvgYellowMembers36to48 are separate properties with
        /// separate fields. Setting the total does not recompute or touch the average, so the two
        /// agree only if the caller sets both.
        /// </summary>
        [DataMember]
        public int TotalYellowMembers36to48
        {
            get { return _totalYellowMembers36to48; }
            set
            {
                // int equality is exact and no range is checked, so zero and negative counts are
                // stored like any other. For example, with 5 stored, assigning 5 returns without a
                // call, while assigning 6 stores 6 and calls
                // OnPropertyChanged("TotalYellowMembers36to48") once.
                if (_totalYellowMembers36to48 != value)
                {
                    _totalYellowMembers36to48 = value;
                    OnPropertyChanged("TotalYellowMembers36to48");
                }
            }
        }

        /// <summary>
        /// A double NaN never equals itself. If AvgYellowMembers36to48 already holds NaN, assigning
        /// NaN again still passes the != check and calls OnPropertyChanged every time. Infinity
        /// does equal itself, so a second PositiveInfinity is skipped.
        /// </summary>
        [DataMember]
        public double AvgYellowMembers36to48
        {
            get { return _avgYellowMembers36to48; }
            set
            {
                // In C#, 0.0 == -0.0, so changing the value between positive and negative zero is
                // ignored here. The stored sign stays as first written and no notification is
                // made.
                if (_avgYellowMembers36to48 != value)
                {
                    _avgYellowMembers36to48 = value;
                    OnPropertyChanged("AvgYellowMembers36to48");
                }
            }
        }

        /// <summary>
        /// Counts are int, so each total holds at most 2,147,483,647. A larger number has to be
        /// narrowed by the caller before it reaches this setter, which only ever sees the narrowed
        /// value.
        /// </summary>
        [DataMember]
        public int TotalYellowMembers48to60
        {
            get { return _totalYellowMembers48to60; }
            set
            {
                if (_totalYellowMembers48to60 != value)
                {
                    // Because the write sits inside the guard, each assignment leads to at most
                    // one OnPropertyChanged call. Repeated writes of the same count produce none,
                    // so a loop that re-sets unchanged totals costs no notifications.
                    _totalYellowMembers48to60 = value;
                    OnPropertyChanged("TotalYellowMembers48to60");
                }
            }
        }

        /// <summary>
        /// When both the total and the average for 48to60 change, the caller makes two assignments
        /// and gets two calls, one per name. A listener that reacts to the first call sees the new
        /// total beside the old average until the second assignment lands.
        /// </summary>
        [DataMember]
        public double AvgYellowMembers48to60
        {
            get { return _avgYellowMembers48to60; }
            set
            {
                if (_avgYellowMembers48to60 != value)
                {
                    _avgYellowMembers48to60 = value;
                    OnPropertyChanged("AvgYellowMembers48to60");
                }
            }
        }

        /// <summary>
        /// Over60 is the last suffix in each series. No property here combines it with the bounded
        /// ranges, so a figure across all ranges must be summed by the caller from the individual
        /// totals.
        /// </summary>
        [DataMember]
        public int TotalYellowMembersOver60
        {
            get { return _totalYellowMembersOver60; }
            set
            {
                if (_totalYellowMembersOver60 != value)
                {
                    _totalYellowMembersOver60 = value;
                    OnPropertyChanged("TotalYellowMembersOver60");
                }
            }
        }

        /// <summary>
        /// Nothing ties this value to TotalYellowMembersOver60 or bounds it. A negative or
        /// fractional value such as -1.5 is stored and notified like any other.
        /// </summary>
        [DataMember]
        public double AvgYellowMembersOver60
        {
            get { return _avgYellowMembersOver60; }
            set
            {
                if (_avgYellowMembersOver60 != value)
                {
                    _avgYellowMembersOver60 = value;
                    OnPropertyChanged("AvgYellowMembersOver60");
                }
            }
        }

        /// <summary>
        /// Red repeats the getter, guard, store and notify pattern, with one int total and one
        /// double average for each of 0to12, 12to24, 24to36, 36to48, 48to60 and Over60. Only names
        /// and fields differ between these pairs, so a change to the pattern, such as how equality
        /// is tested, has to be made in each setter separately.
        /// </summary>
        [DataMember]
        public int TotalRedMembers0to12
        {
            get { return _totalRedMembers0to12; }
            set
            {
                // While the stored count is 0, assigning 0 counts as no change and nothing is
                // raised. A listener that relies only on notifications therefore cannot tell that
                // a zero count was assigned.
                if (_totalRedMembers0to12 != value)
                {
                    _totalRedMembers0to12 = value;
                    OnPropertyChanged("TotalRedMembers0to12");
                }
            }
        }

        /// <summary>
        /// For example, setting TotalRedMembers0to12 from 4 to 8 leaves AvgRedMembers0to12 at
        /// whatever it held, because neither setter reads the other's field.
        /// </summary>
        [DataMember]
        public double AvgRedMembers0to12
        {
            get { return _avgRedMembers0to12; }
            set
            {
                if (_avgRedMembers0to12 != value)
                {
                    _avgRedMembers0to12 = value;
                    OnPropertyChanged("AvgRedMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalRedMembers12to24
        {
            get { return _totalRedMembers12to24; }
            set
            {
                if (_totalRedMembers12to24 != value)
                {
                    _totalRedMembers12to24 = value;
                    OnPropertyChanged("TotalRedMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgRedMembers12to24
        {
            get { return _avgRedMembers12to24; }
            set
            {
                if (_avgRedMembers12to24 != value)
                {
                    _avgRedMembers12to24 = value;
                    OnPropertyChanged("AvgRedMembers12to24");
                }
            }
        }

        /// <summary>
        /// With DataContractSerializer and no Order given, data members are written and read in
        /// alphabetical order. On deserialization, every Avg setter, this one included, therefore
        /// runs before any Total setter, and a listener attached at that time sees averages change
        /// first.
        /// </summary>
        [DataMember]
        public int TotalRedMembers24to36
        {
            get { return _totalRedMembers24to36; }
            set
            {
                if (_totalRedMembers24to36 != value)
                {
                    _totalRedMembers24to36 = value;
                    OnPropertyChanged("TotalRedMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgRedMembers24to36
        {
            get { return _avgRedMembers24to36; }
            set
            {
                if (_avgRedMembers24to36 != value)
                {
                    _avgRedMembers24to36 = value;
                    OnPropertyChanged("AvgRedMembers24to36");
                }
            }
        }

        /// <summary>
        /// Values arriving from deserialization or callers are assigned without checks. Any
        /// validation of a total has to happen before this setter is called.
        /// </summary>
        [DataMember]
        public int TotalRedMembers36to48
        {
            get { return _totalRedMembers36to48; }
            set
            {
                if (_totalRedMembers36to48 != value)
                {
                    _totalRedMembers36to48 = value;
                    OnPropertyChanged("TotalRedMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgRedMembers36to48
        {
            get { return _avgRedMembers36to48; }
            set
            {
                if (_avgRedMembers36to48 != value)
                {
                    _avgRedMembers36to48 = value;
                    OnPropertyChanged("AvgRedMembers36to48");
                }
            }
        }

        /// <summary>
        /// A setter call that stores the same value is a full no-op, not even a field write.
        /// Re-applying an unchanged set of values, for example all 48to60 figures from the last
        /// load, produces no notifications at all.
        /// </summary>
        [DataMember]
        public int TotalRedMembers48to60
        {
            get { return _totalRedMembers48to60; }
            set
            {
                if (_totalRedMembers48to60 != value)
                {
                    _totalRedMembers48to60 = value;
                    OnPropertyChanged("TotalRedMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgRedMembers48to60
        {
            get { return _avgRedMembers48to60; }
            set
            {
                if (_avgRedMembers48to60 != value)
                {
                    _avgRedMembers48to60 = value;
                    OnPropertyChanged("AvgRedMembers48to60");
                }
            }
        }

        /// <summary>
        /// This closes the Red series. Like the others, its setter affects only its own field and
        /// makes at most one OnPropertyChanged call.
        /// </summary>
        [DataMember]
        public int TotalRedMembersOver60
        {
            get { return _totalRedMembersOver60; }
            set
            {
                if (_totalRedMembersOver60 != value)
                {
                    _totalRedMembersOver60 = value;
                    OnPropertyChanged("TotalRedMembersOver60");
                }
            }
        }

        [DataMember]
        public double AvgRedMembersOver60
        {
            get { return _avgRedMembersOver60; }
            set
            {
                if (_avgRedMembersOver60 != value)
                {
                    _avgRedMembersOver60 = value;
                    OnPropertyChanged("AvgRedMembersOver60");
                }
            }
        }

        /// <summary>
        /// Frozen follows the Red layout: six suffixes, each with an int total and a double
        /// average. Each guard compares only against its own field, so resetting a group to zero
        /// notifies only for nonzero values. For example, with totals 3, 0 and 7 for 0to12, 12to24
        /// and 24to36, resetting all three makes two calls.
        /// </summary>
        [DataMember]
        public int TotalFrozenMembers0to12
        {
            get { return _totalFrozenMembers0to12; }
            set
            {
                if (_totalFrozenMembers0to12 != value)
                {
                    _totalFrozenMembers0to12 = value;
                    OnPropertyChanged("TotalFrozenMembers0to12");
                }
            }
        }

        [DataMember]
        public double AvgFrozenMembers0to12
        {
            get { return _avgFrozenMembers0to12; }
            set
            {
                // An average recomputed from the same inputs by the same arithmetic, such as 10.0
                // / 4 giving 2.5 again, is equal and raises nothing. A different summation order
                // that rounds differently can raise a call even though the displayed value looks
                // the same.
                if (_avgFrozenMembers0to12 != value)
                {
                    _avgFrozenMembers0to12 = value;
                    OnPropertyChanged("AvgFrozenMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalFrozenMembers12to24
        {
            get { return _totalFrozenMembers12to24; }
            set
            {
                if (_totalFrozenMembers12to24 != value)
                {
                    _totalFrozenMembers12to24 = value;
                    OnPropertyChanged("TotalFrozenMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgFrozenMembers12to24
        {
            get { return _avgFrozenMembers12to24; }
            set
            {
                if (_avgFrozenMembers12to24 != value)
                {
                    _avgFrozenMembers12to24 = value;
                    OnPropertyChanged("AvgFrozenMembers12to24");
                }
            }
        }

        [DataMember]
        public int TotalFrozenMembers24to36
        {
            get { return _totalFrozenMembers24to36; }
            set
            {
                if (_totalFrozenMembers24to36 != value)
                {
                    _totalFrozenMembers24to36 = value;
                    OnPropertyChanged("TotalFrozenMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgFrozenMembers24to36
        {
            get { return _avgFrozenMembers24to36; }
            set
            {
                if (_avgFrozenMembers24to36 != value)
                {
                    _avgFrozenMembers24to36 = value;
                    OnPropertyChanged("AvgFrozenMembers24to36");
                }
            }
        }

        [DataMember]
        public int TotalFrozenMembers36to48
        {
            get { return _totalFrozenMembers36to48; }
            set
            {
                if (_totalFrozenMembers36to48 != value)
                {
                    _totalFrozenMembers36to48 = value;
                    OnPropertyChanged("TotalFrozenMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgFrozenMembers36to48
        {
            get { return _avgFrozenMembers36to48; }
            set
            {
                if (_avgFrozenMembers36to48 != value)
                {
                    _avgFrozenMembers36to48 = value;
                    OnPropertyChanged("AvgFrozenMembers36to48");
                }
            }
        }

        [DataMember]
        public int TotalFrozenMembers48to60
        {
            get { return _totalFrozenMembers48to60; }
            set
            {
                if (_totalFrozenMembers48to60 != value)
                {
                    _totalFrozenMembers48to60 = value;
                    OnPropertyChanged("TotalFrozenMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgFrozenMembers48to60
        {
            get { return _avgFrozenMembers48to60; }
            set
            {
                if (_avgFrozenMembers48to60 != value)
                {
                    _avgFrozenMembers48to60 = value;
                    OnPropertyChanged("AvgFrozenMembers48to60");
                }
            }
        }

        [DataMember]
        public int TotalFrozenMembersOver60
        {
            get { return _totalFrozenMembersOver60; }
            set
            {
                if (_totalFrozenMembersOver60 != value)
                {
                    _totalFrozenMembersOver60 = value;
                    OnPropertyChanged("TotalFrozenMembersOver60");
                }
            }
        }

        [DataMember]
        public double AvgFrozenMembersOver60
        {
            get { return _avgFrozenMembersOver60; }
            set
            {
                if (_avgFrozenMembersOver60 != value)
                {
                    _avgFrozenMembersOver60 = value;
                    OnPropertyChanged("AvgFrozenMembersOver60");
                }
            }
        }

        /// <summary>
        /// New values keep the pattern. Their name strings differ from the Frozen and Lost ones by
        /// one word, so a copied setter that keeps the old literal still compiles but reports the
        /// wrong property name to listeners.
        /// </summary>
        [DataMember]
        public int TotalNewMembers0to12
        {
            get { return _totalNewMembers0to12; }
            set
            {
                if (_totalNewMembers0to12 != value)
                {
                    _totalNewMembers0to12 = value;
                    OnPropertyChanged("TotalNewMembers0to12");
                }
            }
        }

        [DataMember]
        public double AvgNewMembers0to12
        {
            get { return _avgNewMembers0to12; }
            set
            {
                if (_avgNewMembers0to12 != value)
                {
                    // The new value is stored before this call. A handler that reads sibling
                    // properties sees this one updated, while any sibling the caller has not yet
                    // assigned still holds its previous value.
                    _avgNewMembers0to12 = value;
                    OnPropertyChanged("AvgNewMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalNewMembers12to24
        {
            get { return _totalNewMembers12to24; }
            set
            {
                if (_totalNewMembers12to24 != value)
                {
                    _totalNewMembers12to24 = value;
                    OnPropertyChanged("TotalNewMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgNewMembers12to24
        {
            get { return _avgNewMembers12to24; }
            set
            {
                if (_avgNewMembers12to24 != value)
                {
                    _avgNewMembers12to24 = value;
                    OnPropertyChanged("AvgNewMembers12to24");
                }
            }
        }

        [DataMember]
        public int TotalNewMembers24to36
        {
            get { return _totalNewMembers24to36; }
            set
            {
                if (_totalNewMembers24to36 != value)
                {
                    _totalNewMembers24to36 = value;
                    OnPropertyChanged("TotalNewMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgNewMembers24to36
        {
            get { return _avgNewMembers24to36; }
            set
            {
                if (_avgNewMembers24to36 != value)
                {
                    _avgNewMembers24to36 = value;
                    OnPropertyChanged("AvgNewMembers24to36");
                }
            }
        }

        [DataMember]
        public int TotalNewMembers36to48
        {
            get { return _totalNewMembers36to48; }
            set
            {
                if (_totalNewMembers36to48 != value)
                {
                    _totalNewMembers36to48 = value;
                    OnPropertyChanged("TotalNewMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgNewMembers36to48
        {
            get { return _avgNewMembers36to48; }
            set
            {
                if (_avgNewMembers36to48 != value)
                {
                    _avgNewMembers36to48 = value;
                    OnPropertyChanged("AvgNewMembers36to48");
                }
            }
        }

        [DataMember]
        public int TotalNewMembers48to60
        {
            get { return _totalNewMembers48to60; }
            set
            {
                if (_totalNewMembers48to60 != value)
                {
                    _totalNewMembers48to60 = value;
                    OnPropertyChanged("TotalNewMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgNewMembers48to60
        {
            get { return _avgNewMembers48to60; }
            set
            {
                if (_avgNewMembers48to60 != value)
                {
                    _avgNewMembers48to60 = value;
                    OnPropertyChanged("AvgNewMembers48to60");
                }
            }
        }

        [DataMember]
        public int TotalNewMembersOver60
        {
            get { return _totalNewMembersOver60; }
            set
            {
                if (_totalNewMembersOver60 != value)
                {
                    _totalNewMembersOver60 = value;
                    OnPropertyChanged("TotalNewMembersOver60");
                }
            }
        }

        [DataMember]
        public double AvgNewMembersOver60
        {
            get { return _avgNewMembersOver60; }
            set
            {
                if (_avgNewMembersOver60 != value)
                {
                    _avgNewMembersOver60 = value;
                    OnPropertyChanged("AvgNewMembersOver60");
                }
            }
        }

        /// <summary>
        /// Lost values share the suffix series with New, but no setter relates the two. A net
        /// figure such as TotalNewMembers0to12 minus TotalLostMembers0to12 (12 - 5 = 7) is not
        /// stored here and must be computed wherever it is needed.
        /// </summary>
        [DataMember]
        public int TotalLostMembers0to12
        {
            get { return _totalLostMembers0to12; }
            set
            {
                if (_totalLostMembers0to12 != value)
                {
                    _totalLostMembers0to12 = value;
                    OnPropertyChanged("TotalLostMembers0to12");
                }
            }
        }

        [DataMember]
        public double AvgLostMembers0to12
        {
            get { return _avgLostMembers0to12; }
            set
            {
                if (_avgLostMembers0to12 != value)
                {
                    _avgLostMembers0to12 = value;
                    OnPropertyChanged("AvgLostMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalLostMembers12to24
        {
            get { return _totalLostMembers12to24; }
            set
            {
                if (_totalLostMembers12to24 != value)
                {
                    _totalLostMembers12to24 = value;
                    OnPropertyChanged("TotalLostMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgLostMembers12to24
        {
            get { return _avgLostMembers12to24; }
            set
            {
                if (_avgLostMembers12to24 != value)
                {
                    _avgLostMembers12to24 = value;
                    OnPropertyChanged("AvgLostMembers12to24");
                }
            }
        }

        [DataMember]
        public int TotalLostMembers24to36
        {
            get { return _totalLostMembers24to36; }
            set
            {
                if (_totalLostMembers24to36 != value)
                {
                    _totalLostMembers24to36 = value;
                    OnPropertyChanged("TotalLostMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgLostMembers24to36
        {
            get { return _avgLostMembers24to36; }
            set
            {
                if (_avgLostMembers24to36 != value)
                {
                    _avgLostMembers24to36 = value;
                    OnPropertyChanged("AvgLostMembers24to36");
                }
            }
        }

        [DataMember]
        public int TotalLostMembers36to48
        {
            get { return _totalLostMembers36to48; }
            set
            {
                if (_totalLostMembers36to48 != value)
                {
                    _totalLostMembers36to48 = value;
                    OnPropertyChanged("TotalLostMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgLostMembers36to48
        {
            get { return _avgLostMembers36to48; }
            set
            {
                if (_avgLostMembers36to48 != value)
                {
                    _avgLostMembers36to48 = value;
                    OnPropertyChanged("AvgLostMembers36to48");
                }
            }
        }

        [DataMember]
        public int TotalLostMembers48to60
        {
            get { return _totalLostMembers48to60; }
            set
            {
                if (_totalLostMembers48to60 != value)
                {
                    _totalLostMembers48to60 = value;
                    OnPropertyChanged("TotalLostMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgLostMembers48to60
        {
            get { return _avgLostMembers48to60; }
            set
            {
                if (_avgLostMembers48to60 != value)
                {
                    _avgLostMembers48to60 = value;
                    OnPropertyChanged("AvgLostMembers48to60");
                }
            }
        }

        [DataMember]
        public int TotalLostMembersOver60
        {
            get { return _totalLostMembersOver60; }
            set
            {
                if (_totalLostMembersOver60 != value)
                {
                    _totalLostMembersOver60 = value;
                    OnPropertyChanged("TotalLostMembersOver60");
                }
            }
        }

        [DataMember]
        public double AvgLostMembersOver60
        {
            get { return _avgLostMembersOver60; }
            set
            {
                if (_avgLostMembersOver60 != value)
                {
                    _avgLostMembersOver60 = value;
                    OnPropertyChanged("AvgLostMembersOver60");
                }
            }
        }

        /// <summary>
        /// No setter checks TotalVisits against the member or guest visit properties. With
        /// TotalMemberVisits0to12 at 30 and TotalGuestVisits0to12 at 10, TotalVisits0to12 can hold
        /// 40 or any other number the caller assigns.
        /// </summary>
        [DataMember]
        public int TotalVisits0to12
        {
            get { return _totalVisits0to12; }
            set
            {
                if (_totalVisits0to12 != value)
                {
                    _totalVisits0to12 = value;
                    OnPropertyChanged("TotalVisits0to12");
                }
            }
        }

        /// <summary>
        /// AvgVisits0to12 is an independent double and is not divided from TotalVisits0to12 here. A
        /// zero total beside a nonzero average is representable and stored as given.
        /// </summary>
        [DataMember]
        public double AvgVisits0to12
        {
            get { return _avgVisits0to12; }
            set
            {
                if (_avgVisits0to12 != value)
                {
                    _avgVisits0to12 = value;
                    OnPropertyChanged("AvgVisits0to12");
                }
            }
        }

        [DataMember]
        public int TotalVisits12to24
        {
            get { return _totalVisits12to24; }
            set
            {
                if (_totalVisits12to24 != value)
                {
                    _totalVisits12to24 = value;
                    OnPropertyChanged("TotalVisits12to24");
                }
            }
        }

        [DataMember]
        public double AvgVisits12to24
        {
            get { return _avgVisits12to24; }
            set
            {
                if (_avgVisits12to24 != value)
                {
                    _avgVisits12to24 = value;
                    OnPropertyChanged("AvgVisits12to24");
                }
            }
        }

        [DataMember]
        public int TotalVisits24to36
        {
            get { return _totalVisits24to36; }
            set
            {
                if (_totalVisits24to36 != value)
                {
                    _totalVisits24to36 = value;
                    OnPropertyChanged("TotalVisits24to36");
                }
            }
        }

        [DataMember]
        public double AvgVisits24to36
        {
            get { return _avgVisits24to36; }
            set
            {
                if (_avgVisits24to36 != value)
                {
                    _avgVisits24to36 = value;
                    OnPropertyChanged("AvgVisits24to36");
                }
            }
        }

        [DataMember]
        public int TotalVisits36to48
        {
            get { return _totalVisits36to48; }
            set
            {
                // int.MinValue and int.MaxValue are stored as given. The setter performs no
                // arithmetic, so it cannot overflow itself.
                if (_totalVisits36to48 != value)
                {
                    _totalVisits36to48 = value;
                    OnPropertyChanged("TotalVisits36to48");
                }
            }
        }

        [DataMember]
        public double AvgVisits36to48
        {
            get { return _avgVisits36to48; }
            set
            {
                if (_avgVisits36to48 != value)
                {
                    _avgVisits36to48 = value;
                    OnPropertyChanged("AvgVisits36to48");
                }
            }
        }

        [DataMember]
        public int TotalVisits48to60
        {
            get { return _totalVisits48to60; }
            set
            {
                if (_totalVisits48to60 != value)
                {
                    _totalVisits48to60 = value;
                    OnPropertyChanged("TotalVisits48to60");
                }
            }
        }

        [DataMember]
        public double AvgVisits48to60
        {
            get { return _avgVisits48to60; }
            set
            {
                if (_avgVisits48to60 != value)
                {
                    _avgVisits48to60 = value;
                    OnPropertyChanged("AvgVisits48to60");
                }
            }
        }

        [DataMember]
        public int TotalVisitsOver60
        {
            get { return _totalVisitsOver60; }
            set
            {
                if (_totalVisitsOver60 != value)
                {
                    _totalVisitsOver60 = value;
                    OnPropertyChanged("TotalVisitsOver60");
                }
            }
        }

        [DataMember]
        public double AvgVisitsOver60
        {
            get { return _avgVisitsOver60; }
            set
            {
                if (_avgVisitsOver60 != value)
                {
                    _avgVisitsOver60 = value;
                    OnPropertyChanged("AvgVisitsOver60");
                }
            }
        }

        /// <summary>
        /// Member visit values mirror the general visit layout suffix for suffix. For any suffix,
        /// matching TotalVisits, TotalMemberVisits and TotalGuestVisits properties exist side by
        /// side.
        /// </summary>
        [DataMember]
        public int TotalMemberVisits0to12
        {
            get { return _totalMemberVisits0to12; }
            set
            {
                if (_totalMemberVisits0to12 != value)
                {
                    _totalMemberVisits0to12 = value;
                    OnPropertyChanged("TotalMemberVisits0to12");
                }
            }
        }

        [DataMember]
        public double AvgMemberVisits0to12
        {
            get { return _avgMemberVisits0to12; }
            set
            {
                if (_avgMemberVisits0to12 != value)
                {
                    _avgMemberVisits0to12 = value;
                    OnPropertyChanged("AvgMemberVisits0to12");
                }
            }
        }

        [DataMember]
        public int TotalMemberVisits12to24
        {
            get { return _totalMemberVisits12to24; }
            set
            {
                if (_totalMemberVisits12to24 != value)
                {
                    _totalMemberVisits12to24 = value;
                    OnPropertyChanged("TotalMemberVisits12to24");
                }
            }
        }

        [DataMember]
        public double AvgMemberVisits12to24
        {
            get { return _avgMemberVisits12to24; }
            set
            {
                if (_avgMemberVisits12to24 != value)
                {
                    _avgMemberVisits12to24 = value;
                    OnPropertyChanged("AvgMemberVisits12to24");
                }
            }
        }

        [DataMember]
        public int TotalMemberVisits24to36
        {
            get { return _totalMemberVisits24to36; }
            set
            {
                if (_totalMemberVisits24to36 != value)
                {
                    _totalMemberVisits24to36 = value;
                    OnPropertyChanged("TotalMemberVisits24to36");
                }
            }
        }

        [DataMember]
        public double AvgMemberVisits24to36
        {
            get { return _avgMemberVisits24to36; }
            set
            {
                if (_avgMemberVisits24to36 != value)
                {
                    _avgMemberVisits24to36 = value;
                    OnPropertyChanged("AvgMemberVisits24to36");
                }
            }
        }

        [DataMember]
        public int TotalMemberVisits36to48
        {
            get { return _totalMemberVisits36to48; }
            set
            {
                // Listeners receive one call per changed property. Assigning all twelve member
                // visit values with each one different produces twelve OnPropertyChanged calls, in
                // the order the caller makes the assignments.
                if (_totalMemberVisits36to48 != value)
                {
                    _totalMemberVisits36to48 = value;
                    OnPropertyChanged("TotalMemberVisits36to48");
                }
            }
        }

        [DataMember]
        public double AvgMemberVisits36to48
        {
            get { return _avgMemberVisits36to48; }
            set
            {
                if (_avgMemberVisits36to48 != value)
                {
                    _avgMemberVisits36to48 = value;
                    OnPropertyChanged("AvgMemberVisits36to48");
                }
            }
        }

        [DataMember]
        public int TotalMemberVisits48to60
        {
            get { return _totalMemberVisits48to60; }
            set
            {
                if (_totalMemberVisits48to60 != value)
                {
                    _totalMemberVisits48to60 = value;
                    OnPropertyChanged("TotalMemberVisits48to60");
                }
            }
        }

        [DataMember]
        public double AvgMemberVisits48to60
        {
            get { return _avgMemberVisits48to60; }
            set
            {
                if (_avgMemberVisits48to60 != value)
                {
                    _avgMemberVisits48to60 = value;
                    OnPropertyChanged("AvgMemberVisits48to60");
                }
            }
        }

        [DataMember]
        public int TotalMemberVisitsOver60
        {
            get { return _totalMemberVisitsOver60; }
            set
            {
                if (_totalMemberVisitsOver60 != value)
                {
                    _totalMemberVisitsOver60 = value;
                    OnPropertyChanged("TotalMemberVisitsOver60");
                }
            }
        }

        [DataMember]
        public double AvgMemberVisitsOver60
        {
            get { return _avgMemberVisitsOver60; }
            set
            {
                if (_avgMemberVisitsOver60 != value)
                {
                    _avgMemberVisitsOver60 = value;
                    OnPropertyChanged("AvgMemberVisitsOver60");
                }
            }
        }

        /// <summary>
        /// Guest visit values are the last group in this block. Their names serve both as
        /// serialized member names and as change-notification names, so a rename affects stored
        /// data and bindings at once.
        /// </summary>
        [DataMember]
        public int TotalGuestVisits0to12
        {
            get { return _totalGuestVisits0to12; }
            set
            {
                if (_totalGuestVisits0to12 != value)
                {
                    _totalGuestVisits0to12 = value;
                    OnPropertyChanged("TotalGuestVisits0to12");
                }
            }
        }

        [DataMember]
        public double AvgGuestVisits0to12
        {
            get { return _avgGuestVisits0to12; }
            set
            {
                if (_avgGuestVisits0to12 != value)
                {
                    _avgGuestVisits0to12 = value;
                    OnPropertyChanged("AvgGuestVisits0to12");
                }
            }
        }

        [DataMember]
        public int TotalGuestVisits12to24
        {
            get { return _totalGuestVisits12to24; }
            set
            {
                if (_totalGuestVisits12to24 != value)
                {
                    _totalGuestVisits12to24 = value;
                    OnPropertyChanged("TotalGuestVisits12to24");
                }
            }
        }

        [DataMember]
        public double AvgGuestVisits12to24
        {
            get { return _avgGuestVisits12to24; }
            set
            {
                if (_avgGuestVisits12to24 != value)
                {
                    _avgGuestVisits12to24 = value;
                    OnPropertyChanged("AvgGuestVisits12to24");
                }
            }
        }

        [DataMember]
        public int TotalGuestVisits24to36
        {
            get { return _totalGuestVisits24to36; }
            set
            {
                if (_totalGuestVisits24to36 != value)
                {
                    _totalGuestVisits24to36 = value;
                    OnPropertyChanged("TotalGuestVisits24to36");
                }
            }
        }

        [DataMember]
        public double AvgGuestVisits24to36
        {
            get { return _avgGuestVisits24to36; }
            set
            {
                if (_avgGuestVisits24to36 != value)
                {
                    _avgGuestVisits24to36 = value;
                    OnPropertyChanged("AvgGuestVisits24to36");
                }
            }
        }

        [DataMember]
        public int TotalGuestVisits36to48
        {
            get { return _totalGuestVisits36to48; }
            set
            {
                if (_totalGuestVisits36to48 != value)
                {
                    _totalGuestVisits36to48 = value;
                    OnPropertyChanged("TotalGuestVisits36to48");
                }
            }
        }

        [DataMember]
        public double AvgGuestVisits36to48
        {
            get { return _avgGuestVisits36to48; }
            set
            {
                if (_avgGuestVisits36to48 != value)
                {
                    _avgGuestVisits36to48 = value;
                    OnPropertyChanged("AvgGuestVisits36to48");
                }
            }
        }

        [DataMember]
        public int TotalGuestVisits48to60
        {
            get { return _totalGuestVisits48to60; }
            set
            {
                if (_totalGuestVisits48to60 != value)
                {
                    _totalGuestVisits48to60 = value;
                    OnPropertyChanged("TotalGuestVisits48to60");
                }
            }
        }

        [DataMember]
        public double AvgGuestVisits48to60
        {
            get { return _avgGuestVisits48to60; }
            set
            {
                if (_avgGuestVisits48to60 != value)
                {
                    _avgGuestVisits48to60 = value;
                    OnPropertyChanged("AvgGuestVisits48to60");
                }
            }
        }

        [DataMember]
        public int TotalGuestVisitsOver60
        {
            get { return _totalGuestVisitsOver60; }
            set
            {
                if (_totalGuestVisitsOver60 != value)
                {
                    _totalGuestVisitsOver60 = value;
                    OnPropertyChanged("TotalGuestVisitsOver60");
                }
            }
        }

        /// <summary>
        /// Like every setter above, this one returns without notifying on an equal value and
        /// otherwise writes the field and then notifies, in that order.
        /// </summary>
        [DataMember]
        public double AvgGuestVisitsOver60
        {
            get { return _avgGuestVisitsOver60; }
            set
            {
                if (_avgGuestVisitsOver60 != value)
                {
                    _avgGuestVisitsOver60 = value;
                    OnPropertyChanged("AvgGuestVisitsOver60");
                }
            }
        }

        #endregion
    }
}
