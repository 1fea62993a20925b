/*
 * Answers login requests against SQL Server by loading the user for the login name, then
 * authenticating and authorizing that user.
 */
using Lorsanix.Database.Contracts;
using Lorsanix.Database.Security;
using Lorsanix.Database.SqlServer.TSql.Scripts;

namespace Lorsanix.Database.SqlServer.Security
{
    internal class SqlServerLoginManager : ILoginManager
    {
        private string connectionString;

        public SqlServerLoginManager(string connectionString)
        {
            this.connectionString = connectionString;
        }

        private IDatabaseCommand CreateDatabaseCommand()
        {
            return null;
        }

        public LoginResponse Login(string loginName, byte[] passwordHash)
        {
            // Each login uses a new command object, so no parameters carry over between logins.
            GetUserCommand cmd = new GetUserCommand(connectionString);
            ApplicationUser user = cmd.GetUser(loginName);
            if (user != null)
            {
                user.Authenticate(passwordHash);
                user.Authorize();
            }

            // An unknown login name yields a response with User.UnauthenticatedUser instead of
            // null.
            return new LoginResponse(user ?? User.UnauthenticatedUser);
        }
    }
}
