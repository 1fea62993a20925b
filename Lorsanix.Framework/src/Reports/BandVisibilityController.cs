/*
 * Suppresses a report band's printing according to a BandVisibility mode by hooking the band's
 * BeforePrint event. The constructor attaches handlers only when a band is given. BeforePrint
 * compares the current row with the one remembered from the previous call. Margin and page-setting
 * changes on the root report's printing system clear that memory, and disposal of the root report
 * detaches every handler.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Lorsanix.Framework.Reports
{
    /// <summary>
    /// An object used to control when certain bands visible, i.e. grouped records, tables, etc.
    /// </summary>
	/// <remarks>http://documentation.devexpress.com/#WindowsForms/CustomDocument5849</remarks>
    public class BandVisibilityController
    {
        private readonly Band reportBand;
        private readonly BandVisibility visibility;
        /// <summary>
        /// Row returned by GetCurrentRow on the last BeforePrint; null means no row has been seen
        /// since construction or the last reset.
        /// </summary>
        private object lastReportObject;

        public BandVisibilityController(Band reportBand, BandVisibility bandVisibility)
        {
            visibility = bandVisibility;
            this.reportBand = reportBand;

            // With a null band nothing is subscribed, so the controller has no effect.
            if (this.reportBand == null)
            {
                return;
            }

            RegisterEvents();
        }

        private void RegisterEvents()
        {
            reportBand.BeforePrint += reportBand_BeforePrint;
            reportBand.RootReport.PrintingSystem.BeforeMarginsChange += PrintingSystem_BeforeMarginsChange;
            reportBand.RootReport.PrintingSystem.PageSettingsChanged += PrintingSystem_PageSettingsChanged;
            // The band and printing system hold delegates to this instance, so hooking Disposed
            // lets the controller detach all four handlers itself.
            reportBand.RootReport.Disposed += RootReport_Disposed;
        }

        private void UnregisterEvents()
        {

            reportBand.BeforePrint -= reportBand_BeforePrint;
            reportBand.RootReport.PrintingSystem.BeforeMarginsChange -= PrintingSystem_BeforeMarginsChange;
            reportBand.RootReport.PrintingSystem.PageSettingsChanged -= PrintingSystem_PageSettingsChanged;
            reportBand.RootReport.Disposed -= RootReport_Disposed;
        }

        private void reportBand_BeforePrint(object sender, PrintEventArgs e)
        {
            // With DisablePrintOnFirstPage the band prints only when the current row equals the
            // row seen on the previous BeforePrint; the first pass after a reset always cancels.
            if (visibility == BandVisibility.DisablePrintOnFirstPage)
            {
                if (lastReportObject != null)
                {
                    // Example: rows A then A lets the second pass print, while rows A then B
                    // cancels it.
                    if (!lastReportObject.Equals(reportBand.Report.GetCurrentRow()))
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }

            }
            else
            {
                // Any other visibility value always lets the band print.
                e.Cancel = false;
            }

            // Stored after the decision, so each call compares against the row of the call before
            // it.
            lastReportObject = reportBand.Report.GetCurrentRow();

        }

        private void RootReport_Disposed(object sender, EventArgs e)
        {
            UnregisterEvents();
        }

        private void PrintingSystem_PageSettingsChanged(object sender, EventArgs e)
        {
            // Clearing the remembered row makes the next BeforePrint act as a first pass.
            lastReportObject = null;
        }

        private void PrintingSystem_BeforeMarginsChange(object sender, MarginsChangeEventArgs e)
        {
            lastReportObject = null;
        }
    }

}
