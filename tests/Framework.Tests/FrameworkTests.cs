/*
 * Checks that the Encrypt string extension yields text different from its input and that Decrypt
 * on that text restores it exactly, using a full SQL connection string with credentials and
 * options as input.
 */
using System.Data.SqlClient;
using Lorsanix.Framework;
using Xunit;

namespace Framework.Tests
{
    public class StringExtensionsTests
    {
        [Fact]
        public void EncryptedConnectionStringDecryptsToTheSameString()
        {
            var builder = new SqlConnectionStringBuilder { DataSource = "127.0.0.1,14330", InitialCatalog = "Master", UserID = "lorsanix", Password = "geheim", MultipleActiveResultSets = true };
            string cipher = builder.ConnectionString.Encrypt();

            Assert.NotEqual(builder.ConnectionString, cipher);
            Assert.Equal(builder.ConnectionString, cipher.Decrypt());
        }
    }
}
