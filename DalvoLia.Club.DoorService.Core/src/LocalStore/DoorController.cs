using System;

namespace DalvoLia.Club.Model
{
    /// <summary>
    /// What the controller of a door last reported: its type and ID, and when.
    /// </summary>
    public class DoorController
    {
        public int DoorControllerID { get; set; }
        public int ClubsDoorID { get; set; }
        public int ClubID { get; set; }
        public string DoorType { get; set; }
        public string ControllerType { get; set; }
        public string ControllerID { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
