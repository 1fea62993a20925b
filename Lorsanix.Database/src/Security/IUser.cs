/*
 * Exposes a user's login, names, and authentication and administrator flags as read-only values.
 */
namespace Lorsanix.Database.Security
{
    public interface IUser
    {
        string Login { get; }
        string FirstName { get; }
        string LastName { get; }
        bool IsAuthenticated { get; }
        bool IsAdministrator { get; }
    }
}
