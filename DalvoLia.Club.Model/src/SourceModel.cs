/*
 * Declares an empty model class; instances carry no data at all.
 */
namespace DalvoLia.Club.Model
{
    public class SourceModel
    {
    }
}
