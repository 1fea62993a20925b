using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Data.Tests;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using TelviTo.WinForms.MainDataMgmt.EditViews;
using Xunit;
using static Reports.Tests.ProgramDialogs;

namespace MainData.Tests
{
    /// <summary>A master record opened in a master/detail view, as its detail grid shows it.</summary>
    public class DetailGridTests : IClassFixture<ProgramDatabases>
    {
        public DetailGridTests(ProgramDatabases databases)
        {
            // The search controller of the edit views is internal to 018 (registered as MainDataTests does).
            var selection = Type.GetType("TelviTo.WinForms.TableMgmt.EditViewSelectionController, TelviTo.WinForms", true);
            typeof(IoC).GetMethod(nameof(IoC.RegisterType)).MakeGenericMethod(typeof(TelviTo.Contracts.Core.IEditViewSelectionController), selection).Invoke(null, null);
        }

        /// <summary>
        /// Opening a group resets its rate editors to a new rate (the master manager resets its details after
        /// the grid took the rows); the grid then hides its selection, so its first row is not drawn as chosen.
        /// </summary>
        [Fact]
        public void AnOpenedVatGroupShowsNoRateChosenWhileItsEditorsTakeANewRate()
        {
            using (var view = new TaxEditView())
            {
                view.Show();
                view.LoadBusinessEntity(new Guid("71da284e-4eda-4892-a7c4-d3dbc9c3785c"));   // the seeded "Normalsatz"
                Application.DoEvents();
                Assert.Equal(DataState.Empty, Field<XpoDetailDataManager>(view, "xpoDetailDataManager").DataState);
                Assert.False(Field<BarItem>(view, "barButtonDetailDelete").Enabled);
                var rows = Field<GridControl>(view, "gridControlDetail").Controls.OfType<DataGridView>().Single();
                Assert.Equal(1, rows.RowCount);
                var cell = rows.GetCellDisplayRectangle(1, 0, false);   // the right-aligned rate: its left part is background
                using (var bitmap = new Bitmap(rows.Width, rows.Height))
                {
                    rows.DrawToBitmap(bitmap, new Rectangle(Point.Empty, rows.Size));
                    Assert.Equal(rows.DefaultCellStyle.BackColor.ToArgb(), bitmap.GetPixel(cell.Left + 5, cell.Top + cell.Height / 2).ToArgb());
                }
            }
        }
    }
}
