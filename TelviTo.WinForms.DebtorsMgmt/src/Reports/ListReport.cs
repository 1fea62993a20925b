using System.Drawing;
using Lorsanix.Framework.Reports;
using DevExpress.XtraReports.UI;

namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// The debtors' list reports: per row of the data source a heading, and lists of its rows or of
    /// its collections, each with a caption line (sizes in tenths of a millimetre, as the program's reports).
    /// </summary>
    public abstract class ListReport : BaseReport
    {
        private readonly DetailBand detail = new DetailBand() { HeightF = 0F };

        protected ListReport()
        {
            this.Bands.Add(this.detail);
        }

        /// <summary>
        /// A bold line per row of the data source: the value of the expression, formatted.
        /// </summary>
        protected void AddHeading(string expression, string format = "{0}")
        {
            var label = new XRLabel() { Name = "labelHeading" + this.detail.Controls.Count, TextFormatString = format, Font = new Font("Tahoma", 12F, FontStyle.Bold), BoundsF = new RectangleF(0F, this.detail.HeightF, 1750F, 60F) };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            this.detail.Controls.Add(label);
            this.detail.HeightF += 65F;
        }

        /// <summary>
        /// A list of the rows of the data source's collection dataMember (of the data source's own
        /// rows when null): the captions, then one line per row with each column's expression.
        /// </summary>
        protected void AddList(string dataMember, params (string Caption, string Expression, string Format, float Width)[] columns)
        {
            Band captions, cells;
            if (dataMember == null)
            {
                this.Bands.Add(captions = new PageHeaderBand() { HeightF = 55F });
                cells = this.detail;
            }
            else
            {
                var list = new DetailReportBand() { DataMember = dataMember, Level = this.Bands.Count };
                list.Bands.Add(captions = new ReportHeaderBand() { HeightF = 55F });
                list.Bands.Add(cells = new DetailBand() { HeightF = 0F });
                this.Bands.Add(list);
            }

            float x = 0F, y = cells.HeightF;
            foreach (var column in columns)
            {
                captions.Controls.Add(new XRLabel() { Name = "labelCaption" + this.Bands.Count + column.Caption, Text = column.Caption, Font = new Font("Tahoma", 9F, FontStyle.Bold), BoundsF = new RectangleF(x, 0F, column.Width, 50F) });
                var cell = new XRLabel() { Name = "labelValue" + this.Bands.Count + column.Caption, TextFormatString = column.Format, Font = new Font("Tahoma", 9F), BoundsF = new RectangleF(x, y, column.Width, 50F) };
                cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", column.Expression));
                cells.Controls.Add(cell);
                x += column.Width;
            }
            cells.HeightF = y + 50F;
        }
    }
}
