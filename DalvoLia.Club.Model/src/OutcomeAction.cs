/*
 * Outcome actions numbered 0 to 6, with SaveComplete as zero.
 */
namespace DalvoLia.Club.Model
{
    public enum OutcomeAction
    {
        SaveComplete = 0,

        ClubTour = 1,

        Call = 2,

        Note = 3,

        AddActivity = 4,

        RenderSession = 5,

        ConvertToMember = 6

    }
}
