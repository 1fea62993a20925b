/*
 * Small tests of framework helpers: string encryption round trip, decimal digit extraction, report
 * defaults, ShowFormCommand dialog results and read-only state, label drawing, the FormXpoBase
 * ReadOnlyChanged event, directory creation and ISO week numbers. Tests that switch the thread
 * culture restore it in a finally block, so later tests on the same thread see the original
 * culture.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.Utilities;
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

            // The cipher must differ from the plain string, and decrypting it must give back the
            // builder's exact connection string.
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
            // de-DE uses a comma as decimal separator. For 12.35, position 0 must give 3 and
            // position 1 must give 5 under this culture too.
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
            /// <summary>
            /// Setting DialogResult on a modal form closes it, so ShowDialog returns right after
            /// the form appears.
            /// </summary>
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
            // The form is disposed before the assertion, so the result read below must still be
            // available after disposal.
            command.Form.Dispose();

            Assert.Equal(DialogResult.Cancel, command.DialogResult);
        }

        /// <summary>A form that notes whether it was read-only when it showed; as a dialog it closes at once.</summary>
        public class ReadOnlyForm : CancelledForm
        {
            public bool ReadOnly { get; set; }
            public bool ReadOnlyWhenShown;

            /// <summary>
            /// Records ReadOnly at the moment of showing. It calls the cancelling base only when
            /// modal, so a modeless instance stays open until it is closed explicitly.
            /// </summary>
            protected override void OnShown(EventArgs e)
            {
                ReadOnlyWhenShown = ReadOnly;
                if (Modal) base.OnShown(e);
            }
        }

        class ShowReadOnlyFormCommand : ShowFormCommand<ReadOnlyForm> { }

        [Fact]
        public void ANewFormAskedForReadOnlyOpensReadOnly()
        {
            // The dialog case checks that ReadOnly was already set when the form showed; the
            // modeless case below checks only the final ReadOnly value.
            var dialog = new ShowReadOnlyFormCommand { ShowFormAsDialog = true, ShowFormReadOnly = true };
            dialog.Execute();
            dialog.Form.Dispose();

            var form = new ShowReadOnlyFormCommand { ShowFormReadOnly = true };
            form.Execute();
            form.Form.Close();

            Assert.True(dialog.Form.ReadOnlyWhenShown);
            Assert.True(form.Form.ReadOnly);
        }
    }

    public class LabelControlTests
    {
        [Fact]
        public void TheCaptionIsDrawnOverTheSkinBackground()
        {
            // Black 20-point text in a fixed 120 by 40 control; AutoSizeMode None keeps the size
            // the bitmap is drawn at.
            using (var label = new Lorsanix.Framework.UI.WinForms.Controls.LabelControl { Text = "WWW", ForeColor = System.Drawing.Color.Black, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, Size = new System.Drawing.Size(120, 40) })
            using (var bitmap = new System.Drawing.Bitmap(120, 40))
            {
                label.Font = new System.Drawing.Font(label.Font.FontFamily, 20);
                label.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, 120, 40));

                // Counts pixels with brightness below 0.3 on the 0 to 1 scale. At least one dark
                // pixel means the black caption was drawn and not hidden by the background.
                int dark = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f) dark++;
                Assert.True(dark > 0);
            }
        }
    }

    public class FormXpoBaseTests
    {
        [Fact]
        public void SettingReadOnlyTellsItsSubscribers()
        {
            using (var form = new Lorsanix.Framework.UI.WinForms.Forms.FormXpoBase())
            {
                int raised = 0;
                // Counts raised events; one assignment of true must raise exactly one.
                form.ReadOnlyChanged += (sender, e) => raised++;

                form.ReadOnly = true;

                Assert.Equal(1, raised);
            }
        }
    }

    public class UtilitiesTests
    {
        [Fact]
        public void AnAbsolutePathIsCreatedWithItsMissingFolders()
        {
            // A unique root under the temp folder keeps runs from colliding. The target is two
            // levels below it, so both levels are missing, and the finally block deletes the root
            // recursively.
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string path = Path.Combine(root, "Belege", "2026");
            try
            {
                DirectoryHelper.CreateDirectory(path);

                Assert.True(Directory.Exists(path));
            }
            finally
            {
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void WeekNumbersFollowIso8601UnderASundayCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // en-US starts weeks on Sunday, while ISO weeks start on Monday, and week 1 holds the
            // year's first Thursday. The first date is a Sunday whose Monday-based week has its
            // Thursday in the previous year, a 53-week year, so the result is 53. The second date
            // is a Monday whose week has its Thursday in the next January, so the result is 1.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Assert.Equal(53, DateTimeHelper.GetISOWeekNumber(new DateTime(2021, 1, 3)));
                Assert.Equal(1, DateTimeHelper.GetISOWeekNumber(new DateTime(2007, 12, 31)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
