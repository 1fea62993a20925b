/*
 * Builds a reminder list report in code: a report header with a title label, a page header with
 * column captions, and a detail band with one bound label per column. The columns are defined by
 * four parallel static arrays. Setting Stichdatum stores the date and rewrites the title with it.
 */
using System;
using System.Drawing;
using Lorsanix.Framework.Reports;
using DevExpress.XtraReports.UI;

namespace TelviTo.Reports.DebtorsMgmt
{
    /// <summary>
    /// Mahnliste: the dunned invoices that are still open at the reference date, one line per
    /// invoice (data source: invoices, Rechnung).
    /// </summary>
    public class ReminderList : BaseReport
    {
        private ReportHeaderBand reportHeader;
        private PageHeaderBand pageHeader;
        private DetailBand detail;
        private XRLabel labelTitel;

        public ReminderList()
        {
            InitializeReport();
        }

        /// <summary>
        /// Reference date of the list; payments after it are not counted.
        /// </summary>
        public DateTime Stichdatum
        {
            get { return stichdatum; }
            set
            {
                // The title follows the date; until it is set, the title reads just "Mahnliste".
                stichdatum = value;
                this.labelTitel.Text = string.Format("Mahnliste per {0:dd.MM.yyyy}", value);
            }
        }
        private DateTime stichdatum;

        /// <summary>
        /// Captions, Expressions, Formats and Widths are parallel: index i across all four makes
        /// column i. The loop runs over Captions.Length, so adding to one array without the others
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] Captions = { "Rechnung", "Kunde", "Rechnungsdatum", "Verfalldatum", "Total", "Offen" };
        private static readonly string[] Expressions = { "[Nr]", "[Kunde.Name_Vorname]", "[RechnungsDatum]", "[VerfallDatum]", "[TotalBrutto]", "[BetragOffen]" };
        private static readonly string[] Formats = { "{0}", "{0}", "{0:dd.MM.yyyy}", "{0:dd.MM.yyyy}", "{0:n2}", "{0:n2}" };
        /// <summary>
        /// The widths sum to 1750, the width of the title label.
        /// </summary>
        private static readonly float[] Widths = { 200F, 450F, 350F, 250F, 250F, 250F };

        private void InitializeReport()
        {
            this.reportHeader = new ReportHeaderBand() { HeightF = 100F };
            this.pageHeader = new PageHeaderBand() { HeightF = 60F };
            this.detail = new DetailBand() { HeightF = 50F };

            this.labelTitel = new XRLabel() { Name = "labelTitel", Text = "Mahnliste", Font = new Font("Tahoma", 14F, FontStyle.Bold), BoundsF = new RectangleF(0F, 0F, 1750F, 75F) };
            this.reportHeader.Controls.Add(this.labelTitel);

            // x is the running left edge; for example, column 2 starts at 200 + 450 = 650.
            float x = 0F;
            for (int i = 0; i < Captions.Length; i++)
            {
                this.pageHeader.Controls.Add(new XRLabel() { Name = "labelCaption" + i, Text = Captions[i], Font = new Font("Tahoma", 9F, FontStyle.Bold), BoundsF = new RectangleF(x, 0F, Widths[i], 50F) });
                var cell = new XRLabel() { Name = "labelValue" + i, TextFormatString = Formats[i], Font = new Font("Tahoma", 9F), BoundsF = new RectangleF(x, 0F, Widths[i], 50F) };
                // The expression is evaluated before each row prints, and TextFormatString formats
                // the result, e.g. {0:n2} for amounts.
                cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", Expressions[i]));
                this.detail.Controls.Add(cell);
                x += Widths[i];
            }


            // Only these three bands exist; no footer is added.
            this.Bands.AddRange(new Band[] { this.reportHeader, this.pageHeader, this.detail });
        }
    }
}
