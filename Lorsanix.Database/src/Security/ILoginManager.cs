/*
 * Declares a login check that takes a login name and password hash bytes rather than plaintext.
 */
namespace Lorsanix.Database.Security
{
    public interface ILoginManager
    {
        LoginResponse Login(string loginName, byte[] passwordHash);
    }
}
