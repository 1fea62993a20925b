/*
 * Runs the database update when its wizard page is shown, and shows progress and a log.
 * UpdateDatabasesAsync locks navigation, gets the tasks from the controller's DatabaseUpdater, and
 * binds them to the grid through TaskListGridVisualizer. It then runs them on a worker thread.
 * Task messages pass through a Subject that buffers them into 0.3-second batches, which are added
 * to one shared StringBuilder and shown in the log memo on the UI thread. Afterwards UpdateButtons
 * writes a per-task summary and opens either Next or Cancel. InitializeCore wires the copy and
 * save links, which both act on the memo text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Windows.Forms;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework.UI.WinForms.Controllers;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

using STT = System.Threading.Tasks;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    /// <summary>
    /// Defines the controller of an database installation progress form
    /// </summary>
    /// <seealso cref="Lorsanix.Framework.UI.WinForms.Controllers.WizardPage2Controller" />
    public class DatabaseUpdateProgressPageController : WizardPage2Controller
    {
        #region Fields

        /// <summary>
        /// Set by UpdateDatabasesAsync and read by UpdateButtons, which also copes with null when
        /// task creation threw first.
        /// </summary>
        private IReadOnlyCollection<IDatabaseTask> taskList;
        /// <summary>
        /// Holds every message so far; each batch rewrites the memo with the whole text, not just
        /// the new lines.
        /// </summary>
        private StringBuilder log = new StringBuilder();

        #endregion // Fields

        #region Ctor

        public DatabaseUpdateProgressPageController(DatabaseUpdateWizardController controller, DatabaseUpdateWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        #endregion // Ctor

        #region Properties

        public DatabaseUpdateWizardController Controller { get; }

        public DatabaseUpdateWizardView WizardForm { get; set; }

        #endregion //Properties

        private async STT.Task UpdateDatabasesAsync()
        {
            IDisposable subscription = null;
            try
            {
                // Back, Next and Cancel stay locked while tasks run, so the page cannot be left
                // mid-update.
                this.WizardPage.AllowNext = false;
                this.WizardPage.AllowBack = false;
                this.WizardPage.AllowCancel = false;
                this.WizardForm.panelLogFooter.Visible = false;

                this.taskList = this.Controller.DatabaseUpdater.CreateUpdateTasks();
                var visualizer = new TaskListGridVisualizer(this.WizardForm.gridControlMain, this.WizardForm.gridViewActions, this.taskList)
                {
                    StateColumn = this.WizardForm.gridColumnStatusText,
                    MessageColumn = this.WizardForm.gridColumnMessage
                };
                visualizer.Init();

                var messageSubject = new Subject<string>();
                // Batching means the memo is rewritten at most once per 0.3 seconds instead of
                // once per message. The batches arrive off the UI thread, which is why Log goes
                // through Invoke.
                subscription = messageSubject
                                     .Buffer(TimeSpan.FromSeconds(0.3))
                                     .Subscribe(this.Log);

                // The update runs on the thread pool so the form keeps painting. Because OnShown
                // starts this on the UI thread, the code after the await runs there again.
                await STT.Task.Run(()
                        =>
                    {
                        foreach (var task in this.taskList)
                        {
                            // Every task reports into the same subject, so all messages land in
                            // one log in arrival order.
                            task.MessageObserver = messageSubject;
                        }

                        try
                        {
                            this.Controller.DatabaseUpdater.RunDatabaseUpdate(this.taskList);
                        }
                        finally
                        {
                            // Completing here, off the UI thread, flushes the last buffered batch
                            // before the subscription is disposed.
                            messageSubject.OnCompleted();
                        }

                        return;
                    });

                // Success needs every task to have both run and had no error. For example, with
                // three tasks where the third never ran, this is false and only Cancel is offered.
                if (this.taskList.All(x => x.HasExecuted && !x.HasError))
                {
                    this.UpdateButtons(true);
                }
                else
                {
                    this.UpdateButtons(false);
                }
            }
            catch (Exception)
            {
                // Any exception, whether from creating the tasks, building the grid or the update
                // itself, ends in the failure state.
                this.UpdateButtons(false);
                return;
            }
            finally
            {
                // Null when the failure came before the subscription was made.
                subscription?.Dispose();
            }
        }

        private void UpdateButtons(bool succeded)
        {
            this.WizardForm.panelLogFooter.Visible = true;
            // Only tasks that actually ran are summarised; a null list yields no entries.
            foreach (var task in (this.taskList ?? new IDatabaseTask[0]).Where(x => x.HasExecuted))
            {
                if (task.HasError)
                {
                    // The parameterless Log() is a separate member, not the batch method below,
                    // which needs an argument.
                    this.Log().SqlError($"Error --> {task.TaskName}", task.Error);
                }
                else
                {
                    this.Log().SqlInfo($"OK --> {task.TaskName}");
                }
            }


            // Back is never re-enabled. Success offers only Next, and failure offers only Cancel.
            if (succeded)
            {
                this.WizardPage.AllowNext = true;
                this.WizardPage.AllowBack = false;
                this.WizardPage.AllowCancel = false;
            }
            else
            {
                this.WizardPage.AllowNext = false;
                this.WizardPage.AllowBack = false;
                this.WizardPage.AllowCancel = true;
            }
        }

        private void Log(IList<string> messages)
        {
            foreach (var message in messages)
            {
                this.log.AppendLine(message);
            }

            // Invoke blocks the calling thread until the UI thread has updated the memo. The caret
            // is then moved to the end so the newest line scrolls into view.
            this.WizardForm.memoEditLog.Invoke(new Action(() =>
            {
                this.WizardForm.memoEditLog.Properties.BeginUpdate();
                this.WizardForm.memoEditLog.Text = this.log.ToString();
                this.WizardForm.memoEditLog.SelectionStart = this.WizardForm.memoEditLog.Text.Length;
                this.WizardForm.memoEditLog.ScrollToCaret();
                this.WizardForm.memoEditLog.Properties.EndUpdate();

            }));
        }

        #region Override      

        protected override void InitializeCore()
        {
            base.InitializeCore();

            this.WizardForm.linkLabelSaveLog.Click += this.linkLabelSaveLog_Click;

            this.WizardForm.linkLabelCopyLog.Click += this.linkLabelCopyLog_Click;
        }

        /// <summary>
        /// Runs the update each time the page is shown. UpdateDatabasesAsync catches exceptions
        /// from the update itself.
        /// </summary>
        protected internal override async void OnShown()
        {
            await this.UpdateDatabasesAsync();
        }

        #endregion //Override

        private void linkLabelCopyLog_Click(object sender, EventArgs e)
        {
            // Skips an empty or blank log; Clipboard.SetText rejects empty text.
            if (String.IsNullOrWhiteSpace(this.WizardForm.memoEditLog.Text))
            {
                return;
            }

            Clipboard.SetText(this.WizardForm.memoEditLog.Text);
        }

        private void linkLabelSaveLog_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(this.WizardForm.memoEditLog.Text))
            {
                return;
            }

            using (var saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Filter = "Text Datei (*.txt)|*.txt";
                saveFileDialog1.FileName = "myLORSANIX_DB-Installations-Log.txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // WriteAllText replaces any existing file with the chosen name.
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, this.WizardForm.memoEditLog.Text);
                }
            }
        }

    }
}
