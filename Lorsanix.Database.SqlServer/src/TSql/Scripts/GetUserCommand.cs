/*
 * Loads a single user by login name through a parameterized query on the user table of the master
 * main data schema.
 */
using Lorsanix.Database.Security;
using Lorsanix.Database.SqlServer.Security;
using System.Data.SqlClient;

namespace Lorsanix.Database.SqlServer.TSql.Scripts
{
    public class GetUserCommand : ScriptCommandBase
    {
        private const string getUserSql =
#region GetUserQuery
@"SELECT Id, LoginName, Lastname, Firstname, IsSystem, PasswordHash, LoginTimestamp, Inactive, Locking
FROM [MasterMainData].[Users] 
WHERE LoginName = @loginName";
#endregion

        public GetUserCommand(string connection)
            : base(connection)
        {
        }

        public ApplicationUser GetUser(string loginName)
        {
            ApplicationUser user = null;
            // The name becomes @loginName, which matches the parameter in the query.
            AddParameter("loginName", loginName);
            
            // Disposing the reader also closes the connection, because ScriptCommandBase opens the
            // reader with CloseConnection.
            using (var reader = ExecuteReader(getUserSql))
            {
                user = ApplicationUser.Create(reader);
            }

            return user;
        }
    }
}
