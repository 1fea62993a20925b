/*
 * Builds and previews the reminder list report for invoices in provisional dunning runs that are
 * not fully paid by the end of today. Execute shows a loading form with a wait indicator. A worker
 * task then opens sessions on the report and invoice repositories, filters the invoices and
 * renders the report document. The task returns a report and definition pair, or null when no
 * invoice matches, and null produces an information message instead of a preview. Exceptions go to
 * the exception dialog, and the loading form is closed afterwards.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.Reports.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.Views;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowCurrentDunningListReport : IShowCurrentDunningListReport {

        public async void Execute() {
            Form frm = null;
            try {
                DateTime duedate = DateTime.Now;
                frm = new ReminderListLoadView();
                frm.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");
                frm.Show();

                // Repository work and rendering run on a worker task while the loading form stays
                // open; the await resumes Execute afterwards and rethrows any task exception into
                // the catch below.
                Tuple<BaseReport, Report> data = await Task<Tuple<BaseReport, Report>>.Run(() => {
                    Tuple<BaseReport, Report> data_inner = null;

                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    IReportRepository reportRepository = IoC.Resolve<IReportRepository>();
                    reportRepository.CreateSession();
                    Report report = reportRepository.Get(Report.ReportReminderListId);
                    IInvoiceRepository invoiceRepository = IoC.Resolve<IInvoiceRepository>();
                    invoiceRepository.CreateSession();
                    
                    // Select invoices with current open reminder runs and where sum of payments at or before
                    // duedate is less than total amount, so that invoices, which are already fully paid 
                    // before reminder stichday, are not included in the list;
                    // there might by the case, where someone pays some money in cash, for instance,
                    // and the left-over amount was paid per bank transfer at a later date
                    var invoiceQuery = invoiceRepository.Query;
                    // The cutoff is the last moment of the due date, so a payment booked at any
                    // time that day still counts; running at 10:15 gives 23:59:59.900 of the same
                    // day.
                    DateTime duedateEndOfDay = new DateTime(duedate.Year, duedate.Month, duedate.Day, 
                                                            23, 59, 59, 900);
                    // The first filter keeps invoices with a reminder position in a provisional
                    // run. The second keeps invoices with no payment before the cutoff, or whose
                    // gross total minus those payments stays positive. For example, a total of 100
                    // with 60 paid before and 40 after leaves 40, so the invoice is listed, while
                    // 100 paid before leaves 0 and drops it.
                    var rechnungen = invoiceQuery.Where(i => i.Mahnpositionen.Any(x => x.Mahnung.Mahnlauf.Status == MahnlaufStatus.Provisorisch))
                                       .Where(i => !i.Zahlungen.Any(x => x.Datum < duedateEndOfDay) 
                                                   || i.TotalBrutto - i.Zahlungen.Where(x => x.Datum < duedateEndOfDay)
                                                                    .Sum(x => x.Betrag) > 0m);
                    // The report is built only when an invoice matches; otherwise data_inner stays
                    // null and the UI shows the no-reminders message.
                    if (rechnungen.Count() > 0) {
                        // The matched invoices are wrapped in an XPCollection on the invoice
                        // query's session, so the report reads the loaded objects.
                        var XpoRechnungen = new XPCollection<Rechnung>(invoiceQuery.Session, rechnungen.ToList());
                        ReminderList reminderList = reportRepository.CreateReportForDatasource(report, XpoRechnungen) as ReminderList;
                        reminderList.Stichdatum = duedateEndOfDay;
                        reminderList.AssignDatasource(XpoRechnungen);
                        data_inner = new Tuple<BaseReport, Report>(reminderList, report);
                        // Rendering the document here keeps that work off the UI thread, so the
                        // preview only has to display it.
                        reminderList.CreateDocument();
                    }
                    return data_inner;
                });

                frm.HideWaitIndicator();
                if (data != null) {
                    IReportPrintPreviewService ps = IoC.Resolve<IReportPrintPreviewService>();
                    ps.ShowPreview(data.Item1, data.Item2);
                } else {
                    XtraMessageBox.Show(String.Format($"Keine Mahnungen per {duedate:dd.MM.yyyy} gefunden."),
                        "Keine Mahnungen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                ExceptionDialog.ShowException(ex);
            } finally {
                // This runs on every path, so the loading form closes after a preview, a message
                // or an error alike.
                frm.HideWaitIndicator();
                frm.Close();
            }
        }
    }
}
