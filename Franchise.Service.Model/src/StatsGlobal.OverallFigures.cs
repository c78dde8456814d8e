/*
 * Holds one record of global statistics as serializable properties: a long key, a Date, and many
 * int totals, double averages and decimal amounts. Every setter follows the same path: compare the
 * incoming value with the backing field, and only when they differ store it and then pass the
 * property's own name to OnPropertyChanged. The key setter adds one more rule: while ChangeTracker
 * has tracking enabled and the object's state is anything but Added, changing the key throws. No
 * property computes anything, so every total and average is supplied by the caller.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Framework.Annotations;

namespace Franchise.Service.Model
{
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// [DataMember] includes the key in data-contract serialization like every other property
        /// here. Data-contract deserialization assigns through these setters, so the key guard
        /// below also runs then.
        /// </summary>
        [DataMember]
        public long StatGlobalID
        {
            // Returns the stored key as is. Nothing here generates or checks it, so until a caller
            // assigns one it holds whatever the backing field starts with.
            get { return _statGlobalID; }
            set
            {
                // The equality test comes before the tracking check, so assigning the value the
                // key already has is a no-op. It never throws, even on a tracked object that is
                // not Added.
                if (_statGlobalID != value)
                {
                    // Both conditions must hold for the change to be refused. An object whose
                    // tracking is disabled can have its key changed in any state. A tracked object
                    // in the Added state can also have its key changed, for example when an ID is
                    // assigned after insert. A tracked object in any other state cannot.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception is thrown before the field is touched, so a refused change
                        // leaves both the stored key and the change notifications untouched.
                        throw new InvalidOperationException("The property 'StatGlobalID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so any handler that
                    // reads StatGlobalID during the notification already sees the new key.
                    _statGlobalID = value;
                    // The string must match the property name exactly, because
                    // INotifyPropertyChanged listeners identify the changed property by that text;
                    // renaming the property without changing this literal would leave the
                    // notification pointing at a name that no longer exists.
                    OnPropertyChanged("StatGlobalID");
                }
            }
        }

        #region Primitive Properties

        /// <summary>
        /// Date has no key rule, so it can change in any tracking state.
        /// </summary>
        [DataMember]
        public System.DateTime Date
        {
            get { return _date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind counts as unchanged, so it is neither stored nor
                // reported and the old Kind stays.
                if (_date != value)
                {
                    // Setters that are not part of the key skip the tracking check, so they never
                    // throw whatever ChangeTracker reports.
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// Totals are plain int fields with no range check, so zero and negative counts are stored
        /// and reported like any other value.
        /// </summary>
        [DataMember]
        public int TotalContracts
        {
            get { return _totalContracts; }
            set
            {
                // For int properties the guard is an exact comparison. Setting TotalContracts to 5
                // twice raises one notification, not two.
                if (_totalContracts != value)
                {
                    _totalContracts = value;
                    OnPropertyChanged("TotalContracts");
                }
            }
        }

        /// <summary>
        /// TotalMembers is independent of TotalContracts and of the member breakdowns further down;
        /// changing it does not update or check any other property.
        /// </summary>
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

        /// <summary>
        /// Averages are stored, not derived. AvgContracts is not recomputed when TotalContracts or
        /// any other total changes, so callers must set both to keep them consistent.
        /// </summary>
        [DataMember]
        public double AvgContracts
        {
            get { return _avgContracts; }
            set
            {
                // double uses IEEE comparison here. Assigning NaN when NaN is already stored still
                // counts as a change, because NaN != NaN is true, so the field is rewritten and
                // the name is reported on every such assignment.
                if (_avgContracts != value)
                {
                    _avgContracts = value;
                    OnPropertyChanged("AvgContracts");
                }
            }
        }

        /// <summary>
        /// AvgMembers is set and stored separately from AvgTotalMembers further down, and nothing
        /// here ties the two together.
        /// </summary>
        [DataMember]
        public double AvgMembers
        {
            get { return _avgMembers; }
            set
            {
                if (_avgMembers != value)
                {
                    _avgMembers = value;
                    OnPropertyChanged("AvgMembers");
                }
            }
        }

        /// <summary>
        /// AvgMembersContract is a separate double. Dividing TotalMembers by TotalContracts is left
        /// to whoever fills the record, so a zero divisor has to be handled there.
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

        /// <summary>
        /// TotalGreen, TotalYellow and TotalRed are three independent counters. Nothing here checks
        /// that they add up to TotalMembers or any other total, and setting one leaves the other
        /// two unchanged.
        /// </summary>
        [DataMember]
        public int TotalGreen
        {
            get { return _totalGreen; }
            set
            {
                // Only a real change reaches OnPropertyChanged, so a caller that bulk-assigns
                // every field from a fresh calculation produces notifications just for the figures
                // that moved.
                if (_totalGreen != value)
                {
                    _totalGreen = value;
                    OnPropertyChanged("TotalGreen");
                }
            }
        }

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

        /// <summary>
        /// TotalMale and TotalFemale are also independent. Their sum is not compared with
        /// TotalMembers, so any mismatch comes from the caller's data and not from this class.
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

        /// <summary>
        /// AvgGreen, AvgYellow and AvgRed follow the same store-only pattern as the other averages;
        /// none of them is worked out from TotalGreen, TotalYellow or TotalRed.
        /// </summary>
        [DataMember]
        public double AvgGreen
        {
            get { return _avgGreen; }
            set
            {
                if (_avgGreen != value)
                {
                    _avgGreen = value;
                    OnPropertyChanged("AvgGreen");
                }
            }
        }

        [DataMember]
        public double AvgYellow
        {
            get { return _avgYellow; }
            set
            {
                if (_avgYellow != value)
                {
                    _avgYellow = value;
                    OnPropertyChanged("AvgYellow");
                }
            }
        }

        [DataMember]
        public double AvgRed
        {
            get { return _avgRed; }
            set
            {
                if (_avgRed != value)
                {
                    _avgRed = value;
                    OnPropertyChanged("AvgRed");
                }
            }
        }

        /// <summary>
        /// AvgMale and AvgFemale are separate doubles. Values outside any expected range, including
        /// negatives and infinities, are accepted without a check.
        /// </summary>
        [DataMember]
        public double AvgMale
        {
            get { return _avgMale; }
            set
            {
                if (_avgMale != value)
                {
                    _avgMale = value;
                    OnPropertyChanged("AvgMale");
                }
            }
        }

        [DataMember]
        public double AvgFemale
        {
            get { return _avgFemale; }
            set
            {
                if (_avgFemale != value)
                {
                    _avgFemale = value;
                    OnPropertyChanged("AvgFemale");
                }
            }
        }

        /// <summary>
        /// The count-by-band properties from TotalTeens to Total90s each keep their own field. This
        /// class does not sort anyone into a band, so the band boundaries exist only in the code
        /// that fills these values.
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

        /// <summary>
        /// Setting one band leaves the other bands and every total untouched; no property keeps
        /// them in step with TotalMembers.
        /// </summary>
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

        /// <summary>
        /// The averages from AvgTeens to Avg90s mirror the band totals one for one, but as stored
        /// doubles and not as ratios computed from those totals.
        /// </summary>
        [DataMember]
        public double AvgTeens
        {
            get { return _avgTeens; }
            set
            {
                if (_avgTeens != value)
                {
                    _avgTeens = value;
                    OnPropertyChanged("AvgTeens");
                }
            }
        }

        [DataMember]
        public double Avg20s
        {
            get { return _avg20s; }
            set
            {
                if (_avg20s != value)
                {
                    _avg20s = value;
                    OnPropertyChanged("Avg20s");
                }
            }
        }

        [DataMember]
        public double Avg30s
        {
            get { return _avg30s; }
            set
            {
                if (_avg30s != value)
                {
                    _avg30s = value;
                    OnPropertyChanged("Avg30s");
                }
            }
        }

        [DataMember]
        public double Avg40s
        {
            get { return _avg40s; }
            set
            {
                if (_avg40s != value)
                {
                    _avg40s = value;
                    OnPropertyChanged("Avg40s");
                }
            }
        }

        [DataMember]
        public double Avg50s
        {
            get { return _avg50s; }
            set
            {
                if (_avg50s != value)
                {
                    _avg50s = value;
                    OnPropertyChanged("Avg50s");
                }
            }
        }

        [DataMember]
        public double Avg60s
        {
            get { return _avg60s; }
            set
            {
                if (_avg60s != value)
                {
                    _avg60s = value;
                    OnPropertyChanged("Avg60s");
                }
            }
        }

        [DataMember]
        public double Avg70s
        {
            get { return _avg70s; }
            set
            {
                if (_avg70s != value)
                {
                    _avg70s = value;
                    OnPropertyChanged("Avg70s");
                }
            }
        }

        [DataMember]
        public double Avg80s
        {
            get { return _avg80s; }
            set
            {
                if (_avg80s != value)
                {
                    _avg80s = value;
                    OnPropertyChanged("Avg80s");
                }
            }
        }

        [DataMember]
        public double Avg90s
        {
            get { return _avg90s; }
            set
            {
                if (_avg90s != value)
                {
                    _avg90s = value;
                    OnPropertyChanged("Avg90s");
                }
            }
        }

        /// <summary>
        /// AvgAge is stored on its own and is not computed from the band totals or band averages,
        /// so it can disagree with them if a caller updates only some of them.
        /// </summary>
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

        /// <summary>
        /// TotalAutoRenew and its average AvgAutoRenew are set separately; changing the total does
        /// not refresh the average.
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

        [DataMember]
        public double AvgAutoRenew
        {
            get { return _avgAutoRenew; }
            set
            {
                if (_avgAutoRenew != value)
                {
                    _avgAutoRenew = value;
                    OnPropertyChanged("AvgAutoRenew");
                }
            }
        }

        /// <summary>
        /// TotalFrozen is an int count with no lower bound, the same as the other totals.
        /// </summary>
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

        [DataMember]
        public double AvgFrozen
        {
            get { return _avgFrozen; }
            set
            {
                if (_avgFrozen != value)
                {
                    _avgFrozen = value;
                    OnPropertyChanged("AvgFrozen");
                }
            }
        }

        /// <summary>
        /// AvgTerm is a double like the other averages, while the amount averages that follow are
        /// decimal; callers copying values between them need an explicit conversion.
        /// </summary>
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

        /// <summary>
        /// The amount properties use decimal, whose equality ignores scale. If 1.0m is stored,
        /// assigning 1.00m compares equal, so nothing is written and the stored value keeps its old
        /// scale.
        /// </summary>
        [DataMember]
        public decimal AvgDownpayment
        {
            get { return _avgDownpayment; }
            set
            {
                // Because of that scale-blind comparison, a value that differs only in trailing
                // zeros never reaches OnPropertyChanged and is never serialized with the new
                // scale.
                if (_avgDownpayment != value)
                {
                    _avgDownpayment = value;
                    OnPropertyChanged("AvgDownpayment");
                }
            }
        }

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

        /// <summary>
        /// AvgPastDue is a decimal amount, while the related AvgDaysPastDue below is a double; the
        /// two are set separately and are never compared with each other.
        /// </summary>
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

        /// <summary>
        /// AvgDaysPastDue uses double comparison, so the NaN rule described for AvgContracts
        /// applies here and not the decimal scale rule.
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

        /// <summary>
        /// AvgValue, AvgWriteOff and AvgCancel are further decimal averages with the same
        /// equality-then-notify setter and no checks on sign or size.
        /// </summary>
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

        /// <summary>
        /// TotalVisits is its own field and is not summed from TotalMemberVisits, TotalGuestVisits
        /// or TotalTanningVisits, which are stored separately further down.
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

        /// <summary>
        /// TotalTans and TotalGuests are independent of TotalTanningVisits and TotalGuestVisits;
        /// nothing here keeps any pair of them equal.
        /// </summary>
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

        /// <summary>
        /// AvgVisits, AvgTans and AvgGuests are set directly, so updating a total without its
        /// matching average leaves the pair out of step.
        /// </summary>
        [DataMember]
        public double AvgVisits
        {
            get { return _avgVisits; }
            set
            {
                if (_avgVisits != value)
                {
                    _avgVisits = value;
                    OnPropertyChanged("AvgVisits");
                }
            }
        }

        [DataMember]
        public double AvgTans
        {
            get { return _avgTans; }
            set
            {
                if (_avgTans != value)
                {
                    _avgTans = value;
                    OnPropertyChanged("AvgTans");
                }
            }
        }

        [DataMember]
        public double AvgGuests
        {
            get { return _avgGuests; }
            set
            {
                if (_avgGuests != value)
                {
                    _avgGuests = value;
                    OnPropertyChanged("AvgGuests");
                }
            }
        }

        /// <summary>
        /// The Schd counts from SchdClubTours to SchdEmails are one int per kind. They are not
        /// linked to the matching Comp counts, so a Comp value above its Schd value is accepted.
        /// </summary>
        [DataMember]
        public int SchdClubTours
        {
            get { return _schdClubTours; }
            set
            {
                // Every one of these setters has the same shape. A new statistic added here needs
                // its own field, an equality check, the assignment and a matching name literal, or
                // its change notifications will be missing or wrongly named.
                if (_schdClubTours != value)
                {
                    _schdClubTours = value;
                    OnPropertyChanged("SchdClubTours");
                }
            }
        }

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

        /// <summary>
        /// The Comp counts from CompClubTours to CompEmails run parallel to the Schd counts. No
        /// ratio or difference between the two groups is computed in this class.
        /// </summary>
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

        /// <summary>
        /// The counts from TotalNewProspects to TotalLostMembers are independent ints. TotalMembers
        /// is not adjusted when TotalNewMembers or TotalLostMembers changes.
        /// </summary>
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

        /// <summary>
        /// TotalMemberVisits, TotalGuestVisits and TotalTanningVisits are stored counts of their
        /// own. They do not feed TotalVisits, so a caller that changes one must update TotalVisits
        /// itself if the two should agree.
        /// </summary>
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

        /// <summary>
        /// The averages from AvgSchdClubTours to AvgSchdEmails pair with the Schd counts by name
        /// only; setting a count never touches its average.
        /// </summary>
        [DataMember]
        public double AvgSchdClubTours
        {
            get { return _avgSchdClubTours; }
            set
            {
                if (_avgSchdClubTours != value)
                {
                    _avgSchdClubTours = value;
                    OnPropertyChanged("AvgSchdClubTours");
                }
            }
        }

        [DataMember]
        public double AvgSchdAssessments
        {
            get { return _avgSchdAssessments; }
            set
            {
                if (_avgSchdAssessments != value)
                {
                    _avgSchdAssessments = value;
                    OnPropertyChanged("AvgSchdAssessments");
                }
            }
        }

        [DataMember]
        public double AvgSchdTrainingSessions
        {
            get { return _avgSchdTrainingSessions; }
            set
            {
                if (_avgSchdTrainingSessions != value)
                {
                    _avgSchdTrainingSessions = value;
                    OnPropertyChanged("AvgSchdTrainingSessions");
                }
            }
        }

        [DataMember]
        public double AvgSchdOtherAppts
        {
            get { return _avgSchdOtherAppts; }
            set
            {
                if (_avgSchdOtherAppts != value)
                {
                    _avgSchdOtherAppts = value;
                    OnPropertyChanged("AvgSchdOtherAppts");
                }
            }
        }

        [DataMember]
        public double AvgSchdOutgoingCalls
        {
            get { return _avgSchdOutgoingCalls; }
            set
            {
                if (_avgSchdOutgoingCalls != value)
                {
                    _avgSchdOutgoingCalls = value;
                    OnPropertyChanged("AvgSchdOutgoingCalls");
                }
            }
        }

        [DataMember]
        public double AvgSchdGeneralTasks
        {
            get { return _avgSchdGeneralTasks; }
            set
            {
                if (_avgSchdGeneralTasks != value)
                {
                    _avgSchdGeneralTasks = value;
                    OnPropertyChanged("AvgSchdGeneralTasks");
                }
            }
        }

        [DataMember]
        public double AvgSchdEmails
        {
            get { return _avgSchdEmails; }
            set
            {
                if (_avgSchdEmails != value)
                {
                    _avgSchdEmails = value;
                    OnPropertyChanged("AvgSchdEmails");
                }
            }
        }

        /// <summary>
        /// The averages from AvgCompClubTours to AvgCompEmails follow the same rule for the Comp
        /// counts.
        /// </summary>
        [DataMember]
        public double AvgCompClubTours
        {
            get { return _avgCompClubTours; }
            set
            {
                if (_avgCompClubTours != value)
                {
                    _avgCompClubTours = value;
                    OnPropertyChanged("AvgCompClubTours");
                }
            }
        }

        [DataMember]
        public double AvgCompAssessments
        {
            get { return _avgCompAssessments; }
            set
            {
                if (_avgCompAssessments != value)
                {
                    _avgCompAssessments = value;
                    OnPropertyChanged("AvgCompAssessments");
                }
            }
        }

        [DataMember]
        public double AvgCompTrainingSessions
        {
            get { return _avgCompTrainingSessions; }
            set
            {
                if (_avgCompTrainingSessions != value)
                {
                    _avgCompTrainingSessions = value;
                    OnPropertyChanged("AvgCompTrainingSessions");
                }
            }
        }

        [DataMember]
        public double AvgCompOtherAppts
        {
            get { return _avgCompOtherAppts; }
            set
            {
                if (_avgCompOtherAppts != value)
                {
                    _avgCompOtherAppts = value;
                    OnPropertyChanged("AvgCompOtherAppts");
                }
            }
        }

        [DataMember]
        public double AvgCompOutgoingCalls
        {
            get { return _avgCompOutgoingCalls; }
            set
            {
                if (_avgCompOutgoingCalls != value)
                {
                    _avgCompOutgoingCalls = value;
                    OnPropertyChanged("AvgCompOutgoingCalls");
                }
            }
        }

        [DataMember]
        public double AvgCompGeneralTasks
        {
            get { return _avgCompGeneralTasks; }
            set
            {
                if (_avgCompGeneralTasks != value)
                {
                    _avgCompGeneralTasks = value;
                    OnPropertyChanged("AvgCompGeneralTasks");
                }
            }
        }

        [DataMember]
        public double AvgCompEmails
        {
            get { return _avgCompEmails; }
            set
            {
                if (_avgCompEmails != value)
                {
                    _avgCompEmails = value;
                    OnPropertyChanged("AvgCompEmails");
                }
            }
        }

        /// <summary>
        /// The averages from AvgNewProspects to AvgLostMembers are supplied values with the same
        /// double equality and NaN behaviour as the other averages.
        /// </summary>
        [DataMember]
        public double AvgNewProspects
        {
            get { return _avgNewProspects; }
            set
            {
                if (_avgNewProspects != value)
                {
                    _avgNewProspects = value;
                    OnPropertyChanged("AvgNewProspects");
                }
            }
        }

        [DataMember]
        public double AvgNewTrials
        {
            get { return _avgNewTrials; }
            set
            {
                if (_avgNewTrials != value)
                {
                    _avgNewTrials = value;
                    OnPropertyChanged("AvgNewTrials");
                }
            }
        }

        [DataMember]
        public double AvgExpiredTrials
        {
            get { return _avgExpiredTrials; }
            set
            {
                if (_avgExpiredTrials != value)
                {
                    _avgExpiredTrials = value;
                    OnPropertyChanged("AvgExpiredTrials");
                }
            }
        }

        [DataMember]
        public double AvgNoShows
        {
            get { return _avgNoShows; }
            set
            {
                if (_avgNoShows != value)
                {
                    _avgNoShows = value;
                    OnPropertyChanged("AvgNoShows");
                }
            }
        }

        [DataMember]
        public double AvgNotInterested
        {
            get { return _avgNotInterested; }
            set
            {
                if (_avgNotInterested != value)
                {
                    _avgNotInterested = value;
                    OnPropertyChanged("AvgNotInterested");
                }
            }
        }

        [DataMember]
        public double AvgNewMembers
        {
            get { return _avgNewMembers; }
            set
            {
                if (_avgNewMembers != value)
                {
                    _avgNewMembers = value;
                    OnPropertyChanged("AvgNewMembers");
                }
            }
        }

        [DataMember]
        public double AvgLostMembers
        {
            get { return _avgLostMembers; }
            set
            {
                if (_avgLostMembers != value)
                {
                    _avgLostMembers = value;
                    OnPropertyChanged("AvgLostMembers");
                }
            }
        }

        /// <summary>
        /// AvgMemberVisits, AvgGuestVisits and AvgTanningVisits are stored independently of
        /// AvgTotalVisits below.
        /// </summary>
        [DataMember]
        public double AvgMemberVisits
        {
            get { return _avgMemberVisits; }
            set
            {
                if (_avgMemberVisits != value)
                {
                    _avgMemberVisits = value;
                    OnPropertyChanged("AvgMemberVisits");
                }
            }
        }

        [DataMember]
        public double AvgGuestVisits
        {
            get { return _avgGuestVisits; }
            set
            {
                if (_avgGuestVisits != value)
                {
                    _avgGuestVisits = value;
                    OnPropertyChanged("AvgGuestVisits");
                }
            }
        }

        [DataMember]
        public double AvgTanningVisits
        {
            get { return _avgTanningVisits; }
            set
            {
                if (_avgTanningVisits != value)
                {
                    _avgTanningVisits = value;
                    OnPropertyChanged("AvgTanningVisits");
                }
            }
        }

        /// <summary>
        /// AvgTotalVisits is a separate property from AvgVisits higher up; both are set and
        /// reported on their own, and nothing here makes them match.
        /// </summary>
        [DataMember]
        public double AvgTotalVisits
        {
            get { return _avgTotalVisits; }
            set
            {
                if (_avgTotalVisits != value)
                {
                    _avgTotalVisits = value;
                    OnPropertyChanged("AvgTotalVisits");
                }
            }
        }

        /// <summary>
        /// AvgTotalMembers is a separate property from AvgMembers; changing one sends no
        /// notification for the other.
        /// </summary>
        [DataMember]
        public double AvgTotalMembers
        {
            get { return _avgTotalMembers; }
            set
            {
                if (_avgTotalMembers != value)
                {
                    _avgTotalMembers = value;
                    OnPropertyChanged("AvgTotalMembers");
                }
            }
        }

        /// <summary>
        /// TotalSchdClubTours0to12 is a further int count next to SchdClubTours. Nothing here
        /// derives it from SchdClubTours or limits it to that value.
        /// </summary>
        [DataMember]
        public int TotalSchdClubTours0to12
        {
            get { return _totalSchdClubTours0to12; }
            set
            {
                if (_totalSchdClubTours0to12 != value)
                {
                    _totalSchdClubTours0to12 = value;
                    OnPropertyChanged("TotalSchdClubTours0to12");
                }
            }
        }

        /// <summary>
        /// AvgSchdClubTours0to12 pairs with the count above by name only. Like every average in
        /// this class, it changes only when assigned and is reported only when the new value
        /// differs from the stored one.
        /// </summary>
        [DataMember]
        public double AvgSchdClubTours0to12
        {
            get { return _avgSchdClubTours0to12; }
            set
            {
                if (_avgSchdClubTours0to12 != value)
                {
                    _avgSchdClubTours0to12 = value;
                    // The field is written before the name is passed on, so a handler that reads
                    // this property during the notification sees the value just assigned.
                    OnPropertyChanged("AvgSchdClubTours0to12");
                }
            }
        }

        #endregion
    }
}
