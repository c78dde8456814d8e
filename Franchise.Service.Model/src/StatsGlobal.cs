/*
 * Declares the state of a statistics record for DataContractSerializer with IsReference set, so an
 * instance reached twice is written once and later occurrences point back to it by id, which keeps
 * shared references and cycles intact across a round trip. The record holds a long ID, a DateTime
 * and hundreds of numeric fields. Most are an int or double total beside a double average, and
 * many metrics repeat across six buckets named 0to12, 12to24, 24to36, 36to48, 48to60 and Over60.
 * The class is partial and declares IObjectWithChangeTracker and INotifyPropertyChanged. Its last
 * four fields hold a PropertyChanged delegate, an ObjectChangeTracker, a tracking flag and a
 * deserializing flag. None of the fields carries DataMember, and under an opt-in DataContract a
 * serializer writes only members marked that way, so it writes none of these fields directly.
 */
using System;
using System.Runtime.Serialization;
using Framework.Annotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Franchise.Service.Model
{
    [DataContract(IsReference = true)]
    public partial class StatsGlobal : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region declarations
        /// <summary>
        /// A long holds values past int's 2,147,483,647 limit. Like every field here it has no
        /// initializer, so it reads 0 until it is assigned.
        /// </summary>
        private long _statGlobalID;
        /// <summary>
        /// Starts as DateTime.MinValue until assigned. DateTime carries a Kind of Utc, Local or
        /// Unspecified, and comparing two values ignores Kind, so two values taken from different
        /// clocks should be brought to one Kind before they are compared or used as a match.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Totals are int and averages are double. If an average is worked out from two ints, one
        /// side must be cast to double first, because 7 / 2 is 3 in integer division while 7 / 2.0
        /// is 3.5.
        /// </summary>
        private int _totalContracts;
        private int _totalMembers;
        private double _avgContracts;
        private double _avgMembers;
        /// <summary>
        /// This double has no int total beside it. Double division by zero does not throw: 5.0 / 0
        /// gives PositiveInfinity and 0.0 / 0 gives NaN. A zero divisor can therefore leave one of
        /// those values here rather than raising an error.
        /// </summary>
        private double _avgMembersContract;
        /// <summary>
        /// Three colour counts and two sex counts, all int. The matching double averages follow at
        /// the next block in the same order, so a position in one block maps to the same position
        /// in the other.
        /// </summary>
        private int _totalGreen;
        private int _totalYellow;
        private int _totalRed;
        private int _totalMale;
        private int _totalFemale;
        /// <summary>
        /// Averages for the five counts just above, in the same order. Reordering one block without
        /// the other would pair the wrong total and average wherever code relies on that order.
        /// </summary>
        private double _avgGreen;
        private double _avgYellow;
        private double _avgRed;
        private double _avgMale;
        private double _avgFemale;
        /// <summary>
        /// Nine int counts, one per age band named from Teens to 90s. The nine double averages for
        /// the same bands follow in the same order.
        /// </summary>
        private int _totalTeens;
        private int _total20s;
        private int _total30s;
        private int _total40s;
        private int _total50s;
        private int _total60s;
        private int _total70s;
        private int _total80s;
        private int _total90s;
        /// <summary>
        /// Averages for the nine bands above, listed in the same order as their totals.
        /// </summary>
        private double _avgTeens;
        private double _avg20s;
        private double _avg30s;
        private double _avg40s;
        private double _avg50s;
        private double _avg60s;
        private double _avg70s;
        private double _avg80s;
        private double _avg90s;
        /// <summary>
        /// Averages the age itself, unlike the band fields just above, which split counts into
        /// bands.
        /// </summary>
        private double _avgAge;
        /// <summary>
        /// Each total here is followed directly by its average, unlike the earlier blocks that list
        /// all totals before all averages.
        /// </summary>
        private int _totalAutoRenew;
        private double _avgAutoRenew;
        private int _totalFrozen;
        private double _avgFrozen;
        /// <summary>
        /// A lone double average with no int total beside it.
        /// </summary>
        private double _avgTerm;
        /// <summary>
        /// Most money-like averages here are decimal, while _avgDaysPastDue is double. Decimal
        /// keeps base-10 fractions exact: 0.1m + 0.2m equals 0.3m, but 0.1 + 0.2 in double is
        /// 0.30000000000000004. Decimal and double have no implicit conversion between them, so any
        /// arithmetic that mixes _avgDaysPastDue with its decimal neighbours needs an explicit
        /// cast.
        /// </summary>
        private decimal _avgDownpayment;
        private decimal _avgMonthlyPayment;
        private decimal _avgPastDue;
        private double _avgDaysPastDue;
        private decimal _avgValue;
        private decimal _avgWriteOff;
        private decimal _avgCancel;
        /// <summary>
        /// Int totals run in the default unchecked context, so a sum that passes int.MaxValue wraps
        /// silently. For example, 2,147,483,647 + 1 becomes -2,147,483,648 with no exception
        /// thrown. The averages for these three totals follow three lines below.
        /// </summary>
        private int _totalVisits;
        private int _totalTans;
        private int _totalGuests;
        private double _avgVisits;
        private double _avgTans;
        private double _avgGuests;
        /// <summary>
        /// Seven counts with the Schd prefix. The seven Comp counts below use the same order, so
        /// the Schd and Comp fields for one activity line up by position.
        /// </summary>
        private int _schdClubTours;
        private int _schdAssessments;
        private int _schdTrainingSessions;
        private int _schdOtherAppts;
        private int _schdOutgoingCalls;
        private int _schdGeneralTasks;
        private int _schdEmails;
        /// <summary>
        /// Comp counterparts of the seven Schd counts above, in matching order.
        /// </summary>
        private int _compClubTours;
        private int _compAssessments;
        private int _compTrainingSessions;
        private int _compOtherAppts;
        private int _compOutgoingCalls;
        private int _compGeneralTasks;
        private int _compEmails;
        /// <summary>
        /// Ten int totals for prospect, trial, member and visit events. Their double averages come
        /// in the same order inside the averages block that follows.
        /// </summary>
        private int _totalNewProspects;
        private int _totalNewTrials;
        private int _totalExpiredTrials;
        private int _totalNoShows;
        private int _totalNotInterested;
        private int _totalNewMembers;
        private int _totalLostMembers;
        private int _totalMemberVisits;
        private int _totalGuestVisits;
        private int _totalTanningVisits;
        /// <summary>
        /// Averages in the order of the Schd, Comp and event totals above. The block ends with
        /// _avgTotalVisits and _avgTotalMembers. A NaN stored in any of these compares unequal even
        /// to itself, so an equality check used to detect a change would always report one.
        /// </summary>
        private double _avgSchdClubTours;
        private double _avgSchdAssessments;
        private double _avgSchdTrainingSessions;
        private double _avgSchdOtherAppts;
        private double _avgSchdOutgoingCalls;
        private double _avgSchdGeneralTasks;
        private double _avgSchdEmails;
        private double _avgCompClubTours;
        private double _avgCompAssessments;
        private double _avgCompTrainingSessions;
        private double _avgCompOtherAppts;
        private double _avgCompOutgoingCalls;
        private double _avgCompGeneralTasks;
        private double _avgCompEmails;
        private double _avgNewProspects;
        private double _avgNewTrials;
        private double _avgExpiredTrials;
        private double _avgNoShows;
        private double _avgNotInterested;
        private double _avgNewMembers;
        private double _avgLostMembers;
        private double _avgMemberVisits;
        private double _avgGuestVisits;
        private double _avgTanningVisits;
        private double _avgTotalVisits;
        private double _avgTotalMembers;
        /// <summary>
        /// From here each metric repeats over six buckets named 0to12, 12to24, 24to36, 36to48,
        /// 48to60 and Over60. In most series a total is followed directly by its average. The names
        /// share end points, since 12 appears in both 0to12 and 12to24. The fields alone therefore
        /// do not settle which bucket a value of exactly 12 belongs to; whatever code fills them
        /// decides that.
        /// </summary>
        private int _totalSchdClubTours0to12;
        private double _avgSchdClubTours0to12;
        private int _totalSchdClubTours12to24;
        private double _avgSchdClubTours12to24;
        private int _totalSchdClubTours24to36;
        private double _avgSchdClubTours24to36;
        private int _totalSchdClubTours36to48;
        private double _avgSchdClubTours36to48;
        private int _totalSchdClubTours48to60;
        private double _avgSchdClubTours48to60;
        private int _totalSchdClubToursOver60;
        private double _avgSchdClubToursOver60;
        /// <summary>
        /// Bucketed Schd assessment counts and averages, following the same six-bucket layout as
        /// the club tour series above.
        /// </summary>
        private int _totalSchdAssessments0to12;
        private double _avgSchdAssessments0to12;
        private int _totalSchdAssessments12to24;
        private double _avgSchdAssessments12to24;
        private int _totalSchdAssessments24to36;
        private double _avgSchdAssessments24to36;
        private int _totalSchdAssessments36to48;
        private double _avgSchdAssessments36to48;
        private int _totalSchdAssessments48to60;
        private double _avgSchdAssessments48to60;
        private int _totalSchdAssessmentsOver60;
        private double _avgSchdAssessmentsOver60;
        /// <summary>
        /// Bucketed Schd training session series, same layout.
        /// </summary>
        private int _totalSchdTrainingSessions0to12;
        private double _avgSchdTrainingSessions0to12;
        private int _totalSchdTrainingSessions12to24;
        private double _avgSchdTrainingSessions12to24;
        private int _totalSchdTrainingSessions24to36;
        private double _avgSchdTrainingSessions24to36;
        private int _totalSchdTrainingSessions36to48;
        private double _avgSchdTrainingSessions36to48;
        private int _totalSchdTrainingSessions48to60;
        private double _avgSchdTrainingSessions48to60;
        private int _totalSchdTrainingSessionsOver60;
        private double _avgSchdTrainingSessionsOver60;
        /// <summary>
        /// Here the name spells out OtherAppointments, while the flat fields above use OtherAppts.
        /// A search for one spelling will not find the other.
        /// </summary>
        private int _totalSchdOtherAppointments0to12;
        private double _avgSchdOtherAppointments0to12;
        private int _totalSchdOtherAppointments12to24;
        private double _avgSchdOtherAppointments12to24;
        private int _totalSchdOtherAppointments24to36;
        private double _avgSchdOtherAppointments24to36;
        private int _totalSchdOtherAppointments36to48;
        private double _avgSchdOtherAppointments36to48;
        private int _totalSchdOtherAppointments48to60;
        private double _avgSchdOtherAppointments48to60;
        private int _totalSchdOtherAppointmentsOver60;
        private double _avgSchdOtherAppointmentsOver60;
        /// <summary>
        /// Bucketed Schd outgoing call series.
        /// </summary>
        private int _totalSchdOutgoingCalls0to12;
        private double _avgSchdOutgoingCalls0to12;
        private int _totalSchdOutgoingCalls12to24;
        private double _avgSchdOutgoingCalls12to24;
        private int _totalSchdOutgoingCalls24to36;
        private double _avgSchdOutgoingCalls24to36;
        private int _totalSchdOutgoingCalls36to48;
        private double _avgSchdOutgoingCalls36to48;
        private int _totalSchdOutgoingCalls48to60;
        private double _avgSchdOutgoingCalls48to60;
        private int _totalSchdOutgoingCallsOver60;
        private double _avgSchdOutgoingCallsOver60;
        /// <summary>
        /// Bucketed Schd general task series.
        /// </summary>
        private int _totalSchdGeneralTasks0to12;
        private double _avgSchdGeneralTasks0to12;
        private int _totalSchdGeneralTasks12to24;
        private double _avgSchdGeneralTasks12to24;
        private int _totalSchdGeneralTasks24to36;
        private double _avgSchdGeneralTasks24to36;
        private int _totalSchdGeneralTasks36to48;
        private double _avgSchdGeneralTasks36to48;
        private int _totalSchdGeneralTasks48to60;
        private double _avgSchdGeneralTasks48to60;
        private int _totalSchdGeneralTasksOver60;
        private double _avgSchdGeneralTasksOver60;
        /// <summary>
        /// Bucketed Schd email series, the last of the seven Schd activities in the same order as
        /// the flat Schd counts.
        /// </summary>
        private int _totalSchdEmails0to12;
        private double _avgSchdEmails0to12;
        private int _totalSchdEmails12to24;
        private double _avgSchdEmails12to24;
        private int _totalSchdEmails24to36;
        private double _avgSchdEmails24to36;
        private int _totalSchdEmails36to48;
        private double _avgSchdEmails36to48;
        private int _totalSchdEmails48to60;
        private double _avgSchdEmails48to60;
        private int _totalSchdEmailsOver60;
        private double _avgSchdEmailsOver60;
        /// <summary>
        /// The Comp bucket series mirror the Schd bucket series above, one series per activity and
        /// in the same activity order.
        /// </summary>
        private int _totalCompClubTours0to12;
        private double _avgCompClubTours0to12;
        private int _totalCompClubTours12to24;
        private double _avgCompClubTours12to24;
        private int _totalCompClubTours24to36;
        private double _avgCompClubTours24to36;
        private int _totalCompClubTours36to48;
        private double _avgCompClubTours36to48;
        private int _totalCompClubTours48to60;
        private double _avgCompClubTours48to60;
        private int _totalCompClubToursOver60;
        private double _avgCompClubToursOver60;
        /// <summary>
        /// Bucketed Comp assessment series.
        /// </summary>
        private int _totalCompAssessments0to12;
        private double _avgCompAssessments0to12;
        private int _totalCompAssessments12to24;
        private double _avgCompAssessments12to24;
        private int _totalCompAssessments24to36;
        private double _avgCompAssessments24to36;
        private int _totalCompAssessments36to48;
        private double _avgCompAssessments36to48;
        private int _totalCompAssessments48to60;
        private double _avgCompAssessments48to60;
        private int _totalCompAssessmentsOver60;
        private double _avgCompAssessmentsOver60;
        /// <summary>
        /// Bucketed Comp training session series.
        /// </summary>
        private int _totalCompTrainingSessions0to12;
        private double _avgCompTrainingSessions0to12;
        private int _totalCompTrainingSessions12to24;
        private double _avgCompTrainingSessions12to24;
        private int _totalCompTrainingSessions24to36;
        private double _avgCompTrainingSessions24to36;
        private int _totalCompTrainingSessions36to48;
        private double _avgCompTrainingSessions36to48;
        private int _totalCompTrainingSessions48to60;
        private double _avgCompTrainingSessions48to60;
        private int _totalCompTrainingSessionsOver60;
        private double _avgCompTrainingSessionsOver60;
        /// <summary>
        /// Comp series for other appointments, again with the long spelling rather than OtherAppts.
        /// </summary>
        private int _totalCompOtherAppointments0to12;
        private double _avgCompOtherAppointments0to12;
        private int _totalCompOtherAppointments12to24;
        private double _avgCompOtherAppointments12to24;
        private int _totalCompOtherAppointments24to36;
        private double _avgCompOtherAppointments24to36;
        private int _totalCompOtherAppointments36to48;
        private double _avgCompOtherAppointments36to48;
        private int _totalCompOtherAppointments48to60;
        private double _avgCompOtherAppointments48to60;
        private int _totalCompOtherAppointmentsOver60;
        private double _avgCompOtherAppointmentsOver60;
        /// <summary>
        /// Bucketed Comp outgoing call series.
        /// </summary>
        private int _totalCompOutgoingCalls0to12;
        private double _avgCompOutgoingCalls0to12;
        private int _totalCompOutgoingCalls12to24;
        private double _avgCompOutgoingCalls12to24;
        private int _totalCompOutgoingCalls24to36;
        private double _avgCompOutgoingCalls24to36;
        private int _totalCompOutgoingCalls36to48;
        private double _avgCompOutgoingCalls36to48;
        private int _totalCompOutgoingCalls48to60;
        private double _avgCompOutgoingCalls48to60;
        private int _totalCompOutgoingCallsOver60;
        private double _avgCompOutgoingCallsOver60;
        /// <summary>
        /// Bucketed Comp general task series.
        /// </summary>
        private int _totalCompGeneralTasks0to12;
        private double _avgCompGeneralTasks0to12;
        private int _totalCompGeneralTasks12to24;
        private double _avgCompGeneralTasks12to24;
        private int _totalCompGeneralTasks24to36;
        private double _avgCompGeneralTasks24to36;
        private int _totalCompGeneralTasks36to48;
        private double _avgCompGeneralTasks36to48;
        private int _totalCompGeneralTasks48to60;
        private double _avgCompGeneralTasks48to60;
        private int _totalCompGeneralTasksOver60;
        private double _avgCompGeneralTasksOver60;
        /// <summary>
        /// Bucketed Comp email series, the last of the seven Comp activities.
        /// </summary>
        private int _totalCompEmails0to12;
        private double _avgCompEmails0to12;
        private int _totalCompEmails12to24;
        private double _avgCompEmails12to24;
        private int _totalCompEmails24to36;
        private double _avgCompEmails24to36;
        private int _totalCompEmails36to48;
        private double _avgCompEmails36to48;
        private int _totalCompEmails48to60;
        private double _avgCompEmails48to60;
        private int _totalCompEmailsOver60;
        private double _avgCompEmailsOver60;
        /// <summary>
        /// Bucketed series for the prospect and trial events, in the same order as the flat event
        /// totals above.
        /// </summary>
        private int _totalNewProspects0to12;
        private double _avgNewProspects0to12;
        private int _totalNewProspects12to24;
        private double _avgNewProspects12to24;
        private int _totalNewProspects24to36;
        private double _avgNewProspects24to36;
        private int _totalNewProspects36to48;
        private double _avgNewProspects36to48;
        private int _totalNewProspects48to60;
        private double _avgNewProspects48to60;
        private int _totalNewProspectsOver60;
        private double _avgNewProspectsOver60;
        /// <summary>
        /// Bucketed new trial series.
        /// </summary>
        private int _totalNewTrials0to12;
        private double _avgNewTrials0to12;
        private int _totalNewTrials12to24;
        private double _avgNewTrials12to24;
        private int _totalNewTrials24to36;
        private double _avgNewTrials24to36;
        private int _totalNewTrials36to48;
        private double _avgNewTrials36to48;
        private int _totalNewTrials48to60;
        private double _avgNewTrials48to60;
        private int _totalNewTrialsOver60;
        private double _avgNewTrialsOver60;
        /// <summary>
        /// Bucketed expired trial series.
        /// </summary>
        private int _totalExpiredTrials0to12;
        private double _avgExpiredTrials0to12;
        private int _totalExpiredTrials12to24;
        private double _avgExpiredTrials12to24;
        private int _totalExpiredTrials24to36;
        private double _avgExpiredTrials24to36;
        private int _totalExpiredTrials36to48;
        private double _avgExpiredTrials36to48;
        private int _totalExpiredTrials48to60;
        private double _avgExpiredTrials48to60;
        private int _totalExpiredTrialsOver60;
        private double _avgExpiredTrialsOver60;
        /// <summary>
        /// Bucketed no-show series.
        /// </summary>
        private int _totalNoShows0to12;
        private double _avgNoShows0to12;
        private int _totalNoShows12to24;
        private double _avgNoShows12to24;
        private int _totalNoShows24to36;
        private double _avgNoShows24to36;
        private int _totalNoShows36to48;
        private double _avgNoShows36to48;
        private int _totalNoShows48to60;
        private double _avgNoShows48to60;
        private int _totalNoShowsOver60;
        private double _avgNoShowsOver60;
        /// <summary>
        /// Bucketed not-interested series.
        /// </summary>
        private int _totalNotInterested0to12;
        private double _avgNotInterested0to12;
        private int _totalNotInterested12to24;
        private double _avgNotInterested12to24;
        private int _totalNotInterested24to36;
        private double _avgNotInterested24to36;
        private int _totalNotInterested36to48;
        private double _avgNotInterested36to48;
        private int _totalNotInterested48to60;
        private double _avgNotInterested48to60;
        private int _totalNotInterestedOver60;
        private double _avgNotInterestedOver60;
        /// <summary>
        /// The totals here are named _totalMembers with a bucket suffix, but their averages are
        /// named _avgTotalMembers with a bucket suffix. A search for _avgMembers0to12 finds
        /// nothing.
        /// </summary>
        private int _totalMembers0to12;
        private double _avgTotalMembers0to12;
        private int _totalMembers12to24;
        private double _avgTotalMembers12to24;
        private int _totalMembers24to36;
        private double _avgTotalMembers24to36;
        private int _totalMembers36to48;
        private double _avgTotalMembers36to48;
        private int _totalMembers48to60;
        private double _avgTotalMembers48to60;
        private int _totalMembersOver60;
        private double _avgTotalMembersOver60;
        /// <summary>
        /// Bucketed counts for the three colours begin here, green first, matching the colour order
        /// of the flat counts above.
        /// </summary>
        private int _totalGreenMembers0to12;
        private double _avgGreenMembers0to12;
        private int _totalGreenMembers12to24;
        private double _avgGreenMembers12to24;
        private int _totalGreenMembers24to36;
        private double _avgGreenMembers24to36;
        private int _totalGreenMembers36to48;
        private double _avgGreenMembers36to48;
        private int _totalGreenMembers48to60;
        private double _avgGreenMembers48to60;
        private int _totalGreenMembersOver60;
        private double _avgGreenMembersOver60;
        /// <summary>
        /// Bucketed yellow member series.
        /// </summary>
        private int _totalYellowMembers0to12;
        private double _avgYellowMembers0to12;
        private int _totalYellowMembers12to24;
        private double _avgYellowMembers12to24;
        private int _totalYellowMembers24to36;
        private int _totalYellowMembers36to48;
        private double _avgYellowMembers36to48;
        private int _totalYellowMembers48to60;
        private double _avgYellowMembers48to60;
        private int _totalYellowMembersOver60;
        private double _avgYellowMembersOver60;
        /// <summary>
        /// Bucketed red member series.
        /// </summary>
        private int _totalRedMembers0to12;
        private double _avgRedMembers0to12;
        private int _totalRedMembers12to24;
        private double _avgRedMembers12to24;
        private int _totalRedMembers24to36;
        private double _avgRedMembers24to36;
        private int _totalRedMembers36to48;
        private double _avgRedMembers36to48;
        private int _totalRedMembers48to60;
        private double _avgRedMembers48to60;
        private int _totalRedMembersOver60;
        private double _avgRedMembersOver60;
        /// <summary>
        /// Bucketed frozen member series; the flat frozen pair sits near the auto-renew fields
        /// above.
        /// </summary>
        private int _totalFrozenMembers0to12;
        private double _avgFrozenMembers0to12;
        private int _totalFrozenMembers12to24;
        private double _avgFrozenMembers12to24;
        private int _totalFrozenMembers24to36;
        private double _avgFrozenMembers24to36;
        private int _totalFrozenMembers36to48;
        private double _avgFrozenMembers36to48;
        private int _totalFrozenMembers48to60;
        private double _avgFrozenMembers48to60;
        private int _totalFrozenMembersOver60;
        private double _avgFrozenMembersOver60;
        /// <summary>
        /// Bucketed new member series.
        /// </summary>
        private int _totalNewMembers0to12;
        private double _avgNewMembers0to12;
        private int _totalNewMembers12to24;
        private double _avgNewMembers12to24;
        private int _totalNewMembers24to36;
        private double _avgNewMembers24to36;
        private int _totalNewMembers36to48;
        private double _avgNewMembers36to48;
        private int _totalNewMembers48to60;
        private double _avgNewMembers48to60;
        private int _totalNewMembersOver60;
        private double _avgNewMembersOver60;
        /// <summary>
        /// Bucketed lost member series.
        /// </summary>
        private int _totalLostMembers0to12;
        private double _avgLostMembers0to12;
        private int _totalLostMembers12to24;
        private double _avgLostMembers12to24;
        private int _totalLostMembers24to36;
        private double _avgLostMembers24to36;
        private int _totalLostMembers36to48;
        private double _avgLostMembers36to48;
        private int _totalLostMembers48to60;
        private double _avgLostMembers48to60;
        private int _totalLostMembersOver60;
        private double _avgLostMembersOver60;
        /// <summary>
        /// Bucketed visit series, followed by separate member, guest and tanning visit series.
        /// </summary>
        private int _totalVisits0to12;
        private double _avgVisits0to12;
        private int _totalVisits12to24;
        private double _avgVisits12to24;
        private int _totalVisits24to36;
        private double _avgVisits24to36;
        private int _totalVisits36to48;
        private double _avgVisits36to48;
        private int _totalVisits48to60;
        private double _avgVisits48to60;
        private int _totalVisitsOver60;
        private double _avgVisitsOver60;
        /// <summary>
        /// Bucketed member visit series.
        /// </summary>
        private int _totalMemberVisits0to12;
        private double _avgMemberVisits0to12;
        private int _totalMemberVisits12to24;
        private double _avgMemberVisits12to24;
        private int _totalMemberVisits24to36;
        private double _avgMemberVisits24to36;
        private int _totalMemberVisits36to48;
        private double _avgMemberVisits36to48;
        private int _totalMemberVisits48to60;
        private double _avgMemberVisits48to60;
        private int _totalMemberVisitsOver60;
        private double _avgMemberVisitsOver60;
        /// <summary>
        /// Bucketed guest visit series.
        /// </summary>
        private int _totalGuestVisits0to12;
        private double _avgGuestVisits0to12;
        private int _totalGuestVisits12to24;
        private double _avgGuestVisits12to24;
        private int _totalGuestVisits24to36;
        private double _avgGuestVisits24to36;
        private int _totalGuestVisits36to48;
        private double _avgGuestVisits36to48;
        private int _totalGuestVisits48to60;
        private double _avgGuestVisits48to60;
        private int _totalGuestVisitsOver60;
        private double _avgGuestVisitsOver60;
        /// <summary>
        /// Bucketed tanning visit series.
        /// </summary>
        private int _totalTanningVisits0to12;
        private double _avgTanningVisits0to12;
        private int _totalTanningVisits12to24;
        private double _avgTanningVisits12to24;
        private int _totalTanningVisits24to36;
        private double _avgTanningVisits24to36;
        private int _totalTanningVisits36to48;
        private double _avgTanningVisits36to48;
        private int _totalTanningVisits48to60;
        private double _avgTanningVisits48to60;
        private int _totalTanningVisitsOver60;
        private double _avgTanningVisitsOver60;
        /// <summary>
        /// Flat total and average pairs for three more member groups, in the order Comp, PPV,
        /// Pending.
        /// </summary>
        private int _totalCompMembers;
        private double _avgCompMembers;
        private int _totalPPVMembers;
        private double _avgPPVMembers;
        private int _totalPendingMembers;
        private double _avgPendingMembers;
        /// <summary>
        /// From here the layout changes to six bucket totals followed by six bucket averages,
        /// instead of alternating total and average. Code that walks these fields by declaration
        /// order must allow for both layouts.
        /// </summary>
        private int _totalCompMembers0to12;
        private int _totalCompMembers12to24;
        private int _totalCompMembers24to36;
        private int _totalCompMembers36to48;
        private int _totalCompMembers48to60;
        private int _totalCompMembersOver60;
        private double _avgCompMembers0to12;
        private double _avgCompMembers12to24;
        private double _avgCompMembers24to36;
        private double _avgCompMembers36to48;
        private double _avgCompMembers48to60;
        private double _avgCompMembersOver60;
        /// <summary>
        /// PPV bucket totals, then their averages, in the grouped layout.
        /// </summary>
        private int _totalPPVMembers0to12;
        private int _totalPPVMembers12to24;
        private int _totalPPVMembers24to36;
        private int _totalPPVMembers36to48;
        private int _totalPPVMembers48to60;
        private int _totalPPVMembersOver60;
        private double _avgPPVMembers0to12;
        private double _avgPPVMembers12to24;
        private double _avgPPVMembers24to36;
        private double _avgPPVMembers36to48;
        private double _avgPPVMembers48to60;
        private double _avgPPVMembersOver60;
        /// <summary>
        /// Pending bucket totals, then their averages.
        /// </summary>
        private int _totalPendingMembers0to12;
        private int _totalPendingMembers12to24;
        private int _totalPendingMembers24to36;
        private int _totalPendingMembers36to48;
        private int _totalPendingMembers48to60;
        private int _totalPendingMembersOver60;
        private double _avgPendingMembers0to12;
        private double _avgPendingMembers12to24;
        private double _avgPendingMembers24to36;
        private double _avgPendingMembers36to48;
        private double _avgPendingMembers48to60;
        private double _avgPendingMembersOver60;
        /// <summary>
        /// Eight int totals, four Schd then four Comp, each set ordered Calls, Emails,
        /// Appointments, Tasks. The eight double averages that follow use the same order.
        /// </summary>
        private int _totalSchdTypeCalls;
        private int _totalSchdTypeEmails;
        private int _totalSchdTypeAppointments;
        private int _totalSchdTypeTasks;
        private int _totalCompTypeCalls;
        private int _totalCompTypeEmails;
        private int _totalCompTypeAppointments;
        private int _totalCompTypeTasks;
        /// <summary>
        /// Averages for the eight type totals above, in matching order.
        /// </summary>
        private double _avgSchdTypeCalls;
        private double _avgSchdTypeEmails;
        private double _avgSchdTypeAppointments;
        private double _avgSchdTypeTasks;
        private double _avgCompTypeCalls;
        private double _avgCompTypeEmails;
        private double _avgCompTypeAppointments;
        private double _avgCompTypeTasks;
        /// <summary>
        /// Bucketed Schd call type totals; each Schd type block is followed by the Comp block for
        /// the same type.
        /// </summary>
        private int _totalSchdTypeCalls0to12;
        private int _totalSchdTypeCalls12to24;
        private int _totalSchdTypeCalls24to36;
        private int _totalSchdTypeCalls36to48;
        private int _totalSchdTypeCalls48to60;
        private int _totalSchdTypeCallsOver60;
        private double _avgSchdTypeCalls0to12;
        private double _avgSchdTypeCalls12to24;
        private double _avgSchdTypeCalls24to36;
        private double _avgSchdTypeCalls36to48;
        private double _avgSchdTypeCalls48to60;
        private double _avgSchdTypeCallsOver60;
        /// <summary>
        /// Comp counterpart of the Schd call type buckets just above.
        /// </summary>
        private int _totalCompTypeCalls0to12;
        private int _totalCompTypeCalls12to24;
        private int _totalCompTypeCalls24to36;
        private int _totalCompTypeCalls36to48;
        private int _totalCompTypeCalls48to60;
        private int _totalCompTypeCallsOver60;
        private double _avgCompTypeCalls0to12;
        private double _avgCompTypeCalls12to24;
        private double _avgCompTypeCalls24to36;
        private double _avgCompTypeCalls36to48;
        private double _avgCompTypeCalls48to60;
        private double _avgCompTypeCallsOver60;
        /// <summary>
        /// Bucketed Schd email type series.
        /// </summary>
        private int _totalSchdTypeEmails0to12;
        private int _totalSchdTypeEmails12to24;
        private int _totalSchdTypeEmails24to36;
        private int _totalSchdTypeEmails36to48;
        private int _totalSchdTypeEmails48to60;
        private int _totalSchdTypeEmailsOver60;
        private double _avgSchdTypeEmails0to12;
        private double _avgSchdTypeEmails12to24;
        private double _avgSchdTypeEmails24to36;
        private double _avgSchdTypeEmails36to48;
        private double _avgSchdTypeEmails48to60;
        private double _avgSchdTypeEmailsOver60;
        /// <summary>
        /// Bucketed Comp email type series.
        /// </summary>
        private int _totalCompTypeEmails0to12;
        private int _totalCompTypeEmails12to24;
        private int _totalCompTypeEmails24to36;
        private int _totalCompTypeEmails36to48;
        private int _totalCompTypeEmails48to60;
        private int _totalCompTypeEmailsOver60;
        private double _avgCompTypeEmails0to12;
        private double _avgCompTypeEmails12to24;
        private double _avgCompTypeEmails24to36;
        private double _avgCompTypeEmails36to48;
        private double _avgCompTypeEmails48to60;
        private double _avgCompTypeEmailsOver60;
        /// <summary>
        /// These bucket names shorten Appointments to Appt, unlike the flat type fields that spell
        /// it out.
        /// </summary>
        private int _totalSchdTypeAppt0to12;
        private int _totalSchdTypeAppt12to24;
        private int _totalSchdTypeAppt24to36;
        private int _totalSchdTypeAppt36to48;
        private int _totalSchdTypeAppt48to60;
        private int _totalSchdTypeApptOver60;
        private double _avgSchdTypeAppt0to12;
        private double _avgSchdTypeAppt12to24;
        private double _avgSchdTypeAppt24to36;
        private double _avgSchdTypeAppt36to48;
        private double _avgSchdTypeAppt48to60;
        private double _avgSchdTypeApptOver60;
        /// <summary>
        /// Bucketed Comp appointment type series, using the Appt spelling.
        /// </summary>
        private int _totalCompTypeAppt0to12;
        private int _totalCompTypeAppt12to24;
        private int _totalCompTypeAppt24to36;
        private int _totalCompTypeAppt36to48;
        private int _totalCompTypeAppt48to60;
        private int _totalCompTypeApptOver60;
        private double _avgCompTypeAppt0to12;
        private double _avgCompTypeAppt12to24;
        private double _avgCompTypeAppt24to36;
        private double _avgCompTypeAppt36to48;
        private double _avgCompTypeAppt48to60;
        private double _avgCompTypeApptOver60;
        /// <summary>
        /// These bucket names use the singular Task, while the flat type fields use Tasks.
        /// </summary>
        private int _totalSchdTypeTask0to12;
        private int _totalSchdTypeTask12to24;
        private int _totalSchdTypeTask24to36;
        private int _totalSchdTypeTask36to48;
        private int _totalSchdTypeTask48to60;
        private int _totalSchdTypeTaskOver60;
        private double _avgSchdTypeTask0to12;
        private double _avgSchdTypeTask12to24;
        private double _avgSchdTypeTask24to36;
        private double _avgSchdTypeTask36to48;
        private double _avgSchdTypeTask48to60;
        private double _avgSchdTypeTaskOver60;
        /// <summary>
        /// Bucketed Comp task type series, using the singular Task.
        /// </summary>
        private int _totalCompTypeTask0to12;
        private int _totalCompTypeTask12to24;
        private int _totalCompTypeTask24to36;
        private int _totalCompTypeTask36to48;
        private int _totalCompTypeTask48to60;
        private int _totalCompTypeTaskOver60;
        private double _avgCompTypeTask0to12;
        private double _avgCompTypeTask12to24;
        private double _avgCompTypeTask24to36;
        private double _avgCompTypeTask36to48;
        private double _avgCompTypeTask48to60;
        private double _avgCompTypeTaskOver60;
        /// <summary>
        /// Flat prospect total and average, then their bucket totals and averages in the grouped
        /// layout.
        /// </summary>
        private int _totalProspects;
        private double _avgTotalProspects;
        private int _totalProspects0to12;
        private int _totalProspects12to24;
        private int _totalProspects24to36;
        private int _totalProspects36to48;
        private int _totalProspects48to60;
        private int _totalProspectsOver60;
        private double _avgTotalProspects0to12;
        private double _avgTotalProspects12to24;
        private double _avgTotalProspects24to36;
        private double _avgTotalProspects36to48;
        private double _avgTotalProspects48to60;
        private double _avgTotalProspectsOver60;
        /// <summary>
        /// AHReg series, with a flat pair followed by grouped bucket totals and averages.
        /// </summary>
        private int _totalAHRegMembers;
        private double _avgAHRegMembers;
        private int _totalAHRegMembers0to12;
        private int _totalAHRegMembers12to24;
        private int _totalAHRegMembers24to36;
        private int _totalAHRegMembers36to48;
        private int _totalAHRegMembers48to60;
        private int _totalAHRegMembersOver60;
        private double _avgAHRegMembers0to12;
        private double _avgAHRegMembers12to24;
        private double _avgAHRegMembers24to36;
        private double _avgAHRegMembers36to48;
        private double _avgAHRegMembers48to60;
        private double _avgAHRegMembersOver60;
        /// <summary>
        /// The totals in this series are double, not int, so they can hold fractions. Adding
        /// doubles repeatedly accumulates rounding error, so two sums of the same values added in a
        /// different order can differ in the last digits.
        /// </summary>
        private double _totalMonthlyAttrition;
        private double _avgMonthlyAttrition;
        private double _totalMonthlyAttrition0to12;
        private double _totalMonthlyAttrition12to24;
        private double _totalMonthlyAttrition24to36;
        private double _totalMonthlyAttrition36to48;
        private double _totalMonthlyAttrition48to60;
        private double _totalMonthlyAttritionOver60;
        private double _avgMonthlyAttrition0to12;
        private double _avgMonthlyAttrition12to24;
        private double _avgMonthlyAttrition24to36;
        private double _avgMonthlyAttrition36to48;
        private double _avgMonthlyAttrition48to60;
        private double _avgMonthlyAttritionOver60;
        /// <summary>
        /// Rolling12Mon series, also using double totals.
        /// </summary>
        private double _totalRolling12MonAttrition;
        private double _avgRolling12MonAttrition;
        private double _totalRolling12MonAttrition0to12;
        private double _totalRolling12MonAttrition12to24;
        private double _totalRolling12MonAttrition24to36;
        private double _totalRolling12MonAttrition36to48;
        private double _totalRolling12MonAttrition48to60;
        private double _totalRolling12MonAttritionOver60;
        private double _avgRolling12MonAttrition0to12;
        private double _avgRolling12MonAttrition12to24;
        private double _avgRolling12MonAttrition24to36;
        private double _avgRolling12MonAttrition36to48;
        private double _avgRolling12MonAttrition48to60;
        private double _avgRolling12MonAttritionOver60;
        /// <summary>
        /// BOE series with double totals and averages.
        /// </summary>
        private double _totalBOE;
        private double _avgBOE;
        private double _totalBOE0to12;
        private double _totalBOE12to24;
        private double _totalBOE24to36;
        private double _totalBOE36to48;
        private double _totalBOE48to60;
        private double _totalBOEOver60;
        private double _avgBOE0to12;
        private double _avgBOE12to24;
        private double _avgBOE24to36;
        private double _avgBOE36to48;
        private double _avgBOE48to60;
        private double _avgBOEOver60;
        /// <summary>
        /// Remit series with double totals and averages.
        /// </summary>
        private double _totalRemit;
        private double _avgRemit;
        private double _totalRemit0to12;
        private double _totalRemit12to24;
        private double _totalRemit24to36;
        private double _totalRemit36to48;
        private double _totalRemit48to60;
        private double _totalRemitOver60;
        private double _avgRemit0to12;
        private double _avgRemit12to24;
        private double _avgRemit24to36;
        private double _avgRemit36to48;
        private double _avgRemit48to60;
        private double _avgRemitOver60;
        /// <summary>
        /// The total fields here are named _totalAvg, so they can hold sums of averages. A sum or
        /// plain mean of averages is not an overall average unless each group has the same size.
        /// For example, an average of 10 over 1 item and an average of 20 over 3 items combine to
        /// (10 + 60) / 4 = 17.5, while the mean of the two averages is 15.
        /// </summary>
        private double _totalAvgMonPaymentCRM;
        private double _avgMonPaymentCRM;
        private double _totalAvgMonPaymentCRM0to12;
        private double _totalAvgMonPaymentCRM12to24;
        private double _totalAvgMonPaymentCRM24to36;
        private double _totalAvgMonPaymentCRM36to48;
        private double _totalAvgMonPaymentCRM48to60;
        private double _totalAvgMonPaymentCRMOver60;
        private double _avgMonPaymentCRM0to12;
        private double _avgMonPaymentCRM12to24;
        private double _avgMonPaymentCRM24to36;
        private double _avgMonPaymentCRM36to48;
        private double _avgMonPaymentCRM48to60;
        private double _avgMonPaymentCRMOver60;
        /// <summary>
        /// NewAgreements series with int totals and double averages.
        /// </summary>
        private int _totalNewAgreements;
        private double _avgNewAgreements;
        private int _totalNewAgreements0to12;
        private int _totalNewAgreements12to24;
        private int _totalNewAgreements24to36;
        private int _totalNewAgreements36to48;
        private int _totalNewAgreements48to60;
        private int _totalNewAgreementsOver60;
        private double _avgNewAgreements0to12;
        private double _avgNewAgreements12to24;
        private double _avgNewAgreements24to36;
        private double _avgNewAgreements36to48;
        private double _avgNewAgreements48to60;
        private double _avgNewAgreementsOver60;
        /// <summary>
        /// ExitedAgreements series with int totals and double averages.
        /// </summary>
        private int _totalExitedAgreements;
        private double _avgExitedAgreements;
        private int _totalExitedAgreements0to12;
        private int _totalExitedAgreements12to24;
        private int _totalExitedAgreements24to36;
        private int _totalExitedAgreements36to48;
        private int _totalExitedAgreements48to60;
        private int _totalExitedAgreementsOver60;
        private double _avgExitedAgreements0to12;
        private double _avgExitedAgreements12to24;
        private double _avgExitedAgreements24to36;
        private double _avgExitedAgreements36to48;
        private double _avgExitedAgreements48to60;
        private double _avgExitedAgreementsOver60;
        /// <summary>
        /// PIF series; its totals are double, while the PIFAccounts series below uses int totals.
        /// </summary>
        private double _totalPIF;
        private double _avgPIF;
        private double _totalPIF0to12;
        private double _totalPIF12to24;
        private double _totalPIF24to36;
        private double _totalPIF36to48;
        private double _totalPIF48to60;
        private double _totalPIFOver60;
        private double _avgPIF0to12;
        private double _avgPIF12to24;
        private double _avgPIF24to36;
        private double _avgPIF36to48;
        private double _avgPIF48to60;
        private double _avgPIFOver60;
        /// <summary>
        /// PIFAccounts series with int totals.
        /// </summary>
        private int _totalPIFAccounts;
        private double _avgPIFAccounts;
        private int _totalPIFAccounts0to12;
        private int _totalPIFAccounts12to24;
        private int _totalPIFAccounts24to36;
        private int _totalPIFAccounts36to48;
        private int _totalPIFAccounts48to60;
        private int _totalPIFAccountsOver60;
        private double _avgPIFAccounts0to12;
        private double _avgPIFAccounts12to24;
        private double _avgPIFAccounts24to36;
        private double _avgPIFAccounts36to48;
        private double _avgPIFAccounts48to60;
        private double _avgPIFAccountsOver60;
        /// <summary>
        /// InstallmentAccts series with int totals.
        /// </summary>
        private int _totalInstallmentAccts;
        private double _avgInstallmentAccts;
        private int _totalInstallmentAccts0to12;
        private int _totalInstallmentAccts12to24;
        private int _totalInstallmentAccts24to36;
        private int _totalInstallmentAccts36to48;
        private int _totalInstallmentAccts48to60;
        private int _totalInstallmentAcctsOver60;
        private double _avgInstallmentAccts0to12;
        private double _avgInstallmentAccts12to24;
        private double _avgInstallmentAccts24to36;
        private double _avgInstallmentAccts36to48;
        private double _avgInstallmentAccts48to60;
        private double _avgInstallmentAcctsOver60;
        /// <summary>
        /// This series and the next two have averages only, one flat and six bucketed, with no
        /// total fields.
        /// </summary>
        private double _avgStatementPercent;
        private double _avgStatementPercent0to12;
        private double _avgStatementPercent12to24;
        private double _avgStatementPercent24to36;
        private double _avgStatementPercent36to48;
        private double _avgStatementPercent48to60;
        private double _avgStatementPercentOver60;
        /// <summary>
        /// ProblemPercent series, averages only.
        /// </summary>
        private double _avgProblemPercent;
        private double _avgProblemPercent0to12;
        private double _avgProblemPercent12to24;
        private double _avgProblemPercent24to36;
        private double _avgProblemPercent36to48;
        private double _avgProblemPercent48to60;
        private double _avgProblemPercentOver60;
        /// <summary>
        /// PleaseScore series, averages only.
        /// </summary>
        private double _avgPleaseScore;
        private double _avgPleaseScore0to12;
        private double _avgPleaseScore12to24;
        private double _avgPleaseScore24to36;
        private double _avgPleaseScore36to48;
        private double _avgPleaseScore48to60;
        private double _avgPleaseScoreOver60;
        /// <summary>
        /// PleasePromoters series; this and the next two have int totals beside their averages.
        /// </summary>
        private int _totalPleasePromoters;
        private double _avgPleasePromoters;
        private int _totalPleasePromoters0to12;
        private int _totalPleasePromoters12to24;
        private int _totalPleasePromoters24to36;
        private int _totalPleasePromoters36to48;
        private int _totalPleasePromoters48to60;
        private int _totalPleasePromotersOver60;
        private double _avgPleasePromoters0to12;
        private double _avgPleasePromoters12to24;
        private double _avgPleasePromoters24to36;
        private double _avgPleasePromoters36to48;
        private double _avgPleasePromoters48to60;
        private double _avgPleasePromotersOver60;
        /// <summary>
        /// PleaseDetractors series, int totals and double averages.
        /// </summary>
        private int _totalPleaseDetractors;
        private double _avgPleaseDetractors;
        private int _totalPleaseDetractors0to12;
        private int _totalPleaseDetractors12to24;
        private int _totalPleaseDetractors24to36;
        private int _totalPleaseDetractors36to48;
        private int _totalPleaseDetractors48to60;
        private int _totalPleaseDetractorsOver60;
        private double _avgPleaseDetractors0to12;
        private double _avgPleaseDetractors12to24;
        private double _avgPleaseDetractors24to36;
        private double _avgPleaseDetractors36to48;
        private double _avgPleaseDetractors48to60;
        private double _avgPleaseDetractorsOver60;
        /// <summary>
        /// PleaseFeedbackItems series, int totals and double averages.
        /// </summary>
        private int _totalPleaseFeedbackItems;
        private double _avgPleaseFeedbackItems;
        private int _totalPleaseFeedbackItems0to12;
        private int _totalPleaseFeedbackItems12to24;
        private int _totalPleaseFeedbackItems24to36;
        private int _totalPleaseFeedbackItems36to48;
        private int _totalPleaseFeedbackItems48to60;
        private int _totalPleaseFeedbackItemsOver60;
        private double _avgPleaseFeedbackItems0to12;
        private double _avgPleaseFeedbackItems12to24;
        private double _avgPleaseFeedbackItems24to36;
        private double _avgPleaseFeedbackItems36to48;
        private double _avgPleaseFeedbackItems48to60;
        private double _avgPleaseFeedbackItemsOver60;
        /// <summary>
        /// CaloriesBurned series with double totals.
        /// </summary>
        private double _totalCaloriesBurned;
        private double _avgCaloriesBurned;
        private double _totalCaloriesBurned0to12;
        private double _totalCaloriesBurned12to24;
        private double _totalCaloriesBurned24to36;
        private double _totalCaloriesBurned36to48;
        private double _totalCaloriesBurned48to60;
        private double _totalCaloriesBurnedOver60;
        private double _avgCaloriesBurned0to12;
        private double _avgCaloriesBurned12to24;
        private double _avgCaloriesBurned24to36;
        private double _avgCaloriesBurned36to48;
        private double _avgCaloriesBurned48to60;
        private double _avgCaloriesBurnedOver60;
        /// <summary>
        /// CaloriesTracked series with double totals.
        /// </summary>
        private double _totalCaloriesTracked;
        private double _avgCaloriesTracked;
        private double _totalCaloriesTracked0to12;
        private double _totalCaloriesTracked12to24;
        private double _totalCaloriesTracked24to36;
        private double _totalCaloriesTracked36to48;
        private double _totalCaloriesTracked48to60;
        private double _totalCaloriesTrackedOver60;
        private double _avgCaloriesTracked0to12;
        private double _avgCaloriesTracked12to24;
        private double _avgCaloriesTracked24to36;
        private double _avgCaloriesTracked36to48;
        private double _avgCaloriesTracked48to60;
        private double _avgCaloriesTrackedOver60;
        /// <summary>
        /// BadgesWon series with int totals and double averages.
        /// </summary>
        private int _totalBadgesWon;
        private double _avgBadgesWon;
        private int _totalBadgesWon0to12;
        private int _totalBadgesWon12to24;
        private int _totalBadgesWon24to36;
        private int _totalBadgesWon36to48;
        private int _totalBadgesWon48to60;
        private int _totalBadgesWonOver60;
        private double _avgBadgesWon0to12;
        private double _avgBadgesWon12to24;
        private double _avgBadgesWon24to36;
        private double _avgBadgesWon36to48;
        private double _avgBadgesWon48to60;
        private double _avgBadgesWonOver60;
        /// <summary>
        /// In this series the averages come before the totals, the reverse of the neighbouring
        /// series.
        /// </summary>
        private double _avgPleasePassives;
        private double _avgPleasePassives0to12;
        private double _avgPleasePassives12to24;
        private double _avgPleasePassives24to36;
        private double _avgPleasePassives36to48;
        private double _avgPleasePassives48to60;
        private double _avgPleasePassivesOver60;
        /// <summary>
        /// Int totals for the passives series whose averages are declared just above.
        /// </summary>
        private int _totalPleasePassives;
        private int _totalPleasePassives0to12;
        private int _totalPleasePassives12to24;
        private int _totalPleasePassives24to36;
        private int _totalPleasePassives36to48;
        private int _totalPleasePassives48to60;
        private int _totalPleasePassivesOver60;
        /// <summary>
        /// Decimal series. Decimal tops out near 7.9e28, and exceeding that throws
        /// OverflowException. Double goes to Infinity instead, and unchecked int wraps, so each
        /// numeric type here fails differently on overflow.
        /// </summary>
        private decimal _avgContractValueCRM;
        private decimal _avgContractValueCRM0to12;
        private decimal _avgContractValueCRM12to24;
        private decimal _avgContractValueCRM24to36;
        private decimal _avgContractValueCRM36to48;
        private decimal _avgContractValueCRM48to60;
        private decimal _avgContractValueCRMOver60;
        /// <summary>
        /// Decimal _totalAvg fields; as with the other _totalAvg series, summing averages from
        /// groups of different sizes does not give the overall average.
        /// </summary>
        private decimal _totalAvgContractValueCRM;
        private decimal _totalAvgContractValueCRM0to12;
        private decimal _totalAvgContractValueCRM12to24;
        private decimal _totalAvgContractValueCRM24to36;
        private decimal _totalAvgContractValueCRM36to48;
        private decimal _totalAvgContractValueCRM48to60;
        private decimal _totalAvgContractValueCRMOver60;
        /// <summary>
        /// DraftPercent averages, declared before their totals.
        /// </summary>
        private double _avgDraftPercent;
        private double _avgDraftPercent0to12;
        private double _avgDraftPercent12to24;
        private double _avgDraftPercent24to36;
        private double _avgDraftPercent36to48;
        private double _avgDraftPercent48to60;
        private double _avgDraftPercentOver60;
        /// <summary>
        /// Double totals of a percentage. If they hold a sum of percentages, they must be divided
        /// by a count before they can be read as a percentage again.
        /// </summary>
        private double _totalDraftPercent;
        private double _totalDraftPercent0to12;
        private double _totalDraftPercent12to24;
        private double _totalDraftPercent24to36;
        private double _totalDraftPercent36to48;
        private double _totalDraftPercent48to60;
        private double _totalDraftPercentOver60;
        /// <summary>
        /// Dues_Remit keeps an underscore inside the name. Averages are declared first, then
        /// totals.
        /// </summary>
        private double _avgDues_Remit;
        private double _avgDues_Remit0to12;
        private double _avgDues_Remit12to24;
        private double _avgDues_Remit24to36;
        private double _avgDues_Remit36to48;
        private double _avgDues_Remit48to60;
        private double _avgDues_RemitOver60;
        /// <summary>
        /// Double totals for the Dues_Remit series, in the same bucket order as its averages above.
        /// </summary>
        private double _totalDues_Remit;
        private double _totalDues_Remit0to12;
        private double _totalDues_Remit12to24;
        private double _totalDues_Remit24to36;
        private double _totalDues_Remit36to48;
        private double _totalDues_Remit48to60;
        private double _totalDues_RemitOver60;
        #endregion

        /// <summary>
        /// A multicast delegate field that stays null until a handler is combined into it. Invoking
        /// it while null throws NullReferenceException, so any raise must check for null or use
        /// ?.Invoke.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedHandlers;

        /// <summary>
        /// An ObjectChangeTracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Declared with no access modifier, so it is private, and it starts false because it has
        /// no initializer.
        /// </summary>
        bool _changeTrackingEnabled;

        /// <summary>
        /// Backs IsDeserializing.
        /// </summary>
        private bool _isDeserializing;
    }
}
