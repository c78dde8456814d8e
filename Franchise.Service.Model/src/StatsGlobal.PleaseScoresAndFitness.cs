/*
 * Keeps a set of statistics as plain stored properties. It has per-band averages of a score, and
 * for promoters, detractors, feedback items, calories burned, calories tracked and badges won it
 * has a total, an average and per-band totals, plus per-band averages for all but badges. Every
 * setter follows one pattern: it compares the incoming value with its backing field, and only when
 * they differ does it store the value and call OnPropertyChanged with the property's name. No code
 * here derives one value from another, so totals, averages and bands stay consistent only if
 * whoever sets them keeps them so.
 */
using System.Runtime.Serialization;
using Framework.Annotations;
using System.ComponentModel;


namespace Franchise.Service.Model
{
    public partial class StatsGlobal: IObjectWithChangeTracker, INotifyPropertyChanged
    {
		/// <summary>
		/// Six score averages use the band names 0to12, 12to24, 24to36, 36to48, 48to60 and Over60.
		/// Unlike the promoter, detractor, feedback, calorie and badge groups below, no Total or
		/// overall Avg property sits beside them here.
		/// </summary>
		[DataMember]public double AvgPleaseScore0to12
		{
			get{return _avgPleaseScore0to12;}
			set
			{
				// The inequality test makes repeated assignment of the same value a no-op, so
				// listeners hear only real changes. For a double, NaN never equals itself, so
				// assigning NaN while the field already holds NaN still stores it and calls
				// OnPropertyChanged every time.
				if (_avgPleaseScore0to12 != value)
				{
				    // The field is written before OnPropertyChanged runs, so a handler that reads
				    // AvgPleaseScore0to12 back sees the new value, not the old one.
				    _avgPleaseScore0to12 = value;
					// The name goes in as a string literal and must match the property exactly.
					// Renaming the property without editing this string would report a name
					// listeners no longer recognise, and the same holds for every setter below.
					OnPropertyChanged("AvgPleaseScore0to12");
				}
			}
		}
		
		/// <summary>
		/// Like every property here it carries DataMember, so it takes part in data-contract
		/// serialization. When a serializer fills it through this setter, the same change check
		/// applies, and a value equal to the current field produces no notification.
		/// </summary>
		[DataMember]public double AvgPleaseScore12to24
		{
			get{return _avgPleaseScore12to24;}
			set
			{
				if (_avgPleaseScore12to24 != value)
				{
				    _avgPleaseScore12to24 = value;
					OnPropertyChanged("AvgPleaseScore12to24");
				}
			}
		}
		
		[DataMember]public double AvgPleaseScore24to36
		{
			get{return _avgPleaseScore24to36;}
			set
			{
				// Comparison is exact, not within a tolerance. Assigning 0.1 + 0.2 over a stored
				// 0.3 differs in the last bit, so it counts as a change and raises a notification
				// even though the two values print alike when rounded.
				if (_avgPleaseScore24to36 != value)
				{
				    _avgPleaseScore24to36 = value;
					OnPropertyChanged("AvgPleaseScore24to36");
				}
			}
		}
		
		[DataMember]public double AvgPleaseScore36to48
		{
			get{return _avgPleaseScore36to48;}
			set
			{
				// Negative zero and zero compare equal. Assigning -0.0 over a stored 0.0 therefore
				// leaves the field at 0.0 and sends no notification.
				if (_avgPleaseScore36to48 != value)
				{
				    _avgPleaseScore36to48 = value;
					OnPropertyChanged("AvgPleaseScore36to48");
				}
			}
		}
		
		[DataMember]public double AvgPleaseScore48to60
		{
			get{return _avgPleaseScore48to60;}
			set
			{
				if (_avgPleaseScore48to60 != value)
				{
				    _avgPleaseScore48to60 = value;
					OnPropertyChanged("AvgPleaseScore48to60");
				}
			}
		}
		
		/// <summary>
		/// Over60 closes the band sequence. Nothing here checks that band values are consistent
		/// with each other or with any overall figure.
		/// </summary>
		[DataMember]public double AvgPleaseScoreOver60
		{
			get{return _avgPleaseScoreOver60;}
			set
			{
				if (_avgPleaseScoreOver60 != value)
				{
				    _avgPleaseScoreOver60 = value;
					OnPropertyChanged("AvgPleaseScoreOver60");
				}
			}
		}
		
		/// <summary>
		/// The promoter count is an int with no range check, so a negative number or any other int
		/// is stored as given. It is set on its own, not summed from the per-band promoter totals
		/// below.
		/// </summary>
		[DataMember]public int TotalPleasePromoters
		{
			get{return _totalPleasePromoters;}
			set
			{
				// For an int the comparison has no rounding or NaN case: a call either changes the
				// stored count and notifies, or does nothing.
				if (_totalPleasePromoters != value)
				{
				    _totalPleasePromoters = value;
					OnPropertyChanged("TotalPleasePromoters");
				}
			}
		}
		
		/// <summary>
		/// This average is not recomputed when TotalPleasePromoters changes. Setting the total to
		/// 10 leaves an earlier average of 2.5 untouched, so a caller that updates one must update
		/// the other or the pair will disagree.
		/// </summary>
		[DataMember]public double AvgPleasePromoters
		{
			get{return _avgPleasePromoters;}
			set
			{
				if (_avgPleasePromoters != value)
				{
				    _avgPleasePromoters = value;
					OnPropertyChanged("AvgPleasePromoters");
				}
			}
		}
		
		/// <summary>
		/// The per-band promoter totals use the same six band names as the score averages. If bands
		/// of 4, 3 and 0 are set against a TotalPleasePromoters of 10, all of them are stored
		/// without complaint, since no sum is checked.
		/// </summary>
		[DataMember]public int TotalPleasePromoters0to12
		{
			get{return _totalPleasePromoters0to12;}
			set
			{
				if (_totalPleasePromoters0to12 != value)
				{
				    // A compound update such as TotalPleasePromoters0to12 += 1 runs the getter and
				    // then this setter once, so it produces exactly one notification when the
				    // value moves.
				    _totalPleasePromoters0to12 = value;
					OnPropertyChanged("TotalPleasePromoters0to12");
				}
			}
		}
		
		[DataMember]public int TotalPleasePromoters12to24
		{
			get{return _totalPleasePromoters12to24;}
			set
			{
				if (_totalPleasePromoters12to24 != value)
				{
				    _totalPleasePromoters12to24 = value;
					OnPropertyChanged("TotalPleasePromoters12to24");
				}
			}
		}
		
		[DataMember]public int TotalPleasePromoters24to36
		{
			get{return _totalPleasePromoters24to36;}
			set
			{
				if (_totalPleasePromoters24to36 != value)
				{
				    _totalPleasePromoters24to36 = value;
					OnPropertyChanged("TotalPleasePromoters24to36");
				}
			}
		}
		
		[DataMember]public int TotalPleasePromoters36to48
		{
			get{return _totalPleasePromoters36to48;}
			set
			{
				if (_totalPleasePromoters36to48 != value)
				{
				    _totalPleasePromoters36to48 = value;
					OnPropertyChanged("TotalPleasePromoters36to48");
				}
			}
		}
		
		[DataMember]public int TotalPleasePromoters48to60
		{
			get{return _totalPleasePromoters48to60;}
			set
			{
				if (_totalPleasePromoters48to60 != value)
				{
				    _totalPleasePromoters48to60 = value;
					OnPropertyChanged("TotalPleasePromoters48to60");
				}
			}
		}
		
		[DataMember]public int TotalPleasePromotersOver60
		{
			get{return _totalPleasePromotersOver60;}
			set
			{
				if (_totalPleasePromotersOver60 != value)
				{
				    _totalPleasePromotersOver60 = value;
					OnPropertyChanged("TotalPleasePromotersOver60");
				}
			}
		}
		
		/// <summary>
		/// Per-band promoter averages are doubles kept beside the int per-band totals. None is
		/// derived from its matching total, and each is set and notified independently.
		/// </summary>
		[DataMember]public double AvgPleasePromoters0to12
		{
			get{return _avgPleasePromoters0to12;}
			set
			{
				if (_avgPleasePromoters0to12 != value)
				{
				    _avgPleasePromoters0to12 = value;
					OnPropertyChanged("AvgPleasePromoters0to12");
				}
			}
		}
		
		[DataMember]public double AvgPleasePromoters12to24
		{
			get{return _avgPleasePromoters12to24;}
			set
			{
				if (_avgPleasePromoters12to24 != value)
				{
				    _avgPleasePromoters12to24 = value;
					OnPropertyChanged("AvgPleasePromoters12to24");
				}
			}
		}
		
		[DataMember]public double AvgPleasePromoters24to36
		{
			get{return _avgPleasePromoters24to36;}
			set
			{
				if (_avgPleasePromoters24to36 != value)
				{
				    _avgPleasePromoters24to36 = value;
					OnPropertyChanged("AvgPleasePromoters24to36");
				}
			}
		}
		
		[DataMember]public double AvgPleasePromoters36to48
		{
			get{return _avgPleasePromoters36to48;}
			set
			{
				if (_avgPleasePromoters36to48 != value)
				{
				    _avgPleasePromoters36to48 = value;
					OnPropertyChanged("AvgPleasePromoters36to48");
				}
			}
		}
		
		[DataMember]public double AvgPleasePromoters48to60
		{
			get{return _avgPleasePromoters48to60;}
			set
			{
				if (_avgPleasePromoters48to60 != value)
				{
				    _avgPleasePromoters48to60 = value;
					OnPropertyChanged("AvgPleasePromoters48to60");
				}
			}
		}
		
		/// <summary>
		/// The Over60 promoter average completes the promoter group; the detractor group that
		/// follows repeats its shape of total, average, six band totals and six band averages.
		/// </summary>
		[DataMember]public double AvgPleasePromotersOver60
		{
			get{return _avgPleasePromotersOver60;}
			set
			{
				if (_avgPleasePromotersOver60 != value)
				{
				    _avgPleasePromotersOver60 = value;
					OnPropertyChanged("AvgPleasePromotersOver60");
				}
			}
		}
		
		/// <summary>
		/// The detractor count is an int stored exactly as given, with no link to
		/// TotalPleasePromoters or the feedback totals. Any relation between those counts has to be
		/// kept by whoever sets them.
		/// </summary>
		[DataMember]public int TotalPleaseDetractors
		{
			get{return _totalPleaseDetractors;}
			set
			{
				if (_totalPleaseDetractors != value)
				{
				    _totalPleaseDetractors = value;
					OnPropertyChanged("TotalPleaseDetractors");
				}
			}
		}
		
		/// <summary>
		/// Set independently of TotalPleaseDetractors. Assigning a new total does not touch this
		/// average, in the same way as the promoter pair above.
		/// </summary>
		[DataMember]public double AvgPleaseDetractors
		{
			get{return _avgPleaseDetractors;}
			set
			{
				if (_avgPleaseDetractors != value)
				{
				    _avgPleaseDetractors = value;
					OnPropertyChanged("AvgPleaseDetractors");
				}
			}
		}
		
		/// <summary>
		/// Detractor band totals, like the promoter bands, are not checked against
		/// TotalPleaseDetractors. A band may be set higher than the overall total and is still
		/// stored.
		/// </summary>
		[DataMember]public int TotalPleaseDetractors0to12
		{
			get{return _totalPleaseDetractors0to12;}
			set
			{
				if (_totalPleaseDetractors0to12 != value)
				{
				    _totalPleaseDetractors0to12 = value;
					OnPropertyChanged("TotalPleaseDetractors0to12");
				}
			}
		}
		
		[DataMember]public int TotalPleaseDetractors12to24
		{
			get{return _totalPleaseDetractors12to24;}
			set
			{
				if (_totalPleaseDetractors12to24 != value)
				{
				    _totalPleaseDetractors12to24 = value;
					OnPropertyChanged("TotalPleaseDetractors12to24");
				}
			}
		}
		
		[DataMember]public int TotalPleaseDetractors24to36
		{
			get{return _totalPleaseDetractors24to36;}
			set
			{
				if (_totalPleaseDetractors24to36 != value)
				{
				    _totalPleaseDetractors24to36 = value;
					OnPropertyChanged("TotalPleaseDetractors24to36");
				}
			}
		}
		
		[DataMember]public int TotalPleaseDetractors36to48
		{
			get{return _totalPleaseDetractors36to48;}
			set
			{
				if (_totalPleaseDetractors36to48 != value)
				{
				    _totalPleaseDetractors36to48 = value;
					OnPropertyChanged("TotalPleaseDetractors36to48");
				}
			}
		}
		
		[DataMember]public int TotalPleaseDetractors48to60
		{
			get{return _totalPleaseDetractors48to60;}
			set
			{
				if (_totalPleaseDetractors48to60 != value)
				{
				    _totalPleaseDetractors48to60 = value;
					OnPropertyChanged("TotalPleaseDetractors48to60");
				}
			}
		}
		
		[DataMember]public int TotalPleaseDetractorsOver60
		{
			get{return _totalPleaseDetractorsOver60;}
			set
			{
				if (_totalPleaseDetractorsOver60 != value)
				{
				    _totalPleaseDetractorsOver60 = value;
					OnPropertyChanged("TotalPleaseDetractorsOver60");
				}
			}
		}
		
		/// <summary>
		/// Each detractor band average is a double and follows the exact-equality rule. Reassigning
		/// a value that differs only in the last bit still notifies.
		/// </summary>
		[DataMember]public double AvgPleaseDetractors0to12
		{
			get{return _avgPleaseDetractors0to12;}
			set
			{
				if (_avgPleaseDetractors0to12 != value)
				{
				    _avgPleaseDetractors0to12 = value;
					OnPropertyChanged("AvgPleaseDetractors0to12");
				}
			}
		}
		
		[DataMember]public double AvgPleaseDetractors12to24
		{
			get{return _avgPleaseDetractors12to24;}
			set
			{
				if (_avgPleaseDetractors12to24 != value)
				{
				    _avgPleaseDetractors12to24 = value;
					OnPropertyChanged("AvgPleaseDetractors12to24");
				}
			}
		}
		
		[DataMember]public double AvgPleaseDetractors24to36
		{
			get{return _avgPleaseDetractors24to36;}
			set
			{
				if (_avgPleaseDetractors24to36 != value)
				{
				    _avgPleaseDetractors24to36 = value;
					OnPropertyChanged("AvgPleaseDetractors24to36");
				}
			}
		}
		
		[DataMember]public double AvgPleaseDetractors36to48
		{
			get{return _avgPleaseDetractors36to48;}
			set
			{
				if (_avgPleaseDetractors36to48 != value)
				{
				    _avgPleaseDetractors36to48 = value;
					OnPropertyChanged("AvgPleaseDetractors36to48");
				}
			}
		}
		
		[DataMember]public double AvgPleaseDetractors48to60
		{
			get{return _avgPleaseDetractors48to60;}
			set
			{
				if (_avgPleaseDetractors48to60 != value)
				{
				    _avgPleaseDetractors48to60 = value;
					OnPropertyChanged("AvgPleaseDetractors48to60");
				}
			}
		}
		
		[DataMember]public double AvgPleaseDetractorsOver60
		{
			get{return _avgPleaseDetractorsOver60;}
			set
			{
				if (_avgPleaseDetractorsOver60 != value)
				{
				    _avgPleaseDetractorsOver60 = value;
					OnPropertyChanged("AvgPleaseDetractorsOver60");
				}
			}
		}
		
		/// <summary>
		/// The feedback item count is the third int total group with the same overall, average and
		/// per-band layout as promoters and detractors. Nothing ties it to their sums.
		/// </summary>
		[DataMember]public int TotalPleaseFeedbackItems
		{
			get{return _totalPleaseFeedbackItems;}
			set
			{
				if (_totalPleaseFeedbackItems != value)
				{
				    _totalPleaseFeedbackItems = value;
					OnPropertyChanged("TotalPleaseFeedbackItems");
				}
			}
		}
		
		/// <summary>
		/// The average is independent of TotalPleaseFeedbackItems. A total of 0 can sit beside a
		/// non-zero average, because no division or check happens here.
		/// </summary>
		[DataMember]public double AvgPleaseFeedbackItems
		{
			get{return _avgPleaseFeedbackItems;}
			set
			{
				if (_avgPleaseFeedbackItems != value)
				{
				    _avgPleaseFeedbackItems = value;
					OnPropertyChanged("AvgPleaseFeedbackItems");
				}
			}
		}
		
		/// <summary>
		/// Per-band feedback totals start here. As with the other groups, each setter touches only
		/// its own field, so setting one band never changes another band or the overall total.
		/// </summary>
		[DataMember]public int TotalPleaseFeedbackItems0to12
		{
			get{return _totalPleaseFeedbackItems0to12;}
			set
			{
				if (_totalPleaseFeedbackItems0to12 != value)
				{
				    _totalPleaseFeedbackItems0to12 = value;
					OnPropertyChanged("TotalPleaseFeedbackItems0to12");
				}
			}
		}
		
		[DataMember]public int TotalPleaseFeedbackItems12to24
		{
			get{return _totalPleaseFeedbackItems12to24;}
			set
			{
				if (_totalPleaseFeedbackItems12to24 != value)
				{
				    _totalPleaseFeedbackItems12to24 = value;
					OnPropertyChanged("TotalPleaseFeedbackItems12to24");
				}
			}
		}
		
		[DataMember]public int TotalPleaseFeedbackItems24to36
		{
			get{return _totalPleaseFeedbackItems24to36;}
			set
			{
				if (_totalPleaseFeedbackItems24to36 != value)
				{
				    _totalPleaseFeedbackItems24to36 = value;
					OnPropertyChanged("TotalPleaseFeedbackItems24to36");
				}
			}
		}
		
		[DataMember]public int TotalPleaseFeedbackItems36to48
		{
			get{return _totalPleaseFeedbackItems36to48;}
			set
			{
				if (_totalPleaseFeedbackItems36to48 != value)
				{
				    _totalPleaseFeedbackItems36to48 = value;
					OnPropertyChanged("TotalPleaseFeedbackItems36to48");
				}
			}
		}
		
		[DataMember]public int TotalPleaseFeedbackItems48to60
		{
			get{return _totalPleaseFeedbackItems48to60;}
			set
			{
				if (_totalPleaseFeedbackItems48to60 != value)
				{
				    _totalPleaseFeedbackItems48to60 = value;
					OnPropertyChanged("TotalPleaseFeedbackItems48to60");
				}
			}
		}
		
		/// <summary>
		/// Over60 is the last feedback band total. The six per-band feedback averages that follow
		/// are doubles with the NaN and exact-comparison behaviour of the score averages.
		/// </summary>
		[DataMember]public int TotalPleaseFeedbackItemsOver60
		{
			get{return _totalPleaseFeedbackItemsOver60;}
			set
			{
				if (_totalPleaseFeedbackItemsOver60 != value)
				{
				    _totalPleaseFeedbackItemsOver60 = value;
					OnPropertyChanged("TotalPleaseFeedbackItemsOver60");
				}
			}
		}
		
		/// <summary>
		/// Per-band feedback averages are stored as assigned. A value of 2.5 here is kept even if
		/// TotalPleaseFeedbackItems0to12 is 0, since the two are never compared.
		/// </summary>
		[DataMember]public double AvgPleaseFeedbackItems0to12
		{
			get{return _avgPleaseFeedbackItems0to12;}
			set
			{
				if (_avgPleaseFeedbackItems0to12 != value)
				{
				    _avgPleaseFeedbackItems0to12 = value;
					OnPropertyChanged("AvgPleaseFeedbackItems0to12");
				}
			}
		}
		
		[DataMember]public double AvgPleaseFeedbackItems12to24
		{
			get{return _avgPleaseFeedbackItems12to24;}
			set
			{
				if (_avgPleaseFeedbackItems12to24 != value)
				{
				    _avgPleaseFeedbackItems12to24 = value;
					OnPropertyChanged("AvgPleaseFeedbackItems12to24");
				}
			}
		}
		
		[DataMember]public double AvgPleaseFeedbackItems24to36
		{
			get{return _avgPleaseFeedbackItems24to36;}
			set
			{
				if (_avgPleaseFeedbackItems24to36 != value)
				{
				    _avgPleaseFeedbackItems24to36 = value;
					OnPropertyChanged("AvgPleaseFeedbackItems24to36");
				}
			}
		}
		
		[DataMember]public double AvgPleaseFeedbackItems36to48
		{
			get{return _avgPleaseFeedbackItems36to48;}
			set
			{
				if (_avgPleaseFeedbackItems36to48 != value)
				{
				    _avgPleaseFeedbackItems36to48 = value;
					OnPropertyChanged("AvgPleaseFeedbackItems36to48");
				}
			}
		}
		
		[DataMember]public double AvgPleaseFeedbackItems48to60
		{
			get{return _avgPleaseFeedbackItems48to60;}
			set
			{
				if (_avgPleaseFeedbackItems48to60 != value)
				{
				    _avgPleaseFeedbackItems48to60 = value;
					OnPropertyChanged("AvgPleaseFeedbackItems48to60");
				}
			}
		}
		
		[DataMember]public double AvgPleaseFeedbackItemsOver60
		{
			get{return _avgPleaseFeedbackItemsOver60;}
			set
			{
				if (_avgPleaseFeedbackItemsOver60 != value)
				{
				    _avgPleaseFeedbackItemsOver60 = value;
					OnPropertyChanged("AvgPleaseFeedbackItemsOver60");
				}
			}
		}
		
		/// <summary>
		/// Calorie totals are doubles, not ints, so fractional values are kept. A total of 1234.5
		/// is stored as is, and the NaN and exact-equality behaviour of the score setters applies
		/// to these totals too.
		/// </summary>
		[DataMember]public double TotalCaloriesBurned
		{
			get{return _totalCaloriesBurned;}
			set
			{
				if (_totalCaloriesBurned != value)
				{
				    _totalCaloriesBurned = value;
					OnPropertyChanged("TotalCaloriesBurned");
				}
			}
		}
		
		/// <summary>
		/// This average is held apart from TotalCaloriesBurned. Updating the total to 1500.0 leaves
		/// this value unchanged until it is assigned on its own.
		/// </summary>
		[DataMember]public double AvgCaloriesBurned
		{
			get{return _avgCaloriesBurned;}
			set
			{
				if (_avgCaloriesBurned != value)
				{
				    _avgCaloriesBurned = value;
					OnPropertyChanged("AvgCaloriesBurned");
				}
			}
		}
		
		/// <summary>
		/// Per-band calorie totals are double like the overall one. Their sum is never compared
		/// with TotalCaloriesBurned, so rounding differences between bands and total go unnoticed
		/// here.
		/// </summary>
		[DataMember]public double TotalCaloriesBurned0to12
		{
			get{return _totalCaloriesBurned0to12;}
			set
			{
				if (_totalCaloriesBurned0to12 != value)
				{
				    _totalCaloriesBurned0to12 = value;
					OnPropertyChanged("TotalCaloriesBurned0to12");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesBurned12to24
		{
			get{return _totalCaloriesBurned12to24;}
			set
			{
				if (_totalCaloriesBurned12to24 != value)
				{
				    _totalCaloriesBurned12to24 = value;
					OnPropertyChanged("TotalCaloriesBurned12to24");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesBurned24to36
		{
			get{return _totalCaloriesBurned24to36;}
			set
			{
				if (_totalCaloriesBurned24to36 != value)
				{
				    _totalCaloriesBurned24to36 = value;
					OnPropertyChanged("TotalCaloriesBurned24to36");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesBurned36to48
		{
			get{return _totalCaloriesBurned36to48;}
			set
			{
				if (_totalCaloriesBurned36to48 != value)
				{
				    _totalCaloriesBurned36to48 = value;
					OnPropertyChanged("TotalCaloriesBurned36to48");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesBurned48to60
		{
			get{return _totalCaloriesBurned48to60;}
			set
			{
				if (_totalCaloriesBurned48to60 != value)
				{
				    _totalCaloriesBurned48to60 = value;
					OnPropertyChanged("TotalCaloriesBurned48to60");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesBurnedOver60
		{
			get{return _totalCaloriesBurnedOver60;}
			set
			{
				if (_totalCaloriesBurnedOver60 != value)
				{
				    _totalCaloriesBurnedOver60 = value;
					OnPropertyChanged("TotalCaloriesBurnedOver60");
				}
			}
		}
		
		/// <summary>
		/// Per-band calorie averages follow the same independent-assignment rule. Setting
		/// TotalCaloriesBurned0to12 does not move AvgCaloriesBurned0to12.
		/// </summary>
		[DataMember]public double AvgCaloriesBurned0to12
		{
			get{return _avgCaloriesBurned0to12;}
			set
			{
				if (_avgCaloriesBurned0to12 != value)
				{
				    _avgCaloriesBurned0to12 = value;
					OnPropertyChanged("AvgCaloriesBurned0to12");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesBurned12to24
		{
			get{return _avgCaloriesBurned12to24;}
			set
			{
				if (_avgCaloriesBurned12to24 != value)
				{
				    _avgCaloriesBurned12to24 = value;
					OnPropertyChanged("AvgCaloriesBurned12to24");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesBurned24to36
		{
			get{return _avgCaloriesBurned24to36;}
			set
			{
				if (_avgCaloriesBurned24to36 != value)
				{
				    _avgCaloriesBurned24to36 = value;
					OnPropertyChanged("AvgCaloriesBurned24to36");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesBurned36to48
		{
			get{return _avgCaloriesBurned36to48;}
			set
			{
				if (_avgCaloriesBurned36to48 != value)
				{
				    _avgCaloriesBurned36to48 = value;
					OnPropertyChanged("AvgCaloriesBurned36to48");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesBurned48to60
		{
			get{return _avgCaloriesBurned48to60;}
			set
			{
				if (_avgCaloriesBurned48to60 != value)
				{
				    _avgCaloriesBurned48to60 = value;
					OnPropertyChanged("AvgCaloriesBurned48to60");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesBurnedOver60
		{
			get{return _avgCaloriesBurnedOver60;}
			set
			{
				if (_avgCaloriesBurnedOver60 != value)
				{
				    _avgCaloriesBurnedOver60 = value;
					OnPropertyChanged("AvgCaloriesBurnedOver60");
				}
			}
		}
		
		/// <summary>
		/// The tracked-calorie group mirrors the burned-calorie group field for field, with double
		/// totals. No code here relates tracked to burned values.
		/// </summary>
		[DataMember]public double TotalCaloriesTracked
		{
			get{return _totalCaloriesTracked;}
			set
			{
				if (_totalCaloriesTracked != value)
				{
				    _totalCaloriesTracked = value;
					OnPropertyChanged("TotalCaloriesTracked");
				}
			}
		}
		
		/// <summary>
		/// Stored without reference to TotalCaloriesTracked. Assigning the same double twice is a
		/// no-op, but assigning NaN twice notifies both times.
		/// </summary>
		[DataMember]public double AvgCaloriesTracked
		{
			get{return _avgCaloriesTracked;}
			set
			{
				if (_avgCaloriesTracked != value)
				{
				    _avgCaloriesTracked = value;
					OnPropertyChanged("AvgCaloriesTracked");
				}
			}
		}
		
		/// <summary>
		/// Per-band tracked totals use the same six band names. Each is written and notified only
		/// through its own setter, so a bulk update notifies once per band that actually changes.
		/// </summary>
		[DataMember]public double TotalCaloriesTracked0to12
		{
			get{return _totalCaloriesTracked0to12;}
			set
			{
				if (_totalCaloriesTracked0to12 != value)
				{
				    _totalCaloriesTracked0to12 = value;
					OnPropertyChanged("TotalCaloriesTracked0to12");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesTracked12to24
		{
			get{return _totalCaloriesTracked12to24;}
			set
			{
				if (_totalCaloriesTracked12to24 != value)
				{
				    _totalCaloriesTracked12to24 = value;
					OnPropertyChanged("TotalCaloriesTracked12to24");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesTracked24to36
		{
			get{return _totalCaloriesTracked24to36;}
			set
			{
				if (_totalCaloriesTracked24to36 != value)
				{
				    _totalCaloriesTracked24to36 = value;
					OnPropertyChanged("TotalCaloriesTracked24to36");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesTracked36to48
		{
			get{return _totalCaloriesTracked36to48;}
			set
			{
				if (_totalCaloriesTracked36to48 != value)
				{
				    _totalCaloriesTracked36to48 = value;
					OnPropertyChanged("TotalCaloriesTracked36to48");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesTracked48to60
		{
			get{return _totalCaloriesTracked48to60;}
			set
			{
				if (_totalCaloriesTracked48to60 != value)
				{
				    _totalCaloriesTracked48to60 = value;
					OnPropertyChanged("TotalCaloriesTracked48to60");
				}
			}
		}
		
		[DataMember]public double TotalCaloriesTrackedOver60
		{
			get{return _totalCaloriesTrackedOver60;}
			set
			{
				if (_totalCaloriesTrackedOver60 != value)
				{
				    _totalCaloriesTrackedOver60 = value;
					OnPropertyChanged("TotalCaloriesTrackedOver60");
				}
			}
		}
		
		/// <summary>
		/// Per-band tracked averages are independent doubles. Positive infinity equals itself, so
		/// repeatedly assigning infinity, unlike NaN, stores it once and then does nothing.
		/// </summary>
		[DataMember]public double AvgCaloriesTracked0to12
		{
			get{return _avgCaloriesTracked0to12;}
			set
			{
				if (_avgCaloriesTracked0to12 != value)
				{
				    _avgCaloriesTracked0to12 = value;
					OnPropertyChanged("AvgCaloriesTracked0to12");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesTracked12to24
		{
			get{return _avgCaloriesTracked12to24;}
			set
			{
				if (_avgCaloriesTracked12to24 != value)
				{
				    _avgCaloriesTracked12to24 = value;
					OnPropertyChanged("AvgCaloriesTracked12to24");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesTracked24to36
		{
			get{return _avgCaloriesTracked24to36;}
			set
			{
				if (_avgCaloriesTracked24to36 != value)
				{
				    _avgCaloriesTracked24to36 = value;
					OnPropertyChanged("AvgCaloriesTracked24to36");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesTracked36to48
		{
			get{return _avgCaloriesTracked36to48;}
			set
			{
				if (_avgCaloriesTracked36to48 != value)
				{
				    _avgCaloriesTracked36to48 = value;
					OnPropertyChanged("AvgCaloriesTracked36to48");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesTracked48to60
		{
			get{return _avgCaloriesTracked48to60;}
			set
			{
				if (_avgCaloriesTracked48to60 != value)
				{
				    _avgCaloriesTracked48to60 = value;
					OnPropertyChanged("AvgCaloriesTracked48to60");
				}
			}
		}
		
		[DataMember]public double AvgCaloriesTrackedOver60
		{
			get{return _avgCaloriesTrackedOver60;}
			set
			{
				if (_avgCaloriesTrackedOver60 != value)
				{
				    _avgCaloriesTrackedOver60 = value;
					OnPropertyChanged("AvgCaloriesTrackedOver60");
				}
			}
		}
		
		/// <summary>
		/// The badge count is an int. TotalBadgesWon++ at int.MaxValue wraps to int.MinValue under
		/// default unchecked arithmetic, and since that differs from the stored value it is written
		/// and notified.
		/// </summary>
		[DataMember]public int TotalBadgesWon
		{
			get{return _totalBadgesWon;}
			set
			{
				if (_totalBadgesWon != value)
				{
				    _totalBadgesWon = value;
					OnPropertyChanged("TotalBadgesWon");
				}
			}
		}
		
		/// <summary>
		/// This badge average stands apart from TotalBadgesWon and from the per-band badge totals,
		/// none of which feed it.
		/// </summary>
		[DataMember]public double AvgBadgesWon
		{
			get{return _avgBadgesWon;}
			set
			{
				if (_avgBadgesWon != value)
				{
				    _avgBadgesWon = value;
					OnPropertyChanged("AvgBadgesWon");
				}
			}
		}
		
		/// <summary>
		/// Badge figures end with per-band totals; no per-band badge averages are declared beside
		/// them, unlike the other groups.
		/// </summary>
		[DataMember]public int TotalBadgesWon0to12
		{
			get{return _totalBadgesWon0to12;}
			set
			{
				if (_totalBadgesWon0to12 != value)
				{
				    _totalBadgesWon0to12 = value;
					OnPropertyChanged("TotalBadgesWon0to12");
				}
			}
		}
		
		[DataMember]public int TotalBadgesWon12to24
		{
			get{return _totalBadgesWon12to24;}
			set
			{
				if (_totalBadgesWon12to24 != value)
				{
				    _totalBadgesWon12to24 = value;
					OnPropertyChanged("TotalBadgesWon12to24");
				}
			}
		}
		
		[DataMember]public int TotalBadgesWon24to36
		{
			get{return _totalBadgesWon24to36;}
			set
			{
				if (_totalBadgesWon24to36 != value)
				{
				    _totalBadgesWon24to36 = value;
					OnPropertyChanged("TotalBadgesWon24to36");
				}
			}
		}
		
		[DataMember]public int TotalBadgesWon36to48
		{
			get{return _totalBadgesWon36to48;}
			set
			{
				if (_totalBadgesWon36to48 != value)
				{
				    _totalBadgesWon36to48 = value;
					OnPropertyChanged("TotalBadgesWon36to48");
				}
			}
		}
		
		[DataMember]public int TotalBadgesWon48to60
		{
			get{return _totalBadgesWon48to60;}
			set
			{
				if (_totalBadgesWon48to60 != value)
				{
				    _totalBadgesWon48to60 = value;
					OnPropertyChanged("TotalBadgesWon48to60");
				}
			}
		}
		
		/// <summary>
		/// Over60 is the last badge band total. As throughout, its setter writes only this field,
		/// and a change here does not alter TotalBadgesWon.
		/// </summary>
		[DataMember]public int TotalBadgesWonOver60
		{
			get{return _totalBadgesWonOver60;}
			set
			{
				if (_totalBadgesWonOver60 != value)
				{
				    _totalBadgesWonOver60 = value;
					OnPropertyChanged("TotalBadgesWonOver60");
				}
			}
		}
    }
}
