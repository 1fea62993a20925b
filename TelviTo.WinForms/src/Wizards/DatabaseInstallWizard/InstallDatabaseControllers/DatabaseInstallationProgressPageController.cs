/*
 * Wizard page that installs the databases as soon as it is shown and streams progress into a log
 * box. CreateDatabases builds options from the shared controller and gets a task list from its
 * DatabaseCreator. A grid visualizer shows each task, and the tasks run through a runner whose
 * messages are batched into Log. UpdateButtons then writes a per-task summary and sets navigation
 * by outcome. On success it also stores the master connection string in the application settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Database.Tasks;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers
{
    public class DatabaseInstallationProgressPageController : WizardPage2Controller
    {
        /// <summary>
        /// Set once CreateDatabases has built the tasks. It stays null if an exception comes first,
        /// which UpdateButtons allows for.
        /// </summary>
        private IReadOnlyCollection<IDatabaseTask> taskList;
        /// <summary>
        /// Holds the whole log text, so each batch redraws the memo with everything logged so far.
        /// </summary>
        private StringBuilder log = new StringBuilder();

        public DatabaseInstallationProgressPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseInstallWizardController Controller { get; }
        public FormDatabaseWizard WizardForm { get; set; }

        private async Task CreateDatabases()
        {
            IDisposable subscription = null;

            try
            {
                // All navigation stays locked while tasks run. UpdateButtons unlocks it again on
                // both the success path and the error path.
                this.WizardPage.AllowNext = false;
                this.WizardPage.AllowBack = false;
                this.WizardPage.AllowCancel = false;

                // The footer holds the save and copy log links. It is shown again only once the
                // run has finished.
                this.WizardForm.panelLogFooter.Visible = false;

                CreateDatabaseOptions options = CreateCreateDatabaseOptions();

          
                taskList = this.Controller.DatabaseCreator.CreateTaskList(options);

     
                TaskListGridVisualizer taskGridVisualizer = new TaskListGridVisualizer(this.WizardForm.gridControlInstallMain, this.WizardForm.gridViewInstallActions, taskList)
                {
                    StateColumn = this.WizardForm.gridColumnStatusText,
                    MessageColumn = this.WizardForm.gridColumnMessage,
                };
                taskGridVisualizer.Init();
               

                TaskListRunner taskListRunner = new TaskListRunner(taskList);

                var messages = new Subject<string>();
                // The subject forwards the runner's messages so this code can complete it itself
                // once the run ends.
                taskListRunner.MessageObservable.Subscribe(messages);
                // Buffer emits a list every 0.3 seconds, even an empty one. Messages that arrive
                // within one window, for example three task messages, reach Log as a single
                // three-item list.
                subscription = messages
                    .Buffer(TimeSpan.FromSeconds(0.3))
                    .Subscribe(this.Log);

                var taskRunnerResult = await taskListRunner.RunAsync();
                // Completing flushes the last buffered batch before the subscription is disposed;
                // off the UI thread, because Log waits for the UI thread.
                await Task.Run(() => messages.OnCompleted());
                this.UpdateButtons(taskRunnerResult);

 
            }
            catch (Exception)
            {
                this.UpdateButtons(false);
            }
            finally
            {
                subscription?.Dispose();
            }
        }

        /// <summary>
        /// Always asks for a new master database with the controller's administrator password.
        /// Client databases are added by the same option rules the confirmation page shows. With
        /// CreateBoth, the empty client is added before the demo client.
        /// </summary>
        private CreateDatabaseOptions CreateCreateDatabaseOptions()
        {
            var createDatabaseOptions = new CreateDatabaseOptions(this.Controller.MasterDatabaseName)
            {        
                CreateMasterDatabase = true,
                AdministratorPassword = this.Controller.ApplAdminPassword,
            };

            if (this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateBoth ||
                this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateClient)
            {
                createDatabaseOptions.AddClientDatabase(this.Controller.EmptyClientDatabaseName, this.Controller.EmptyClientDatabaseDescription);
            }

            if (this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateBoth ||
                this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateDemoClient)
            {
                // The extra true argument is passed only for the demo client database.
                createDatabaseOptions.AddClientDatabase(this.Controller.DemoClientDatabaseName, this.Controller.DemoClientDatabaseDescription,true);
            }
 
            return createDatabaseOptions;
        }

        private void UpdateButtons(bool succeded)
        {
            this.WizardForm.panelLogFooter.Visible = true;

            // Only tasks that actually ran are listed, each as OK or Error with its exception.
            // With a null task list the loop does nothing.
            foreach (var item in (taskList ?? new IDatabaseTask[0]).Where(x => x.HasExecuted))
            {
                if (item.HasError)
                {
                    this.Log().SqlError($"Error --> {item.TaskName}", item.Error);
                }
                else
                {
                    this.Log().SqlInfo($"OK --> {item.TaskName}");
                }
            }

            if (succeded)
            {
                // After a success only Next is allowed, so the user cannot go back and run the
                // installation again.
                this.WizardPage.AllowNext = true;
                this.WizardPage.AllowBack = false;
                this.WizardPage.AllowCancel = false;

                try
                {
                    // The string is stored encrypted. A blank result clears the setting instead of
                    // keeping an older value.
                    var masterConnectionString = this.Controller.DatabaseCreator.GetMasterConnectionString();
                    if (!string.IsNullOrWhiteSpace(masterConnectionString))
                    {
                        Settings.Default.MasterConnection = masterConnectionString.Encrypt();
                    }
                    else
                    {
                        Settings.Default.MasterConnection = string.Empty;
                    }

                    Settings.Default.Save();
                }
                catch (Exception e)
                {
                    this.Log().Error("Can't save master connection.",e);
                }
            }
            else
            {
                this.WizardPage.AllowNext = false;
                this.WizardPage.AllowBack = false;
                this.WizardPage.AllowCancel = true;
            }
        }

        /// <summary>
        /// Runs on the buffer's timer thread. Invoke runs the redraw on the UI thread and blocks
        /// until it is done.
        /// </summary>
        private void Log(IList<string> messages)
        {
            foreach (var message in messages)
            {
                log.AppendLine(message);
            }

            this.WizardForm.memoEditLog.Invoke((Action)(() => {
                this.WizardForm.memoEditLog.Properties.BeginUpdate();
                this.WizardForm.memoEditLog.Text = log.ToString();
                // Placing the caret at the end and scrolling to it keeps the newest lines in view.
                this.WizardForm.memoEditLog.SelectionStart = WizardForm.memoEditLog.Text.Length;
                this.WizardForm.memoEditLog.ScrollToCaret();
                this.WizardForm.memoEditLog.Properties.EndUpdate();
            }));
        }

        protected override void InitializeCore()
        {
            base.InitializeCore();

            // The link handlers are wired once at initialization, not on every show.
            this.WizardForm.linkLabelSaveLog.Click += linkLabelSaveLog_Click;
            this.WizardForm.linkLabelCopyLog.Click += linkLabelCopyLog_Click;
        }

        /// <summary>
        /// Installation starts each time this page is shown. Because the method is async void, the
        /// caller does not wait for it.
        /// </summary>
        protected internal override async void OnShown()
        {
            await CreateDatabases(); 
        }

        private void linkLabelCopyLog_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.WizardForm.memoEditLog.Text);
        }

        private void linkLabelSaveLog_Click(object sender, EventArgs e)
        {
            // The dialog opens with a default file name, and the log is written only when the user
            // confirms with OK.
            using(SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.RestoreDirectory = true;
                sfd.Filter = @"Text Datei (*.txt)|*.txt";
                sfd.FileName = @"myLORSANIX_DB-Installations-Log.txt";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(sfd.FileName, WizardForm.memoEditLog.Text);
                }
            }
        }
    }
}
