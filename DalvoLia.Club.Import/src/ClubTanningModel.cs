/*
 * Holds one club's tanning settings as plain settable properties, with no logic or validation of
 * its own.
 */
using System;

namespace DalvoLia.Club.Model
{
    public class ClubTanningModel
    {
        public Guid? ClubGUID { get; set; }
        public int ClubID { get; set; }
        public bool IsManagedTanningAllowed { get; set; }
        public bool IsOneTimeTanningEnabled { get; set; }
        /// <summary>
        /// Nullable, so an unset charge stays null and is kept apart from a charge of zero.
        /// </summary>
        public decimal? OneTimeTanningCharge { get; set; }
        public int? WaitingPeriodHours { get; set; }
        public bool IsTanningTaxable { get; set; }
        public decimal? TanningTaxRate { get; set; }
    }
}
