/*
 * Opens one of two documentation files named in application settings, the help file or the getting
 * started guide, and both methods follow the same steps. The configured path is resolved to a full
 * path, and nothing happens if that file is missing. A .chm file is shown in the WinForms help
 * viewer with the given navigator and parameter, while a .pdf file is handed to the shell's
 * default program; extensions match ignoring case, and any other extension is ignored. Failures
 * are logged and never rethrown, so the caller gets no sign that nothing opened.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Framework.Utilities
{
    public class ApplicationHelp
    {
        public static void ShowHelp(Control parent = null, HelpNavigator helpNavigator = HelpNavigator.TableOfContents, object helpNavigatorParam = null)
        {
            try
            {
                // Path.GetFullPath resolves a relative setting against the current working
                // directory, not the executable's folder.
                FileInfo helpFile = new FileInfo(Path.GetFullPath(Lorsanix.Framework.Properties.Settings.Default.ApplicationHelpFile));

                if (helpFile.Exists)
                {
                    if (helpFile.Extension.Equals(".chm", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        Help.ShowHelp(parent, helpFile.FullName, helpNavigator, helpNavigatorParam);
                    }
                    else if (helpFile.Extension.Equals(".pdf", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The navigator arguments have no effect for PDF files.
                        Process.Start(helpFile.FullName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                typeof(ApplicationHelp).Log().Error("Can't show help!", ex);
            }
        }

        public static void ShowGettingStartedGuide(Control parent = null, HelpNavigator helpNavigator = HelpNavigator.TableOfContents, object helpNavigatorParam = null)
        {
            try
            {
                FileInfo helpFile = new FileInfo(Path.GetFullPath(Lorsanix.Framework.Properties.Settings.Default.ApplicationGettingStartedGuide));

                if (helpFile.Exists)
                {
                    if (helpFile.Extension.Equals(".chm", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        Help.ShowHelp(parent, helpFile.FullName, helpNavigator, helpNavigatorParam);
                    }
                    else if (helpFile.Extension.Equals(".pdf", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        Process.Start(helpFile.FullName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                typeof(ApplicationHelp).Log().Error("Can't show getting started guide!", ex);
            }
        }
    }
}
