/*
 * Holds part of StatsGlobal as serializable statistic properties. The figures are prospect counts,
 * AHReg member counts, monthly and rolling 12-month attrition, BOE, remit and CRM monthly payment
 * values, each kept as a total and an average and mostly split into bands suffixed 0to12 through
 * Over60. Every property reads and writes its own backing field. Each setter stores the incoming
 * value only when it differs from the current one, then calls OnPropertyChanged with the
 * property's name. No property is computed from another, so whoever fills the object must keep
 * totals, averages and bands consistent, and listeners get one call per actual change.
 */
namespace Franchise.Service.Model
{
    #region Namespaces

    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System;

    #endregion

    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Primitive Properties

        /// <summary>
        /// DataMember with no Name makes the data contract serializer use the property name as the
        /// serialized member name, so renaming this property changes the wire shape for every
        /// client bound to it. Deserialization assigns through this setter, so an incoming value
        /// that differs from the field also triggers OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Int32 TotalProspectsOver60
        {
            // The getter returns the field as stored, with no conversion or fallback, so it
            // reports exactly what the last differing assignment wrote.
            get { return _totalProspectsOver60; }
            set
            {
                // This is an Int32, so the comparison is exact: assigning 5 over 5 skips both the
                // store and the notification, while 5 over 4 does both.
                if (_totalProspectsOver60 != value)
                {
                    // The field is assigned before the notification so that a handler reading
                    // TotalProspectsOver60 inside OnPropertyChanged sees the new value rather than
                    // the old one.
                    _totalProspectsOver60 = value;
                    // The name is passed as a string literal; renaming the property without
                    // changing this text would notify under the old name, and listeners matching
                    // on the new name would not react.
                    OnPropertyChanged("TotalProspectsOver60");
                }
            }
        }

        /// <summary>
        /// This average is stored as given; nothing in this class divides a total by a count, so it
        /// is not refreshed when any TotalProspects figure changes.
        /// </summary>
        [DataMember]
        public Double AvgTotalProspects0to12
        {
            get { return _avgTotalProspects0to12; }
            set
            {
                // Double inequality is true when both old and new values are NaN, so assigning NaN
                // again stores it and notifies on every assignment instead of being suppressed.
                if (_avgTotalProspects0to12 != value)
                {
                    _avgTotalProspects0to12 = value;
                    OnPropertyChanged("AvgTotalProspects0to12");
                }
            }
        }

        /// <summary>
        /// Bands are linked only by their suffix: 12to24 here carries the same label as
        /// TotalAHRegMembers12to24 and the other groups, and no setter checks that a value belongs
        /// to its band.
        /// </summary>
        [DataMember]
        public Double AvgTotalProspects12to24
        {
            get { return _avgTotalProspects12to24; }
            set
            {
                // -0.0 and 0.0 compare equal, so assigning -0.0 over a stored 0.0 neither stores
                // nor notifies, and the getter keeps returning the positive zero.
                if (_avgTotalProspects12to24 != value)
                {
                    _avgTotalProspects12to24 = value;
                    OnPropertyChanged("AvgTotalProspects12to24");
                }
            }
        }

        /// <summary>
        /// Each band average is set independently; changing AvgTotalProspects24to36 leaves every
        /// other band and overall value untouched.
        /// </summary>
        [DataMember]
        public Double AvgTotalProspects24to36
        {
            get { return _avgTotalProspects24to36; }
            set
            {
                // Values that differ only in rounding still count as changes: 0.1 + 0.2 compared
                // with 0.3 is unequal in Double, so it is stored and notified.
                if (_avgTotalProspects24to36 != value)
                {
                    _avgTotalProspects24to36 = value;
                    OnPropertyChanged("AvgTotalProspects24to36");
                }
            }
        }

        /// <summary>
        /// Like the other averages, this accepts any Double, including negatives and infinities,
        /// because the setter does no range check before storing.
        /// </summary>
        [DataMember]
        public Double AvgTotalProspects36to48
        {
            get { return _avgTotalProspects36to48; }
            set
            {
                if (_avgTotalProspects36to48 != value)
                {
                    _avgTotalProspects36to48 = value;
                    OnPropertyChanged("AvgTotalProspects36to48");
                }
            }
        }

        /// <summary>
        /// The 48to60 band uses the same setter shape as the rest: compare, store, then notify once
        /// under this exact property name.
        /// </summary>
        [DataMember]
        public Double AvgTotalProspects48to60
        {
            get { return _avgTotalProspects48to60; }
            set
            {
                if (_avgTotalProspects48to60 != value)
                {
                    _avgTotalProspects48to60 = value;
                    OnPropertyChanged("AvgTotalProspects48to60");
                }
            }
        }

        /// <summary>
        /// The Over60 average is a Double while its matching total above is an Int32, so a value
        /// such as 3.5 fits here but could not be held by TotalProspectsOver60.
        /// </summary>
        [DataMember]
        public Double AvgTotalProspectsOver60
        {
            get { return _avgTotalProspectsOver60; }
            set
            {
                if (_avgTotalProspectsOver60 != value)
                {
                    _avgTotalProspectsOver60 = value;
                    OnPropertyChanged("AvgTotalProspectsOver60");
                }
            }
        }

        /// <summary>
        /// This unsuffixed total is not derived from the six banded TotalAHRegMembers values, so it
        /// can differ from their sum when callers set them separately.
        /// </summary>
        [DataMember]
        public Int32 TotalAHRegMembers
        {
            get { return _totalAHRegMembers; }
            set
            {
                // Int32 equality means reassigning the same member count is a silent no-op; only a
                // different count reaches the store and the notification.
                if (_totalAHRegMembers != value)
                {
                    _totalAHRegMembers = value;
                    OnPropertyChanged("TotalAHRegMembers");
                }
            }
        }

        /// <summary>
        /// Assigning an Int32 such as 12 here converts implicitly to 12.0, which compares equal to
        /// a stored 12.0, so no notification fires.
        /// </summary>
        [DataMember]
        public Double AvgAHRegMembers
        {
            get { return _avgAHRegMembers; }
            set
            {
                if (_avgAHRegMembers != value)
                {
                    _avgAHRegMembers = value;
                    OnPropertyChanged("AvgAHRegMembers");
                }
            }
        }

        /// <summary>
        /// The banded member counts are Int32 like the overall total; assigning a Double to them
        /// needs an explicit cast, which truncates toward zero, so 7.9 becomes 7.
        /// </summary>
        [DataMember]
        public Int32 TotalAHRegMembers0to12
        {
            get { return _totalAHRegMembers0to12; }
            set
            {
                // Because the guard compares against the field, not against a previous
                // notification, setting 3, then 4, then 3 raises three separate notifications.
                if (_totalAHRegMembers0to12 != value)
                {
                    _totalAHRegMembers0to12 = value;
                    OnPropertyChanged("TotalAHRegMembers0to12");
                }
            }
        }

        /// <summary>
        /// Nothing enforces that banded counts are non-negative or that they add up to
        /// TotalAHRegMembers; the setter accepts any Int32.
        /// </summary>
        [DataMember]
        public Int32 TotalAHRegMembers12to24
        {
            get { return _totalAHRegMembers12to24; }
            set
            {
                if (_totalAHRegMembers12to24 != value)
                {
                    _totalAHRegMembers12to24 = value;
                    OnPropertyChanged("TotalAHRegMembers12to24");
                }
            }
        }

        [DataMember]
        public Int32 TotalAHRegMembers24to36
        {
            get { return _totalAHRegMembers24to36; }
            set
            {
                if (_totalAHRegMembers24to36 != value)
                {
                    _totalAHRegMembers24to36 = value;
                    OnPropertyChanged("TotalAHRegMembers24to36");
                }
            }
        }

        /// <summary>
        /// Each notification carries exactly this property's name, so a listener refreshing only
        /// band 36to48 is not woken by writes to neighbouring bands.
        /// </summary>
        [DataMember]
        public Int32 TotalAHRegMembers36to48
        {
            get { return _totalAHRegMembers36to48; }
            set
            {
                if (_totalAHRegMembers36to48 != value)
                {
                    _totalAHRegMembers36to48 = value;
                    OnPropertyChanged("TotalAHRegMembers36to48");
                }
            }
        }

        [DataMember]
        public Int32 TotalAHRegMembers48to60
        {
            get { return _totalAHRegMembers48to60; }
            set
            {
                if (_totalAHRegMembers48to60 != value)
                {
                    _totalAHRegMembers48to60 = value;
                    OnPropertyChanged("TotalAHRegMembers48to60");
                }
            }
        }

        /// <summary>
        /// The Over60 band is the last member-count band; adding a new band means a new property,
        /// field and matching name literal, and nothing else here generates them.
        /// </summary>
        [DataMember]
        public Int32 TotalAHRegMembersOver60
        {
            get { return _totalAHRegMembersOver60; }
            set
            {
                if (_totalAHRegMembersOver60 != value)
                {
                    _totalAHRegMembersOver60 = value;
                    OnPropertyChanged("TotalAHRegMembersOver60");
                }
            }
        }

        /// <summary>
        /// The band averages for AHReg members are Double, so fractional values survive
        /// serialization even though the matching counts are whole numbers.
        /// </summary>
        [DataMember]
        public Double AvgAHRegMembers0to12
        {
            get { return _avgAHRegMembers0to12; }
            set
            {
                // If an Int32 count is divided by another Int32 before assignment, integer
                // division truncates first (7 / 2 gives 3), and only 3.0 arrives here.
                if (_avgAHRegMembers0to12 != value)
                {
                    _avgAHRegMembers0to12 = value;
                    OnPropertyChanged("AvgAHRegMembers0to12");
                }
            }
        }

        [DataMember]
        public Double AvgAHRegMembers12to24
        {
            get { return _avgAHRegMembers12to24; }
            set
            {
                if (_avgAHRegMembers12to24 != value)
                {
                    _avgAHRegMembers12to24 = value;
                    OnPropertyChanged("AvgAHRegMembers12to24");
                }
            }
        }

        /// <summary>
        /// As with every average in this class, this value stays as last assigned after its total
        /// changes, until a caller sets it again.
        /// </summary>
        [DataMember]
        public Double AvgAHRegMembers24to36
        {
            get { return _avgAHRegMembers24to36; }
            set
            {
                if (_avgAHRegMembers24to36 != value)
                {
                    _avgAHRegMembers24to36 = value;
                    OnPropertyChanged("AvgAHRegMembers24to36");
                }
            }
        }

        [DataMember]
        public Double AvgAHRegMembers36to48
        {
            get { return _avgAHRegMembers36to48; }
            set
            {
                if (_avgAHRegMembers36to48 != value)
                {
                    _avgAHRegMembers36to48 = value;
                    OnPropertyChanged("AvgAHRegMembers36to48");
                }
            }
        }

        [DataMember]
        public Double AvgAHRegMembers48to60
        {
            get { return _avgAHRegMembers48to60; }
            set
            {
                if (_avgAHRegMembers48to60 != value)
                {
                    _avgAHRegMembers48to60 = value;
                    OnPropertyChanged("AvgAHRegMembers48to60");
                }
            }
        }

        /// <summary>
        /// Set this after TotalAHRegMembersOver60 if listeners read both on notification; each
        /// setter notifies only for itself, so a listener woken by one may see the other still
        /// stale.
        /// </summary>
        [DataMember]
        public Double AvgAHRegMembersOver60
        {
            get { return _avgAHRegMembersOver60; }
            set
            {
                if (_avgAHRegMembersOver60 != value)
                {
                    _avgAHRegMembersOver60 = value;
                    OnPropertyChanged("AvgAHRegMembersOver60");
                }
            }
        }

        /// <summary>
        /// Attrition figures are Double throughout, unlike the Int32 member counts, and the setter
        /// does no rounding or clamping, so negative values or values above 100 are stored as
        /// given.
        /// </summary>
        [DataMember]
        public Double TotalMonthlyAttrition
        {
            get { return _totalMonthlyAttrition; }
            set
            {
                // A change at the last representable digit, such as 0.30000000000000004 against
                // 0.3, still passes this check and raises a notification.
                if (_totalMonthlyAttrition != value)
                {
                    _totalMonthlyAttrition = value;
                    OnPropertyChanged("TotalMonthlyAttrition");
                }
            }
        }

        /// <summary>
        /// The overall attrition average is independent of TotalMonthlyAttrition; setting the total
        /// never updates it.
        /// </summary>
        [DataMember]
        public Double AvgMonthlyAttrition
        {
            get { return _avgMonthlyAttrition; }
            set
            {
                if (_avgMonthlyAttrition != value)
                {
                    _avgMonthlyAttrition = value;
                    OnPropertyChanged("AvgMonthlyAttrition");
                }
            }
        }

        /// <summary>
        /// The six TotalMonthlyAttrition bands are plain Doubles with no link to
        /// TotalMonthlyAttrition, so their sum need not equal it.
        /// </summary>
        [DataMember]
        public Double TotalMonthlyAttrition0to12
        {
            get { return _totalMonthlyAttrition0to12; }
            set
            {
                // Infinity compares equal to Infinity, so unlike NaN, assigning
                // Double.PositiveInfinity twice notifies only on the first assignment.
                if (_totalMonthlyAttrition0to12 != value)
                {
                    _totalMonthlyAttrition0to12 = value;
                    OnPropertyChanged("TotalMonthlyAttrition0to12");
                }
            }
        }

        [DataMember]
        public Double TotalMonthlyAttrition12to24
        {
            get { return _totalMonthlyAttrition12to24; }
            set
            {
                if (_totalMonthlyAttrition12to24 != value)
                {
                    _totalMonthlyAttrition12to24 = value;
                    OnPropertyChanged("TotalMonthlyAttrition12to24");
                }
            }
        }

        [DataMember]
        public Double TotalMonthlyAttrition24to36
        {
            get { return _totalMonthlyAttrition24to36; }
            set
            {
                if (_totalMonthlyAttrition24to36 != value)
                {
                    _totalMonthlyAttrition24to36 = value;
                    OnPropertyChanged("TotalMonthlyAttrition24to36");
                }
            }
        }

        /// <summary>
        /// The 36to48 attrition total follows the same compare, store and notify sequence;
        /// reordering the last two steps would let handlers read the old value.
        /// </summary>
        [DataMember]
        public Double TotalMonthlyAttrition36to48
        {
            get { return _totalMonthlyAttrition36to48; }
            set
            {
                if (_totalMonthlyAttrition36to48 != value)
                {
                    _totalMonthlyAttrition36to48 = value;
                    OnPropertyChanged("TotalMonthlyAttrition36to48");
                }
            }
        }

        [DataMember]
        public Double TotalMonthlyAttrition48to60
        {
            get { return _totalMonthlyAttrition48to60; }
            set
            {
                if (_totalMonthlyAttrition48to60 != value)
                {
                    _totalMonthlyAttrition48to60 = value;
                    OnPropertyChanged("TotalMonthlyAttrition48to60");
                }
            }
        }

        /// <summary>
        /// This Over60 band closes the TotalMonthlyAttrition set; its notification name must match
        /// the property name exactly for name-based bindings to refresh.
        /// </summary>
        [DataMember]
        public Double TotalMonthlyAttritionOver60
        {
            get { return _totalMonthlyAttritionOver60; }
            set
            {
                if (_totalMonthlyAttritionOver60 != value)
                {
                    _totalMonthlyAttritionOver60 = value;
                    OnPropertyChanged("TotalMonthlyAttritionOver60");
                }
            }
        }

        /// <summary>
        /// Band averages are supplied by the caller rather than calculated from the band totals, so
        /// both must be filled in the same pass to stay consistent.
        /// </summary>
        [DataMember]
        public Double AvgMonthlyAttrition0to12
        {
            get { return _avgMonthlyAttrition0to12; }
            set
            {
                if (_avgMonthlyAttrition0to12 != value)
                {
                    _avgMonthlyAttrition0to12 = value;
                    OnPropertyChanged("AvgMonthlyAttrition0to12");
                }
            }
        }

        [DataMember]
        public Double AvgMonthlyAttrition12to24
        {
            get { return _avgMonthlyAttrition12to24; }
            set
            {
                // The guard makes writing identical values harmless: a refill with unchanged
                // numbers leaves the field as is and raises nothing.
                if (_avgMonthlyAttrition12to24 != value)
                {
                    _avgMonthlyAttrition12to24 = value;
                    OnPropertyChanged("AvgMonthlyAttrition12to24");
                }
            }
        }

        [DataMember]
        public Double AvgMonthlyAttrition24to36
        {
            get { return _avgMonthlyAttrition24to36; }
            set
            {
                if (_avgMonthlyAttrition24to36 != value)
                {
                    _avgMonthlyAttrition24to36 = value;
                    OnPropertyChanged("AvgMonthlyAttrition24to36");
                }
            }
        }

        [DataMember]
        public Double AvgMonthlyAttrition36to48
        {
            get { return _avgMonthlyAttrition36to48; }
            set
            {
                if (_avgMonthlyAttrition36to48 != value)
                {
                    _avgMonthlyAttrition36to48 = value;
                    OnPropertyChanged("AvgMonthlyAttrition36to48");
                }
            }
        }

        [DataMember]
        public Double AvgMonthlyAttrition48to60
        {
            get { return _avgMonthlyAttrition48to60; }
            set
            {
                if (_avgMonthlyAttrition48to60 != value)
                {
                    _avgMonthlyAttrition48to60 = value;
                    OnPropertyChanged("AvgMonthlyAttrition48to60");
                }
            }
        }

        /// <summary>
        /// NaN written here is re-notified on every later NaN write, because the inequality guard
        /// treats NaN as different from itself.
        /// </summary>
        [DataMember]
        public Double AvgMonthlyAttritionOver60
        {
            get { return _avgMonthlyAttritionOver60; }
            set
            {
                if (_avgMonthlyAttritionOver60 != value)
                {
                    _avgMonthlyAttritionOver60 = value;
                    OnPropertyChanged("AvgMonthlyAttritionOver60");
                }
            }
        }

        /// <summary>
        /// Rolling 12-month attrition is stored separately from the monthly attrition fields; no
        /// setter derives one from the other, so both must be set by the caller.
        /// </summary>
        [DataMember]
        public Double TotalRolling12MonAttrition
        {
            get { return _totalRolling12MonAttrition; }
            set
            {
                // Double values with the same bits compare equal, so writing the stored value back
                // is a no-op even for very small or very large magnitudes.
                if (_totalRolling12MonAttrition != value)
                {
                    _totalRolling12MonAttrition = value;
                    OnPropertyChanged("TotalRolling12MonAttrition");
                }
            }
        }

        /// <summary>
        /// The overall rolling average is stored as given and does not follow
        /// TotalRolling12MonAttrition when that total changes.
        /// </summary>
        [DataMember]
        public Double AvgRolling12MonAttrition
        {
            get { return _avgRolling12MonAttrition; }
            set
            {
                if (_avgRolling12MonAttrition != value)
                {
                    _avgRolling12MonAttrition = value;
                    OnPropertyChanged("AvgRolling12MonAttrition");
                }
            }
        }

        /// <summary>
        /// The rolling-attrition bands reuse the 0to12 through Over60 suffixes, which lets callers
        /// line them up with the monthly bands by name alone.
        /// </summary>
        [DataMember]
        public Double TotalRolling12MonAttrition0to12
        {
            get { return _totalRolling12MonAttrition0to12; }
            set
            {
                if (_totalRolling12MonAttrition0to12 != value)
                {
                    _totalRolling12MonAttrition0to12 = value;
                    OnPropertyChanged("TotalRolling12MonAttrition0to12");
                }
            }
        }

        [DataMember]
        public Double TotalRolling12MonAttrition12to24
        {
            get { return _totalRolling12MonAttrition12to24; }
            set
            {
                if (_totalRolling12MonAttrition12to24 != value)
                {
                    _totalRolling12MonAttrition12to24 = value;
                    OnPropertyChanged("TotalRolling12MonAttrition12to24");
                }
            }
        }

        /// <summary>
        /// There is no validation between rolling and monthly values, so a rolling band lower than
        /// its monthly band is stored without complaint.
        /// </summary>
        [DataMember]
        public Double TotalRolling12MonAttrition24to36
        {
            get { return _totalRolling12MonAttrition24to36; }
            set
            {
                if (_totalRolling12MonAttrition24to36 != value)
                {
                    _totalRolling12MonAttrition24to36 = value;
                    OnPropertyChanged("TotalRolling12MonAttrition24to36");
                }
            }
        }

        [DataMember]
        public Double TotalRolling12MonAttrition36to48
        {
            get { return _totalRolling12MonAttrition36to48; }
            set
            {
                if (_totalRolling12MonAttrition36to48 != value)
                {
                    _totalRolling12MonAttrition36to48 = value;
                    OnPropertyChanged("TotalRolling12MonAttrition36to48");
                }
            }
        }

        [DataMember]
        public Double TotalRolling12MonAttrition48to60
        {
            get { return _totalRolling12MonAttrition48to60; }
            set
            {
                if (_totalRolling12MonAttrition48to60 != value)
                {
                    _totalRolling12MonAttrition48to60 = value;
                    OnPropertyChanged("TotalRolling12MonAttrition48to60");
                }
            }
        }

        /// <summary>
        /// The last rolling total band; like the others, its serialized member name is the property
        /// name because DataMember sets no Name.
        /// </summary>
        [DataMember]
        public Double TotalRolling12MonAttritionOver60
        {
            get { return _totalRolling12MonAttritionOver60; }
            set
            {
                if (_totalRolling12MonAttritionOver60 != value)
                {
                    _totalRolling12MonAttritionOver60 = value;
                    OnPropertyChanged("TotalRolling12MonAttritionOver60");
                }
            }
        }

        /// <summary>
        /// Rolling band averages are independent Doubles; setting AvgRolling12MonAttrition0to12
        /// does not touch TotalRolling12MonAttrition0to12.
        /// </summary>
        [DataMember]
        public Double AvgRolling12MonAttrition0to12
        {
            get { return _avgRolling12MonAttrition0to12; }
            set
            {
                if (_avgRolling12MonAttrition0to12 != value)
                {
                    _avgRolling12MonAttrition0to12 = value;
                    OnPropertyChanged("AvgRolling12MonAttrition0to12");
                }
            }
        }

        [DataMember]
        public Double AvgRolling12MonAttrition12to24
        {
            get { return _avgRolling12MonAttrition12to24; }
            set
            {
                if (_avgRolling12MonAttrition12to24 != value)
                {
                    _avgRolling12MonAttrition12to24 = value;
                    OnPropertyChanged("AvgRolling12MonAttrition12to24");
                }
            }
        }

        [DataMember]
        public Double AvgRolling12MonAttrition24to36
        {
            get { return _avgRolling12MonAttrition24to36; }
            set
            {
                if (_avgRolling12MonAttrition24to36 != value)
                {
                    _avgRolling12MonAttrition24to36 = value;
                    OnPropertyChanged("AvgRolling12MonAttrition24to36");
                }
            }
        }

        [DataMember]
        public Double AvgRolling12MonAttrition36to48
        {
            get { return _avgRolling12MonAttrition36to48; }
            set
            {
                if (_avgRolling12MonAttrition36to48 != value)
                {
                    _avgRolling12MonAttrition36to48 = value;
                    OnPropertyChanged("AvgRolling12MonAttrition36to48");
                }
            }
        }

        [DataMember]
        public Double AvgRolling12MonAttrition48to60
        {
            get { return _avgRolling12MonAttrition48to60; }
            set
            {
                if (_avgRolling12MonAttrition48to60 != value)
                {
                    _avgRolling12MonAttrition48to60 = value;
                    OnPropertyChanged("AvgRolling12MonAttrition48to60");
                }
            }
        }

        /// <summary>
        /// Closes the rolling-attrition group: six band averages, each compared, stored and
        /// announced on its own.
        /// </summary>
        [DataMember]
        public Double AvgRolling12MonAttritionOver60
        {
            get { return _avgRolling12MonAttritionOver60; }
            set
            {
                if (_avgRolling12MonAttritionOver60 != value)
                {
                    _avgRolling12MonAttritionOver60 = value;
                    OnPropertyChanged("AvgRolling12MonAttritionOver60");
                }
            }
        }

        /// <summary>
        /// BOE figures are Double, so fractional amounts are kept exactly as a Double can hold
        /// them, with no rounding applied in the setter.
        /// </summary>
        [DataMember]
        public Double TotalBOE
        {
            get { return _totalBOE; }
            set
            {
                // Comparing Doubles for money-like amounts is exact to the bit: 10.0 against
                // 10.000000001 counts as a change and notifies.
                if (_totalBOE != value)
                {
                    _totalBOE = value;
                    OnPropertyChanged("TotalBOE");
                }
            }
        }

        /// <summary>
        /// The BOE average is independent of TotalBOE; setting one never recomputes the other.
        /// </summary>
        [DataMember]
        public Double AvgBOE
        {
            get { return _avgBOE; }
            set
            {
                if (_avgBOE != value)
                {
                    _avgBOE = value;
                    OnPropertyChanged("AvgBOE");
                }
            }
        }

        /// <summary>
        /// Banded BOE totals carry no link to TotalBOE, so they need not sum to it unless the
        /// caller makes them.
        /// </summary>
        [DataMember]
        public Double TotalBOE0to12
        {
            get { return _totalBOE0to12; }
            set
            {
                if (_totalBOE0to12 != value)
                {
                    _totalBOE0to12 = value;
                    OnPropertyChanged("TotalBOE0to12");
                }
            }
        }

        [DataMember]
        public Double TotalBOE12to24
        {
            get { return _totalBOE12to24; }
            set
            {
                if (_totalBOE12to24 != value)
                {
                    _totalBOE12to24 = value;
                    OnPropertyChanged("TotalBOE12to24");
                }
            }
        }

        [DataMember]
        public Double TotalBOE24to36
        {
            get { return _totalBOE24to36; }
            set
            {
                if (_totalBOE24to36 != value)
                {
                    _totalBOE24to36 = value;
                    OnPropertyChanged("TotalBOE24to36");
                }
            }
        }

        [DataMember]
        public Double TotalBOE36to48
        {
            get { return _totalBOE36to48; }
            set
            {
                if (_totalBOE36to48 != value)
                {
                    _totalBOE36to48 = value;
                    OnPropertyChanged("TotalBOE36to48");
                }
            }
        }

        [DataMember]
        public Double TotalBOE48to60
        {
            get { return _totalBOE48to60; }
            set
            {
                if (_totalBOE48to60 != value)
                {
                    _totalBOE48to60 = value;
                    OnPropertyChanged("TotalBOE48to60");
                }
            }
        }

        /// <summary>
        /// The Over60 BOE total ends the total bands for BOE; each band raises its own notification
        /// under its own name.
        /// </summary>
        [DataMember]
        public Double TotalBOEOver60
        {
            get { return _totalBOEOver60; }
            set
            {
                if (_totalBOEOver60 != value)
                {
                    _totalBOEOver60 = value;
                    OnPropertyChanged("TotalBOEOver60");
                }
            }
        }

        /// <summary>
        /// BOE band averages are caller-supplied Doubles and keep their last value until assigned
        /// again, even when the matching band total changes.
        /// </summary>
        [DataMember]
        public Double AvgBOE0to12
        {
            get { return _avgBOE0to12; }
            set
            {
                if (_avgBOE0to12 != value)
                {
                    _avgBOE0to12 = value;
                    OnPropertyChanged("AvgBOE0to12");
                }
            }
        }

        [DataMember]
        public Double AvgBOE12to24
        {
            get { return _avgBOE12to24; }
            set
            {
                if (_avgBOE12to24 != value)
                {
                    _avgBOE12to24 = value;
                    OnPropertyChanged("AvgBOE12to24");
                }
            }
        }

        [DataMember]
        public Double AvgBOE24to36
        {
            get { return _avgBOE24to36; }
            set
            {
                if (_avgBOE24to36 != value)
                {
                    _avgBOE24to36 = value;
                    OnPropertyChanged("AvgBOE24to36");
                }
            }
        }

        [DataMember]
        public Double AvgBOE36to48
        {
            get { return _avgBOE36to48; }
            set
            {
                if (_avgBOE36to48 != value)
                {
                    _avgBOE36to48 = value;
                    OnPropertyChanged("AvgBOE36to48");
                }
            }
        }

        [DataMember]
        public Double AvgBOE48to60
        {
            get { return _avgBOE48to60; }
            set
            {
                if (_avgBOE48to60 != value)
                {
                    _avgBOE48to60 = value;
                    OnPropertyChanged("AvgBOE48to60");
                }
            }
        }

        /// <summary>
        /// As elsewhere, NaN here would be re-notified on every NaN assignment, since NaN never
        /// equals itself.
        /// </summary>
        [DataMember]
        public Double AvgBOEOver60
        {
            get { return _avgBOEOver60; }
            set
            {
                if (_avgBOEOver60 != value)
                {
                    _avgBOEOver60 = value;
                    OnPropertyChanged("AvgBOEOver60");
                }
            }
        }

        /// <summary>
        /// Remit figures are Double and are stored without clamping, so negative or zero remits
        /// pass straight through the setter.
        /// </summary>
        [DataMember]
        public Double TotalRemit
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

        /// <summary>
        /// AvgRemit is set separately from TotalRemit; neither setter updates the other.
        /// </summary>
        [DataMember]
        public Double AvgRemit
        {
            get { return _avgRemit; }
            set
            {
                if (_avgRemit != value)
                {
                    _avgRemit = value;
                    OnPropertyChanged("AvgRemit");
                }
            }
        }

        /// <summary>
        /// Remit bands follow the same suffix scheme as the other groups, so a band is matched
        /// across measures only by its name.
        /// </summary>
        [DataMember]
        public Double TotalRemit0to12
        {
            get { return _totalRemit0to12; }
            set
            {
                if (_totalRemit0to12 != value)
                {
                    _totalRemit0to12 = value;
                    OnPropertyChanged("TotalRemit0to12");
                }
            }
        }

        [DataMember]
        public Double TotalRemit12to24
        {
            get { return _totalRemit12to24; }
            set
            {
                if (_totalRemit12to24 != value)
                {
                    _totalRemit12to24 = value;
                    OnPropertyChanged("TotalRemit12to24");
                }
            }
        }

        [DataMember]
        public Double TotalRemit24to36
        {
            get { return _totalRemit24to36; }
            set
            {
                if (_totalRemit24to36 != value)
                {
                    _totalRemit24to36 = value;
                    OnPropertyChanged("TotalRemit24to36");
                }
            }
        }

        [DataMember]
        public Double TotalRemit36to48
        {
            get { return _totalRemit36to48; }
            set
            {
                if (_totalRemit36to48 != value)
                {
                    _totalRemit36to48 = value;
                    OnPropertyChanged("TotalRemit36to48");
                }
            }
        }

        [DataMember]
        public Double TotalRemit48to60
        {
            get { return _totalRemit48to60; }
            set
            {
                if (_totalRemit48to60 != value)
                {
                    _totalRemit48to60 = value;
                    OnPropertyChanged("TotalRemit48to60");
                }
            }
        }

        /// <summary>
        /// The Over60 remit total; assigning the same value twice notifies only once, on the first
        /// differing assignment.
        /// </summary>
        [DataMember]
        public Double TotalRemitOver60
        {
            get { return _totalRemitOver60; }
            set
            {
                if (_totalRemitOver60 != value)
                {
                    _totalRemitOver60 = value;
                    OnPropertyChanged("TotalRemitOver60");
                }
            }
        }

        /// <summary>
        /// Remit band averages are independent Doubles, not derived from TotalRemit0to12 and the
        /// other band totals.
        /// </summary>
        [DataMember]
        public Double AvgRemit0to12
        {
            get { return _avgRemit0to12; }
            set
            {
                if (_avgRemit0to12 != value)
                {
                    _avgRemit0to12 = value;
                    OnPropertyChanged("AvgRemit0to12");
                }
            }
        }

        [DataMember]
        public Double AvgRemit12to24
        {
            get { return _avgRemit12to24; }
            set
            {
                if (_avgRemit12to24 != value)
                {
                    _avgRemit12to24 = value;
                    OnPropertyChanged("AvgRemit12to24");
                }
            }
        }

        [DataMember]
        public Double AvgRemit24to36
        {
            get { return _avgRemit24to36; }
            set
            {
                if (_avgRemit24to36 != value)
                {
                    _avgRemit24to36 = value;
                    OnPropertyChanged("AvgRemit24to36");
                }
            }
        }

        [DataMember]
        public Double AvgRemit36to48
        {
            get { return _avgRemit36to48; }
            set
            {
                if (_avgRemit36to48 != value)
                {
                    _avgRemit36to48 = value;
                    OnPropertyChanged("AvgRemit36to48");
                }
            }
        }

        [DataMember]
        public Double AvgRemit48to60
        {
            get { return _avgRemit48to60; }
            set
            {
                if (_avgRemit48to60 != value)
                {
                    _avgRemit48to60 = value;
                    OnPropertyChanged("AvgRemit48to60");
                }
            }
        }

        [DataMember]
        public Double AvgRemitOver60
        {
            get { return _avgRemitOver60; }
            set
            {
                if (_avgRemitOver60 != value)
                {
                    _avgRemitOver60 = value;
                    OnPropertyChanged("AvgRemitOver60");
                }
            }
        }

        /// <summary>
        /// TotalAvgMonPaymentCRM and AvgMonPaymentCRM are separate fields; setting one never
        /// changes the other, and each notifies under its own name.
        /// </summary>
        [DataMember]
        public Double TotalAvgMonPaymentCRM
        {
            get { return _totalAvgMonPaymentCRM; }
            set
            {
                if (_totalAvgMonPaymentCRM != value)
                {
                    _totalAvgMonPaymentCRM = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRM");
                }
            }
        }

        /// <summary>
        /// Stored exactly as assigned; the setter does not average anything despite the name, so
        /// its value depends wholly on the caller.
        /// </summary>
        [DataMember]
        public Double AvgMonPaymentCRM
        {
            get { return _avgMonPaymentCRM; }
            set
            {
                if (_avgMonPaymentCRM != value)
                {
                    _avgMonPaymentCRM = value;
                    OnPropertyChanged("AvgMonPaymentCRM");
                }
            }
        }

        /// <summary>
        /// The banded CRM payment totals use the same 0to12 through Over60 suffixes, with no check
        /// that they add up to TotalAvgMonPaymentCRM.
        /// </summary>
        [DataMember]
        public Double TotalAvgMonPaymentCRM0to12
        {
            get { return _totalAvgMonPaymentCRM0to12; }
            set
            {
                if (_totalAvgMonPaymentCRM0to12 != value)
                {
                    _totalAvgMonPaymentCRM0to12 = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRM0to12");
                }
            }
        }

        [DataMember]
        public Double TotalAvgMonPaymentCRM12to24
        {
            get { return _totalAvgMonPaymentCRM12to24; }
            set
            {
                if (_totalAvgMonPaymentCRM12to24 != value)
                {
                    _totalAvgMonPaymentCRM12to24 = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRM12to24");
                }
            }
        }

        [DataMember]
        public Double TotalAvgMonPaymentCRM24to36
        {
            get { return _totalAvgMonPaymentCRM24to36; }
            set
            {
                if (_totalAvgMonPaymentCRM24to36 != value)
                {
                    _totalAvgMonPaymentCRM24to36 = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRM24to36");
                }
            }
        }

        [DataMember]
        public Double TotalAvgMonPaymentCRM36to48
        {
            get { return _totalAvgMonPaymentCRM36to48; }
            set
            {
                if (_totalAvgMonPaymentCRM36to48 != value)
                {
                    _totalAvgMonPaymentCRM36to48 = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRM36to48");
                }
            }
        }

        [DataMember]
        public Double TotalAvgMonPaymentCRM48to60
        {
            get { return _totalAvgMonPaymentCRM48to60; }
            set
            {
                if (_totalAvgMonPaymentCRM48to60 != value)
                {
                    _totalAvgMonPaymentCRM48to60 = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRM48to60");
                }
            }
        }

        /// <summary>
        /// The Over60 CRM payment total follows the same compare, store and notify pattern; a NaN
        /// here would notify on every assignment.
        /// </summary>
        [DataMember]
        public Double TotalAvgMonPaymentCRMOver60
        {
            get { return _totalAvgMonPaymentCRMOver60; }
            set
            {
                if (_totalAvgMonPaymentCRMOver60 != value)
                {
                    _totalAvgMonPaymentCRMOver60 = value;
                    OnPropertyChanged("TotalAvgMonPaymentCRMOver60");
                }
            }
        }

        /// <summary>
        /// CRM band averages are caller-supplied and stay unchanged when the matching band totals
        /// change.
        /// </summary>
        [DataMember]
        public Double AvgMonPaymentCRM0to12
        {
            get { return _avgMonPaymentCRM0to12; }
            set
            {
                if (_avgMonPaymentCRM0to12 != value)
                {
                    _avgMonPaymentCRM0to12 = value;
                    OnPropertyChanged("AvgMonPaymentCRM0to12");
                }
            }
        }

        /// <summary>
        /// Last property of this part: compared against its field, stored only on change, then
        /// announced as AvgMonPaymentCRM12to24 so name-matching listeners refresh.
        /// </summary>
        [DataMember]
        public Double AvgMonPaymentCRM12to24
        {
            get { return _avgMonPaymentCRM12to24; }
            set
            {
                if (_avgMonPaymentCRM12to24 != value)
                {
                    _avgMonPaymentCRM12to24 = value;
                    OnPropertyChanged("AvgMonPaymentCRM12to24");
                }
            }
        }

        #endregion

    }

}
