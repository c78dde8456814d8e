/*
 * Holds count-and-average figures for several kinds of activity as plain stored values on
 * StatsGlobal, split into buckets named 0to12, 12to24, 24to36, 36to48, 48to60 and Over60. Each
 * property keeps its value in a backing field. The getter returns that field, and the setter
 * compares, assigns, then calls OnPropertyChanged with the property's own name. Totals are int and
 * averages are double. No setter here derives one from another, so whoever fills the object sets
 * every Total and its matching Avg separately. The DataMember attribute on each property marks it
 * as a data-contract member for serialization.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Franchise.Service.Model {
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged {
        [DataMember]
        public double AvgSchdEmailsOver60 {
            // The getter returns the field with no computation, so reading the property never
            // calls OnPropertyChanged and yields whatever value was last stored in the field.
            get { return _avgSchdEmailsOver60; }
            set {
                // The inequality guard skips both the write and the notification when the stored
                // value is assigned again, e.g. 2.5 over 2.5. Because double comparison follows
                // IEEE rules, NaN never equals itself, so assigning NaN over a stored NaN still
                // passes and notifies again. 0.0 and -0.0 compare equal, so switching between them
                // keeps the old sign and notifies nothing.
                if(_avgSchdEmailsOver60 != value) {

                    // The field is written before OnPropertyChanged is called, so code reacting to
                    // that call and reading AvgSchdEmailsOver60 back sees the new value, not the
                    // old one.
                    _avgSchdEmailsOver60 = value;
                    // The literal must match the property name exactly. Anything that looks the
                    // change up by name depends on it, and renaming the property without this
                    // string would report the change under a name that no longer exists.
                    OnPropertyChanged("AvgSchdEmailsOver60");
                }
            }
        }

        /// <summary>
        /// The Total/Avg pairs begin here and repeat for each activity kind, one pair per bucket
        /// suffix. Within a pair the Total is an int and the Avg a double, both stored as given.
        /// </summary>
        [DataMember]
        public int TotalCompClubTours0to12 {
            get { return _totalCompClubTours0to12; }
            set {
                // For int totals the guard is exact integer equality: assigning 7 over a stored 7
                // does nothing, while assigning 8 stores it and calls OnPropertyChanged once. No
                // range check is made, so a negative count is stored like any other.
                if(_totalCompClubTours0to12 != value) {

                    _totalCompClubTours0to12 = value;
                    OnPropertyChanged("TotalCompClubTours0to12");
                }
            }
        }

        /// <summary>
        /// AvgCompClubTours0to12 is stored independently of TotalCompClubTours0to12. Changing the
        /// total from 10 to 12 leaves this average as it was and passes only the total's name to
        /// OnPropertyChanged, so a caller wanting both consistent must assign both.
        /// </summary>
        [DataMember]
        public double AvgCompClubTours0to12 {
            get { return _avgCompClubTours0to12; }
            set {
                // The double guard is an exact comparison, with no tolerance. With 0.3 stored,
                // assigning 0.1 + 0.2 passes the guard because the two differ in the last bit. A
                // recomputed average can therefore be stored and notified even when it prints the
                // same as before.
                if(_avgCompClubTours0to12 != value) {

                    _avgCompClubTours0to12 = value;
                    OnPropertyChanged("AvgCompClubTours0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompClubTours12to24 {
            get { return _totalCompClubTours12to24; }
            set {
                if(_totalCompClubTours12to24 != value) {

                    _totalCompClubTours12to24 = value;
                    OnPropertyChanged("TotalCompClubTours12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompClubTours12to24 {
            get { return _avgCompClubTours12to24; }
            set {
                if(_avgCompClubTours12to24 != value) {

                    _avgCompClubTours12to24 = value;
                    OnPropertyChanged("AvgCompClubTours12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompClubTours24to36 {
            get { return _totalCompClubTours24to36; }
            set {
                if(_totalCompClubTours24to36 != value) {

                    _totalCompClubTours24to36 = value;
                    OnPropertyChanged("TotalCompClubTours24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompClubTours24to36 {
            get { return _avgCompClubTours24to36; }
            set {
                if(_avgCompClubTours24to36 != value) {

                    _avgCompClubTours24to36 = value;
                    OnPropertyChanged("AvgCompClubTours24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompClubTours36to48 {
            get { return _totalCompClubTours36to48; }
            set {
                if(_totalCompClubTours36to48 != value) {

                    _totalCompClubTours36to48 = value;
                    OnPropertyChanged("TotalCompClubTours36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompClubTours36to48 {
            get { return _avgCompClubTours36to48; }
            set {
                if(_avgCompClubTours36to48 != value) {

                    _avgCompClubTours36to48 = value;
                    OnPropertyChanged("AvgCompClubTours36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompClubTours48to60 {
            get { return _totalCompClubTours48to60; }
            set {
                if(_totalCompClubTours48to60 != value) {

                    _totalCompClubTours48to60 = value;
                    OnPropertyChanged("TotalCompClubTours48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompClubTours48to60 {
            get { return _avgCompClubTours48to60; }
            set {
                if(_avgCompClubTours48to60 != value) {

                    _avgCompClubTours48to60 = value;
                    OnPropertyChanged("AvgCompClubTours48to60");
                }
            }
        }

        /// <summary>
        /// The Over60 setter, like every bucket setter, stores only its own value. Nothing here
        /// sums the bucket totals or checks them against any overall figure, so they stay
        /// consistent only if the caller fills them so.
        /// </summary>
        [DataMember]
        public int TotalCompClubToursOver60 {
            get { return _totalCompClubToursOver60; }
            set {
                if(_totalCompClubToursOver60 != value) {

                    _totalCompClubToursOver60 = value;
                    OnPropertyChanged("TotalCompClubToursOver60");
                }
            }
        }

        /// <summary>
        /// The setter accepts any double, including NaN or infinity, with no range check. In
        /// floating point, 0.0 / 0 gives NaN and 5.0 / 0 gives infinity, so an average computed
        /// from a zero count would be stored and notified like any other value.
        /// </summary>
        [DataMember]
        public double AvgCompClubToursOver60 {
            get { return _avgCompClubToursOver60; }
            set {
                if(_avgCompClubToursOver60 != value) {

                    _avgCompClubToursOver60 = value;
                    OnPropertyChanged("AvgCompClubToursOver60");
                }
            }
        }

        /// <summary>
        /// When the object is read back by a data contract serializer, DataMember properties are
        /// written through their setters. An incoming value that differs from what the field holds
        /// therefore runs this guard and calls OnPropertyChanged, just as an ordinary assignment
        /// does.
        /// </summary>
        [DataMember]
        public int TotalCompAssessments0to12 {
            get { return _totalCompAssessments0to12; }
            set {
                if(_totalCompAssessments0to12 != value) {

                    _totalCompAssessments0to12 = value;
                    OnPropertyChanged("TotalCompAssessments0to12");
                }
            }
        }

        /// <summary>
        /// DataMember here leaves IsRequired at its default of false. If a serialized payload lacks
        /// this member, the setter is not called at all, and the property keeps whatever its field
        /// already held, with no notification.
        /// </summary>
        [DataMember]
        public double AvgCompAssessments0to12 {
            get { return _avgCompAssessments0to12; }
            set {
                if(_avgCompAssessments0to12 != value) {

                    _avgCompAssessments0to12 = value;
                    OnPropertyChanged("AvgCompAssessments0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompAssessments12to24 {
            get { return _totalCompAssessments12to24; }
            set {
                if(_totalCompAssessments12to24 != value) {

                    _totalCompAssessments12to24 = value;
                    OnPropertyChanged("TotalCompAssessments12to24");
                }
            }
        }

        /// <summary>
        /// No Name is given to DataMember, so the serialized member name is the property name
        /// itself. Renaming AvgCompAssessments12to24 would change the element name and stop data
        /// written under the old name from populating it.
        /// </summary>
        [DataMember]
        public double AvgCompAssessments12to24 {
            get { return _avgCompAssessments12to24; }
            set {
                if(_avgCompAssessments12to24 != value) {

                    _avgCompAssessments12to24 = value;
                    OnPropertyChanged("AvgCompAssessments12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompAssessments24to36 {
            get { return _totalCompAssessments24to36; }
            set {
                if(_totalCompAssessments24to36 != value) {

                    _totalCompAssessments24to36 = value;
                    OnPropertyChanged("TotalCompAssessments24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompAssessments24to36 {
            get { return _avgCompAssessments24to36; }
            set {
                if(_avgCompAssessments24to36 != value) {

                    _avgCompAssessments24to36 = value;
                    OnPropertyChanged("AvgCompAssessments24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompAssessments36to48 {
            get { return _totalCompAssessments36to48; }
            set {
                if(_totalCompAssessments36to48 != value) {

                    _totalCompAssessments36to48 = value;
                    OnPropertyChanged("TotalCompAssessments36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompAssessments36to48 {
            get { return _avgCompAssessments36to48; }
            set {
                if(_avgCompAssessments36to48 != value) {

                    _avgCompAssessments36to48 = value;
                    OnPropertyChanged("AvgCompAssessments36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompAssessments48to60 {
            get { return _totalCompAssessments48to60; }
            set {
                if(_totalCompAssessments48to60 != value) {

                    _totalCompAssessments48to60 = value;
                    OnPropertyChanged("TotalCompAssessments48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompAssessments48to60 {
            get { return _avgCompAssessments48to60; }
            set {
                if(_avgCompAssessments48to60 != value) {

                    _avgCompAssessments48to60 = value;
                    OnPropertyChanged("AvgCompAssessments48to60");
                }
            }
        }

        /// <summary>
        /// No Order is given to any DataMember here, so serialization places these members by name
        /// order, not declaration order. Moving a property within this file therefore changes
        /// nothing in the serialized output.
        /// </summary>
        [DataMember]
        public int TotalCompAssessmentsOver60 {
            get { return _totalCompAssessmentsOver60; }
            set {
                if(_totalCompAssessmentsOver60 != value) {

                    _totalCompAssessmentsOver60 = value;
                    OnPropertyChanged("TotalCompAssessmentsOver60");
                }
            }
        }

        [DataMember]
        public double AvgCompAssessmentsOver60 {
            get { return _avgCompAssessmentsOver60; }
            set {
                if(_avgCompAssessmentsOver60 != value) {

                    _avgCompAssessmentsOver60 = value;
                    OnPropertyChanged("AvgCompAssessmentsOver60");
                }
            }
        }

        /// <summary>
        /// A compound update such as TotalCompTrainingSessions0to12++ reads through the getter and
        /// writes through the setter. From a stored 3 it stores 4 and calls OnPropertyChanged
        /// exactly once per increment.
        /// </summary>
        [DataMember]
        public int TotalCompTrainingSessions0to12 {
            get { return _totalCompTrainingSessions0to12; }
            set {
                if(_totalCompTrainingSessions0to12 != value) {

                    _totalCompTrainingSessions0to12 = value;
                    OnPropertyChanged("TotalCompTrainingSessions0to12");
                }
            }
        }

        /// <summary>
        /// Each real change is reported on its own, with no batching. Setting 2.0 over 2.0 does
        /// nothing, then 2.5 stores and notifies, then 2.0 again stores and notifies a second time.
        /// </summary>
        [DataMember]
        public double AvgCompTrainingSessions0to12 {
            get { return _avgCompTrainingSessions0to12; }
            set {
                if(_avgCompTrainingSessions0to12 != value) {

                    _avgCompTrainingSessions0to12 = value;
                    OnPropertyChanged("AvgCompTrainingSessions0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompTrainingSessions12to24 {
            get { return _totalCompTrainingSessions12to24; }
            set {
                if(_totalCompTrainingSessions12to24 != value) {

                    _totalCompTrainingSessions12to24 = value;
                    OnPropertyChanged("TotalCompTrainingSessions12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompTrainingSessions12to24 {
            get { return _avgCompTrainingSessions12to24; }
            set {
                if(_avgCompTrainingSessions12to24 != value) {

                    _avgCompTrainingSessions12to24 = value;
                    OnPropertyChanged("AvgCompTrainingSessions12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompTrainingSessions24to36 {
            get { return _totalCompTrainingSessions24to36; }
            set {
                if(_totalCompTrainingSessions24to36 != value) {

                    _totalCompTrainingSessions24to36 = value;
                    OnPropertyChanged("TotalCompTrainingSessions24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompTrainingSessions24to36 {
            get { return _avgCompTrainingSessions24to36; }
            set {
                if(_avgCompTrainingSessions24to36 != value) {

                    _avgCompTrainingSessions24to36 = value;
                    OnPropertyChanged("AvgCompTrainingSessions24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompTrainingSessions36to48 {
            get { return _totalCompTrainingSessions36to48; }
            set {
                if(_totalCompTrainingSessions36to48 != value) {

                    _totalCompTrainingSessions36to48 = value;
                    OnPropertyChanged("TotalCompTrainingSessions36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompTrainingSessions36to48 {
            get { return _avgCompTrainingSessions36to48; }
            set {
                if(_avgCompTrainingSessions36to48 != value) {

                    _avgCompTrainingSessions36to48 = value;
                    OnPropertyChanged("AvgCompTrainingSessions36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompTrainingSessions48to60 {
            get { return _totalCompTrainingSessions48to60; }
            set {
                if(_totalCompTrainingSessions48to60 != value) {

                    _totalCompTrainingSessions48to60 = value;
                    OnPropertyChanged("TotalCompTrainingSessions48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompTrainingSessions48to60 {
            get { return _avgCompTrainingSessions48to60; }
            set {
                if(_avgCompTrainingSessions48to60 != value) {

                    _avgCompTrainingSessions48to60 = value;
                    OnPropertyChanged("AvgCompTrainingSessions48to60");
                }
            }
        }

        /// <summary>
        /// The int setter has no range check. In an unchecked context, incrementing a total at
        /// int.MaxValue wraps to int.MinValue, and that wrapped value passes the guard and is
        /// stored and notified.
        /// </summary>
        [DataMember]
        public int TotalCompTrainingSessionsOver60 {
            get { return _totalCompTrainingSessionsOver60; }
            set {
                if(_totalCompTrainingSessionsOver60 != value) {

                    _totalCompTrainingSessionsOver60 = value;
                    OnPropertyChanged("TotalCompTrainingSessionsOver60");
                }
            }
        }

        [DataMember]
        public double AvgCompTrainingSessionsOver60 {
            get { return _avgCompTrainingSessionsOver60; }
            set {
                if(_avgCompTrainingSessionsOver60 != value) {

                    _avgCompTrainingSessionsOver60 = value;
                    OnPropertyChanged("AvgCompTrainingSessionsOver60");
                }
            }
        }

        /// <summary>
        /// Notifications are per property. Updating both the Total and the Avg of one bucket makes
        /// two OnPropertyChanged calls when both values change. Updating all six OtherAppointments
        /// pairs with changed values makes twelve.
        /// </summary>
        [DataMember]
        public int TotalCompOtherAppointments0to12 {
            get { return _totalCompOtherAppointments0to12; }
            set {
                if(_totalCompOtherAppointments0to12 != value) {

                    _totalCompOtherAppointments0to12 = value;
                    OnPropertyChanged("TotalCompOtherAppointments0to12");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppointments0to12 {
            get { return _avgCompOtherAppointments0to12; }
            set {
                if(_avgCompOtherAppointments0to12 != value) {

                    _avgCompOtherAppointments0to12 = value;
                    OnPropertyChanged("AvgCompOtherAppointments0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompOtherAppointments12to24 {
            get { return _totalCompOtherAppointments12to24; }
            set {
                if(_totalCompOtherAppointments12to24 != value) {

                    _totalCompOtherAppointments12to24 = value;
                    OnPropertyChanged("TotalCompOtherAppointments12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppointments12to24 {
            get { return _avgCompOtherAppointments12to24; }
            set {
                if(_avgCompOtherAppointments12to24 != value) {

                    _avgCompOtherAppointments12to24 = value;
                    OnPropertyChanged("AvgCompOtherAppointments12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompOtherAppointments24to36 {
            get { return _totalCompOtherAppointments24to36; }
            set {
                if(_totalCompOtherAppointments24to36 != value) {

                    _totalCompOtherAppointments24to36 = value;
                    OnPropertyChanged("TotalCompOtherAppointments24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppointments24to36 {
            get { return _avgCompOtherAppointments24to36; }
            set {
                if(_avgCompOtherAppointments24to36 != value) {

                    _avgCompOtherAppointments24to36 = value;
                    OnPropertyChanged("AvgCompOtherAppointments24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompOtherAppointments36to48 {
            get { return _totalCompOtherAppointments36to48; }
            set {
                if(_totalCompOtherAppointments36to48 != value) {

                    _totalCompOtherAppointments36to48 = value;
                    OnPropertyChanged("TotalCompOtherAppointments36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppointments36to48 {
            get { return _avgCompOtherAppointments36to48; }
            set {
                if(_avgCompOtherAppointments36to48 != value) {

                    _avgCompOtherAppointments36to48 = value;
                    OnPropertyChanged("AvgCompOtherAppointments36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompOtherAppointments48to60 {
            get { return _totalCompOtherAppointments48to60; }
            set {
                if(_totalCompOtherAppointments48to60 != value) {

                    _totalCompOtherAppointments48to60 = value;
                    OnPropertyChanged("TotalCompOtherAppointments48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppointments48to60 {
            get { return _avgCompOtherAppointments48to60; }
            set {
                if(_avgCompOtherAppointments48to60 != value) {

                    _avgCompOtherAppointments48to60 = value;
                    OnPropertyChanged("AvgCompOtherAppointments48to60");
                }
            }
        }

        [DataMember]
        public int TotalCompOtherAppointmentsOver60 {
            get { return _totalCompOtherAppointmentsOver60; }
            set {
                if(_totalCompOtherAppointmentsOver60 != value) {

                    _totalCompOtherAppointmentsOver60 = value;
                    OnPropertyChanged("TotalCompOtherAppointmentsOver60");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppointmentsOver60 {
            get { return _avgCompOtherAppointmentsOver60; }
            set {
                if(_avgCompOtherAppointmentsOver60 != value) {

                    _avgCompOtherAppointmentsOver60 = value;
                    OnPropertyChanged("AvgCompOtherAppointmentsOver60");
                }
            }
        }

        [DataMember]
        public int TotalCompOutgoingCalls0to12 {
            get { return _totalCompOutgoingCalls0to12; }
            set {
                if(_totalCompOutgoingCalls0to12 != value) {

                    _totalCompOutgoingCalls0to12 = value;
                    // When a bucket is added by copying a pair, the field and this literal both
                    // need the new suffix. If only the field is changed, the value is stored in
                    // the right place but OnPropertyChanged receives the copied property's name.
                    OnPropertyChanged("TotalCompOutgoingCalls0to12");
                }
            }
        }

        /// <summary>
        /// The Avg is a double even though its Total is a whole count, so the caller must do the
        /// division in floating point. For example, 7.0 / 2 stores 3.5, while the integer
        /// expression 7 / 2 would be converted and stored as 3.0.
        /// </summary>
        [DataMember]
        public double AvgCompOutgoingCalls0to12 {
            get { return _avgCompOutgoingCalls0to12; }
            set {
                if(_avgCompOutgoingCalls0to12 != value) {

                    _avgCompOutgoingCalls0to12 = value;
                    OnPropertyChanged("AvgCompOutgoingCalls0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompOutgoingCalls12to24 {
            get { return _totalCompOutgoingCalls12to24; }
            set {
                if(_totalCompOutgoingCalls12to24 != value) {

                    _totalCompOutgoingCalls12to24 = value;
                    OnPropertyChanged("TotalCompOutgoingCalls12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompOutgoingCalls12to24 {
            get { return _avgCompOutgoingCalls12to24; }
            set {
                if(_avgCompOutgoingCalls12to24 != value) {

                    _avgCompOutgoingCalls12to24 = value;
                    OnPropertyChanged("AvgCompOutgoingCalls12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompOutgoingCalls24to36 {
            get { return _totalCompOutgoingCalls24to36; }
            set {
                if(_totalCompOutgoingCalls24to36 != value) {

                    _totalCompOutgoingCalls24to36 = value;
                    OnPropertyChanged("TotalCompOutgoingCalls24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompOutgoingCalls24to36 {
            get { return _avgCompOutgoingCalls24to36; }
            set {
                if(_avgCompOutgoingCalls24to36 != value) {

                    _avgCompOutgoingCalls24to36 = value;
                    OnPropertyChanged("AvgCompOutgoingCalls24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompOutgoingCalls36to48 {
            get { return _totalCompOutgoingCalls36to48; }
            set {
                if(_totalCompOutgoingCalls36to48 != value) {

                    _totalCompOutgoingCalls36to48 = value;
                    OnPropertyChanged("TotalCompOutgoingCalls36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompOutgoingCalls36to48 {
            get { return _avgCompOutgoingCalls36to48; }
            set {
                if(_avgCompOutgoingCalls36to48 != value) {

                    _avgCompOutgoingCalls36to48 = value;
                    OnPropertyChanged("AvgCompOutgoingCalls36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompOutgoingCalls48to60 {
            get { return _totalCompOutgoingCalls48to60; }
            set {
                if(_totalCompOutgoingCalls48to60 != value) {

                    _totalCompOutgoingCalls48to60 = value;
                    OnPropertyChanged("TotalCompOutgoingCalls48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompOutgoingCalls48to60 {
            get { return _avgCompOutgoingCalls48to60; }
            set {
                if(_avgCompOutgoingCalls48to60 != value) {

                    _avgCompOutgoingCalls48to60 = value;
                    OnPropertyChanged("AvgCompOutgoingCalls48to60");
                }
            }
        }

        [DataMember]
        public int TotalCompOutgoingCallsOver60 {
            get { return _totalCompOutgoingCallsOver60; }
            set {
                if(_totalCompOutgoingCallsOver60 != value) {

                    _totalCompOutgoingCallsOver60 = value;
                    OnPropertyChanged("TotalCompOutgoingCallsOver60");
                }
            }
        }

        [DataMember]
        public double AvgCompOutgoingCallsOver60 {
            get { return _avgCompOutgoingCallsOver60; }
            set {
                if(_avgCompOutgoingCallsOver60 != value) {

                    _avgCompOutgoingCallsOver60 = value;
                    OnPropertyChanged("AvgCompOutgoingCallsOver60");
                }
            }
        }

        /// <summary>
        /// Assigning the same total repeatedly costs only the comparison after the first time. For
        /// example, writing 9, 9, 9 over a stored 4 stores once and calls OnPropertyChanged once.
        /// </summary>
        [DataMember]
        public int TotalCompGeneralTasks0to12 {
            get { return _totalCompGeneralTasks0to12; }
            set {
                if(_totalCompGeneralTasks0to12 != value) {

                    _totalCompGeneralTasks0to12 = value;
                    OnPropertyChanged("TotalCompGeneralTasks0to12");
                }
            }
        }

        /// <summary>
        /// The equality check is exact, so a value such as 1.0000000001 assigned over 1.0 counts as
        /// a change and is both stored and notified. Rounding, if wanted, has to happen before
        /// assignment.
        /// </summary>
        [DataMember]
        public double AvgCompGeneralTasks0to12 {
            get { return _avgCompGeneralTasks0to12; }
            set {
                if(_avgCompGeneralTasks0to12 != value) {

                    _avgCompGeneralTasks0to12 = value;
                    OnPropertyChanged("AvgCompGeneralTasks0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompGeneralTasks12to24 {
            get { return _totalCompGeneralTasks12to24; }
            set {
                if(_totalCompGeneralTasks12to24 != value) {

                    _totalCompGeneralTasks12to24 = value;
                    OnPropertyChanged("TotalCompGeneralTasks12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompGeneralTasks12to24 {
            get { return _avgCompGeneralTasks12to24; }
            set {
                if(_avgCompGeneralTasks12to24 != value) {

                    _avgCompGeneralTasks12to24 = value;
                    OnPropertyChanged("AvgCompGeneralTasks12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompGeneralTasks24to36 {
            get { return _totalCompGeneralTasks24to36; }
            set {
                if(_totalCompGeneralTasks24to36 != value) {

                    _totalCompGeneralTasks24to36 = value;
                    OnPropertyChanged("TotalCompGeneralTasks24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompGeneralTasks24to36 {
            get { return _avgCompGeneralTasks24to36; }
            set {
                if(_avgCompGeneralTasks24to36 != value) {

                    _avgCompGeneralTasks24to36 = value;
                    OnPropertyChanged("AvgCompGeneralTasks24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompGeneralTasks36to48 {
            get { return _totalCompGeneralTasks36to48; }
            set {
                if(_totalCompGeneralTasks36to48 != value) {

                    _totalCompGeneralTasks36to48 = value;
                    OnPropertyChanged("TotalCompGeneralTasks36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompGeneralTasks36to48 {
            get { return _avgCompGeneralTasks36to48; }
            set {
                if(_avgCompGeneralTasks36to48 != value) {

                    _avgCompGeneralTasks36to48 = value;
                    OnPropertyChanged("AvgCompGeneralTasks36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompGeneralTasks48to60 {
            get { return _totalCompGeneralTasks48to60; }
            set {
                if(_totalCompGeneralTasks48to60 != value) {

                    _totalCompGeneralTasks48to60 = value;
                    OnPropertyChanged("TotalCompGeneralTasks48to60");
                }
            }
        }

        [DataMember]
        public double AvgCompGeneralTasks48to60 {
            get { return _avgCompGeneralTasks48to60; }
            set {
                if(_avgCompGeneralTasks48to60 != value) {

                    _avgCompGeneralTasks48to60 = value;
                    OnPropertyChanged("AvgCompGeneralTasks48to60");
                }
            }
        }

        [DataMember]
        public int TotalCompGeneralTasksOver60 {
            get { return _totalCompGeneralTasksOver60; }
            set {
                if(_totalCompGeneralTasksOver60 != value) {

                    _totalCompGeneralTasksOver60 = value;
                    OnPropertyChanged("TotalCompGeneralTasksOver60");
                }
            }
        }

        [DataMember]
        public double AvgCompGeneralTasksOver60 {
            get { return _avgCompGeneralTasksOver60; }
            set {
                if(_avgCompGeneralTasksOver60 != value) {

                    _avgCompGeneralTasksOver60 = value;
                    OnPropertyChanged("AvgCompGeneralTasksOver60");
                }
            }
        }

        /// <summary>
        /// Code that walks bucket suffixes by name should not assume every series includes Over60.
        /// The CompEmails pairs declared here run from 0to12 through 48to60, and the only Over60
        /// email figure in this file is AvgSchdEmailsOver60.
        /// </summary>
        [DataMember]
        public int TotalCompEmails0to12 {
            get { return _totalCompEmails0to12; }
            set {
                if(_totalCompEmails0to12 != value) {

                    _totalCompEmails0to12 = value;
                    OnPropertyChanged("TotalCompEmails0to12");
                }
            }
        }

        [DataMember]
        public double AvgCompEmails0to12 {
            get { return _avgCompEmails0to12; }
            set {
                if(_avgCompEmails0to12 != value) {

                    _avgCompEmails0to12 = value;
                    OnPropertyChanged("AvgCompEmails0to12");
                }
            }
        }

        [DataMember]
        public int TotalCompEmails12to24 {
            get { return _totalCompEmails12to24; }
            set {
                if(_totalCompEmails12to24 != value) {

                    _totalCompEmails12to24 = value;
                    OnPropertyChanged("TotalCompEmails12to24");
                }
            }
        }

        [DataMember]
        public double AvgCompEmails12to24 {
            get { return _avgCompEmails12to24; }
            set {
                if(_avgCompEmails12to24 != value) {

                    _avgCompEmails12to24 = value;
                    OnPropertyChanged("AvgCompEmails12to24");
                }
            }
        }

        [DataMember]
        public int TotalCompEmails24to36 {
            get { return _totalCompEmails24to36; }
            set {
                if(_totalCompEmails24to36 != value) {

                    _totalCompEmails24to36 = value;
                    OnPropertyChanged("TotalCompEmails24to36");
                }
            }
        }

        [DataMember]
        public double AvgCompEmails24to36 {
            get { return _avgCompEmails24to36; }
            set {
                if(_avgCompEmails24to36 != value) {

                    _avgCompEmails24to36 = value;
                    OnPropertyChanged("AvgCompEmails24to36");
                }
            }
        }

        [DataMember]
        public int TotalCompEmails36to48 {
            get { return _totalCompEmails36to48; }
            set {
                if(_totalCompEmails36to48 != value) {

                    _totalCompEmails36to48 = value;
                    OnPropertyChanged("TotalCompEmails36to48");
                }
            }
        }

        [DataMember]
        public double AvgCompEmails36to48 {
            get { return _avgCompEmails36to48; }
            set {
                if(_avgCompEmails36to48 != value) {

                    _avgCompEmails36to48 = value;
                    OnPropertyChanged("AvgCompEmails36to48");
                }
            }
        }

        [DataMember]
        public int TotalCompEmails48to60 {
            get { return _totalCompEmails48to60; }
            set {
                if(_totalCompEmails48to60 != value) {

                    _totalCompEmails48to60 = value;
                    OnPropertyChanged("TotalCompEmails48to60");
                }
            }
        }

        /// <summary>
        /// This setter, like every other here, compares, then assigns, then notifies. Listeners can
        /// therefore read the new value during any notification, and a setter that notified before
        /// assigning would hand them the old value instead.
        /// </summary>
        [DataMember]
        public double AvgCompEmails48to60 {
            get { return _avgCompEmails48to60; }
            set {
                if(_avgCompEmails48to60 != value) {

                    _avgCompEmails48to60 = value;
                    OnPropertyChanged("AvgCompEmails48to60");
                }
            }
        }
    }
}
