/*
 * Starts a background task that waits 20 seconds, counts the rows of thirteen entity types through
 * XPO queries on a new client session, and reports them to the resolved telemetry service. Each
 * count is sent as a metric, all counts together as a "DatabaseInfo" event with string values, and
 * the server version as a "SQL-Server" event. The method returns at once and exposes no task, and
 * any failure inside is only logged at debug level.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Telemetry;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace TelviTo.WinForms.Telemetry
{
    public class DatabaseMetricsCollector
    {
        public void CollectDatabaseMetricsAsync()
        {
            // The task is not returned, so callers cannot await it or see its errors; despite the
            // Async suffix the method returns void.
            Task.Run(async () =>
            {
                try
                {
                    // Delays the first database access to no earlier than 20 seconds after the
                    // call.
                    await Task.Delay(TimeSpan.FromSeconds(20));

                    var telemetry = IoC.Resolve<ITelemetryService>();

                    // The session is disposed once all counts and the version have been read.
                    using (var session = IoC.Resolve<SessionManager>()?.ClientSessionStore.CreateSession())
                    {
                        var companies = new XPQuery<Firma>(session);
                        var customers = new XPQuery<Kunde>(session);
                        var contacts = new XPQuery<Kontaktperson>(session);
                        var products = new XPQuery<Produkt>(session);
                        var orders = new XPQuery<Auftrag>(session);
                        var deliveries = new XPQuery<AuftragLieferschein>(session);
                        var offers = new XPQuery<Offerte>(session);
                        var invoices = new XPQuery<Rechnung>(session);
                        var invoiceSeries = new XPQuery<Serienrechnung>(session);
                        var reminders = new XPQuery<Mahnung>(session);
                        var esrFile = new XPQuery<PaymentDataFile>(session);
                        var journal = new XPQuery<RechnungsJournal>(session);
                        var journalExport = new XPQuery<RechnungsJournalExportHistory>(session);

                        // Each Count() runs its own query while the dictionary is being built, in
                        // the listed order, and the result is widened to Double for TrackMetric.
                        var customMetrics = new Dictionary<String, Double>
                        {
                            { "Table Companies (#)", companies.Count() },
                            { "Table Customers (#)", customers.Count() },
                            { "Table Contacts (#)", contacts.Count() },
                            { "Table Products (#)", products.Count() },
                            { "Table Offers (#)", offers.Count() },

                            { "Table Orders (#)", orders.Count() },
                            { "Table Delivery Receipts (#)", deliveries.Count() },
                            { "Table Invoices (#)", invoices.Count() },
                            { "Table Invoice Series (#)", invoiceSeries.Count() },
                            { "Table Reminders (#)", reminders.Count() },

                            { "Table ESRFile (#)", esrFile.Count() },
                            { "Table Journal (#)", journal.Count() },
                            { "Table Journal-Export (#)", journalExport.Count() },
                        };

                        foreach (var entry in customMetrics)
                        {
                            telemetry.TrackMetric(entry.Key, entry.Value);
                        }

                        // Values are turned into text for the event, so a count of 1234 becomes
                        // "1234".
                        var stringMetrics = customMetrics.ToList().ToDictionary(x=> x.Key,y=> y.Value.ToString());
                        telemetry.TrackEvent("DatabaseInfo", stringMetrics);

                        // Works only when the session's connection is a SqlConnection; with any
                        // other connection the null reference ends up in the catch below. Parsing
                        // normalises the text, so "15.00.2000" is reported as "15.0.2000".
                        var version = new Version((session.Connection as SqlConnection).ServerVersion);
                        telemetry.TrackEvent("SQL-Server", new Dictionary<string, string>
                        {
                            { "Version", version.ToString() }
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Logged at debug level only; telemetry failures never reach the caller or the
                    // user.
                    this.Log().Debug("Can't collect database metrics", ex);
                }
            });
        }
    }
}
