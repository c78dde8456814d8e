namespace DalvoLia.Club.DoorService.Core.Enumerations
{
    /// <summary>
    /// The kind of a door; the value is the door ID sent with each usage.
    /// </summary>
    public enum DoorTypes
    {
        FrontDoor = 1,
        TanningDoor = 2
    }
}
