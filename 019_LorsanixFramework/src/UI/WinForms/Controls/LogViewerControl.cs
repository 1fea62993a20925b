using System;
using System.Windows.Forms;
using Core.Logging;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Shows the application's log as it is written: while the control exists it is attached to the
    /// root logger of log4net and lists each event with time, level, logger and message.
    /// </summary>
    public class LogViewerControl : UserControl
    {
        private const int MaxEvents = 2000;

        private readonly ListView listView;
        private readonly ControlAppender appender;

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

            appender = new ControlAppender(this);
            if (log4net.LogManager.GetRepository() is Hierarchy hierarchy)
            {
                hierarchy.Root.AddAppender(appender);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && log4net.LogManager.GetRepository() is Hierarchy hierarchy)
            {
                hierarchy.Root.RemoveAppender(appender);
            }
            base.Dispose(disposing);
        }

        private void Add(LogEvent logEvent)
        {
            var item = new ListViewItem(new[]
            {
                logEvent.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss"),
                logEvent.Level.ToString(),
                logEvent.LoggerName,
                logEvent.Exception == null ? logEvent.Message : logEvent.Message + " - " + logEvent.Exception.Message,
            });
            listView.Items.Add(item);
            if (listView.Items.Count > MaxEvents)
            {
                listView.Items.RemoveAt(0);
            }
            item.EnsureVisible();
        }

        private static LogEventLevel ToLevel(Level level)
        {
            if (level >= Level.Fatal) return LogEventLevel.Fatal;
            if (level >= Level.Error) return LogEventLevel.Error;
            if (level >= Level.Warn) return LogEventLevel.Warn;
            if (level >= Level.Info) return LogEventLevel.Info;
            if (level >= Level.Debug) return LogEventLevel.Debug;
            return LogEventLevel.Trace;
        }

        /// <summary>Hands each log4net event to the control on its UI thread.</summary>
        private sealed class ControlAppender : AppenderSkeleton
        {
            private readonly LogViewerControl owner;

            public ControlAppender(LogViewerControl owner)
            {
                this.owner = owner;
            }

            protected override void Append(LoggingEvent loggingEvent)
            {
                var logEvent = new LogEvent
                {
                    TimeStamp = loggingEvent.TimeStamp,
                    Level = ToLevel(loggingEvent.Level),
                    LoggerName = loggingEvent.LoggerName,
                    Message = loggingEvent.RenderedMessage,
                    Exception = loggingEvent.ExceptionObject,
                };
                if (owner.IsDisposed || !owner.IsHandleCreated)
                {
                    return;
                }
                owner.BeginInvoke(new Action(() => owner.Add(logEvent)));
            }
        }
    }
}
