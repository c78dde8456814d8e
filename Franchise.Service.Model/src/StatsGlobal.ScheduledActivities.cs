/*
 * Holds a long run of paired statistics on the partial StatsGlobal class. For each activity kind
 * and range suffix there is an int total and a double average, each exposed as a data-member
 * property over its own backing field. Every getter returns its field directly. Every setter
 * compares the incoming value with the field; only when they differ does it store the value and
 * then pass the property's own name, as a string literal, to OnPropertyChanged. No property reads
 * or writes any other, so a total and its matching average change independently and nothing keeps
 * them consistent.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
namespace Franchise.Service.Model
{
    public partial class StatsGlobal: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdClubTours12to24 
        {
            // Returns the stored field with no computation or side effect; an int field starts at
            // 0, so a fresh instance reports 0 until a setter or deserialization writes something
            // else.
            get { return _totalSchdClubTours12to24; }
            // Every write through the property arrives here, including those made during
            // deserialization, and this setter keeps the same compare, store, notify order as
            // every other setter in this file.
            set 
            {
                // The guard makes repeated writes silent: assigning 0, then 4, then 4, then 7 to a
                // fresh instance calls OnPropertyChanged twice, for the 4 and the 7, and never for
                // the first 0 or the second 4.
                if (_totalSchdClubTours12to24 != value)
                {
                    // The field is stored before the notification so that anything
                    // OnPropertyChanged sets off that reads this property back sees the new value
                    // rather than the old one.
                    _totalSchdClubTours12to24 = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property; renaming the property without editing this text leaves the two
                    // out of step.
                    OnPropertyChanged("TotalSchdClubTours12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdClubTours12to24 
        {
            // Reads the double as stored; a new instance reports 0.0, and nothing here rounds or
            // clamps what was last written.
            get { return _avgSchdClubTours12to24; }
            set 
            {
                // Double comparison follows IEEE rules: -0.0 equals 0.0, so writing -0.0 over the
                // default 0.0 fails this test, nothing is stored and the field keeps positive
                // zero.
                if (_avgSchdClubTours12to24 != value)
                {
                    // NaN never equals itself, so writing double.NaN while the field already holds
                    // NaN still passes the guard and reaches this store and the call below on
                    // every such write.
                    _avgSchdClubTours12to24 = value;
                    OnPropertyChanged("AvgSchdClubTours12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdClubTours24to36 
        {
            get { return _totalSchdClubTours24to36; }
            set 
            {
                // Any int passes, including negatives, int.MinValue and int.MaxValue; the only
                // check is inequality with the current field, so range rules, if any, must be kept
                // by callers.
                if (_totalSchdClubTours24to36 != value)
                {
                    _totalSchdClubTours24to36 = value;
                    OnPropertyChanged("TotalSchdClubTours24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdClubTours24to36 
        {
            get { return _avgSchdClubTours24to36; }
            set 
            {
                // Equality is exact, not within a tolerance: 0.1 + 0.2 evaluates to
                // 0.30000000000000004, so writing it after 0.3 counts as a change and is stored
                // and announced.
                if (_avgSchdClubTours24to36 != value)
                {
                    _avgSchdClubTours24to36 = value;
                    OnPropertyChanged("AvgSchdClubTours24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdClubTours36to48 
        {
            // The DataMember attribute means DataContractSerializer reads this getter when writing
            // the object out and calls the setter when reading one back, so deserialized values
            // meet the same guard.
            get { return _totalSchdClubTours36to48; }
            set 
            {
                if (_totalSchdClubTours36to48 != value)
                {
                    _totalSchdClubTours36to48 = value;
                    OnPropertyChanged("TotalSchdClubTours36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdClubTours36to48 
        {
            get { return _avgSchdClubTours36to48; }
            set 
            {
                // Setting TotalSchdClubTours36to48 does not recompute this average, and this
                // setter does not touch the total; callers that want both to agree must assign
                // each.
                if (_avgSchdClubTours36to48 != value)
                {
                    _avgSchdClubTours36to48 = value;
                    OnPropertyChanged("AvgSchdClubTours36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdClubTours48to60 
        {
            get { return _totalSchdClubTours48to60; }
            set 
            {
                if (_totalSchdClubTours48to60 != value)
                {
                    _totalSchdClubTours48to60 = value;
                    // If OnPropertyChanged throws, the store above has already happened, so the
                    // property keeps the new value even though the call failed.
                    OnPropertyChanged("TotalSchdClubTours48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdClubTours48to60 
        {
            get { return _avgSchdClubTours48to60; }
            set 
            {
                // Infinities, unlike NaN, equal themselves: writing double.PositiveInfinity twice
                // stores and announces it once, and the second write stops here.
                if (_avgSchdClubTours48to60 != value)
                {
                    _avgSchdClubTours48to60 = value;
                    OnPropertyChanged("AvgSchdClubTours48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdClubToursOver60 
        {
            get { return _totalSchdClubToursOver60; }
            set 
            {
                // If something set off by OnPropertyChanged writes the same value back into this
                // property, this test sees the field already equal and returns without a second
                // call, so that echo does not recurse.
                if (_totalSchdClubToursOver60 != value)
                {
                    _totalSchdClubToursOver60 = value;
                    OnPropertyChanged("TotalSchdClubToursOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdClubToursOver60 
        {
            get { return _avgSchdClubToursOver60; }
            set 
            {
                // No rule ties this average to TotalSchdClubToursOver60; a total of 0 with a
                // nonzero average, or the reverse, is accepted as given.
                if (_avgSchdClubToursOver60 != value)
                {
                    _avgSchdClubToursOver60 = value;
                    OnPropertyChanged("AvgSchdClubToursOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdAssessments0to12 
        {
            get { return _totalSchdAssessments0to12; }
            set 
            {
                // A fresh instance holds 0 here, and writing 0 to it produces no OnPropertyChanged
                // call at all, because the guard sees no change.
                if (_totalSchdAssessments0to12 != value)
                {
                    _totalSchdAssessments0to12 = value;
                    OnPropertyChanged("TotalSchdAssessments0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdAssessments0to12 
        {
            get { return _avgSchdAssessments0to12; }
            set 
            {
                // Writing an int such as 3 into this double converts it to 3.0, so it compares
                // equal to a stored 3.0 and nothing happens.
                if (_avgSchdAssessments0to12 != value)
                {
                    _avgSchdAssessments0to12 = value;
                    OnPropertyChanged("AvgSchdAssessments0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdAssessments12to24 
        {
            get { return _totalSchdAssessments12to24; }
            set 
            {
                if (_totalSchdAssessments12to24 != value)
                {
                    _totalSchdAssessments12to24 = value;
                    // The literal must be spelled exactly as the property name, including case and
                    // the digit suffix, since it is the only argument that tells OnPropertyChanged
                    // which property changed.
                    OnPropertyChanged("TotalSchdAssessments12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdAssessments12to24 
        {
            get { return _avgSchdAssessments12to24; }
            set 
            {
                // Two doubles that print alike can still differ in their last bits, so a
                // recomputed average that rounds to the same display value may still pass this
                // test and be announced.
                if (_avgSchdAssessments12to24 != value)
                {
                    _avgSchdAssessments12to24 = value;
                    OnPropertyChanged("AvgSchdAssessments12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdAssessments24to36 
        {
            get { return _totalSchdAssessments24to36; }
            set 
            {
                if (_totalSchdAssessments24to36 != value)
                {
                    // Once past the guard the assignment is unconditional; nothing checks that the
                    // new total is not below the previous one, so counts can move down as well as
                    // up.
                    _totalSchdAssessments24to36 = value;
                    OnPropertyChanged("TotalSchdAssessments24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdAssessments24to36 
        {
            get { return _avgSchdAssessments24to36; }
            set 
            {
                if (_avgSchdAssessments24to36 != value)
                {
                    // Setting NaN over a number, or a number over NaN, is always a change here,
                    // since any comparison involving NaN reports the two as unequal.
                    _avgSchdAssessments24to36 = value;
                    OnPropertyChanged("AvgSchdAssessments24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdAssessments36to48 
        {
            get { return _totalSchdAssessments36to48; }
            set 
            {
                // Comparison of ints is exact, so every distinct value, even one that differs by
                // 1, is stored and announced.
                if (_totalSchdAssessments36to48 != value)
                {
                    _totalSchdAssessments36to48 = value;
                    OnPropertyChanged("TotalSchdAssessments36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdAssessments36to48 
        {
            // The getter returns the double exactly as stored, with no rounding, so callers that
            // show it must format it themselves.
            get { return _avgSchdAssessments36to48; }
            set 
            {
                if (_avgSchdAssessments36to48 != value)
                {
                    _avgSchdAssessments36to48 = value;
                    OnPropertyChanged("AvgSchdAssessments36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdAssessments48to60 
        {
            get { return _totalSchdAssessments48to60; }
            set 
            {
                if (_totalSchdAssessments48to60 != value)
                {
                    // With the field at 12 and a value of 15, this line makes the getter return 15
                    // and the next line passes "TotalSchdAssessments48to60" once.
                    _totalSchdAssessments48to60 = value;
                    OnPropertyChanged("TotalSchdAssessments48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdAssessments48to60 
        {
            get { return _avgSchdAssessments48to60; }
            set 
            {
                // An average of 2.5 written twice in a row passes here only the first time; the
                // second write is dropped without storing or calling anything.
                if (_avgSchdAssessments48to60 != value)
                {
                    _avgSchdAssessments48to60 = value;
                    OnPropertyChanged("AvgSchdAssessments48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdAssessmentsOver60 
        {
            get { return _totalSchdAssessmentsOver60; }
            set 
            {
                // int.MaxValue is stored as is; nothing here adds to the value, so no overflow can
                // occur in this setter.
                if (_totalSchdAssessmentsOver60 != value)
                {
                    _totalSchdAssessmentsOver60 = value;
                    OnPropertyChanged("TotalSchdAssessmentsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdAssessmentsOver60 
        {
            get { return _avgSchdAssessmentsOver60; }
            set 
            {
                if (_avgSchdAssessmentsOver60 != value)
                {
                    // Once past the guard the incoming double replaces the old one entirely;
                    // nothing is blended with the previous value here.
                    _avgSchdAssessmentsOver60 = value;
                    OnPropertyChanged("AvgSchdAssessmentsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdTrainingSessions0to12 
        {
            get { return _totalSchdTrainingSessions0to12; }
            set 
            {
                // Like every setter here, this one returns quietly for an unchanged value, so the
                // number of OnPropertyChanged calls counts changes, not writes.
                if (_totalSchdTrainingSessions0to12 != value)
                {
                    _totalSchdTrainingSessions0to12 = value;
                    OnPropertyChanged("TotalSchdTrainingSessions0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdTrainingSessions0to12 
        {
            // On a fresh instance this reads 0.0; a double field cannot be null, so callers never
            // need a null check on it.
            get { return _avgSchdTrainingSessions0to12; }
            set 
            {
                if (_avgSchdTrainingSessions0to12 != value)
                {
                    _avgSchdTrainingSessions0to12 = value;
                    OnPropertyChanged("AvgSchdTrainingSessions0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdTrainingSessions12to24 
        {
            get { return _totalSchdTrainingSessions12to24; }
            set 
            {
                if (_totalSchdTrainingSessions12to24 != value)
                {
                    // This line and the call below run only together; no path stores without
                    // calling, or calls without storing.
                    _totalSchdTrainingSessions12to24 = value;
                    OnPropertyChanged("TotalSchdTrainingSessions12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdTrainingSessions12to24 
        {
            get { return _avgSchdTrainingSessions12to24; }
            set 
            {
                // A value of 1e-17 differs from 0.0, so even a tiny nonzero average written over
                // the default is stored and announced.
                if (_avgSchdTrainingSessions12to24 != value)
                {
                    _avgSchdTrainingSessions12to24 = value;
                    OnPropertyChanged("AvgSchdTrainingSessions12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdTrainingSessions24to36 
        {
            // The int returned here is a copy of the field's value; changing the returned number
            // changes nothing in the object.
            get { return _totalSchdTrainingSessions24to36; }
            set 
            {
                if (_totalSchdTrainingSessions24to36 != value)
                {
                    _totalSchdTrainingSessions24to36 = value;
                    OnPropertyChanged("TotalSchdTrainingSessions24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdTrainingSessions24to36 
        {
            get { return _avgSchdTrainingSessions24to36; }
            set 
            {
                // double.Epsilon, the smallest positive double, still compares unequal to 0.0 and
                // so passes this test.
                if (_avgSchdTrainingSessions24to36 != value)
                {
                    _avgSchdTrainingSessions24to36 = value;
                    OnPropertyChanged("AvgSchdTrainingSessions24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdTrainingSessions36to48 
        {
            get { return _totalSchdTrainingSessions36to48; }
            set 
            {
                if (_totalSchdTrainingSessions36to48 != value)
                {
                    _totalSchdTrainingSessions36to48 = value;
                    // Each setter passes only its own name; changing
                    // TotalSchdTrainingSessions36to48 never names any other property, not even the
                    // matching average.
                    OnPropertyChanged("TotalSchdTrainingSessions36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdTrainingSessions36to48 
        {
            get { return _avgSchdTrainingSessions36to48; }
            set 
            {
                // Comparison is by value, not by how the number was reached: 8.0 / 2 and 4.0 are
                // the same double, so writing one over the other stops here.
                if (_avgSchdTrainingSessions36to48 != value)
                {
                    _avgSchdTrainingSessions36to48 = value;
                    OnPropertyChanged("AvgSchdTrainingSessions36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdTrainingSessions48to60 
        {
            get { return _totalSchdTrainingSessions48to60; }
            set 
            {
                if (_totalSchdTrainingSessions48to60 != value)
                {
                    // Any int can land here; 0 written after 9, for example, is stored and
                    // announced like any other change.
                    _totalSchdTrainingSessions48to60 = value;
                    OnPropertyChanged("TotalSchdTrainingSessions48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdTrainingSessions48to60 
        {
            get { return _avgSchdTrainingSessions48to60; }
            set 
            {
                // Writing -1.5 over 1.5 is a change and is stored as is; the setter does not
                // reject negative averages.
                if (_avgSchdTrainingSessions48to60 != value)
                {
                    _avgSchdTrainingSessions48to60 = value;
                    OnPropertyChanged("AvgSchdTrainingSessions48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdTrainingSessionsOver60 
        {
            get { return _totalSchdTrainingSessionsOver60; }
            set 
            {
                // Two back-to-back writes of 10 and 11 each pass, giving two calls, while 10
                // written twice gives one.
                if (_totalSchdTrainingSessionsOver60 != value)
                {
                    _totalSchdTrainingSessionsOver60 = value;
                    OnPropertyChanged("TotalSchdTrainingSessionsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdTrainingSessionsOver60 
        {
            get { return _avgSchdTrainingSessionsOver60; }
            set 
            {
                if (_avgSchdTrainingSessionsOver60 != value)
                {
                    // The store replaces only this one field; no other field changes here.
                    _avgSchdTrainingSessionsOver60 = value;
                    OnPropertyChanged("AvgSchdTrainingSessionsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOtherAppointments0to12 
        {
            // Serialization reads this getter, so the value sent out is exactly the stored int
            // with no conversion.
            get { return _totalSchdOtherAppointments0to12; }
            set 
            {
                if (_totalSchdOtherAppointments0to12 != value)
                {
                    _totalSchdOtherAppointments0to12 = value;
                    OnPropertyChanged("TotalSchdOtherAppointments0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOtherAppointments0to12 
        {
            get { return _avgSchdOtherAppointments0to12; }
            set 
            {
                // Writing 2.0 over 2.0000000000000004 is a change, since the two differ in the
                // last bit, so both the store and the call below run.
                if (_avgSchdOtherAppointments0to12 != value)
                {
                    _avgSchdOtherAppointments0to12 = value;
                    OnPropertyChanged("AvgSchdOtherAppointments0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOtherAppointments12to24 
        {
            get { return _totalSchdOtherAppointments12to24; }
            set 
            {
                if (_totalSchdOtherAppointments12to24 != value)
                {
                    _totalSchdOtherAppointments12to24 = value;
                    // The name passed here is fixed text, so the call receives only the property
                    // name, not the old value or which caller made the change.
                    OnPropertyChanged("TotalSchdOtherAppointments12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOtherAppointments12to24 
        {
            get { return _avgSchdOtherAppointments12to24; }
            set 
            {
                // Average and total are separate fields, so writing this property leaves
                // TotalSchdOtherAppointments12to24 as it was.
                if (_avgSchdOtherAppointments12to24 != value)
                {
                    _avgSchdOtherAppointments12to24 = value;
                    OnPropertyChanged("AvgSchdOtherAppointments12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOtherAppointments24to36 
        {
            get { return _totalSchdOtherAppointments24to36; }
            set 
            {
                // Writing 1, then 2, then 1 gives three calls, because the guard compares only
                // with the value stored just before each write, not with earlier ones.
                if (_totalSchdOtherAppointments24to36 != value)
                {
                    _totalSchdOtherAppointments24to36 = value;
                    OnPropertyChanged("TotalSchdOtherAppointments24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOtherAppointments24to36 
        {
            get { return _avgSchdOtherAppointments24to36; }
            set 
            {
                // Writing 0.5 when the field holds NaN is a change; after it, the field holds 0.5
                // and repeat writes of 0.5 are silent.
                if (_avgSchdOtherAppointments24to36 != value)
                {
                    _avgSchdOtherAppointments24to36 = value;
                    OnPropertyChanged("AvgSchdOtherAppointments24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOtherAppointments36to48 
        {
            // Returns a plain int, so a caller can compare it directly with the value it intends
            // to write; the setter performs that same comparison anyway.
            get { return _totalSchdOtherAppointments36to48; }
            set 
            {
                if (_totalSchdOtherAppointments36to48 != value)
                {
                    _totalSchdOtherAppointments36to48 = value;
                    OnPropertyChanged("TotalSchdOtherAppointments36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOtherAppointments36to48 
        {
            get { return _avgSchdOtherAppointments36to48; }
            set 
            {
                // For doubles, 100.0 and 1e2 are the same number, so writing either one over the
                // other stops at this test.
                if (_avgSchdOtherAppointments36to48 != value)
                {
                    _avgSchdOtherAppointments36to48 = value;
                    OnPropertyChanged("AvgSchdOtherAppointments36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOtherAppointments48to60 
        {
            get { return _totalSchdOtherAppointments48to60; }
            set 
            {
                if (_totalSchdOtherAppointments48to60 != value)
                {
                    // The store happens even when the new value is 0, so a count can be cleared
                    // back to the default this way, and the clearing is announced.
                    _totalSchdOtherAppointments48to60 = value;
                    OnPropertyChanged("TotalSchdOtherAppointments48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOtherAppointments48to60 
        {
            get { return _avgSchdOtherAppointments48to60; }
            set 
            {
                // A very large average such as double.MaxValue is accepted and stored as is;
                // nothing here caps the range.
                if (_avgSchdOtherAppointments48to60 != value)
                {
                    _avgSchdOtherAppointments48to60 = value;
                    OnPropertyChanged("AvgSchdOtherAppointments48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOtherAppointmentsOver60 
        {
            get { return _totalSchdOtherAppointmentsOver60; }
            set 
            {
                if (_totalSchdOtherAppointmentsOver60 != value)
                {
                    // This assignment and the matching average's assignment are separate writes,
                    // so between them a reader can see a new total next to an old average.
                    _totalSchdOtherAppointmentsOver60 = value;
                    OnPropertyChanged("TotalSchdOtherAppointmentsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOtherAppointmentsOver60 
        {
            get { return _avgSchdOtherAppointmentsOver60; }
            set 
            {
                if (_avgSchdOtherAppointmentsOver60 != value)
                {
                    // Writing the same average from two different sources in a row produces one
                    // call, since the second write finds the field already holding that value.
                    _avgSchdOtherAppointmentsOver60 = value;
                    OnPropertyChanged("AvgSchdOtherAppointmentsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOutgoingCalls0to12 
        {
            get { return _totalSchdOutgoingCalls0to12; }
            set 
            {
                // The int comparison cannot overflow or throw, so in this setter the only step
                // that can fail is the call to OnPropertyChanged below.
                if (_totalSchdOutgoingCalls0to12 != value)
                {
                    _totalSchdOutgoingCalls0to12 = value;
                    OnPropertyChanged("TotalSchdOutgoingCalls0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOutgoingCalls0to12 
        {
            // Reports 0.0 on a fresh instance, which cannot be told apart from an average
            // explicitly set to 0.0.
            get { return _avgSchdOutgoingCalls0to12; }
            set 
            {
                if (_avgSchdOutgoingCalls0to12 != value)
                {
                    _avgSchdOutgoingCalls0to12 = value;
                    OnPropertyChanged("AvgSchdOutgoingCalls0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOutgoingCalls12to24 
        {
            get { return _totalSchdOutgoingCalls12to24; }
            set 
            {
                // A fresh instance holds 0, so the first write of any nonzero count, say 6, passes
                // here and produces exactly one call.
                if (_totalSchdOutgoingCalls12to24 != value)
                {
                    _totalSchdOutgoingCalls12to24 = value;
                    OnPropertyChanged("TotalSchdOutgoingCalls12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOutgoingCalls12to24 
        {
            get { return _avgSchdOutgoingCalls12to24; }
            set 
            {
                if (_avgSchdOutgoingCalls12to24 != value)
                {
                    // Because the name is passed once per real change, a listener gets one call
                    // for each run of identical values written in a row.
                    _avgSchdOutgoingCalls12to24 = value;
                    OnPropertyChanged("AvgSchdOutgoingCalls12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOutgoingCalls24to36 
        {
            get { return _totalSchdOutgoingCalls24to36; }
            set 
            {
                if (_totalSchdOutgoingCalls24to36 != value)
                {
                    // After this line the getter returns the new value at once, before any code
                    // set off by the next line has run.
                    _totalSchdOutgoingCalls24to36 = value;
                    OnPropertyChanged("TotalSchdOutgoingCalls24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOutgoingCalls24to36 
        {
            get { return _avgSchdOutgoingCalls24to36; }
            set 
            {
                // 1.0 / 3 written twice is the same double each time, so the second write stops
                // here; a different computation of a third, such as 1 - 2.0 / 3, may differ in the
                // last bit and pass.
                if (_avgSchdOutgoingCalls24to36 != value)
                {
                    _avgSchdOutgoingCalls24to36 = value;
                    OnPropertyChanged("AvgSchdOutgoingCalls24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOutgoingCalls36to48 
        {
            // Like the other totals this is a non-nullable int, so there is no separate unset
            // state; an unset count reads as 0.
            get { return _totalSchdOutgoingCalls36to48; }
            set 
            {
                if (_totalSchdOutgoingCalls36to48 != value)
                {
                    _totalSchdOutgoingCalls36to48 = value;
                    OnPropertyChanged("TotalSchdOutgoingCalls36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOutgoingCalls36to48 
        {
            get { return _avgSchdOutgoingCalls36to48; }
            set 
            {
                // An average of 12.75 written over 12.5 is a change; 12.5 written over 12.5 stops
                // here.
                if (_avgSchdOutgoingCalls36to48 != value)
                {
                    _avgSchdOutgoingCalls36to48 = value;
                    OnPropertyChanged("AvgSchdOutgoingCalls36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOutgoingCalls48to60 
        {
            get { return _totalSchdOutgoingCalls48to60; }
            set 
            {
                if (_totalSchdOutgoingCalls48to60 != value)
                {
                    // The field is a plain int, so this store is a single write with no
                    // conversion, and the value read back is exactly what was set.
                    _totalSchdOutgoingCalls48to60 = value;
                    OnPropertyChanged("TotalSchdOutgoingCalls48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOutgoingCalls48to60 
        {
            get { return _avgSchdOutgoingCalls48to60; }
            set 
            {
                // On a field holding 5, writing -0.0 and then 0.0 gives one call: -0.0 is stored,
                // then 0.0 equals it and stops here, leaving -0.0 in the field.
                if (_avgSchdOutgoingCalls48to60 != value)
                {
                    _avgSchdOutgoingCalls48to60 = value;
                    OnPropertyChanged("AvgSchdOutgoingCalls48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdOutgoingCallsOver60 
        {
            get { return _totalSchdOutgoingCallsOver60; }
            set 
            {
                if (_totalSchdOutgoingCallsOver60 != value)
                {
                    // The old value is gone by the time the call below runs, so anything that
                    // needs both old and new must keep its own copy of the old one.
                    _totalSchdOutgoingCallsOver60 = value;
                    OnPropertyChanged("TotalSchdOutgoingCallsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdOutgoingCallsOver60 
        {
            get { return _avgSchdOutgoingCallsOver60; }
            set 
            {
                // double.NaN written over 7.0 passes, since NaN is unequal to everything, and
                // leaves the field holding NaN.
                if (_avgSchdOutgoingCallsOver60 != value)
                {
                    _avgSchdOutgoingCallsOver60 = value;
                    OnPropertyChanged("AvgSchdOutgoingCallsOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdGeneralTasks0to12 
        {
            get { return _totalSchdGeneralTasks0to12; }
            set 
            {
                // Writing 3 over 3 stops here with no store, so the field is not even rewritten
                // with an identical value.
                if (_totalSchdGeneralTasks0to12 != value)
                {
                    _totalSchdGeneralTasks0to12 = value;
                    OnPropertyChanged("TotalSchdGeneralTasks0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdGeneralTasks0to12 
        {
            // Returns whatever double was stored, including NaN or an infinity if one was written,
            // since the setter accepts both.
            get { return _avgSchdGeneralTasks0to12; }
            set 
            {
                if (_avgSchdGeneralTasks0to12 != value)
                {
                    _avgSchdGeneralTasks0to12 = value;
                    OnPropertyChanged("AvgSchdGeneralTasks0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdGeneralTasks12to24 
        {
            get { return _totalSchdGeneralTasks12to24; }
            set 
            {
                if (_totalSchdGeneralTasks12to24 != value)
                {
                    _totalSchdGeneralTasks12to24 = value;
                    // Each property in this file passes its own distinct literal, so no two
                    // setters announce the same name.
                    OnPropertyChanged("TotalSchdGeneralTasks12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdGeneralTasks12to24 
        {
            get { return _avgSchdGeneralTasks12to24; }
            set 
            {
                // 0.1 written ten times in a row is stored once; a running sum of ten 0.1 values
                // is 0.9999999999999999, which differs from 1.0 and passes if written over 1.0.
                if (_avgSchdGeneralTasks12to24 != value)
                {
                    _avgSchdGeneralTasks12to24 = value;
                    OnPropertyChanged("AvgSchdGeneralTasks12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdGeneralTasks24to36 
        {
            // The getter calls nothing and changes nothing; only the setter calls
            // OnPropertyChanged.
            get { return _totalSchdGeneralTasks24to36; }
            set 
            {
                if (_totalSchdGeneralTasks24to36 != value)
                {
                    _totalSchdGeneralTasks24to36 = value;
                    OnPropertyChanged("TotalSchdGeneralTasks24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdGeneralTasks24to36 
        {
            get { return _avgSchdGeneralTasks24to36; }
            set 
            {
                if (_avgSchdGeneralTasks24to36 != value)
                {
                    // The previous double is overwritten with no record kept here, so undoing a
                    // change needs the caller's own copy.
                    _avgSchdGeneralTasks24to36 = value;
                    OnPropertyChanged("AvgSchdGeneralTasks24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdGeneralTasks36to48 
        {
            get { return _totalSchdGeneralTasks36to48; }
            set 
            {
                // Setting the count to -5 when it already holds -5 stops here like any repeat; the
                // sign plays no part in the test.
                if (_totalSchdGeneralTasks36to48 != value)
                {
                    _totalSchdGeneralTasks36to48 = value;
                    OnPropertyChanged("TotalSchdGeneralTasks36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdGeneralTasks36to48 
        {
            get { return _avgSchdGeneralTasks36to48; }
            set 
            {
                // Averages of 1.5 and 1.50 are the same double, since trailing digits in source
                // text make no difference, so the second write stops here.
                if (_avgSchdGeneralTasks36to48 != value)
                {
                    _avgSchdGeneralTasks36to48 = value;
                    OnPropertyChanged("AvgSchdGeneralTasks36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdGeneralTasks48to60 
        {
            get { return _totalSchdGeneralTasks48to60; }
            set 
            {
                if (_totalSchdGeneralTasks48to60 != value)
                {
                    _totalSchdGeneralTasks48to60 = value;
                    // Because the call runs only after a real change, a listener can rely on the
                    // current int differing from the one held before this setter ran.
                    OnPropertyChanged("TotalSchdGeneralTasks48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdGeneralTasks48to60 
        {
            get { return _avgSchdGeneralTasks48to60; }
            set 
            {
                // Unlike with the int totals, a listener here cannot always rely on old and new
                // differing: NaN written over NaN also reaches this store and the call.
                if (_avgSchdGeneralTasks48to60 != value)
                {
                    _avgSchdGeneralTasks48to60 = value;
                    OnPropertyChanged("AvgSchdGeneralTasks48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdGeneralTasksOver60 
        {
            get { return _totalSchdGeneralTasksOver60; }
            set 
            {
                // A value equal to the field is dropped before any side effect; a value that
                // differs is stored and announced; there is no third outcome.
                if (_totalSchdGeneralTasksOver60 != value)
                {
                    _totalSchdGeneralTasksOver60 = value;
                    OnPropertyChanged("TotalSchdGeneralTasksOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdGeneralTasksOver60 
        {
            get { return _avgSchdGeneralTasksOver60; }
            set 
            {
                if (_avgSchdGeneralTasksOver60 != value)
                {
                    // Once stored, the new average is what serialization sends out, since the
                    // DataMember property reads it back through the getter.
                    _avgSchdGeneralTasksOver60 = value;
                    OnPropertyChanged("AvgSchdGeneralTasksOver60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdEmails0to12 
        {
            get { return _totalSchdEmails0to12; }
            set 
            {
                // The test reads the field directly instead of the getter, so it compares against
                // the raw stored count.
                if (_totalSchdEmails0to12 != value)
                {
                    _totalSchdEmails0to12 = value;
                    OnPropertyChanged("TotalSchdEmails0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdEmails0to12 
        {
            get { return _avgSchdEmails0to12; }
            set 
            {
                // Tiny steps are not merged: 1.0 and 1.0000000000000002 are neighbouring doubles
                // and still count as a change here.
                if (_avgSchdEmails0to12 != value)
                {
                    _avgSchdEmails0to12 = value;
                    OnPropertyChanged("AvgSchdEmails0to12");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdEmails12to24 
        {
            get { return _totalSchdEmails12to24; }
            set 
            {
                if (_totalSchdEmails12to24 != value)
                {
                    // After a store of 0 over 8 the getter returns 0, the same as a fresh
                    // instance; nothing records that the count was ever set.
                    _totalSchdEmails12to24 = value;
                    OnPropertyChanged("TotalSchdEmails12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdEmails12to24 
        {
            get { return _avgSchdEmails12to24; }
            set 
            {
                if (_avgSchdEmails12to24 != value)
                {
                    // The setter does no rounding, so 2.345678 is stored and returned with all its
                    // digits.
                    _avgSchdEmails12to24 = value;
                    OnPropertyChanged("AvgSchdEmails12to24");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdEmails24to36 
        {
            // Returns the count as an int, so a total above int.MaxValue cannot be held by this
            // property at all.
            get { return _totalSchdEmails24to36; }
            set 
            {
                if (_totalSchdEmails24to36 != value)
                {
                    _totalSchdEmails24to36 = value;
                    OnPropertyChanged("TotalSchdEmails24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdEmails24to36 
        {
            get { return _avgSchdEmails24to36; }
            set 
            {
                if (_avgSchdEmails24to36 != value)
                {
                    _avgSchdEmails24to36 = value;
                    // The name is passed after the store, as in every other setter in this file,
                    // so listeners see the same ordering for all these properties.
                    OnPropertyChanged("AvgSchdEmails24to36");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdEmails36to48 
        {
            get { return _totalSchdEmails36to48; }
            set 
            {
                // 7 over 6 passes; 6 over 6 does not; the comparison is just the int != operator.
                if (_totalSchdEmails36to48 != value)
                {
                    _totalSchdEmails36to48 = value;
                    OnPropertyChanged("TotalSchdEmails36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdEmails36to48 
        {
            get { return _avgSchdEmails36to48; }
            set 
            {
                if (_avgSchdEmails36to48 != value)
                {
                    // The value written here is the incoming argument itself; no scaling or unit
                    // conversion takes place.
                    _avgSchdEmails36to48 = value;
                    OnPropertyChanged("AvgSchdEmails36to48");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdEmails48to60 
        {
            // Within this file only this getter and its setter touch the backing field, so every
            // change made through the property passes the guard.
            get { return _totalSchdEmails48to60; }
            set 
            {
                if (_totalSchdEmails48to60 != value)
                {
                    _totalSchdEmails48to60 = value;
                    OnPropertyChanged("TotalSchdEmails48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public double AvgSchdEmails48to60 
        {
            get { return _avgSchdEmails48to60; }
            set 
            {
                // -0.0 written over -0.0 stops here, and so does 0.0 written over -0.0, so a
                // switch between the two signs of zero is never announced as a change.
                if (_avgSchdEmails48to60 != value)
                {
                    _avgSchdEmails48to60 = value;
                    OnPropertyChanged("AvgSchdEmails48to60");                    
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int TotalSchdEmailsOver60 
        {
            get { return _totalSchdEmailsOver60; }
            set 
            {
                // For a field holding 2, writing 2 leaves it untouched with no call, while writing
                // 3 stores 3 and leads to exactly one call below.
                if (_totalSchdEmailsOver60 != value)
                {
                    _totalSchdEmailsOver60 = value;
                    // Like the others, this last property announces its own name,
                    // "TotalSchdEmailsOver60", once per changed value.
                    OnPropertyChanged("TotalSchdEmailsOver60");                    
                }
            }
        }
    
        #endregion
    }
}
