/*
 * Holds a flat set of counters and averages for calls, emails, appointments, tasks and prospects
 * as serializable properties, each backed by its own private field. Every setter compares the
 * incoming value with the stored one, writes the field only when they differ, and then calls
 * OnPropertyChanged with the property's own name as a string literal. Properties whose names start
 * with Total are int, and those starting with Avg are double. No property reads, derives or
 * updates another, so keeping a total and its matching average consistent is left to whatever code
 * assigns them.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Franchise.Service.Model
{
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// A [DataMember] with no Name argument serializes under the property name, so renaming
        /// AvgCompTypeCalls12to24 changes the data contract that stored or transmitted data must
        /// match.
        /// </summary>
        [DataMember]
        public double AvgCompTypeCalls12to24
        {
            // The getter returns the field as is, so it yields whatever the last differing
            // assignment, or deserialization through this setter, stored there.
            get { return _avgCompTypeCalls12to24; }
            set
            {
                // Doubles compare under IEEE rules. Assigning 2.5 over a stored 2.5 is skipped
                // with no event. NaN never equals itself, though, so assigning double.NaN while
                // the field already holds NaN passes this test and raises a notification on every
                // assignment.
                if (_avgCompTypeCalls12to24 != value)
                {
                    // The field is written before the notification, so a handler that reads the
                    // property inside its callback sees the new value, not the old one.
                    _avgCompTypeCalls12to24 = value;
                    // This literal must match the property name exactly. If the property is
                    // renamed and the string is not, listeners that filter by name stop matching
                    // this property.
                    OnPropertyChanged("AvgCompTypeCalls12to24");
                }
            }
        }
    
        /// <summary>
        /// The range suffixes in these names (0to12, 12to24, 24to36, 36to48, 48to60, Over60) are
        /// only part of the name. The setter never checks that an assigned value fits its range and
        /// stores any double given to it.
        /// </summary>
        [DataMember]
        public double AvgCompTypeCalls24to36
        {
            get { return _avgCompTypeCalls24to36; }
            set
            {
                // Because 0.0 == -0.0, assigning -0.0 to a field holding 0.0 counts as no change.
                // The sign is not stored and no notification fires.
                if (_avgCompTypeCalls24to36 != value)
                {
                    _avgCompTypeCalls24to36 = value;
                    // Each setter raises at most one notification per assignment. Setting several
                    // properties in a row produces one event per changed property, in assignment
                    // order, with no batching.
                    OnPropertyChanged("AvgCompTypeCalls24to36");
                }
            }
        }
    
        /// <summary>
        /// Same compare, store and notify pattern as the neighbouring averages. Copying this block
        /// for a new property means changing the field, the property name and the notification
        /// literal together.
        /// </summary>
        [DataMember]
        public double AvgCompTypeCalls36to48
        {
            get { return _avgCompTypeCalls36to48; }
            set
            {
                // Assigning the value already held, for example 4.0 over 4.0, returns at once
                // without touching the field or notifying anyone.
                if (_avgCompTypeCalls36to48 != value)
                {
                    _avgCompTypeCalls36to48 = value;
                    OnPropertyChanged("AvgCompTypeCalls36to48");
                }
            }
        }
    
        /// <summary>
        /// The double is stored at full precision with no rounding, so formatting for display is up
        /// to the reader of the property.
        /// </summary>
        [DataMember]
        public double AvgCompTypeCalls48to60
        {
            get { return _avgCompTypeCalls48to60; }
            set
            {
                if (_avgCompTypeCalls48to60 != value)
                {
                    _avgCompTypeCalls48to60 = value;
                    OnPropertyChanged("AvgCompTypeCalls48to60");
                }
            }
        }
    
        /// <summary>
        /// The Over60 name has no upper bound in the code. Negative numbers, infinities and very
        /// large values are all stored without complaint.
        /// </summary>
        [DataMember]
        public double AvgCompTypeCallsOver60
        {
            get { return _avgCompTypeCallsOver60; }
            set
            {
                // double.PositiveInfinity equals itself, so assigning it twice notifies only the
                // first time. This differs from NaN, which notifies on every assignment.
                if (_avgCompTypeCallsOver60 != value)
                {
                    _avgCompTypeCallsOver60 = value;
                    OnPropertyChanged("AvgCompTypeCallsOver60");
                }
            }
        }
    
        /// <summary>
        /// The Total properties in this file are int, so the comparison below is exact. Assigning 7
        /// over 7 is skipped; assigning 8 over 7 stores 8 and notifies.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeEmails0to12
        {
            get { return _totalSchdTypeEmails0to12; }
            set
            {
                // Integer comparison has no NaN or signed-zero cases, so a notification fires
                // exactly when the stored number changes.
                if (_totalSchdTypeEmails0to12 != value)
                {
                    // The setter only replaces the value and never increments it. Any int overflow
                    // comes from the arithmetic the caller does before assigning, for example
                    // int.MaxValue + 1 wrapping to int.MinValue in unchecked code.
                    _totalSchdTypeEmails0to12 = value;
                    OnPropertyChanged("TotalSchdTypeEmails0to12");
                }
            }
        }
    
        /// <summary>
        /// Nothing here keeps this count non-negative. Assigning -1 is stored and notified like any
        /// other change.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeEmails12to24
        {
            get { return _totalSchdTypeEmails12to24; }
            set
            {
                if (_totalSchdTypeEmails12to24 != value)
                {
                    _totalSchdTypeEmails12to24 = value;
                    OnPropertyChanged("TotalSchdTypeEmails12to24");
                }
            }
        }
    
        /// <summary>
        /// As with every member here, this property is independent; changing it leaves the other
        /// email ranges and the email averages untouched.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeEmails24to36
        {
            get { return _totalSchdTypeEmails24to36; }
            set
            {
                if (_totalSchdTypeEmails24to36 != value)
                {
                    _totalSchdTypeEmails24to36 = value;
                    OnPropertyChanged("TotalSchdTypeEmails24to36");
                }
            }
        }
    
        /// <summary>
        /// Assigning 0 over a stored 0 does nothing. Assigning 0 over 5 stores 0 and notifies, so
        /// clearing a count is reported as a change.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeEmails36to48
        {
            get { return _totalSchdTypeEmails36to48; }
            set
            {
                if (_totalSchdTypeEmails36to48 != value)
                {
                    _totalSchdTypeEmails36to48 = value;
                    OnPropertyChanged("TotalSchdTypeEmails36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeEmails48to60
        {
            get { return _totalSchdTypeEmails48to60; }
            set
            {
                if (_totalSchdTypeEmails48to60 != value)
                {
                    _totalSchdTypeEmails48to60 = value;
                    OnPropertyChanged("TotalSchdTypeEmails48to60");
                }
            }
        }
    
        /// <summary>
        /// The open-ended Over60 count is stored as given, like the bounded ranges, and is not
        /// computed from them.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeEmailsOver60
        {
            get { return _totalSchdTypeEmailsOver60; }
            set
            {
                if (_totalSchdTypeEmailsOver60 != value)
                {
                    _totalSchdTypeEmailsOver60 = value;
                    OnPropertyChanged("TotalSchdTypeEmailsOver60");
                }
            }
        }
    
        /// <summary>
        /// Averages are compared exactly. 0.1 + 0.2 evaluates to 0.30000000000000004, so assigning
        /// it over a stored 0.3 counts as a change and notifies, even though both print as 0.3 at a
        /// few decimal places.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeEmails0to12
        {
            get { return _avgSchdTypeEmails0to12; }
            set
            {
                // Callers that recompute the same average on every refresh and hit rounding noise
                // like this will raise repeated notifications. Callers that need quieter updates
                // have to round before assigning.
                if (_avgSchdTypeEmails0to12 != value)
                {
                    _avgSchdTypeEmails0to12 = value;
                    OnPropertyChanged("AvgSchdTypeEmails0to12");
                }
            }
        }
    
        /// <summary>
        /// This setter does no division. A caller deriving it from int totals must convert first: 7
        /// / 2 in integer arithmetic gives 3, stored as 3.0, while 7 / 2.0 gives 3.5.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeEmails12to24
        {
            get { return _avgSchdTypeEmails12to24; }
            set
            {
                if (_avgSchdTypeEmails12to24 != value)
                {
                    _avgSchdTypeEmails12to24 = value;
                    OnPropertyChanged("AvgSchdTypeEmails12to24");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeEmails24to36
        {
            get { return _avgSchdTypeEmails24to36; }
            set
            {
                if (_avgSchdTypeEmails24to36 != value)
                {
                    _avgSchdTypeEmails24to36 = value;
                    OnPropertyChanged("AvgSchdTypeEmails24to36");
                }
            }
        }
    
        /// <summary>
        /// Same pattern again. A listener that needs every scheduled-email average must subscribe
        /// by name to each range separately, since no aggregate notification is raised.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeEmails36to48
        {
            get { return _avgSchdTypeEmails36to48; }
            set
            {
                if (_avgSchdTypeEmails36to48 != value)
                {
                    _avgSchdTypeEmails36to48 = value;
                    OnPropertyChanged("AvgSchdTypeEmails36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeEmails48to60
        {
            get { return _avgSchdTypeEmails48to60; }
            set
            {
                if (_avgSchdTypeEmails48to60 != value)
                {
                    _avgSchdTypeEmails48to60 = value;
                    OnPropertyChanged("AvgSchdTypeEmails48to60");
                }
            }
        }
    
        /// <summary>
        /// The Over60 average is a separate field and is not derived from
        /// TotalSchdTypeEmailsOver60, so the two can disagree if only one is assigned.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeEmailsOver60
        {
            get { return _avgSchdTypeEmailsOver60; }
            set
            {
                if (_avgSchdTypeEmailsOver60 != value)
                {
                    _avgSchdTypeEmailsOver60 = value;
                    OnPropertyChanged("AvgSchdTypeEmailsOver60");
                }
            }
        }
    
        /// <summary>
        /// The CompType email totals repeat the ScheduledType email layout range for range, each
        /// with its own field and notification literal.
        /// </summary>
        [DataMember]
        public int TotalCompTypeEmails0to12
        {
            get { return _totalCompTypeEmails0to12; }
            set
            {
                // The exact int test means assigning 12 over 12 raises nothing, even when the
                // caller recounted from scratch.
                if (_totalCompTypeEmails0to12 != value)
                {
                    _totalCompTypeEmails0to12 = value;
                    OnPropertyChanged("TotalCompTypeEmails0to12");
                }
            }
        }
    
        /// <summary>
        /// A serialized copy includes this member under the name TotalCompTypeEmails12to24.
        /// Renaming the property breaks matching with data written under the old name.
        /// </summary>
        [DataMember]
        public int TotalCompTypeEmails12to24
        {
            get { return _totalCompTypeEmails12to24; }
            set
            {
                if (_totalCompTypeEmails12to24 != value)
                {
                    _totalCompTypeEmails12to24 = value;
                    OnPropertyChanged("TotalCompTypeEmails12to24");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeEmails24to36
        {
            get { return _totalCompTypeEmails24to36; }
            set
            {
                if (_totalCompTypeEmails24to36 != value)
                {
                    _totalCompTypeEmails24to36 = value;
                    OnPropertyChanged("TotalCompTypeEmails24to36");
                }
            }
        }
    
        /// <summary>
        /// No cross-check is made against TotalSchdTypeEmails36to48. Any relation between the two
        /// counts is up to the assigning code.
        /// </summary>
        [DataMember]
        public int TotalCompTypeEmails36to48
        {
            get { return _totalCompTypeEmails36to48; }
            set
            {
                if (_totalCompTypeEmails36to48 != value)
                {
                    _totalCompTypeEmails36to48 = value;
                    OnPropertyChanged("TotalCompTypeEmails36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeEmails48to60
        {
            get { return _totalCompTypeEmails48to60; }
            set
            {
                if (_totalCompTypeEmails48to60 != value)
                {
                    _totalCompTypeEmails48to60 = value;
                    OnPropertyChanged("TotalCompTypeEmails48to60");
                }
            }
        }
    
        /// <summary>
        /// Stored as given; a negative value is accepted here as well.
        /// </summary>
        [DataMember]
        public int TotalCompTypeEmailsOver60
        {
            get { return _totalCompTypeEmailsOver60; }
            set
            {
                if (_totalCompTypeEmailsOver60 != value)
                {
                    _totalCompTypeEmailsOver60 = value;
                    OnPropertyChanged("TotalCompTypeEmailsOver60");
                }
            }
        }
    
        /// <summary>
        /// The field is assigned before OnPropertyChanged, so a handler that recomputes a display
        /// from several averages sees this one already updated. Averages not yet assigned in the
        /// same pass still hold their old values.
        /// </summary>
        [DataMember]
        public double AvgCompTypeEmails0to12
        {
            get { return _avgCompTypeEmails0to12; }
            set
            {
                // An average of 0.0 compared with a stored 0.0 is skipped, which keeps repeated
                // zero results from producing a notification each time.
                if (_avgCompTypeEmails0to12 != value)
                {
                    _avgCompTypeEmails0to12 = value;
                    OnPropertyChanged("AvgCompTypeEmails0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeEmails12to24
        {
            get { return _avgCompTypeEmails12to24; }
            set
            {
                if (_avgCompTypeEmails12to24 != value)
                {
                    _avgCompTypeEmails12to24 = value;
                    OnPropertyChanged("AvgCompTypeEmails12to24");
                }
            }
        }
    
        /// <summary>
        /// The literal below is the only link between this setter and listeners. A typo there
        /// compiles cleanly but notifies under a name that matches no property.
        /// </summary>
        [DataMember]
        public double AvgCompTypeEmails24to36
        {
            get { return _avgCompTypeEmails24to36; }
            set
            {
                if (_avgCompTypeEmails24to36 != value)
                {
                    _avgCompTypeEmails24to36 = value;
                    OnPropertyChanged("AvgCompTypeEmails24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeEmails36to48
        {
            get { return _avgCompTypeEmails36to48; }
            set
            {
                if (_avgCompTypeEmails36to48 != value)
                {
                    _avgCompTypeEmails36to48 = value;
                    OnPropertyChanged("AvgCompTypeEmails36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeEmails48to60
        {
            get { return _avgCompTypeEmails48to60; }
            set
            {
                if (_avgCompTypeEmails48to60 != value)
                {
                    _avgCompTypeEmails48to60 = value;
                    OnPropertyChanged("AvgCompTypeEmails48to60");
                }
            }
        }
    
        /// <summary>
        /// Same NaN behaviour as the other doubles: if the caller divides 0.0 by 0.0 for an empty
        /// range and assigns the NaN, every later NaN assignment notifies again.
        /// </summary>
        [DataMember]
        public double AvgCompTypeEmailsOver60
        {
            get { return _avgCompTypeEmailsOver60; }
            set
            {
                if (_avgCompTypeEmailsOver60 != value)
                {
                    _avgCompTypeEmailsOver60 = value;
                    OnPropertyChanged("AvgCompTypeEmailsOver60");
                }
            }
        }
    
        /// <summary>
        /// Appointment totals follow the same int pattern as the email totals, with exact
        /// comparison and one notification per change.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeAppt0to12
        {
            get { return _totalSchdTypeAppt0to12; }
            set
            {
                // Because the check compares against the stored field, assigning 3, then 5, then 3
                // raises three notifications, one for each actual change.
                if (_totalSchdTypeAppt0to12 != value)
                {
                    _totalSchdTypeAppt0to12 = value;
                    OnPropertyChanged("TotalSchdTypeAppt0to12");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeAppt12to24
        {
            get { return _totalSchdTypeAppt12to24; }
            set
            {
                if (_totalSchdTypeAppt12to24 != value)
                {
                    _totalSchdTypeAppt12to24 = value;
                    OnPropertyChanged("TotalSchdTypeAppt12to24");
                }
            }
        }
    
        /// <summary>
        /// Values for one range never cascade into another. Setting this property leaves
        /// TotalSchdTypeAppt12to24 and TotalSchdTypeAppt36to48 exactly as they were.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeAppt24to36
        {
            get { return _totalSchdTypeAppt24to36; }
            set
            {
                if (_totalSchdTypeAppt24to36 != value)
                {
                    _totalSchdTypeAppt24to36 = value;
                    OnPropertyChanged("TotalSchdTypeAppt24to36");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeAppt36to48
        {
            get { return _totalSchdTypeAppt36to48; }
            set
            {
                if (_totalSchdTypeAppt36to48 != value)
                {
                    _totalSchdTypeAppt36to48 = value;
                    OnPropertyChanged("TotalSchdTypeAppt36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeAppt48to60
        {
            get { return _totalSchdTypeAppt48to60; }
            set
            {
                if (_totalSchdTypeAppt48to60 != value)
                {
                    _totalSchdTypeAppt48to60 = value;
                    OnPropertyChanged("TotalSchdTypeAppt48to60");
                }
            }
        }
    
        /// <summary>
        /// Open-ended range, stored without bounds checking like the rest.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeApptOver60
        {
            get { return _totalSchdTypeApptOver60; }
            set
            {
                if (_totalSchdTypeApptOver60 != value)
                {
                    _totalSchdTypeApptOver60 = value;
                    OnPropertyChanged("TotalSchdTypeApptOver60");
                }
            }
        }
    
        /// <summary>
        /// Double average for appointments. Assigning 1.0 over 1.0 is silent, but
        /// 1.0000000000000002 over 1.0 is a change because the comparison is exact.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeAppt0to12
        {
            get { return _avgSchdTypeAppt0to12; }
            set
            {
                if (_avgSchdTypeAppt0to12 != value)
                {
                    _avgSchdTypeAppt0to12 = value;
                    OnPropertyChanged("AvgSchdTypeAppt0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeAppt12to24
        {
            get { return _avgSchdTypeAppt12to24; }
            set
            {
                if (_avgSchdTypeAppt12to24 != value)
                {
                    _avgSchdTypeAppt12to24 = value;
                    OnPropertyChanged("AvgSchdTypeAppt12to24");
                }
            }
        }
    
        /// <summary>
        /// Deserialization through the data contract calls this setter, so loading a value that
        /// differs from the field's current contents goes through the same compare and notify path
        /// as an ordinary assignment.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeAppt24to36
        {
            get { return _avgSchdTypeAppt24to36; }
            set
            {
                if (_avgSchdTypeAppt24to36 != value)
                {
                    _avgSchdTypeAppt24to36 = value;
                    OnPropertyChanged("AvgSchdTypeAppt24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeAppt36to48
        {
            get { return _avgSchdTypeAppt36to48; }
            set
            {
                if (_avgSchdTypeAppt36to48 != value)
                {
                    _avgSchdTypeAppt36to48 = value;
                    OnPropertyChanged("AvgSchdTypeAppt36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeAppt48to60
        {
            get { return _avgSchdTypeAppt48to60; }
            set
            {
                if (_avgSchdTypeAppt48to60 != value)
                {
                    _avgSchdTypeAppt48to60 = value;
                    OnPropertyChanged("AvgSchdTypeAppt48to60");
                }
            }
        }
    
        /// <summary>
        /// Stored as given; no relation to TotalSchdTypeApptOver60 is enforced.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeApptOver60
        {
            get { return _avgSchdTypeApptOver60; }
            set
            {
                if (_avgSchdTypeApptOver60 != value)
                {
                    _avgSchdTypeApptOver60 = value;
                    OnPropertyChanged("AvgSchdTypeApptOver60");
                }
            }
        }
    
        /// <summary>
        /// The CompType appointment totals mirror the ScheduledType appointment totals range for
        /// range.
        /// </summary>
        [DataMember]
        public int TotalCompTypeAppt0to12
        {
            get { return _totalCompTypeAppt0to12; }
            set
            {
                if (_totalCompTypeAppt0to12 != value)
                {
                    _totalCompTypeAppt0to12 = value;
                    OnPropertyChanged("TotalCompTypeAppt0to12");
                }
            }
        }
    
        /// <summary>
        /// Assigning int.MinValue or int.MaxValue is accepted. Only the equality test decides
        /// whether the field is written.
        /// </summary>
        [DataMember]
        public int TotalCompTypeAppt12to24
        {
            get { return _totalCompTypeAppt12to24; }
            set
            {
                if (_totalCompTypeAppt12to24 != value)
                {
                    _totalCompTypeAppt12to24 = value;
                    OnPropertyChanged("TotalCompTypeAppt12to24");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeAppt24to36
        {
            get { return _totalCompTypeAppt24to36; }
            set
            {
                if (_totalCompTypeAppt24to36 != value)
                {
                    _totalCompTypeAppt24to36 = value;
                    OnPropertyChanged("TotalCompTypeAppt24to36");
                }
            }
        }
    
        /// <summary>
        /// The getter and setter touch only this property's field, so reading it never triggers
        /// work elsewhere in the class.
        /// </summary>
        [DataMember]
        public int TotalCompTypeAppt36to48
        {
            get { return _totalCompTypeAppt36to48; }
            set
            {
                if (_totalCompTypeAppt36to48 != value)
                {
                    _totalCompTypeAppt36to48 = value;
                    OnPropertyChanged("TotalCompTypeAppt36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeAppt48to60
        {
            get { return _totalCompTypeAppt48to60; }
            set
            {
                if (_totalCompTypeAppt48to60 != value)
                {
                    _totalCompTypeAppt48to60 = value;
                    OnPropertyChanged("TotalCompTypeAppt48to60");
                }
            }
        }
    
        /// <summary>
        /// Over60 count; exact int comparison as in every Total property.
        /// </summary>
        [DataMember]
        public int TotalCompTypeApptOver60
        {
            get { return _totalCompTypeApptOver60; }
            set
            {
                if (_totalCompTypeApptOver60 != value)
                {
                    _totalCompTypeApptOver60 = value;
                    OnPropertyChanged("TotalCompTypeApptOver60");
                }
            }
        }
    
        /// <summary>
        /// Averages for CompType appointments use exact double comparison, with the same NaN and
        /// signed-zero cases as the other double properties.
        /// </summary>
        [DataMember]
        public double AvgCompTypeAppt0to12
        {
            get { return _avgCompTypeAppt0to12; }
            set
            {
                if (_avgCompTypeAppt0to12 != value)
                {
                    _avgCompTypeAppt0to12 = value;
                    OnPropertyChanged("AvgCompTypeAppt0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeAppt12to24
        {
            get { return _avgCompTypeAppt12to24; }
            set
            {
                if (_avgCompTypeAppt12to24 != value)
                {
                    _avgCompTypeAppt12to24 = value;
                    OnPropertyChanged("AvgCompTypeAppt12to24");
                }
            }
        }
    
        /// <summary>
        /// The property name, the backing field name and the notification literal must change
        /// together; the compiler checks only the first two.
        /// </summary>
        [DataMember]
        public double AvgCompTypeAppt24to36
        {
            get { return _avgCompTypeAppt24to36; }
            set
            {
                if (_avgCompTypeAppt24to36 != value)
                {
                    _avgCompTypeAppt24to36 = value;
                    OnPropertyChanged("AvgCompTypeAppt24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeAppt36to48
        {
            get { return _avgCompTypeAppt36to48; }
            set
            {
                if (_avgCompTypeAppt36to48 != value)
                {
                    _avgCompTypeAppt36to48 = value;
                    OnPropertyChanged("AvgCompTypeAppt36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeAppt48to60
        {
            get { return _avgCompTypeAppt48to60; }
            set
            {
                if (_avgCompTypeAppt48to60 != value)
                {
                    _avgCompTypeAppt48to60 = value;
                    OnPropertyChanged("AvgCompTypeAppt48to60");
                }
            }
        }
    
        /// <summary>
        /// Stored without range or finiteness checks.
        /// </summary>
        [DataMember]
        public double AvgCompTypeApptOver60
        {
            get { return _avgCompTypeApptOver60; }
            set
            {
                if (_avgCompTypeApptOver60 != value)
                {
                    _avgCompTypeApptOver60 = value;
                    OnPropertyChanged("AvgCompTypeApptOver60");
                }
            }
        }
    
        /// <summary>
        /// The task totals continue the same layout, one int property per range from 0to12 through
        /// Over60.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeTask0to12
        {
            get { return _totalSchdTypeTask0to12; }
            set
            {
                // An unchanged value leaves the field and the listeners untouched, so assigning
                // the same total every cycle costs one comparison and raises nothing.
                if (_totalSchdTypeTask0to12 != value)
                {
                    _totalSchdTypeTask0to12 = value;
                    OnPropertyChanged("TotalSchdTypeTask0to12");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeTask12to24
        {
            get { return _totalSchdTypeTask12to24; }
            set
            {
                if (_totalSchdTypeTask12to24 != value)
                {
                    _totalSchdTypeTask12to24 = value;
                    OnPropertyChanged("TotalSchdTypeTask12to24");
                }
            }
        }
    
        /// <summary>
        /// No validation exists between the ScheduledType and CompType task counts. Each is
        /// whatever was last assigned.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeTask24to36
        {
            get { return _totalSchdTypeTask24to36; }
            set
            {
                if (_totalSchdTypeTask24to36 != value)
                {
                    _totalSchdTypeTask24to36 = value;
                    OnPropertyChanged("TotalSchdTypeTask24to36");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeTask36to48
        {
            get { return _totalSchdTypeTask36to48; }
            set
            {
                if (_totalSchdTypeTask36to48 != value)
                {
                    _totalSchdTypeTask36to48 = value;
                    OnPropertyChanged("TotalSchdTypeTask36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalSchdTypeTask48to60
        {
            get { return _totalSchdTypeTask48to60; }
            set
            {
                if (_totalSchdTypeTask48to60 != value)
                {
                    _totalSchdTypeTask48to60 = value;
                    OnPropertyChanged("TotalSchdTypeTask48to60");
                }
            }
        }
    
        /// <summary>
        /// The open-ended task count has the same exact-compare behaviour as the bounded ones.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeTaskOver60
        {
            get { return _totalSchdTypeTaskOver60; }
            set
            {
                if (_totalSchdTypeTaskOver60 != value)
                {
                    _totalSchdTypeTaskOver60 = value;
                    OnPropertyChanged("TotalSchdTypeTaskOver60");
                }
            }
        }
    
        /// <summary>
        /// Task averages are doubles compared exactly. An average of 2.0 recomputed as
        /// 1.9999999999999998 counts as a change and notifies.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeTask0to12
        {
            get { return _avgSchdTypeTask0to12; }
            set
            {
                if (_avgSchdTypeTask0to12 != value)
                {
                    _avgSchdTypeTask0to12 = value;
                    OnPropertyChanged("AvgSchdTypeTask0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeTask12to24
        {
            get { return _avgSchdTypeTask12to24; }
            set
            {
                if (_avgSchdTypeTask12to24 != value)
                {
                    _avgSchdTypeTask12to24 = value;
                    OnPropertyChanged("AvgSchdTypeTask12to24");
                }
            }
        }
    
        /// <summary>
        /// Each average here is independent. Assigning it does not recalculate or reread the
        /// matching TotalSchdTypeTask24to36.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeTask24to36
        {
            get { return _avgSchdTypeTask24to36; }
            set
            {
                if (_avgSchdTypeTask24to36 != value)
                {
                    _avgSchdTypeTask24to36 = value;
                    OnPropertyChanged("AvgSchdTypeTask24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeTask36to48
        {
            get { return _avgSchdTypeTask36to48; }
            set
            {
                if (_avgSchdTypeTask36to48 != value)
                {
                    _avgSchdTypeTask36to48 = value;
                    OnPropertyChanged("AvgSchdTypeTask36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgSchdTypeTask48to60
        {
            get { return _avgSchdTypeTask48to60; }
            set
            {
                if (_avgSchdTypeTask48to60 != value)
                {
                    _avgSchdTypeTask48to60 = value;
                    OnPropertyChanged("AvgSchdTypeTask48to60");
                }
            }
        }
    
        /// <summary>
        /// Stored as given, including NaN or infinity if the caller produces one.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeTaskOver60
        {
            get { return _avgSchdTypeTaskOver60; }
            set
            {
                if (_avgSchdTypeTaskOver60 != value)
                {
                    _avgSchdTypeTaskOver60 = value;
                    OnPropertyChanged("AvgSchdTypeTaskOver60");
                }
            }
        }
    
        /// <summary>
        /// The CompType task totals mirror the ScheduledType task totals range for range.
        /// </summary>
        [DataMember]
        public int TotalCompTypeTask0to12
        {
            get { return _totalCompTypeTask0to12; }
            set
            {
                if (_totalCompTypeTask0to12 != value)
                {
                    _totalCompTypeTask0to12 = value;
                    OnPropertyChanged("TotalCompTypeTask0to12");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeTask12to24
        {
            get { return _totalCompTypeTask12to24; }
            set
            {
                if (_totalCompTypeTask12to24 != value)
                {
                    _totalCompTypeTask12to24 = value;
                    OnPropertyChanged("TotalCompTypeTask12to24");
                }
            }
        }
    
        /// <summary>
        /// Clearing the count to 0 notifies only when the field held something else.
        /// </summary>
        [DataMember]
        public int TotalCompTypeTask24to36
        {
            get { return _totalCompTypeTask24to36; }
            set
            {
                if (_totalCompTypeTask24to36 != value)
                {
                    _totalCompTypeTask24to36 = value;
                    OnPropertyChanged("TotalCompTypeTask24to36");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeTask36to48
        {
            get { return _totalCompTypeTask36to48; }
            set
            {
                if (_totalCompTypeTask36to48 != value)
                {
                    _totalCompTypeTask36to48 = value;
                    OnPropertyChanged("TotalCompTypeTask36to48");
                }
            }
        }
    
        [DataMember]
        public int TotalCompTypeTask48to60
        {
            get { return _totalCompTypeTask48to60; }
            set
            {
                if (_totalCompTypeTask48to60 != value)
                {
                    _totalCompTypeTask48to60 = value;
                    OnPropertyChanged("TotalCompTypeTask48to60");
                }
            }
        }
    
        /// <summary>
        /// Over60 task count, stored without bounds.
        /// </summary>
        [DataMember]
        public int TotalCompTypeTaskOver60
        {
            get { return _totalCompTypeTaskOver60; }
            set
            {
                if (_totalCompTypeTaskOver60 != value)
                {
                    _totalCompTypeTaskOver60 = value;
                    OnPropertyChanged("TotalCompTypeTaskOver60");
                }
            }
        }
    
        /// <summary>
        /// CompType task averages are compared exactly, like all the doubles in this class.
        /// </summary>
        [DataMember]
        public double AvgCompTypeTask0to12
        {
            get { return _avgCompTypeTask0to12; }
            set
            {
                if (_avgCompTypeTask0to12 != value)
                {
                    _avgCompTypeTask0to12 = value;
                    OnPropertyChanged("AvgCompTypeTask0to12");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeTask12to24
        {
            get { return _avgCompTypeTask12to24; }
            set
            {
                if (_avgCompTypeTask12to24 != value)
                {
                    _avgCompTypeTask12to24 = value;
                    OnPropertyChanged("AvgCompTypeTask12to24");
                }
            }
        }
    
        /// <summary>
        /// A handler for this name fires only when the double actually differs, so a refresh that
        /// recomputes the same 4.25 stays silent.
        /// </summary>
        [DataMember]
        public double AvgCompTypeTask24to36
        {
            get { return _avgCompTypeTask24to36; }
            set
            {
                if (_avgCompTypeTask24to36 != value)
                {
                    _avgCompTypeTask24to36 = value;
                    OnPropertyChanged("AvgCompTypeTask24to36");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeTask36to48
        {
            get { return _avgCompTypeTask36to48; }
            set
            {
                if (_avgCompTypeTask36to48 != value)
                {
                    _avgCompTypeTask36to48 = value;
                    OnPropertyChanged("AvgCompTypeTask36to48");
                }
            }
        }
    
        [DataMember]
        public double AvgCompTypeTask48to60
        {
            get { return _avgCompTypeTask48to60; }
            set
            {
                if (_avgCompTypeTask48to60 != value)
                {
                    _avgCompTypeTask48to60 = value;
                    OnPropertyChanged("AvgCompTypeTask48to60");
                }
            }
        }
    
        /// <summary>
        /// Independent of TotalCompTypeTaskOver60, which is not read here.
        /// </summary>
        [DataMember]
        public double AvgCompTypeTaskOver60
        {
            get { return _avgCompTypeTaskOver60; }
            set
            {
                if (_avgCompTypeTaskOver60 != value)
                {
                    _avgCompTypeTaskOver60 = value;
                    OnPropertyChanged("AvgCompTypeTaskOver60");
                }
            }
        }
    
        /// <summary>
        /// TotalProspects is kept separately from the range-suffixed prospect counts below.
        /// Assigning 3 to TotalProspects0to12 and 4 to TotalProspects12to24 leaves TotalProspects
        /// at whatever it last held rather than 7.
        /// </summary>
        [DataMember]
        public int TotalProspects
        {
            get { return _totalProspects; }
            set
            {
                // Exact int comparison, so assigning the same prospect count twice notifies once.
                if (_totalProspects != value)
                {
                    _totalProspects = value;
                    OnPropertyChanged("TotalProspects");
                }
            }
        }
    
        /// <summary>
        /// AvgTotalProspects is a double set directly and never computed from TotalProspects.
        /// Callers must assign both if they want them to agree.
        /// </summary>
        [DataMember]
        public double AvgTotalProspects
        {
            get { return _avgTotalProspects; }
            set
            {
                // The same IEEE equality applies: NaN notifies on every assignment, and -0.0 over
                // 0.0 is ignored.
                if (_avgTotalProspects != value)
                {
                    _avgTotalProspects = value;
                    OnPropertyChanged("AvgTotalProspects");
                }
            }
        }
    
        /// <summary>
        /// The range-suffixed prospect counts use the same int pattern as the activity totals, with
        /// no range checks.
        /// </summary>
        [DataMember]
        public int TotalProspects0to12
        {
            get { return _totalProspects0to12; }
            set
            {
                if (_totalProspects0to12 != value)
                {
                    _totalProspects0to12 = value;
                    OnPropertyChanged("TotalProspects0to12");
                }
            }
        }
    
        [DataMember]
        public int TotalProspects12to24
        {
            get { return _totalProspects12to24; }
            set
            {
                if (_totalProspects12to24 != value)
                {
                    _totalProspects12to24 = value;
                    OnPropertyChanged("TotalProspects12to24");
                }
            }
        }
    
        /// <summary>
        /// Changing this count does not affect TotalProspects or AvgTotalProspects.
        /// </summary>
        [DataMember]
        public int TotalProspects24to36
        {
            get { return _totalProspects24to36; }
            set
            {
                if (_totalProspects24to36 != value)
                {
                    _totalProspects24to36 = value;
                    OnPropertyChanged("TotalProspects24to36");
                }
            }
        }
    
        [DataMember]
        public int TotalProspects36to48
        {
            get { return _totalProspects36to48; }
            set
            {
                if (_totalProspects36to48 != value)
                {
                    _totalProspects36to48 = value;
                    OnPropertyChanged("TotalProspects36to48");
                }
            }
        }
    
        /// <summary>
        /// The last property in this group. Like every setter here, it writes the field first and
        /// then notifies under its own name.
        /// </summary>
        [DataMember]
        public int TotalProspects48to60
        {
            get { return _totalProspects48to60; }
            set
            {
                if (_totalProspects48to60 != value)
                {
                    // Written only after the inequality test passes, so the field and the value
                    // listeners are told about never disagree once the notification is raised.
                    _totalProspects48to60 = value;
                    OnPropertyChanged("TotalProspects48to60");
                }
            }
        }

        #endregion
    }
}
