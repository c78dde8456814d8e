/*
 * Stores a flat set of aggregate figures about agreements and accounts as settable properties on
 * the partial StatsGlobal class, each marked with DataMemberAttribute so it is carried by
 * data-contract serialization. Every property follows one shape: the getter returns its backing
 * field, and the setter compares the incoming value with that field, stores it only when the two
 * differ, then calls OnPropertyChanged with the property's own name. Most metrics form families:
 * an overall Total or Avg value followed by six bands suffixed 0to12, 12to24, 24to36, 36to48,
 * 48to60 and Over60. The AvgMonPaymentCRM family has four bands and no overall value, and
 * AvgPleaseScore has no bands. Nothing here computes one figure from another; callers assign every
 * value, and no relation between a total, its average or its bands is enforced.
 */
namespace Franchise.Service.Model
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// DataMemberAttribute includes this property in data-contract serialization. When an
        /// instance is deserialized, the value is assigned through the setter below, so the
        /// equality guard and the notification run then as well.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgMonPaymentCRM24to36
        {
            get
            {
                // The getter returns the stored field as it is, with no recomputation, so a read
                // gives whatever the last differing assignment left there.
                return _avgMonPaymentCRM24to36;
            }
            set
            {
                // This is an exact double comparison. Assigning 0.1 + 0.2 over a stored 0.3 counts
                // as a change because the sum evaluates to 0.30000000000000004, so the field is
                // updated and a notification follows.
                if (_avgMonPaymentCRM24to36 != value)
                {
                    // The field is written before the notification so that any handler that reads
                    // AvgMonPaymentCRM24to36 in response sees the new value rather than the old
                    // one.
                    _avgMonPaymentCRM24to36 = value;
                    // The string literal has to match the property name exactly. If the property
                    // were renamed without this string, the notification would carry a name that
                    // no longer exists on the class.
                    OnPropertyChanged("AvgMonPaymentCRM24to36");
                }
            }
        }
    
        /// <summary>
        /// This is the second of the four bands in the AvgMonPaymentCRM family. It has its own
        /// backing field, so a change here notifies only under its own name and never for a
        /// neighbouring band.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgMonPaymentCRM36to48
        {
            get
            {
                return _avgMonPaymentCRM36to48;
            }
            set
            {
                // NaN never equals itself, so assigning double.NaN passes this check on every
                // call, even when the field already holds NaN, and a notification is raised each
                // time.
                if (_avgMonPaymentCRM36to48 != value)
                {
                    // Any double is accepted. No rounding or range check happens before the value
                    // is stored.
                    _avgMonPaymentCRM36to48 = value;
                    OnPropertyChanged("AvgMonPaymentCRM36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the third band of the family, placed between 36to48 and Over60. It follows the
        /// same guard, store and notify order as the two bands above it.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgMonPaymentCRM48to60
        {
            get
            {
                return _avgMonPaymentCRM48to60;
            }
            set
            {
                // -0.0 and 0.0 compare equal, so assigning -0.0 over a stored 0.0 is skipped. The
                // field keeps positive zero and no notification is raised.
                if (_avgMonPaymentCRM48to60 != value)
                {
                    _avgMonPaymentCRM48to60 = value;
                    OnPropertyChanged("AvgMonPaymentCRM48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last of the four bands in this family. No overall average is listed
        /// alongside these bands, so each band has to be read as a separate figure.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgMonPaymentCRMOver60
        {
            get
            {
                return _avgMonPaymentCRMOver60;
            }
            set
            {
                // double.PositiveInfinity equals itself, so once an infinite payment has been
                // stored, assigning infinity again is skipped. Negative values are stored as given
                // as well.
                if (_avgMonPaymentCRMOver60 != value)
                {
                    _avgMonPaymentCRMOver60 = value;
                    OnPropertyChanged("AvgMonPaymentCRMOver60");
                }
            }
        }
    
        /// <summary>
        /// This count is an int, so the comparison is exact. Setting 5 over 5 does nothing, while
        /// setting 6 over 5 stores 6 and notifies once.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreements
        {
            get
            {
                return _totalNewAgreements;
            }
            set
            {
                // The int is not checked for sign, so a negative count is stored as given. This
                // total is also not summed from, or checked against, the six TotalNewAgreements
                // bands.
                if (_totalNewAgreements != value)
                {
                    _totalNewAgreements = value;
                    OnPropertyChanged("TotalNewAgreements");
                }
            }
        }
    
        /// <summary>
        /// This value is stored, not derived. No code here divides TotalNewAgreements to produce
        /// it, so a caller that changes the total must also assign this average if the two should
        /// stay in step.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreements
        {
            get
            {
                return _avgNewAgreements;
            }
            set
            {
                // When the compared values differ only in a late decimal, such as 2.5 against
                // 2.5000001, that still counts as a change here.
                if (_avgNewAgreements != value)
                {
                    _avgNewAgreements = value;
                    OnPropertyChanged("AvgNewAgreements");
                }
            }
        }
    
        /// <summary>
        /// This is the first of six int bands for new agreements. The same six suffixes, 0to12
        /// through Over60, appear in the exited, PIF, PIFAccounts and InstallmentAccts families.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreements0to12
        {
            get
            {
                return _totalNewAgreements0to12;
            }
            set
            {
                // Each band has its own field, so updating one band leaves the other bands and
                // TotalNewAgreements untouched. For example, bands 3, 4, 0, 0, 0, 0 with a total
                // of 10 stay exactly as assigned.
                if (_totalNewAgreements0to12 != value)
                {
                    _totalNewAgreements0to12 = value;
                    OnPropertyChanged("TotalNewAgreements0to12");
                }
            }
        }
    
        /// <summary>
        /// This band is set and notified independently of TotalNewAgreements0to12. Assigning both
        /// means two separate setter calls and up to two notifications, one per name.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreements12to24
        {
            get
            {
                return _totalNewAgreements12to24;
            }
            set
            {
                if (_totalNewAgreements12to24 != value)
                {
                    _totalNewAgreements12to24 = value;
                    OnPropertyChanged("TotalNewAgreements12to24");
                }
            }
        }
    
        /// <summary>
        /// This band holds an int count compared exactly. A repeated identical assignment is a
        /// no-op, which keeps redundant writes from producing notifications.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreements24to36
        {
            get
            {
                return _totalNewAgreements24to36;
            }
            set
            {
                if (_totalNewAgreements24to36 != value)
                {
                    _totalNewAgreements24to36 = value;
                    // The name passed here is the only identification the notification carries. It
                    // must stay identical to the property name for code that listens for this
                    // figure by name.
                    OnPropertyChanged("TotalNewAgreements24to36");
                }
            }
        }
    
        /// <summary>
        /// The int keeps its full range with no upper limit, and the value is stored without any
        /// check against neighbouring bands.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreements36to48
        {
            get
            {
                return _totalNewAgreements36to48;
            }
            set
            {
                if (_totalNewAgreements36to48 != value)
                {
                    _totalNewAgreements36to48 = value;
                    OnPropertyChanged("TotalNewAgreements36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last count band for new agreements. Its setter follows the same
        /// order as the others: compare, assign the field, then notify.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreements48to60
        {
            get
            {
                return _totalNewAgreements48to60;
            }
            set
            {
                if (_totalNewAgreements48to60 != value)
                {
                    _totalNewAgreements48to60 = value;
                    OnPropertyChanged("TotalNewAgreements48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the open-ended last band after 48to60. Like its siblings, it stores an int count
        /// under its own name.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalNewAgreementsOver60
        {
            get
            {
                return _totalNewAgreementsOver60;
            }
            set
            {
                if (_totalNewAgreementsOver60 != value)
                {
                    _totalNewAgreementsOver60 = value;
                    OnPropertyChanged("TotalNewAgreementsOver60");
                }
            }
        }
    
        /// <summary>
        /// This is the double average that pairs with TotalNewAgreements0to12, whose type is int.
        /// Neither value is computed from the other, so each one has to be assigned separately.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreements0to12
        {
            get
            {
                return _avgNewAgreements0to12;
            }
            set
            {
                // Fractional averages compare bit-exactly. 1.5 over 1.5 is skipped, while 1.5 over
                // 1.4999999 stores the new value and notifies.
                if (_avgNewAgreements0to12 != value)
                {
                    _avgNewAgreements0to12 = value;
                    OnPropertyChanged("AvgNewAgreements0to12");
                }
            }
        }
    
        /// <summary>
        /// This average band is independent of AvgNewAgreements, and nothing averages or totals the
        /// bands into the overall figure.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreements12to24
        {
            get
            {
                return _avgNewAgreements12to24;
            }
            set
            {
                if (_avgNewAgreements12to24 != value)
                {
                    _avgNewAgreements12to24 = value;
                    OnPropertyChanged("AvgNewAgreements12to24");
                }
            }
        }
    
        /// <summary>
        /// The setter is the only write path shown for this field, so the guard below decides every
        /// stored change.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreements24to36
        {
            get
            {
                return _avgNewAgreements24to36;
            }
            set
            {
                if (_avgNewAgreements24to36 != value)
                {
                    _avgNewAgreements24to36 = value;
                    OnPropertyChanged("AvgNewAgreements24to36");
                }
            }
        }
    
        /// <summary>
        /// This average band for 36to48 pairs by name with TotalNewAgreements36to48. The pairing
        /// exists only in the names, and nothing ties the two values together.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreements36to48
        {
            get
            {
                return _avgNewAgreements36to48;
            }
            set
            {
                if (_avgNewAgreements36to48 != value)
                {
                    _avgNewAgreements36to48 = value;
                    OnPropertyChanged("AvgNewAgreements36to48");
                }
            }
        }
    
        /// <summary>
        /// A double average that is assigned over itself produces no notification unless it is NaN,
        /// which never compares equal.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreements48to60
        {
            get
            {
                return _avgNewAgreements48to60;
            }
            set
            {
                if (_avgNewAgreements48to60 != value)
                {
                    _avgNewAgreements48to60 = value;
                    OnPropertyChanged("AvgNewAgreements48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last average band for new agreements. After it, the same layout repeats for
        /// exited agreements.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgNewAgreementsOver60
        {
            get
            {
                return _avgNewAgreementsOver60;
            }
            set
            {
                if (_avgNewAgreementsOver60 != value)
                {
                    // The field changes before OnPropertyChanged runs, so handlers that query this
                    // property during the call already see the new value.
                    _avgNewAgreementsOver60 = value;
                    OnPropertyChanged("AvgNewAgreementsOver60");
                }
            }
        }
    
        /// <summary>
        /// Exited agreements repeat the new-agreement layout: an int total, a double average, six
        /// int band totals and six double band averages, each kept in its own field.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreements
        {
            get
            {
                return _totalExitedAgreements;
            }
            set
            {
                // The comparison is exact on int. A caller that increments from 7 to 8 stores 8
                // and triggers one notification, while a second assignment of 8 triggers none.
                if (_totalExitedAgreements != value)
                {
                    _totalExitedAgreements = value;
                    OnPropertyChanged("TotalExitedAgreements");
                }
            }
        }
    
        /// <summary>
        /// This average is stored as given, not computed from TotalExitedAgreements. It can
        /// therefore disagree with the total if only one of the two is updated.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreements
        {
            get
            {
                return _avgExitedAgreements;
            }
            set
            {
                if (_avgExitedAgreements != value)
                {
                    _avgExitedAgreements = value;
                    OnPropertyChanged("AvgExitedAgreements");
                }
            }
        }
    
        /// <summary>
        /// This is the first exited-agreement band. It keeps no link to TotalExitedAgreements, so
        /// the band counts do not have to add up to the total.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreements0to12
        {
            get
            {
                return _totalExitedAgreements0to12;
            }
            set
            {
                // A zero written over a stored zero is skipped. Since the int field starts at
                // zero, an initial assignment of 0 raises nothing.
                if (_totalExitedAgreements0to12 != value)
                {
                    _totalExitedAgreements0to12 = value;
                    OnPropertyChanged("TotalExitedAgreements0to12");
                }
            }
        }
    
        /// <summary>
        /// This band is independent of the matching new-agreement band with the same suffix. Each
        /// has a separate field and a separate notification name.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreements12to24
        {
            get
            {
                return _totalExitedAgreements12to24;
            }
            set
            {
                if (_totalExitedAgreements12to24 != value)
                {
                    _totalExitedAgreements12to24 = value;
                    OnPropertyChanged("TotalExitedAgreements12to24");
                }
            }
        }
    
        /// <summary>
        /// This exited band follows the same pattern as the others: the getter returns the field,
        /// and the setter stores and notifies only on a change.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreements24to36
        {
            get
            {
                return _totalExitedAgreements24to36;
            }
            set
            {
                if (_totalExitedAgreements24to36 != value)
                {
                    _totalExitedAgreements24to36 = value;
                    OnPropertyChanged("TotalExitedAgreements24to36");
                }
            }
        }
    
        /// <summary>
        /// Negative counts are accepted unchanged, because nothing here restricts the int to zero
        /// or above.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreements36to48
        {
            get
            {
                return _totalExitedAgreements36to48;
            }
            set
            {
                if (_totalExitedAgreements36to48 != value)
                {
                    _totalExitedAgreements36to48 = value;
                    OnPropertyChanged("TotalExitedAgreements36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last exited band. Its notification name must match the property
        /// name exactly.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreements48to60
        {
            get
            {
                return _totalExitedAgreements48to60;
            }
            set
            {
                if (_totalExitedAgreements48to60 != value)
                {
                    _totalExitedAgreements48to60 = value;
                    OnPropertyChanged("TotalExitedAgreements48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last exited count band. Only the guard in its setter separates a repeated
        /// assignment from a real change.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalExitedAgreementsOver60
        {
            get
            {
                return _totalExitedAgreementsOver60;
            }
            set
            {
                if (_totalExitedAgreementsOver60 != value)
                {
                    _totalExitedAgreementsOver60 = value;
                    OnPropertyChanged("TotalExitedAgreementsOver60");
                }
            }
        }
    
        /// <summary>
        /// This double average pairs with TotalExitedAgreements0to12. Assigning a new band total
        /// does not update it.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreements0to12
        {
            get
            {
                return _avgExitedAgreements0to12;
            }
            set
            {
                // Because the comparison is exact, averages that differ only by floating-point
                // rounding, such as 0.3 and 0.1 + 0.2, still count as a change.
                if (_avgExitedAgreements0to12 != value)
                {
                    _avgExitedAgreements0to12 = value;
                    OnPropertyChanged("AvgExitedAgreements0to12");
                }
            }
        }
    
        /// <summary>
        /// This average band is stored independently of AvgExitedAgreements, and the overall value
        /// is never recomputed from the bands.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreements12to24
        {
            get
            {
                return _avgExitedAgreements12to24;
            }
            set
            {
                if (_avgExitedAgreements12to24 != value)
                {
                    _avgExitedAgreements12to24 = value;
                    OnPropertyChanged("AvgExitedAgreements12to24");
                }
            }
        }
    
        /// <summary>
        /// This average band is assigned and notified on its own. Setting all six bands in sequence
        /// can raise up to six notifications.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreements24to36
        {
            get
            {
                return _avgExitedAgreements24to36;
            }
            set
            {
                if (_avgExitedAgreements24to36 != value)
                {
                    _avgExitedAgreements24to36 = value;
                    OnPropertyChanged("AvgExitedAgreements24to36");
                }
            }
        }
    
        /// <summary>
        /// This band holds a double as given, including NaN, which passes the guard on every
        /// assignment because NaN never equals itself.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreements36to48
        {
            get
            {
                return _avgExitedAgreements36to48;
            }
            set
            {
                if (_avgExitedAgreements36to48 != value)
                {
                    _avgExitedAgreements36to48 = value;
                    OnPropertyChanged("AvgExitedAgreements36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last exited average band. The field write comes before the
        /// notification.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreements48to60
        {
            get
            {
                return _avgExitedAgreements48to60;
            }
            set
            {
                if (_avgExitedAgreements48to60 != value)
                {
                    _avgExitedAgreements48to60 = value;
                    OnPropertyChanged("AvgExitedAgreements48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last exited average band. After it, the PIF family begins, and that family
        /// uses double totals.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgExitedAgreementsOver60
        {
            get
            {
                return _avgExitedAgreementsOver60;
            }
            set
            {
                if (_avgExitedAgreementsOver60 != value)
                {
                    _avgExitedAgreementsOver60 = value;
                    OnPropertyChanged("AvgExitedAgreementsOver60");
                }
            }
        }
    
        /// <summary>
        /// Unlike the agreement counts, TotalPIF and its bands are doubles, so fractional amounts
        /// are kept. For example, 100.5 over 100.5 is skipped, while 100.50000001 over 100.5 is
        /// stored and notified.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIF
        {
            get
            {
                return _totalPIF;
            }
            set
            {
                // The exact floating comparison means totals built up by repeated addition can
                // differ in their last bits from the same figure computed another way, and such a
                // difference still counts as a change.
                if (_totalPIF != value)
                {
                    _totalPIF = value;
                    OnPropertyChanged("TotalPIF");
                }
            }
        }
    
        /// <summary>
        /// This average is stored alongside TotalPIF rather than derived from it, so the two move
        /// together only if the caller assigns both.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIF
        {
            get
            {
                return _avgPIF;
            }
            set
            {
                if (_avgPIF != value)
                {
                    _avgPIF = value;
                    OnPropertyChanged("AvgPIF");
                }
            }
        }
    
        /// <summary>
        /// This is the first PIF band and, unlike the agreement bands, it is a double. Nothing sums
        /// the six bands into TotalPIF.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIF0to12
        {
            get
            {
                return _totalPIF0to12;
            }
            set
            {
                if (_totalPIF0to12 != value)
                {
                    _totalPIF0to12 = value;
                    OnPropertyChanged("TotalPIF0to12");
                }
            }
        }
    
        /// <summary>
        /// This PIF band follows the same compare, store and notify order, and its double value is
        /// kept without rounding.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIF12to24
        {
            get
            {
                return _totalPIF12to24;
            }
            set
            {
                if (_totalPIF12to24 != value)
                {
                    _totalPIF12to24 = value;
                    OnPropertyChanged("TotalPIF12to24");
                }
            }
        }
    
        /// <summary>
        /// The band has its own field, so assigning it never changes TotalPIF or any other band.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIF24to36
        {
            get
            {
                return _totalPIF24to36;
            }
            set
            {
                if (_totalPIF24to36 != value)
                {
                    _totalPIF24to36 = value;
                    OnPropertyChanged("TotalPIF24to36");
                }
            }
        }
    
        /// <summary>
        /// Any double is accepted, including negative and infinite values, because no range is
        /// enforced before storing.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIF36to48
        {
            get
            {
                return _totalPIF36to48;
            }
            set
            {
                if (_totalPIF36to48 != value)
                {
                    _totalPIF36to48 = value;
                    OnPropertyChanged("TotalPIF36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last PIF band. Its string literal must match the property name for
        /// name-based listeners.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIF48to60
        {
            get
            {
                return _totalPIF48to60;
            }
            set
            {
                if (_totalPIF48to60 != value)
                {
                    _totalPIF48to60 = value;
                    OnPropertyChanged("TotalPIF48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last PIF total band. Repeated identical assignments leave both the field and
        /// the notifications unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public double TotalPIFOver60
        {
            get
            {
                return _totalPIFOver60;
            }
            set
            {
                if (_totalPIFOver60 != value)
                {
                    _totalPIFOver60 = value;
                    OnPropertyChanged("TotalPIFOver60");
                }
            }
        }
    
        /// <summary>
        /// This double average pairs by name with TotalPIF0to12, but it is stored independently.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIF0to12
        {
            get
            {
                return _avgPIF0to12;
            }
            set
            {
                if (_avgPIF0to12 != value)
                {
                    _avgPIF0to12 = value;
                    OnPropertyChanged("AvgPIF0to12");
                }
            }
        }
    
        /// <summary>
        /// The average band is stored exactly as assigned. 12.0 over 12.0 is skipped.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIF12to24
        {
            get
            {
                return _avgPIF12to24;
            }
            set
            {
                if (_avgPIF12to24 != value)
                {
                    _avgPIF12to24 = value;
                    OnPropertyChanged("AvgPIF12to24");
                }
            }
        }
    
        /// <summary>
        /// This PIF average band is kept separate from AvgPIF, and nothing aggregates the bands.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIF24to36
        {
            get
            {
                return _avgPIF24to36;
            }
            set
            {
                if (_avgPIF24to36 != value)
                {
                    _avgPIF24to36 = value;
                    OnPropertyChanged("AvgPIF24to36");
                }
            }
        }
    
        /// <summary>
        /// This band is assigned and notified only through its own setter.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIF36to48
        {
            get
            {
                return _avgPIF36to48;
            }
            set
            {
                if (_avgPIF36to48 != value)
                {
                    _avgPIF36to48 = value;
                    OnPropertyChanged("AvgPIF36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last PIF average band. The field is written before
        /// OnPropertyChanged runs.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIF48to60
        {
            get
            {
                return _avgPIF48to60;
            }
            set
            {
                if (_avgPIF48to60 != value)
                {
                    _avgPIF48to60 = value;
                    OnPropertyChanged("AvgPIF48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last PIF average band. It closes the PIF family before the int-based
        /// PIFAccounts family.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFOver60
        {
            get
            {
                return _avgPIFOver60;
            }
            set
            {
                if (_avgPIFOver60 != value)
                {
                    _avgPIFOver60 = value;
                    OnPropertyChanged("AvgPIFOver60");
                }
            }
        }
    
        /// <summary>
        /// TotalPIFAccounts switches back to int. It is a separate figure from the double TotalPIF,
        /// and no code here relates the two.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccounts
        {
            get
            {
                return _totalPIFAccounts;
            }
            set
            {
                // The comparison is exact on int. A count set from 12 to 12 produces no
                // notification, while 12 to 13 produces one.
                if (_totalPIFAccounts != value)
                {
                    _totalPIFAccounts = value;
                    OnPropertyChanged("TotalPIFAccounts");
                }
            }
        }
    
        /// <summary>
        /// This double average is held independently of TotalPIFAccounts, so a caller must keep the
        /// two in step.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccounts
        {
            get
            {
                return _avgPIFAccounts;
            }
            set
            {
                if (_avgPIFAccounts != value)
                {
                    _avgPIFAccounts = value;
                    OnPropertyChanged("AvgPIFAccounts");
                }
            }
        }
    
        /// <summary>
        /// This is the first PIFAccounts count band. Its value is not checked against the matching
        /// TotalPIF0to12 amount or against the overall account total.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccounts0to12
        {
            get
            {
                return _totalPIFAccounts0to12;
            }
            set
            {
                if (_totalPIFAccounts0to12 != value)
                {
                    _totalPIFAccounts0to12 = value;
                    OnPropertyChanged("TotalPIFAccounts0to12");
                }
            }
        }
    
        /// <summary>
        /// This band keeps its own field and notification name, so changing it touches no other
        /// figure.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccounts12to24
        {
            get
            {
                return _totalPIFAccounts12to24;
            }
            set
            {
                if (_totalPIFAccounts12to24 != value)
                {
                    _totalPIFAccounts12to24 = value;
                    OnPropertyChanged("TotalPIFAccounts12to24");
                }
            }
        }
    
        /// <summary>
        /// Negative or unexpectedly large counts are stored unchanged, within the int range.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccounts24to36
        {
            get
            {
                return _totalPIFAccounts24to36;
            }
            set
            {
                if (_totalPIFAccounts24to36 != value)
                {
                    _totalPIFAccounts24to36 = value;
                    OnPropertyChanged("TotalPIFAccounts24to36");
                }
            }
        }
    
        /// <summary>
        /// This band follows the same guard, assignment and notification sequence as the other
        /// PIFAccounts bands.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccounts36to48
        {
            get
            {
                return _totalPIFAccounts36to48;
            }
            set
            {
                if (_totalPIFAccounts36to48 != value)
                {
                    _totalPIFAccounts36to48 = value;
                    OnPropertyChanged("TotalPIFAccounts36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last PIFAccounts count band.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccounts48to60
        {
            get
            {
                return _totalPIFAccounts48to60;
            }
            set
            {
                if (_totalPIFAccounts48to60 != value)
                {
                    _totalPIFAccounts48to60 = value;
                    OnPropertyChanged("TotalPIFAccounts48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last PIFAccounts count band. Like the others, it is set independently of the
        /// total.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalPIFAccountsOver60
        {
            get
            {
                return _totalPIFAccountsOver60;
            }
            set
            {
                if (_totalPIFAccountsOver60 != value)
                {
                    _totalPIFAccountsOver60 = value;
                    OnPropertyChanged("TotalPIFAccountsOver60");
                }
            }
        }
    
        /// <summary>
        /// This double average pairs with TotalPIFAccounts0to12 by name only, and the two are never
        /// computed from each other.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccounts0to12
        {
            get
            {
                return _avgPIFAccounts0to12;
            }
            set
            {
                if (_avgPIFAccounts0to12 != value)
                {
                    _avgPIFAccounts0to12 = value;
                    OnPropertyChanged("AvgPIFAccounts0to12");
                }
            }
        }
    
        /// <summary>
        /// Because floating comparison is exact, 3.0 over 3.0 is skipped, while 3.0000001 over 3.0
        /// updates the field and notifies.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccounts12to24
        {
            get
            {
                return _avgPIFAccounts12to24;
            }
            set
            {
                if (_avgPIFAccounts12to24 != value)
                {
                    _avgPIFAccounts12to24 = value;
                    OnPropertyChanged("AvgPIFAccounts12to24");
                }
            }
        }
    
        /// <summary>
        /// This average band is stored as given, with no aggregation into AvgPIFAccounts.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccounts24to36
        {
            get
            {
                return _avgPIFAccounts24to36;
            }
            set
            {
                if (_avgPIFAccounts24to36 != value)
                {
                    _avgPIFAccounts24to36 = value;
                    OnPropertyChanged("AvgPIFAccounts24to36");
                }
            }
        }
    
        /// <summary>
        /// This band has its own field and notification, independent of its neighbours.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccounts36to48
        {
            get
            {
                return _avgPIFAccounts36to48;
            }
            set
            {
                if (_avgPIFAccounts36to48 != value)
                {
                    _avgPIFAccounts36to48 = value;
                    OnPropertyChanged("AvgPIFAccounts36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last PIFAccounts average band.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccounts48to60
        {
            get
            {
                return _avgPIFAccounts48to60;
            }
            set
            {
                if (_avgPIFAccounts48to60 != value)
                {
                    _avgPIFAccounts48to60 = value;
                    OnPropertyChanged("AvgPIFAccounts48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last PIFAccounts average band. The installment-account family follows with
        /// the same layout.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPIFAccountsOver60
        {
            get
            {
                return _avgPIFAccountsOver60;
            }
            set
            {
                if (_avgPIFAccountsOver60 != value)
                {
                    _avgPIFAccountsOver60 = value;
                    OnPropertyChanged("AvgPIFAccountsOver60");
                }
            }
        }
    
        /// <summary>
        /// Installment accounts repeat the count layout: an int total, a double average and twelve
        /// band properties, each with its own field.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAccts
        {
            get
            {
                return _totalInstallmentAccts;
            }
            set
            {
                // The comparison is exact on int. Assigning the same count twice leaves only the
                // first change notified.
                if (_totalInstallmentAccts != value)
                {
                    _totalInstallmentAccts = value;
                    OnPropertyChanged("TotalInstallmentAccts");
                }
            }
        }
    
        /// <summary>
        /// This average is stored alongside TotalInstallmentAccts and never computed from it.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAccts
        {
            get
            {
                return _avgInstallmentAccts;
            }
            set
            {
                if (_avgInstallmentAccts != value)
                {
                    _avgInstallmentAccts = value;
                    OnPropertyChanged("AvgInstallmentAccts");
                }
            }
        }
    
        /// <summary>
        /// This is the first installment band. Its value is not checked against
        /// TotalInstallmentAccts or the other bands.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAccts0to12
        {
            get
            {
                return _totalInstallmentAccts0to12;
            }
            set
            {
                if (_totalInstallmentAccts0to12 != value)
                {
                    _totalInstallmentAccts0to12 = value;
                    OnPropertyChanged("TotalInstallmentAccts0to12");
                }
            }
        }
    
        /// <summary>
        /// This band is set independently, so updating every band means six setter calls and up to
        /// six notifications.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAccts12to24
        {
            get
            {
                return _totalInstallmentAccts12to24;
            }
            set
            {
                if (_totalInstallmentAccts12to24 != value)
                {
                    _totalInstallmentAccts12to24 = value;
                    OnPropertyChanged("TotalInstallmentAccts12to24");
                }
            }
        }
    
        /// <summary>
        /// The int is accepted without a sign or upper bound check.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAccts24to36
        {
            get
            {
                return _totalInstallmentAccts24to36;
            }
            set
            {
                if (_totalInstallmentAccts24to36 != value)
                {
                    _totalInstallmentAccts24to36 = value;
                    OnPropertyChanged("TotalInstallmentAccts24to36");
                }
            }
        }
    
        /// <summary>
        /// This band follows the usual order: compare, write the field, then notify.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAccts36to48
        {
            get
            {
                return _totalInstallmentAccts36to48;
            }
            set
            {
                if (_totalInstallmentAccts36to48 != value)
                {
                    _totalInstallmentAccts36to48 = value;
                    OnPropertyChanged("TotalInstallmentAccts36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last installment count band.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAccts48to60
        {
            get
            {
                return _totalInstallmentAccts48to60;
            }
            set
            {
                if (_totalInstallmentAccts48to60 != value)
                {
                    _totalInstallmentAccts48to60 = value;
                    OnPropertyChanged("TotalInstallmentAccts48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last installment count band, with exact int equality.
        /// </summary>
        [DataMemberAttribute()]
        public int TotalInstallmentAcctsOver60
        {
            get
            {
                return _totalInstallmentAcctsOver60;
            }
            set
            {
                if (_totalInstallmentAcctsOver60 != value)
                {
                    _totalInstallmentAcctsOver60 = value;
                    OnPropertyChanged("TotalInstallmentAcctsOver60");
                }
            }
        }
    
        /// <summary>
        /// This double average pairs with TotalInstallmentAccts0to12 by name only.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAccts0to12
        {
            get
            {
                return _avgInstallmentAccts0to12;
            }
            set
            {
                if (_avgInstallmentAccts0to12 != value)
                {
                    _avgInstallmentAccts0to12 = value;
                    OnPropertyChanged("AvgInstallmentAccts0to12");
                }
            }
        }
    
        /// <summary>
        /// This average band stores any double, and NaN passes the guard on every call because it
        /// never equals itself.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAccts12to24
        {
            get
            {
                return _avgInstallmentAccts12to24;
            }
            set
            {
                if (_avgInstallmentAccts12to24 != value)
                {
                    _avgInstallmentAccts12to24 = value;
                    OnPropertyChanged("AvgInstallmentAccts12to24");
                }
            }
        }
    
        /// <summary>
        /// This average band is independent of AvgInstallmentAccts and of the other bands.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAccts24to36
        {
            get
            {
                return _avgInstallmentAccts24to36;
            }
            set
            {
                if (_avgInstallmentAccts24to36 != value)
                {
                    _avgInstallmentAccts24to36 = value;
                    OnPropertyChanged("AvgInstallmentAccts24to36");
                }
            }
        }
    
        /// <summary>
        /// The field is written before OnPropertyChanged, so the new value is visible to handlers.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAccts36to48
        {
            get
            {
                return _avgInstallmentAccts36to48;
            }
            set
            {
                if (_avgInstallmentAccts36to48 != value)
                {
                    _avgInstallmentAccts36to48 = value;
                    OnPropertyChanged("AvgInstallmentAccts36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last installment average band.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAccts48to60
        {
            get
            {
                return _avgInstallmentAccts48to60;
            }
            set
            {
                if (_avgInstallmentAccts48to60 != value)
                {
                    _avgInstallmentAccts48to60 = value;
                    OnPropertyChanged("AvgInstallmentAccts48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last installment average band, which closes the count-based families.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgInstallmentAcctsOver60
        {
            get
            {
                return _avgInstallmentAcctsOver60;
            }
            set
            {
                if (_avgInstallmentAcctsOver60 != value)
                {
                    _avgInstallmentAcctsOver60 = value;
                    OnPropertyChanged("AvgInstallmentAcctsOver60");
                }
            }
        }
    
        /// <summary>
        /// The statement-percent family has averages only, an overall value plus six bands, with no
        /// Total property. Values are stored as given, and nothing clamps them to any percentage
        /// scale, so 150 or -5 is kept.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercent
        {
            get
            {
                return _avgStatementPercent;
            }
            set
            {
                // Whether the value is on a 0 to 1 or a 0 to 100 scale makes no difference here.
                // The comparison is exact either way, so 0.25 over 0.25 is skipped.
                if (_avgStatementPercent != value)
                {
                    _avgStatementPercent = value;
                    OnPropertyChanged("AvgStatementPercent");
                }
            }
        }
    
        /// <summary>
        /// This is the first statement-percent band. It is not averaged into AvgStatementPercent by
        /// anything here.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercent0to12
        {
            get
            {
                return _avgStatementPercent0to12;
            }
            set
            {
                if (_avgStatementPercent0to12 != value)
                {
                    _avgStatementPercent0to12 = value;
                    OnPropertyChanged("AvgStatementPercent0to12");
                }
            }
        }
    
        /// <summary>
        /// This band holds its own double and raises its own notification.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercent12to24
        {
            get
            {
                return _avgStatementPercent12to24;
            }
            set
            {
                if (_avgStatementPercent12to24 != value)
                {
                    _avgStatementPercent12to24 = value;
                    OnPropertyChanged("AvgStatementPercent12to24");
                }
            }
        }
    
        /// <summary>
        /// This band follows the same compare, store and notify order.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercent24to36
        {
            get
            {
                return _avgStatementPercent24to36;
            }
            set
            {
                if (_avgStatementPercent24to36 != value)
                {
                    _avgStatementPercent24to36 = value;
                    OnPropertyChanged("AvgStatementPercent24to36");
                }
            }
        }
    
        /// <summary>
        /// The band accepts any double, including values outside a percentage range.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercent36to48
        {
            get
            {
                return _avgStatementPercent36to48;
            }
            set
            {
                if (_avgStatementPercent36to48 != value)
                {
                    _avgStatementPercent36to48 = value;
                    OnPropertyChanged("AvgStatementPercent36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last statement-percent band.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercent48to60
        {
            get
            {
                return _avgStatementPercent48to60;
            }
            set
            {
                if (_avgStatementPercent48to60 != value)
                {
                    _avgStatementPercent48to60 = value;
                    OnPropertyChanged("AvgStatementPercent48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last statement-percent band. The problem-percent family follows with the
        /// same averages-only layout.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgStatementPercentOver60
        {
            get
            {
                return _avgStatementPercentOver60;
            }
            set
            {
                if (_avgStatementPercentOver60 != value)
                {
                    _avgStatementPercentOver60 = value;
                    OnPropertyChanged("AvgStatementPercentOver60");
                }
            }
        }
    
        /// <summary>
        /// This is the overall problem percentage, stored independently of its six bands and of the
        /// statement percentages, with no range enforced.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercent
        {
            get
            {
                return _avgProblemPercent;
            }
            set
            {
                // The comparison is exact. 7.5 over 7.5 raises nothing, while 7.5 over 7.4 stores
                // the new value and notifies once.
                if (_avgProblemPercent != value)
                {
                    _avgProblemPercent = value;
                    OnPropertyChanged("AvgProblemPercent");
                }
            }
        }
    
        /// <summary>
        /// This is the first problem-percent band, with its own field and notification name.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercent0to12
        {
            get
            {
                return _avgProblemPercent0to12;
            }
            set
            {
                if (_avgProblemPercent0to12 != value)
                {
                    _avgProblemPercent0to12 = value;
                    OnPropertyChanged("AvgProblemPercent0to12");
                }
            }
        }
    
        /// <summary>
        /// This band is set independently of AvgProblemPercent.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercent12to24
        {
            get
            {
                return _avgProblemPercent12to24;
            }
            set
            {
                if (_avgProblemPercent12to24 != value)
                {
                    _avgProblemPercent12to24 = value;
                    OnPropertyChanged("AvgProblemPercent12to24");
                }
            }
        }
    
        /// <summary>
        /// NaN assignments pass the guard every time here, as in the other double properties.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercent24to36
        {
            get
            {
                return _avgProblemPercent24to36;
            }
            set
            {
                if (_avgProblemPercent24to36 != value)
                {
                    _avgProblemPercent24to36 = value;
                    OnPropertyChanged("AvgProblemPercent24to36");
                }
            }
        }
    
        /// <summary>
        /// This band follows the same guard, write and notify order.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercent36to48
        {
            get
            {
                return _avgProblemPercent36to48;
            }
            set
            {
                if (_avgProblemPercent36to48 != value)
                {
                    _avgProblemPercent36to48 = value;
                    OnPropertyChanged("AvgProblemPercent36to48");
                }
            }
        }
    
        /// <summary>
        /// This is the second-to-last problem-percent band.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercent48to60
        {
            get
            {
                return _avgProblemPercent48to60;
            }
            set
            {
                if (_avgProblemPercent48to60 != value)
                {
                    _avgProblemPercent48to60 = value;
                    OnPropertyChanged("AvgProblemPercent48to60");
                }
            }
        }
    
        /// <summary>
        /// This is the last problem-percent band, and it is never aggregated into the overall
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgProblemPercentOver60
        {
            get
            {
                return _avgProblemPercentOver60;
            }
            set
            {
                if (_avgProblemPercentOver60 != value)
                {
                    _avgProblemPercentOver60 = value;
                    OnPropertyChanged("AvgProblemPercentOver60");
                }
            }
        }
    
        /// <summary>
        /// AvgPleaseScore stands alone with no banded counterparts. It uses the same exact-equality
        /// setter, so 4.2 over 4.2 raises nothing, while 4.3 over 4.2 stores the new value and
        /// notifies.
        /// </summary>
        [DataMemberAttribute()]
        public double AvgPleaseScore
        {
            get
            {
                return _avgPleaseScore;
            }
            set
            {
                if (_avgPleaseScore != value)
                {
                    _avgPleaseScore = value;
                    // The name passed here must match the property so that listeners identifying
                    // changes by name recognise this score.
                    OnPropertyChanged("AvgPleaseScore");
                }
            }
        }

        #endregion
    
    }
}
