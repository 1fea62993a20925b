using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI.WinForms;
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

    public class ShowFormCommandTests
    {
        /// <summary>A dialog the user cancels as soon as it shows.</summary>
        public class CancelledForm : Form
        {
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                DialogResult = DialogResult.Cancel;
            }
        }

        class ShowCancelledFormCommand : ShowFormCommand<CancelledForm> { }

        [Fact]
        public void ANewFormShownAsADialogAndCancelledReadsAsCancelled()
        {
            var command = new ShowCancelledFormCommand { ShowFormAsDialog = true };

            command.Execute();
            command.Form.Dispose();

            Assert.Equal(DialogResult.Cancel, command.DialogResult);
        }
    }
}
