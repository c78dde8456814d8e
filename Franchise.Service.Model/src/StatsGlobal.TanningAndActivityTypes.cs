/*
 * Stores one block of statistics values on the StatsGlobal partial class. The values are integer
 * totals and double averages, and many of them are split into six bands named 0to12, 12to24,
 * 24to36, 36to48, 48to60 and Over60. Every property has the same shape: the getter returns a
 * private backing field, and the setter writes that field and calls OnPropertyChanged with the
 * property's name, but only when the incoming value differs from the stored one. Each property
 * carries DataMember, so it takes part in data-contract serialization under its own name. No
 * property reads or updates another, so callers can set the values independently and in any order.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Framework.Annotations;

namespace Franchise.Service.Model
{
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// DataMember has no Name argument here, so the serialized member name is the property name
        /// itself. Renaming TotalTanningVisits0to12 therefore changes the data-contract form that
        /// existing readers and writers of this type expect, even though the C# code still
        /// compiles.
        /// </summary>
        [DataMember]
        public int TotalTanningVisits0to12
        {
            // Returns the stored field as it is. Nothing is computed on read, so the result is
            // whatever value the setter last stored.
            get { return _totalTanningVisits0to12; }
            set
            {
                // The comparison keeps repeated writes quiet. Setting 7 and then 7 again stores
                // the value once and gives one OnPropertyChanged call; only a different value,
                // such as 8, gives another. No range check is made, so a negative count is stored
                // like any other int.
                if (_totalTanningVisits0to12 != value)
                {
                    // The field is written before OnPropertyChanged is called. A handler that
                    // reads TotalTanningVisits0to12 during the notification therefore already sees
                    // the new value; swapping the two lines would hand such a handler the old one.
                    _totalTanningVisits0to12 = value;
                    // The name is passed as a string literal rather than through nameof, so the
                    // compiler does not check it. If the property is renamed and this text is not,
                    // the notification carries a name that no longer matches any property, and
                    // code listening for the new name is not told.
                    OnPropertyChanged("TotalTanningVisits0to12");
                }
            }
        }

        /// <summary>
        /// Averages are stored as double, while the matching totals are int. No code here ties the
        /// two together: setting TotalTanningVisits0to12 leaves AvgTanningVisits0to12 unchanged, so
        /// whoever fills in the statistics must set both.
        /// </summary>
        [DataMember]
        public double AvgTanningVisits0to12
        {
            // The double is returned with no rounding applied, so a stored value of 2.0 / 3 comes
            // back as 0.6666666666666666 and any display formatting must be applied by the reader.
            get { return _avgTanningVisits0to12; }
            set
            {
                // For double, != is an exact value comparison with no tolerance. A recomputed
                // average of 0.1 + 0.2 is not equal to a stored 0.3, so it counts as a change and
                // gives a notification even though the two values print alike at a few decimal
                // places.
                if (_avgTanningVisits0to12 != value)
                {
                    _avgTanningVisits0to12 = value;
                    OnPropertyChanged("AvgTanningVisits0to12");
                }
            }
        }

        /// <summary>
        /// Each tanning band is its own field, and no code here sums the six bands or checks them
        /// against any other figure. A consumer that needs a grand total must add them up itself.
        /// </summary>
        [DataMember]
        public int TotalTanningVisits12to24
        {
            get { return _totalTanningVisits12to24; }
            set
            {
                // Zero goes through the same check as any other value. Assigning 0 over a stored 0
                // does nothing, while assigning 0 over a stored 5 stores the 0 and calls
                // OnPropertyChanged.
                if (_totalTanningVisits12to24 != value)
                {
                    _totalTanningVisits12to24 = value;
                    OnPropertyChanged("TotalTanningVisits12to24");
                }
            }
        }

        [DataMember]
        public double AvgTanningVisits12to24
        {
            get { return _avgTanningVisits12to24; }
            set
            {
                // NaN is the one double for which != is true even against itself. If the field
                // already holds NaN and NaN is assigned again, the guard passes, the field is
                // rewritten and OnPropertyChanged runs on every such call, unlike with any other
                // repeated value.
                if (_avgTanningVisits12to24 != value)
                {
                    _avgTanningVisits12to24 = value;
                    OnPropertyChanged("AvgTanningVisits12to24");
                }
            }
        }

        [DataMember]
        public int TotalTanningVisits24to36
        {
            get { return _totalTanningVisits24to36; }
            set
            {
                if (_totalTanningVisits24to36 != value)
                {
                    _totalTanningVisits24to36 = value;
                    OnPropertyChanged("TotalTanningVisits24to36");
                }
            }
        }

        [DataMember]
        public double AvgTanningVisits24to36
        {
            get { return _avgTanningVisits24to36; }
            set
            {
                // Negative zero and zero compare equal. Assigning -0.0 while 0.0 is stored, or the
                // other way round, counts as no change: the field keeps its old sign and no
                // notification is raised.
                if (_avgTanningVisits24to36 != value)
                {
                    _avgTanningVisits24to36 = value;
                    OnPropertyChanged("AvgTanningVisits24to36");
                }
            }
        }

        [DataMember]
        public int TotalTanningVisits36to48
        {
            get { return _totalTanningVisits36to48; }
            set
            {
                if (_totalTanningVisits36to48 != value)
                {
                    _totalTanningVisits36to48 = value;
                    OnPropertyChanged("TotalTanningVisits36to48");
                }
            }
        }

        [DataMember]
        public double AvgTanningVisits36to48
        {
            get { return _avgTanningVisits36to48; }
            set
            {
                if (_avgTanningVisits36to48 != value)
                {
                    _avgTanningVisits36to48 = value;
                    OnPropertyChanged("AvgTanningVisits36to48");
                }
            }
        }

        [DataMember]
        public int TotalTanningVisits48to60
        {
            get { return _totalTanningVisits48to60; }
            set
            {
                if (_totalTanningVisits48to60 != value)
                {
                    _totalTanningVisits48to60 = value;
                    OnPropertyChanged("TotalTanningVisits48to60");
                }
            }
        }

        [DataMember]
        public double AvgTanningVisits48to60
        {
            get { return _avgTanningVisits48to60; }
            set
            {
                if (_avgTanningVisits48to60 != value)
                {
                    _avgTanningVisits48to60 = value;
                    OnPropertyChanged("AvgTanningVisits48to60");
                }
            }
        }

        /// <summary>
        /// Over60 follows 48to60 as the last band. The band limits appear only in the names; no
        /// code here decides which band a record belongs to, so that sorting is done by whoever
        /// sets these properties.
        /// </summary>
        [DataMember]
        public int TotalTanningVisitsOver60
        {
            get { return _totalTanningVisitsOver60; }
            set
            {
                if (_totalTanningVisitsOver60 != value)
                {
                    _totalTanningVisitsOver60 = value;
                    OnPropertyChanged("TotalTanningVisitsOver60");
                }
            }
        }

        [DataMember]
        public double AvgTanningVisitsOver60
        {
            get { return _avgTanningVisitsOver60; }
            set
            {
                if (_avgTanningVisitsOver60 != value)
                {
                    _avgTanningVisitsOver60 = value;
                    OnPropertyChanged("AvgTanningVisitsOver60");
                }
            }
        }

        /// <summary>
        /// Unbanded totals for Comp, PPV and Pending members come first, followed by a banded set
        /// for each kind. As with the tanning figures, no code here adds the banded values up into
        /// these totals.
        /// </summary>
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

        /// <summary>
        /// Like every Avg property, this one accepts any double, including positive or negative
        /// infinity. Assigning an infinity over the same infinity compares equal and is ignored,
        /// unlike NaN.
        /// </summary>
        [DataMember]
        public double AvgCompMembers
        {
            get { return _avgCompMembers; }
            set
            {
                if (_avgCompMembers != value)
                {
                    _avgCompMembers = value;
                    OnPropertyChanged("AvgCompMembers");
                }
            }
        }

        /// <summary>
        /// None of the DataMember attributes sets Order. Data-contract serialization therefore
        /// writes these members in alphabetical order of their names rather than in the order they
        /// are declared here, so rearranging properties in the source does not change the
        /// serialized output.
        /// </summary>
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

        /// <summary>
        /// Data-contract deserialization assigns DataMember properties through their setters.
        /// Reading an instance back therefore runs this compare and notify step for each incoming
        /// value that differs from the field's current value.
        /// </summary>
        [DataMember]
        public double AvgPPVMembers
        {
            get { return _avgPPVMembers; }
            set
            {
                if (_avgPPVMembers != value)
                {
                    _avgPPVMembers = value;
                    OnPropertyChanged("AvgPPVMembers");
                }
            }
        }

        /// <summary>
        /// The Comp, PPV and Pending member totals are independent fields. Nothing here checks that
        /// the three groups do not overlap or that they add up to any other count.
        /// </summary>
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

        [DataMember]
        public double AvgPendingMembers
        {
            get { return _avgPendingMembers; }
            set
            {
                if (_avgPendingMembers != value)
                {
                    _avgPendingMembers = value;
                    OnPropertyChanged("AvgPendingMembers");
                }
            }
        }

        /// <summary>
        /// Here the banded Comp member totals begin. All six banded totals for a member kind are
        /// declared before its six banded averages, unlike the tanning figures above, where each
        /// band's total and average sit side by side.
        /// </summary>
        [DataMember]
        public int TotalCompMembers0to12
        {
            get { return _totalCompMembers0to12; }
            set
            {
                if (_totalCompMembers0to12 != value)
                {
                    // Setting a value in an object initializer also goes through this setter, so a
                    // newly built StatsGlobal calls OnPropertyChanged for any initial value that
                    // differs from the field's current value.
                    _totalCompMembers0to12 = value;
                    OnPropertyChanged("TotalCompMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompMembers12to24
        {
            get { return _totalCompMembers12to24; }
            set
            {
                if (_totalCompMembers12to24 != value)
                {
                    _totalCompMembers12to24 = value;
                    OnPropertyChanged("TotalCompMembers12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompMembers24to36
        {
            get { return _totalCompMembers24to36; }
            set
            {
                if (_totalCompMembers24to36 != value)
                {
                    _totalCompMembers24to36 = value;
                    OnPropertyChanged("TotalCompMembers24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompMembers36to48
        {
            get { return _totalCompMembers36to48; }
            set
            {
                if (_totalCompMembers36to48 != value)
                {
                    _totalCompMembers36to48 = value;
                    OnPropertyChanged("TotalCompMembers36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompMembers48to60
        {
            get { return _totalCompMembers48to60; }
            set
            {
                if (_totalCompMembers48to60 != value)
                {
                    _totalCompMembers48to60 = value;
                    OnPropertyChanged("TotalCompMembers48to60");
                }
            }
        }

        [DataMember]
        public int TotalCompMembersOver60
        {
            get { return _totalCompMembersOver60; }
            set
            {
                if (_totalCompMembersOver60 != value)
                {
                    _totalCompMembersOver60 = value;
                    OnPropertyChanged("TotalCompMembersOver60");
                }
            }
        }

        /// <summary>
        /// The banded Comp member averages are stored separately from the banded totals above.
        /// Changing TotalCompMembers0to12 does not recompute AvgCompMembers0to12, and the reverse
        /// is also true.
        /// </summary>
        [DataMember]
        public double AvgCompMembers0to12
        {
            get { return _avgCompMembers0to12; }
            set
            {
                if (_avgCompMembers0to12 != value)
                {
                    _avgCompMembers0to12 = value;
                    OnPropertyChanged("AvgCompMembers0to12");
                }
            }
        }

        [DataMember]
        public double AvgCompMembers12to24
        {
            get { return _avgCompMembers12to24; }
            set
            {
                if (_avgCompMembers12to24 != value)
                {
                    _avgCompMembers12to24 = value;
                    OnPropertyChanged("AvgCompMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompMembers24to36
        {
            get { return _avgCompMembers24to36; }
            set
            {
                if (_avgCompMembers24to36 != value)
                {
                    _avgCompMembers24to36 = value;
                    OnPropertyChanged("AvgCompMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompMembers36to48
        {
            get { return _avgCompMembers36to48; }
            set
            {
                if (_avgCompMembers36to48 != value)
                {
                    _avgCompMembers36to48 = value;
                    OnPropertyChanged("AvgCompMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompMembers48to60
        {
            get { return _avgCompMembers48to60; }
            set
            {
                if (_avgCompMembers48to60 != value)
                {
                    _avgCompMembers48to60 = value;
                    OnPropertyChanged("AvgCompMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompMembersOver60
        {
            get { return _avgCompMembersOver60; }
            set
            {
                if (_avgCompMembersOver60 != value)
                {
                    _avgCompMembersOver60 = value;
                    OnPropertyChanged("AvgCompMembersOver60");
                }
            }
        }

        /// <summary>
        /// The banded PPV member totals use the same six band suffixes as the Comp set. Keeping the
        /// suffixes identical across kinds is what lets code match, for example,
        /// TotalPPVMembers12to24 with TotalCompMembers12to24 by name.
        /// </summary>
        [DataMember]
        public int TotalPPVMembers0to12
        {
            get { return _totalPPVMembers0to12; }
            set
            {
                if (_totalPPVMembers0to12 != value)
                {
                    _totalPPVMembers0to12 = value;
                    OnPropertyChanged("TotalPPVMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalPPVMembers12to24
        {
            get { return _totalPPVMembers12to24; }
            set
            {
                if (_totalPPVMembers12to24 != value)
                {
                    _totalPPVMembers12to24 = value;
                    OnPropertyChanged("TotalPPVMembers12to24");
                }
            }
        }

        [DataMember]
        public int TotalPPVMembers24to36
        {
            get { return _totalPPVMembers24to36; }
            set
            {
                if (_totalPPVMembers24to36 != value)
                {
                    _totalPPVMembers24to36 = value;
                    OnPropertyChanged("TotalPPVMembers24to36");
                }
            }
        }

        [DataMember]
        public int TotalPPVMembers36to48
        {
            get { return _totalPPVMembers36to48; }
            set
            {
                if (_totalPPVMembers36to48 != value)
                {
                    _totalPPVMembers36to48 = value;
                    OnPropertyChanged("TotalPPVMembers36to48");
                }
            }
        }

        [DataMember]
        public int TotalPPVMembers48to60
        {
            get { return _totalPPVMembers48to60; }
            set
            {
                if (_totalPPVMembers48to60 != value)
                {
                    _totalPPVMembers48to60 = value;
                    OnPropertyChanged("TotalPPVMembers48to60");
                }
            }
        }

        [DataMember]
        public int TotalPPVMembersOver60
        {
            get { return _totalPPVMembersOver60; }
            set
            {
                if (_totalPPVMembersOver60 != value)
                {
                    _totalPPVMembersOver60 = value;
                    OnPropertyChanged("TotalPPVMembersOver60");
                }
            }
        }

        /// <summary>
        /// The banded PPV member averages follow the same layout as the Comp member averages: one
        /// double per band, each with its own field and its own notification name.
        /// </summary>
        [DataMember]
        public double AvgPPVMembers0to12
        {
            get { return _avgPPVMembers0to12; }
            set
            {
                if (_avgPPVMembers0to12 != value)
                {
                    _avgPPVMembers0to12 = value;
                    OnPropertyChanged("AvgPPVMembers0to12");
                }
            }
        }

        [DataMember]
        public double AvgPPVMembers12to24
        {
            get { return _avgPPVMembers12to24; }
            set
            {
                if (_avgPPVMembers12to24 != value)
                {
                    _avgPPVMembers12to24 = value;
                    OnPropertyChanged("AvgPPVMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgPPVMembers24to36
        {
            get { return _avgPPVMembers24to36; }
            set
            {
                if (_avgPPVMembers24to36 != value)
                {
                    _avgPPVMembers24to36 = value;
                    OnPropertyChanged("AvgPPVMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgPPVMembers36to48
        {
            get { return _avgPPVMembers36to48; }
            set
            {
                if (_avgPPVMembers36to48 != value)
                {
                    _avgPPVMembers36to48 = value;
                    OnPropertyChanged("AvgPPVMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgPPVMembers48to60
        {
            get { return _avgPPVMembers48to60; }
            set
            {
                if (_avgPPVMembers48to60 != value)
                {
                    _avgPPVMembers48to60 = value;
                    OnPropertyChanged("AvgPPVMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgPPVMembersOver60
        {
            get { return _avgPPVMembersOver60; }
            set
            {
                if (_avgPPVMembersOver60 != value)
                {
                    _avgPPVMembersOver60 = value;
                    OnPropertyChanged("AvgPPVMembersOver60");
                }
            }
        }

        /// <summary>
        /// The banded Pending member totals repeat the same six-band layout once more. Like the
        /// other int totals, they accept any int value, and a repeated identical value gives no
        /// notification.
        /// </summary>
        [DataMember]
        public int TotalPendingMembers0to12
        {
            get { return _totalPendingMembers0to12; }
            set
            {
                if (_totalPendingMembers0to12 != value)
                {
                    _totalPendingMembers0to12 = value;
                    OnPropertyChanged("TotalPendingMembers0to12");
                }
            }
        }

        [DataMember]
        public int TotalPendingMembers12to24
        {
            get { return _totalPendingMembers12to24; }
            set
            {
                if (_totalPendingMembers12to24 != value)
                {
                    _totalPendingMembers12to24 = value;
                    OnPropertyChanged("TotalPendingMembers12to24");
                }
            }
        }

        [DataMember]
        public int TotalPendingMembers24to36
        {
            get { return _totalPendingMembers24to36; }
            set
            {
                if (_totalPendingMembers24to36 != value)
                {
                    _totalPendingMembers24to36 = value;
                    OnPropertyChanged("TotalPendingMembers24to36");
                }
            }
        }

        [DataMember]
        public int TotalPendingMembers36to48
        {
            get { return _totalPendingMembers36to48; }
            set
            {
                if (_totalPendingMembers36to48 != value)
                {
                    _totalPendingMembers36to48 = value;
                    OnPropertyChanged("TotalPendingMembers36to48");
                }
            }
        }

        [DataMember]
        public int TotalPendingMembers48to60
        {
            get { return _totalPendingMembers48to60; }
            set
            {
                if (_totalPendingMembers48to60 != value)
                {
                    _totalPendingMembers48to60 = value;
                    OnPropertyChanged("TotalPendingMembers48to60");
                }
            }
        }

        [DataMember]
        public int TotalPendingMembersOver60
        {
            get { return _totalPendingMembersOver60; }
            set
            {
                if (_totalPendingMembersOver60 != value)
                {
                    _totalPendingMembersOver60 = value;
                    OnPropertyChanged("TotalPendingMembersOver60");
                }
            }
        }

        /// <summary>
        /// The banded Pending member averages complete the member statistics. The next group, the
        /// activity counts, does not use member kinds at all.
        /// </summary>
        [DataMember]
        public double AvgPendingMembers0to12
        {
            get { return _avgPendingMembers0to12; }
            set
            {
                if (_avgPendingMembers0to12 != value)
                {
                    _avgPendingMembers0to12 = value;
                    OnPropertyChanged("AvgPendingMembers0to12");
                }
            }
        }

        [DataMember]
        public double AvgPendingMembers12to24
        {
            get { return _avgPendingMembers12to24; }
            set
            {
                if (_avgPendingMembers12to24 != value)
                {
                    _avgPendingMembers12to24 = value;
                    OnPropertyChanged("AvgPendingMembers12to24");
                }
            }
        }

        [DataMember]
        public double AvgPendingMembers24to36
        {
            get { return _avgPendingMembers24to36; }
            set
            {
                if (_avgPendingMembers24to36 != value)
                {
                    _avgPendingMembers24to36 = value;
                    OnPropertyChanged("AvgPendingMembers24to36");
                }
            }
        }

        [DataMember]
        public double AvgPendingMembers36to48
        {
            get { return _avgPendingMembers36to48; }
            set
            {
                if (_avgPendingMembers36to48 != value)
                {
                    _avgPendingMembers36to48 = value;
                    OnPropertyChanged("AvgPendingMembers36to48");
                }
            }
        }

        [DataMember]
        public double AvgPendingMembers48to60
        {
            get { return _avgPendingMembers48to60; }
            set
            {
                if (_avgPendingMembers48to60 != value)
                {
                    _avgPendingMembers48to60 = value;
                    OnPropertyChanged("AvgPendingMembers48to60");
                }
            }
        }

        [DataMember]
        public double AvgPendingMembersOver60
        {
            get { return _avgPendingMembersOver60; }
            set
            {
                if (_avgPendingMembersOver60 != value)
                {
                    _avgPendingMembersOver60 = value;
                    OnPropertyChanged("AvgPendingMembersOver60");
                }
            }
        }

        /// <summary>
        /// The activity counts come in two families, SchdType and CompType. Each family is split
        /// into Calls, Emails, Appointments and Tasks, and the eight unbanded totals are declared
        /// before their eight unbanded averages.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeCalls
        {
            get { return _totalSchdTypeCalls; }
            set
            {
                if (_totalSchdTypeCalls != value)
                {
                    _totalSchdTypeCalls = value;
                    OnPropertyChanged("TotalSchdTypeCalls");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeEmails
        {
            get { return _totalSchdTypeEmails; }
            set
            {
                if (_totalSchdTypeEmails != value)
                {
                    _totalSchdTypeEmails = value;
                    OnPropertyChanged("TotalSchdTypeEmails");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeAppointments
        {
            get { return _totalSchdTypeAppointments; }
            set
            {
                if (_totalSchdTypeAppointments != value)
                {
                    _totalSchdTypeAppointments = value;
                    OnPropertyChanged("TotalSchdTypeAppointments");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeTasks
        {
            get { return _totalSchdTypeTasks; }
            set
            {
                if (_totalSchdTypeTasks != value)
                {
                    _totalSchdTypeTasks = value;
                    OnPropertyChanged("TotalSchdTypeTasks");
                }
            }
        }

        /// <summary>
        /// The CompType totals have the same four activity names as the SchdType ones. A consumer
        /// pairing the two families can line them up by replacing one prefix with the other in the
        /// property name.
        /// </summary>
        [DataMember]
        public int TotalCompTypeCalls
        {
            get { return _totalCompTypeCalls; }
            set
            {
                if (_totalCompTypeCalls != value)
                {
                    _totalCompTypeCalls = value;
                    OnPropertyChanged("TotalCompTypeCalls");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeEmails
        {
            get { return _totalCompTypeEmails; }
            set
            {
                if (_totalCompTypeEmails != value)
                {
                    _totalCompTypeEmails = value;
                    OnPropertyChanged("TotalCompTypeEmails");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeAppointments
        {
            get { return _totalCompTypeAppointments; }
            set
            {
                if (_totalCompTypeAppointments != value)
                {
                    _totalCompTypeAppointments = value;
                    OnPropertyChanged("TotalCompTypeAppointments");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeTasks
        {
            get { return _totalCompTypeTasks; }
            set
            {
                if (_totalCompTypeTasks != value)
                {
                    _totalCompTypeTasks = value;
                    OnPropertyChanged("TotalCompTypeTasks");
                }
            }
        }

        /// <summary>
        /// The unbanded activity averages are doubles with the same exact comparison as the others.
        /// An average recomputed from unchanged inputs by the same arithmetic produces the same
        /// bits and so raises nothing.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeCalls
        {
            get { return _avgSchdTypeCalls; }
            set
            {
                if (_avgSchdTypeCalls != value)
                {
                    _avgSchdTypeCalls = value;
                    OnPropertyChanged("AvgSchdTypeCalls");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeEmails
        {
            get { return _avgSchdTypeEmails; }
            set
            {
                if (_avgSchdTypeEmails != value)
                {
                    _avgSchdTypeEmails = value;
                    OnPropertyChanged("AvgSchdTypeEmails");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeAppointments
        {
            get { return _avgSchdTypeAppointments; }
            set
            {
                if (_avgSchdTypeAppointments != value)
                {
                    _avgSchdTypeAppointments = value;
                    OnPropertyChanged("AvgSchdTypeAppointments");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeTasks
        {
            get { return _avgSchdTypeTasks; }
            set
            {
                if (_avgSchdTypeTasks != value)
                {
                    _avgSchdTypeTasks = value;
                    OnPropertyChanged("AvgSchdTypeTasks");
                }
            }
        }

        [DataMember]
        public double AvgCompTypeCalls
        {
            get { return _avgCompTypeCalls; }
            set
            {
                if (_avgCompTypeCalls != value)
                {
                    _avgCompTypeCalls = value;
                    OnPropertyChanged("AvgCompTypeCalls");
                }
            }
        }

        [DataMember]
        public double AvgCompTypeEmails
        {
            get { return _avgCompTypeEmails; }
            set
            {
                if (_avgCompTypeEmails != value)
                {
                    _avgCompTypeEmails = value;
                    OnPropertyChanged("AvgCompTypeEmails");
                }
            }
        }

        [DataMember]
        public double AvgCompTypeAppointments
        {
            get { return _avgCompTypeAppointments; }
            set
            {
                if (_avgCompTypeAppointments != value)
                {
                    _avgCompTypeAppointments = value;
                    OnPropertyChanged("AvgCompTypeAppointments");
                }
            }
        }

        [DataMember]
        public double AvgCompTypeTasks
        {
            get { return _avgCompTypeTasks; }
            set
            {
                if (_avgCompTypeTasks != value)
                {
                    _avgCompTypeTasks = value;
                    OnPropertyChanged("AvgCompTypeTasks");
                }
            }
        }

        /// <summary>
        /// In this part of the class, the Calls activity is broken into the six bands. The SchdType
        /// banded call totals come first, then their six banded averages, and after those the
        /// CompType banded call totals.
        /// </summary>
        [DataMember]
        public int TotalSchdTypeCalls0to12
        {
            get { return _totalSchdTypeCalls0to12; }
            set
            {
                if (_totalSchdTypeCalls0to12 != value)
                {
                    _totalSchdTypeCalls0to12 = value;
                    // As elsewhere, the literal here must match the property name character for
                    // character, including the 0to12 suffix. A typo such as 0to21 would compile
                    // and still store the value, but the notification would name the wrong
                    // property.
                    OnPropertyChanged("TotalSchdTypeCalls0to12");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeCalls12to24
        {
            get { return _totalSchdTypeCalls12to24; }
            set
            {
                if (_totalSchdTypeCalls12to24 != value)
                {
                    _totalSchdTypeCalls12to24 = value;
                    OnPropertyChanged("TotalSchdTypeCalls12to24");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeCalls24to36
        {
            get { return _totalSchdTypeCalls24to36; }
            set
            {
                if (_totalSchdTypeCalls24to36 != value)
                {
                    _totalSchdTypeCalls24to36 = value;
                    OnPropertyChanged("TotalSchdTypeCalls24to36");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeCalls36to48
        {
            get { return _totalSchdTypeCalls36to48; }
            set
            {
                if (_totalSchdTypeCalls36to48 != value)
                {
                    _totalSchdTypeCalls36to48 = value;
                    OnPropertyChanged("TotalSchdTypeCalls36to48");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeCalls48to60
        {
            get { return _totalSchdTypeCalls48to60; }
            set
            {
                if (_totalSchdTypeCalls48to60 != value)
                {
                    _totalSchdTypeCalls48to60 = value;
                    OnPropertyChanged("TotalSchdTypeCalls48to60");
                }
            }
        }

        [DataMember]
        public int TotalSchdTypeCallsOver60
        {
            get { return _totalSchdTypeCallsOver60; }
            set
            {
                if (_totalSchdTypeCallsOver60 != value)
                {
                    _totalSchdTypeCallsOver60 = value;
                    OnPropertyChanged("TotalSchdTypeCallsOver60");
                }
            }
        }

        /// <summary>
        /// The banded SchdType call averages mirror the six totals just above them. Each one is
        /// stored and reported on its own, with no cross-check against its total.
        /// </summary>
        [DataMember]
        public double AvgSchdTypeCalls0to12
        {
            get { return _avgSchdTypeCalls0to12; }
            set
            {
                if (_avgSchdTypeCalls0to12 != value)
                {
                    _avgSchdTypeCalls0to12 = value;
                    OnPropertyChanged("AvgSchdTypeCalls0to12");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeCalls12to24
        {
            get { return _avgSchdTypeCalls12to24; }
            set
            {
                if (_avgSchdTypeCalls12to24 != value)
                {
                    _avgSchdTypeCalls12to24 = value;
                    OnPropertyChanged("AvgSchdTypeCalls12to24");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeCalls24to36
        {
            get { return _avgSchdTypeCalls24to36; }
            set
            {
                if (_avgSchdTypeCalls24to36 != value)
                {
                    _avgSchdTypeCalls24to36 = value;
                    OnPropertyChanged("AvgSchdTypeCalls24to36");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeCalls36to48
        {
            get { return _avgSchdTypeCalls36to48; }
            set
            {
                if (_avgSchdTypeCalls36to48 != value)
                {
                    _avgSchdTypeCalls36to48 = value;
                    OnPropertyChanged("AvgSchdTypeCalls36to48");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeCalls48to60
        {
            get { return _avgSchdTypeCalls48to60; }
            set
            {
                if (_avgSchdTypeCalls48to60 != value)
                {
                    _avgSchdTypeCalls48to60 = value;
                    OnPropertyChanged("AvgSchdTypeCalls48to60");
                }
            }
        }

        [DataMember]
        public double AvgSchdTypeCallsOver60
        {
            get { return _avgSchdTypeCallsOver60; }
            set
            {
                if (_avgSchdTypeCallsOver60 != value)
                {
                    _avgSchdTypeCallsOver60 = value;
                    OnPropertyChanged("AvgSchdTypeCallsOver60");
                }
            }
        }

        /// <summary>
        /// The banded CompType call totals use the same six suffixes as the SchdType call totals.
        /// Each value is compared, stored and reported independently of every other property.
        /// </summary>
        [DataMember]
        public int TotalCompTypeCalls0to12
        {
            get { return _totalCompTypeCalls0to12; }
            set
            {
                if (_totalCompTypeCalls0to12 != value)
                {
                    _totalCompTypeCalls0to12 = value;
                    OnPropertyChanged("TotalCompTypeCalls0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeCalls12to24
        {
            get { return _totalCompTypeCalls12to24; }
            set
            {
                if (_totalCompTypeCalls12to24 != value)
                {
                    _totalCompTypeCalls12to24 = value;
                    OnPropertyChanged("TotalCompTypeCalls12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeCalls24to36
        {
            get { return _totalCompTypeCalls24to36; }
            set
            {
                if (_totalCompTypeCalls24to36 != value)
                {
                    _totalCompTypeCalls24to36 = value;
                    OnPropertyChanged("TotalCompTypeCalls24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeCalls36to48
        {
            get { return _totalCompTypeCalls36to48; }
            set
            {
                if (_totalCompTypeCalls36to48 != value)
                {
                    _totalCompTypeCalls36to48 = value;
                    OnPropertyChanged("TotalCompTypeCalls36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeCalls48to60
        {
            get { return _totalCompTypeCalls48to60; }
            set
            {
                if (_totalCompTypeCalls48to60 != value)
                {
                    _totalCompTypeCalls48to60 = value;
                    OnPropertyChanged("TotalCompTypeCalls48to60");
                }
            }
        }

        [DataMember]
        public int TotalCompTypeCallsOver60
        {
            get { return _totalCompTypeCallsOver60; }
            set
            {
                if (_totalCompTypeCallsOver60 != value)
                {
                    _totalCompTypeCallsOver60 = value;
                    OnPropertyChanged("TotalCompTypeCallsOver60");
                }
            }
        }

        /// <summary>
        /// This is the last property in the region and follows the same compare, store and notify
        /// steps as the rest. When a property is added after it, its backing field, its comparison
        /// and its name string must all change together.
        /// </summary>
        [DataMember]
        public double AvgCompTypeCalls0to12
        {
            get { return _avgCompTypeCalls0to12; }
            set
            {
                if (_avgCompTypeCalls0to12 != value)
                {
                    _avgCompTypeCalls0to12 = value;
                    // As with every setter here, this call runs only after the new value has been
                    // stored and only when that value differs from the previous one.
                    OnPropertyChanged("AvgCompTypeCalls0to12");
                }
            }
        }
        #endregion
    }
}
