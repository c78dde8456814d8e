/*
 * Member status codes stored in a byte, with values jumping from 1 to 6.
 */
namespace DalvoLia.Club.Model
{
    public enum MemberStatuses : byte
    {
        Active = 0,

        Deleted = 1,

        Archived = 6,

        Inactive = 7
    }
}
