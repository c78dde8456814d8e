using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// Detailed information of a club
    /// </summary>
    public class ClubModel
    {
        public int ClubID { get; set; }
        public Guid ClubGUID { get; set; }
    }
}
