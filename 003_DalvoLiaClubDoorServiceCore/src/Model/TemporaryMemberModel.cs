namespace DalvoLia.Club.DoorService.Core.Model
{
    public class TemporaryMemberModel
    {
    }
}
