/*
 * Writes the administrator's password hash into the Users table of the named master database,
 * using its own connection from ConnectionString. ExecuteCore needs ConnectionString,
 * MasterDatabase and Password set first. It hashes Password through GetPasswordHash and updates
 * the row whose Id is Settings.Administrator.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Tasks
{
    /// <summary>
    /// Stores the password of the built-in administrator user in the master database, hashed the
    /// way the login compares it.
    /// </summary>
    public class SetAdministratorPasswordTask : DatabaseTaskBase
    {
        private const string SqlSetPasswordHash = "UPDATE [MasterMainData].[Users] SET PasswordHash = @passwordHash WHERE Id = @id";

        public string ConnectionString { get; set; }

        public string MasterDatabase { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// SHA-512 over the UTF-16 bytes of the password; an empty password is stored as NULL, as
        /// user creation does.
        /// </summary>
        internal static byte[] GetPasswordHash(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                return null;
            }

            // The result is always 64 bytes. Encoding.Unicode gives two bytes per UTF-16 code
            // unit, so "ab" is hashed as the four bytes 61 00 62 00.
            using (HashAlgorithm sha = HashAlgorithm.Create("SHA512"))
            {
                return sha.ComputeHash(Encoding.Unicode.GetBytes(password));
            }
        }

        protected override void ExecuteCore()
        {
            using (var connection = new SqlConnection(this.ConnectionString))
            {
                connection.Open();
                connection.ChangeDatabase(this.MasterDatabase);
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = SqlSetPasswordHash;
                    // Size -1 makes the parameter varbinary(max). The type is given explicitly
                    // because a DBNull value, used for an empty password, carries no type that
                    // AddWithValue could infer.
                    command.Parameters.Add("@passwordHash", SqlDbType.VarBinary, -1).Value = (object)GetPasswordHash(this.Password) ?? DBNull.Value;
                    command.Parameters.AddWithValue("@id", Settings.Administrator);
                    // Zero rows means no user with that Id exists. A count above one also throws,
                    // with the same message.
                    if (command.ExecuteNonQuery() != 1)
                    {
                        throw new InvalidOperationException($"Der Administrator-Benutzer fehlt in der Master-Datenbank '{this.MasterDatabase}'.");
                    }
                }
            }
        }

        public override string ToString()
        {
            return "Setze das Passwort des Administrators.";
        }
    }
}
