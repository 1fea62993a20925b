/*
 * Hides each row of a report table whose cell in the chosen column is empty or whitespace.
 * Construction hooks every row present at that moment and the root report's AfterPrint, which then
 * unhooks all of those handlers once printing ends.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace Lorsanix.Framework.Reports {
    public class RowVisibilityController {
        private readonly XRTable table;
        private readonly int columnIndex;

        public RowVisibilityController(XRTable table, int columnIndex) {
            this.table = table;
            this.columnIndex = columnIndex;
            if(this.table == null)
                return;
            this.Init();
        }

        private void Init() {
            if(table == null)
                return;
            XtraReport report = table.RootReport;
            report.AfterPrint += report_AfterPrint;
            foreach(XRTableRow row in table.Rows)
                row.BeforePrint += row_BeforePrint;
        }

        void report_AfterPrint(object sender, System.EventArgs e) {
            XtraReport report = table.RootReport;
            report.AfterPrint -= report_AfterPrint;
            foreach(XRTableRow row in table.Rows)
                row.BeforePrint -= row_BeforePrint;
        }

        void row_BeforePrint(object sender, PrintEventArgs e) {
            var row = sender as XRTableRow;
            if(row == null)
                return;
            // A row with too few cells is left as it is. With columnIndex 2, a row needs at least
            // three cells to be checked.
            if(row.Cells.Count >= columnIndex + 1)
                e.Cancel = string.IsNullOrWhiteSpace(row.Cells[columnIndex].Text);
        }
    }
}
