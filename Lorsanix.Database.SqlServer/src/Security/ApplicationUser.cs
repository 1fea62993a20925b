/*
 * Represents a user row from the user table and checks a login against it. Create maps the first
 * row of a reader into a user. Authenticate compares the stored password hash with a supplied one.
 * Authorize marks the user as administrator when its id matches the configured administrator id.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Lorsanix.Database.Security;
using Lorsanix.Framework;

namespace Lorsanix.Database.SqlServer.Security
{
    public class ApplicationUser : User
    {
        public ApplicationUser(string login, string firstName, string lastName)
            :base(login, firstName, lastName)
        {
        }

        /// <summary>
        /// Create uses this constructor for a full row. The shorter constructor leaves Id as
        /// Guid.Empty and PasswordHash as null.
        /// </summary>
        public ApplicationUser(
            Guid id,
            string login,
            string firstName,
            string lastName,
            byte[] passwordHash,
            bool? isSystem,
            string loginTimeStamp,
            bool isInactive,
            int? locking) : this(login, firstName, lastName)
        {
            Id = id;
            PasswordHash = passwordHash;
            IsSystem = isSystem;
            LoginTimeStamp = loginTimeStamp;
            IsInactive = isInactive;
            Locking = locking;
        }
        
        public Guid Id { get; }
        public bool? IsSystem { get; }
        public byte[] PasswordHash { get; }
        public string LoginTimeStamp { get; }
        public bool IsInactive { get; }
        public int? Locking { get; set; }

        /// <summary>
        /// Sets IsAuthenticated from the comparison with the hash stored for this user. The login
        /// manager calls this before Authorize.
        /// </summary>
        internal void Authenticate(byte[] passwordHash)
        {
            IsAuthenticated = PasswordHash.IsEqualTo(passwordHash);
        }

        internal void Authorize()
        {
            IsAdministrator = Id.Equals(Settings.Administrator);
        }

        [SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "Is used.")]
        public static ApplicationUser Create(SqlDataReader reader)
        {
            // Returns null when the reader has no row. Only the first row is read, and the caller
            // keeps ownership of the reader.
            if (reader.Read() is false)
            {
                return null;
            }

            var id = reader.GetValueOrDefault<Guid>("Id");
            var login = reader.GetValueOrDefault<string>("LoginName");
            var lastname = reader.GetValueOrDefault<string>("Lastname");
            var firstname = reader.GetValueOrDefault<string>("Firstname");
            var isSystem = reader.GetValueOrDefault<bool?>("IsSystem");
            var passWordHash = reader.GetValueOrDefault<byte[]>("PasswordHash");
            var timestamp = reader.GetValueOrDefault<string>("LoginTimestamp");
            var inactive = reader.GetValueOrDefault<bool>("Inactive");
            var locking = reader.GetValueOrDefault<int?>("Locking");

            return new ApplicationUser(id, login, firstname, lastname, passWordHash, isSystem, timestamp, inactive, locking);
        }
    }
}
