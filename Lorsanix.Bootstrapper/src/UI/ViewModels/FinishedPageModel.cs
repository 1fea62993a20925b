/*
 * Turns the outcome of the bootstrapper run into one German status sentence when the finished page
 * is activated. A non-negative Model.FinalResult counts as success, and the wording then follows
 * the planned action and the upgrade and extraction flags. A negative value is shown as a hex code
 * plus the system's message text for that code. ProgressPageModel writes that value when Apply
 * completes, before it opens this page.
 */
using System.Linq.Expressions;
using System.ComponentModel;
using Lorsanix.Bootstrapper.UI.Common;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    public class FinishedPageModel : BasePageModel
    {
        private string finishedMessage;

        public FinishedPageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }

        public string FinishedMessage
        {
            get => finishedMessage;

            set
            {
                finishedMessage = value;
                RaisePropertyChanged(() => FinishedMessage);
            }
        }

        /// <summary>
        /// The checks run in order, so Install, Repair and Uninstall win over IsExtractionOnly.
        /// That flag only matters when the planned action is none of these; any other case gets a
        /// generic success text.
        /// </summary>
        protected internal override void OnActivating()
        {
            base.OnActivating();

            if (Model.FinalResult >= 0)
            {
                if (Model.PlannedAction == LaunchAction.Install)
                {
                    if (Model.IsUpgrade)
                    {
                        FinishedMessage = "Update erfolgreich abgeschlossen!";
                    }
                    else
                    {
                        FinishedMessage = "Installation erfolgreich abgeschlossen!";
                    }
                }
                else if (Model.PlannedAction == LaunchAction.Repair)
                {
                    FinishedMessage = "Reparieren erfolgreich abgeschlossen!";
                }
                else if (Model.PlannedAction == LaunchAction.Uninstall)
                {
                    FinishedMessage = "Deinstallation erfolgreich abgeschlossen!";
                }
                else if (Model.IsExtractionOnly)
                {
                    FinishedMessage = "Extrahieren erfolgreich abgeschlossen!";
                }
                else
                {
                    FinishedMessage = "Vorgang erfolgreich abgeschlossen!";
                }
            }
            else
            {
                // http://stackoverflow.com/questions/2646104/how-to-get-error-message-from-hresult
                Win32Exception ex = new Win32Exception(Model.FinalResult);

                // The {0:x} format prints a negative int in two's complement, so a failure code of
                // -2147024891 shows as 0x80070005.
                FinishedMessage = string.Format("Es ist ein Fehler aufgetreten: 0x{0:x} - {1}", Model.FinalResult, ex.Message);
            }
        }
    }
}
