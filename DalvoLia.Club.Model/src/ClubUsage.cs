/*
 * Declares an empty model class that holds no properties or behaviour.
 */
namespace DalvoLia.Club.Model
{
    public class ClubUsage
    {
    }
}
