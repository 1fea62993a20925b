/*
 * Shows log events in a list, reading them from the first log4net appender that implements
 * ILogStore. On construction it replays the stored events and then subscribes to the store's
 * collection for new ones. Each event becomes one row through Add, and the list is capped at
 * MaxEvents rows. Without such an appender the list stays empty.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using Core.Logging;
using log4net.Repository.Hierarchy;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Shows the application's log: the events the log store (the appender of log4net.config that
    /// implements ILogStore) kept from the start, then each event as it is written, with time,
    /// level, logger and message.
    /// </summary>
    public class LogViewerControl : UserControl
    {
        private const int MaxEvents = 2000;

        private readonly ListView listView;
        private readonly ILogStore store;

        public LogViewerControl()
        {
            Dock = DockStyle.Fill;
            listView = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HeaderStyle = ColumnHeaderStyle.Nonclickable,
            };
            listView.Columns.Add("Zeit", 140);
            listView.Columns.Add("Stufe", 60);
            listView.Columns.Add("Logger", 200);
            listView.Columns.Add("Meldung", 600);
            Controls.Add(listView);

            // The store is looked up once. The cast below requires LogEvents to implement
            // INotifyCollectionChanged.
            store = (log4net.LogManager.GetRepository() as Hierarchy)?.GetAppenders().OfType<ILogStore>().FirstOrDefault();
            if (store != null)
            {
                // Replay and subscription happen under one lock on the store, so writers that lock
                // the same object cannot add an event between them that would be missed or shown
                // twice.
                lock (store)
                {
                    foreach (var logEvent in store.LogEvents)
                    {
                        Add(logEvent);
                    }
                    ((INotifyCollectionChanged)store.LogEvents).CollectionChanged += LogEvents_CollectionChanged;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing lets the store drop its reference to this control, so later log events
            // do not call into a disposed control.
            if (disposing && store != null)
            {
                ((INotifyCollectionChanged)store.LogEvents).CollectionChanged -= LogEvents_CollectionChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>Hands each new event to the control on its UI thread.</summary>
        private void LogEvents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions are shown. Removals or a reset of the store leave the existing rows
            // as they are.
            if (e.Action != NotifyCollectionChangedAction.Add || IsDisposed)
            {
                return;
            }
            foreach (LogEvent logEvent in e.NewItems)
            {
                // Events can arrive from any logging thread. BeginInvoke queues the row on the UI
                // thread without blocking the writer.
                if (InvokeRequired)
                    BeginInvoke(new Action(() => Add(logEvent)));
                else
                    Add(logEvent);
            }
        }

        private void Add(LogEvent logEvent)
        {
            // The message column appends the exception's own message, if there is one, after " -
            // ".
            var item = new ListViewItem(new[]
            {
                logEvent.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss"),
                logEvent.Level.ToString(),
                logEvent.LoggerName,
                logEvent.Exception == null ? logEvent.Message : logEvent.Message + " - " + logEvent.Exception.Message,
            });
            listView.Items.Add(item);
            // Keeps at most 2000 rows: adding the 2001st removes the oldest one.
            if (listView.Items.Count > MaxEvents)
            {
                listView.Items.RemoveAt(0);
            }
            item.EnsureVisible();
        }
    }
}
