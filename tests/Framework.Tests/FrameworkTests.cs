using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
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

    public class DecimalExtensionsTests
    {
        [Fact]
        public void FractionalDigitUnderACommaCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(3, 12.35m.FractionalDigitAtPosition(0));
                Assert.Equal(5, 12.35m.FractionalDigitAtPosition(1));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }

    public class BaseReportTests
    {
        [Fact]
        public void NewReportPrintsLogosAndWatermarksOnAllPages()
        {
            using (var report = new BaseReport())
            {
                Assert.True(report.PrintLogosOnStandardPage && report.PrintLogosOnFirstPage && report.PrintLogosOnLastPage);
                Assert.True(report.PrintWatermarkOnStandardPage && report.PrintWatermarkOnFirstPage && report.PrintWatermarkOnLastPage);
            }
        }
    }
}
