/*
 * Toast message kinds take implicit values zero through six, as the trailing comments show.
 */
namespace DalvoLia.Club.Model
{
    public enum ToastTypes
    {
        ClubAccessGranted, // 0
        ClubAccessDenied, // 1
        TanningAccessGranted, // 2
        TanningAccessDenied, // 3
        Informational, // 4
        Reminder, // 5
        UnknownKey // 6
    }
}
