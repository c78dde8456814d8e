/*
 * Declares an empty class in the shared model namespace, with no members.
 */
namespace DalvoLia.Club.Model
{
    public class AuthUser
    {
    }
}
