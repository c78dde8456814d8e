/*
 * Declares an empty model class with no fields, properties or methods.
 */
namespace DalvoLia.Club.Model
{
    public class TodaysStatsModel
    {
    }
}
