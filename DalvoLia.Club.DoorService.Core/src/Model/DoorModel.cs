using DalvoLia.Club.DoorService.Core.Enumerations;

namespace DalvoLia.Club.DoorService.Core.Model
{
    /// <summary>
    /// A configured door: the club's door record, the COM port number of its reader line and the
    /// reader's index on that line.
    /// </summary>
    public class DoorModel
    {
        public int ClubsDoorID { get; set; }
        public string Name { get; set; }
        public DoorTypes Type { get; set; }
        public int COMPort { get; set; }
        public short ReaderIndex { get; set; }
    }
}
