/*
 * Shows a running process as a grid of step rows, each a ProgressStepInfo kept in one private list
 * that becomes the grid's data source when the control loads. Callers push steps through the
 * UpdateProgress overloads and end the run with NotifyFinished, NotifyCanceled or one of the
 * NotifyFinishedWith methods. Methods that touch the UI re-invoke themselves on the control's
 * thread when InvokeRequired is true. The Finished flag and AllowCancel together decide which
 * footer buttons are enabled. Error rows carry a delegate and its arguments, which run when the
 * user clicks that row's action hyperlink.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.Exceptions;
using Lorsanix.Framework.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Represents the progress view control.
    /// </summary>
    public partial class ProgressViewControl : XtraUserControl
    {
        public ProgressViewControl()
        {
            InitializeComponent();
            // The list is bound in the Load handler, not here, so steps added before loading stay
            // in the list and appear once it is bound.
            this.Load += ProgressViewControl_Load;

            // Clicks on hyperlink cells in the Aktion column are routed to the focused row's
            // Action delegate.
            this.repositoryItemHyperLinkEdit1.OpenLink += new OpenLinkEventHandler(repositoryItemHyperLinkEdit1_OpenLink);
        }

        /// <summary>
        /// Gets or sets the title text.
        /// </summary>
        public string Title
        {
            get { return this.labelTitle.Text; }
            // Setting goes through UpdateTitle, which moves the work to the UI thread. Getting
            // reads the label directly.
            set { this.UpdateTitle(value); }
        }

        /// <summary>
        /// Gets or sets a value to indicate if canceling the process is allowed.
        /// </summary>
        public bool AllowCancel
        {
            get { return this.allowCancel; }
            set
            {
                this.allowCancel = value;
                // The buttons are re-evaluated at once, so changing this during a run enables or
                // disables Cancel immediately.
                this.UpdateButtonsState();
            }
        }
        /// <summary>
        /// Backs the grid. Rows are updated in place by Id or appended, and no shown code removes
        /// them.
        /// </summary>
        private readonly List<ProgressStepInfo> progressStepInfoCollection = new List<ProgressStepInfo>();
        private bool allowCancel;

        /// <summary>
        /// Set only by the Notify methods. Nothing shown resets it, so once true it stays true.
        /// </summary>
        public bool Finished { get; private set; }

        /// <summary>
        /// Gets the OK button.
        /// </summary>
        public SimpleButton OkButton { get { return this.buttonOk; } }

        /// <summary>
        /// Gets the cancel button.
        /// </summary>
        public SimpleButton CancelButton { get { return this.buttonCancel; } }

        private bool showOkCancelButtons = true;
        [DefaultValue(true)]
        public bool ShowOkCancelButtons
        {
            get { return showOkCancelButtons; }
            set
            {
                showOkCancelButtons = value;
                // Hides the whole footer panel, so both buttons disappear together.
                panelFooter.Visible = showOkCancelButtons;
            }
        }

        private void UpdateTitle(string title)
        {
            // Invoke blocks the calling thread until the label has been set on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action<string>(UpdateTitle), title);
            }
            else
            {
                this.labelTitle.Text = title;
            }
        }

        private void UpdateButtonsState()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(UpdateButtonsState));
            }
            else
            {
                // OK is enabled only after the run finishes, and Cancel only while it runs and
                // cancelling is allowed. Example: with AllowCancel true and Finished false, OK is
                // off and Cancel is on. After a Notify call, OK is on and Cancel is off.
                this.buttonOk.Enabled = this.Finished;
                this.buttonCancel.Enabled = this.AllowCancel && !this.Finished;
            }
        }

        private void UpdateDataSource()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(UpdateDataSource));
            }
            else
            {
                // The grid holds the list object itself, so an added row or a changed row shows
                // only after an explicit refresh.
                this.gridControlProgress.RefreshDataSource();
            }
        }

        private void ShowActionException(Exception ex)
        {
            // Target of the Action delegate stored on error rows. The exception arrives as the
            // single entry of ActionParams.
            ExceptionDialog.ShowException(ex);
        }

        #region Process Messages

        internal void UpdateProgress(ProgressStepInfo progressStepInfo)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<ProgressStepInfo>(UpdateProgress), progressStepInfo);
            }
            else
            {
                // Steps are matched by Id using Equals, and the first match wins.
                var psi = this.progressStepInfoCollection.Where(x => x.Id.Equals(progressStepInfo.Id)).FirstOrDefault();
                if (psi != null)
                {
                    // An existing step is overwritten through Assign, so repeated calls with the
                    // same Id update one row instead of adding new rows.
                    psi.Assign(progressStepInfo);
                }
                else
                {
                    // A new step is stored as a field-by-field copy, so later changes to the
                    // caller's object reach the grid only through another call.
                    var progressInfo = new ProgressStepInfo()
                    {
                        Id = progressStepInfo.Id,
                        Message = progressStepInfo.Message,
                        Status = progressStepInfo.Status,
                        Action = progressStepInfo.Action,
                        ActionMessage = progressStepInfo.ActionMessage,
                        ActionParams = progressStepInfo.ActionParams
                    };
                    this.progressStepInfoCollection.Add(progressInfo);
                }

                this.UpdateDataSource();
            }
        }

        internal ProgressStepInfo UpdateProgress(string message, ProgressStepStatus status)
        {
            if (InvokeRequired)
            {
                // The call is marshalled with Invoke, and its return value is the copy built on
                // the UI thread.
                return (ProgressStepInfo)Invoke(new Func<string, ProgressStepStatus, ProgressStepInfo>(UpdateProgress), message, status);
            }
            else
            {
                var psi = new ProgressStepInfo
                {
                    Message = message,
                    Status = status
                };
                this.progressStepInfoCollection.Add(psi);
                this.UpdateDataSource();

                // The caller gets a copy filled by Assign instead of the stored row, so changes to
                // it do not reach the grid unless passed back through UpdateProgress.
                var psiClone = new ProgressStepInfo();
                psiClone.Assign(psi);
                return psiClone;
            }
        }

        internal void NotifyFinished()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(NotifyFinished));
            }
            else
            {
                // Finished is set before the buttons are recomputed, and that order is what
                // enables OK and disables Cancel.
                this.Finished = true;
                this.UpdateButtonsState();
                this.UpdateDataSource();
            }
        }

        /// <summary>
        /// Unlike NotifyFinished, this has no InvokeRequired check: the status rewrite and the
        /// Finished flag happen on the calling thread, while UpdateProgress, UpdateButtonsState and
        /// UpdateDataSource marshal themselves.
        /// </summary>
        internal void NotifyCanceled()
        {
            // finish possibly unfinished progress items
            foreach (var psi in this.progressStepInfoCollection
                .Where(x => x.Status.Equals(ProgressStepStatus.InProgress)))
                psi.Status = ProgressStepStatus.Warning;

            this.Finished = true;
            // Adds a new error row at the end of the list. Steps still in progress were already
            // turned into warnings above.
            this.UpdateProgress("Der Prozess wurde vom Benutzer abgebrochen.", ProgressStepStatus.Error);
            this.UpdateButtonsState();
            this.UpdateDataSource();
        }

        /// <summary>
        /// Adds one error row per exception, using the exception title as link text and a delegate
        /// that opens the exception dialog for that exception. An empty sequence still marks the
        /// run finished and adds no error rows.
        /// </summary>
        internal void NotifyFinishedWithErrors(IEnumerable<Exception> errors)
        {
            // finish possibly unfinished progress items
            foreach (var psi in this.progressStepInfoCollection
                .Where(x => x.Status.Equals(ProgressStepStatus.InProgress)))
                psi.Status = ProgressStepStatus.Warning;

            this.Finished = true;
            foreach (var error in errors)
            {
                var exInfo = ExceptionDialog.GetExceptionInfo(error);
                var psi = new ProgressStepInfo
                {
                    ActionMessage = exInfo.ExceptionTitle,
                    Message = exInfo.ExceptionMessage,
                    Status = ProgressStepStatus.Error,
                    Action = new Action<Exception>(this.ShowActionException),
                    ActionParams = new object[] { error }
                };
                // The row passed in is copied, so the local psi object itself is not kept.
                this.UpdateProgress(psi);
            }
            this.UpdateButtonsState();
            this.UpdateDataSource();
        }

        /// <summary>
        /// Does for a single exception what the sequence overload does: in-progress steps become
        /// warnings and one clickable error row is added.
        /// </summary>
        internal void NotifyFinishedWithError(Exception ex)
        {
            // finish possibly unfinished progress items
            foreach (var psi in this.progressStepInfoCollection
                .Where(x => x.Status.Equals(ProgressStepStatus.InProgress)))
                psi.Status = ProgressStepStatus.Warning;

            this.Finished = true;
            var exInfo = ExceptionDialog.GetExceptionInfo(ex);
            var progressInfo = new ProgressStepInfo
            {
                ActionMessage = exInfo.ExceptionTitle,
                Message = exInfo.ExceptionMessage,
                Status = ProgressStepStatus.Error,
                Action = new Action<Exception>(this.ShowActionException),
                ActionParams = new object[] { ex }
            };
            this.UpdateProgress(progressInfo);
            this.UpdateButtonsState();
            this.UpdateDataSource();
        }

        /// <summary>
        /// The error row added here has no ActionMessage, so the check in the OpenLink handler
        /// keeps a click on its Aktion cell from doing anything.
        /// </summary>
        internal void NotifyFinishedWithError(string errorMessage)
        {
            // finish possibly unfinished progress items
            foreach (var psi in this.progressStepInfoCollection
                .Where(x => x.Status.Equals(ProgressStepStatus.InProgress)))
                psi.Status = ProgressStepStatus.Warning;

            this.Finished = true;
            this.UpdateProgress(errorMessage, ProgressStepStatus.Error);
            this.UpdateButtonsState();
            this.UpdateDataSource();
        }
        #endregion

        private void ProgressViewControl_Load(object sender, EventArgs e)
        {
            // The grid is bound to the live list, not a copy, which is why every change is
            // followed by RefreshDataSource.
            this.gridControlProgress.DataSource = this.progressStepInfoCollection;
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Marking the event handled stops the hyperlink editor from processing the cell text
            // as a link itself.
            e.Handled = true;
            var psi = this.gridViewProgress.GetFocusedRow() as ProgressStepInfo;
            // The action runs only when the clicked value equals the focused row's ActionMessage,
            // so a click cannot fire another row's action. Rows with an empty ActionMessage never
            // run anything.
            if (psi != null && !string.IsNullOrEmpty(psi.ActionMessage) && psi.ActionMessage.Equals(e.EditValue))
            {
                try
                {
                    // DynamicInvoke passes ActionParams as the delegate's arguments. Anything
                    // thrown, including the wrapped exception from the action, is shown in the
                    // exception dialog instead of leaving the event handler.
                    psi.Action.DynamicInvoke(psi.ActionParams);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
            }
        }
    }
}
#pragma warning restore CS1591
