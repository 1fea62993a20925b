/*
 * Starts log4net from the program's configuration, logs one entry before and one after a
 * LogViewerControl is created, then reads the control's private list view by reflection. Entries
 * are filtered to this class's logger, so the check sees both entries regardless of other loggers'
 * output.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core;
using Lorsanix.Framework.UI.WinForms.Controls;
using Xunit;

namespace Framework.Tests
{
    public class LogViewerTests
    {
        [Fact]
        public void TheLogViewerListsWhatTheStartLoggedAndWhatFollows()
        {
            // As the start does, in the program's folder, which holds the program's log4net.config.
            var startFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The working folder is put back in finally, so later tests keep theirs even if the
            // configuration fails to load.
            try
            {
                Log4NetConfigurationExtensions.UseLog4Net(null);
            }
            finally
            {
                Environment.CurrentDirectory = startFolder;
            }
            typeof(LogViewerTests).Log().Debug("Start Application.");

            using (var viewer = new LogViewerControl())
            {
                typeof(LogViewerTests).Log().Error("Opened.", new InvalidOperationException("Refused."));
                var list = (ListView)typeof(LogViewerControl).GetField("listView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(viewer);
                // Sub-items are read by position: 2 holds the logger name used for filtering, 1
                // the level and 3 the message. An exception's message follows the text after " -
                // ", as the expected Error line shows.
                var shown = list.Items.Cast<ListViewItem>().Where(i => i.SubItems[2].Text == typeof(LogViewerTests).FullName)
                    .Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text);
                Assert.Equal(new[] { "Debug Start Application.", "Error Opened. - Refused." }, shown);
            }
        }
    }
}
