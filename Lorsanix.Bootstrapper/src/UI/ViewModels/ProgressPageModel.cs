/*
 * Reports the running Apply to the user by turning bootstrapper engine events into a title,
 * subtitle, message and percentage bar. The handlers are attached in the constructor and detached
 * on deactivation. The cache and execute phases each report 0 to 100, and Progress combines the
 * two into one value. Cancelling only sets a flag, which the next progress callback passes to the
 * engine as Result.Cancel. When Apply completes, the status is stored in Model.FinalResult and the
 * finished page is opened.
 */
using System;
using System.Windows.Input;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Lorsanix.Bootstrapper.Model;
using Lorsanix.Bootstrapper.UI.Common;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Lorsanix.Bootstrapper.Utils;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    /// <summary>
    /// Hosts all properties that are used to report Progress to the user
    /// </summary>
    public class ProgressPageModel : BasePageModel
    {
        /// <summary>
        /// This custom numeric format carries literal text: in an English culture, 12.34 prints as
        /// "Downloaded 12.3 MByte." and 1234.5 as "Downloaded 1,234.5 MByte."
        /// </summary>
        private const string cacheProgressMessageFormat = "Downloaded {0:#,##0.0 MByte}.";

        /// <summary>
        /// Set by CancelSetup and read by each handler that answers the engine, so cancellation
        /// takes effect at the next progress callback rather than immediately.
        /// </summary>
        private bool userHasCanceled;
        /// <summary>
        /// The number of phases that Progress is averaged over; OnActivated sets it to 1 for a
        /// Layout launch action and to 2 otherwise.
        /// </summary>
        private int progressPhases = 2;
        /// <summary>
        /// The last overall percentages of the cache and execute phases, each 0 to 100, are kept
        /// separately so either handler can recompute the combined value.
        /// </summary>
        private int cacheProgress;
        private int executeProgress;
        /// <summary>
        /// The percentage of the package currently executing, stored by the execute handler and
        /// reused in MSI action messages.
        /// </summary>
        private int singlePayloadProgressPercentage;
        private int progress;
        private bool isIndeterminate;
        private string progressTitle;
        private string progressSubTitle;
        private string progressMessage;
        private bool canCancelSetup = true;

        public ProgressPageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
            // The command's CanExecute follows CanCancelSetup, so after one cancel the command
            // reports itself as unavailable.
            this.CancelSetupCommand = new RelayCommand(this.CancelSetup, () => this.CanCancelSetup);

            // Handlers are attached here rather than in OnActivated and removed in OnDeactivated;
            // ApplyComplete also removes three of them itself.
            this.Model.Bootstrapper.Progress += this.Bootstrapper_Progress;
            this.Model.Bootstrapper.ExecuteProgress += this.Bootstrapper_ExecuteProgress;
            this.Model.Bootstrapper.ExecuteMsiMessage += this.Bootstrapper_ExecuteMsiMessage;
            this.Model.Bootstrapper.CacheAcquireBegin += this.Bootstrapper_CacheAcquireBegin;
            this.Model.Bootstrapper.CacheAcquireProgress += this.Bootstrapper_CacheAcquireProgress;
            this.Model.Bootstrapper.CacheAcquireComplete += this.Bootstrapper_CacheAcquireComplete;
            this.Model.Bootstrapper.CacheBegin += this.Bootstrapper_CacheBegin;
            this.Model.Bootstrapper.CacheComplete += this.Bootstrapper_CacheComplete;
            this.Model.Bootstrapper.ExecutePackageBegin += this.Bootstrapper_ExecutePackageBegin;
            this.Model.Bootstrapper.ApplyComplete += this.Bootstrapper_ApplyComplete;
        }

        public int Progress
        {
            get => this.progress;

            set
            {
                this.progress = value;
                this.RaisePropertyChanged(() => this.Progress);
            }
        }

        public bool IsIndeterminate
        {
            get => this.isIndeterminate;

            set
            {
                this.isIndeterminate = value;
                this.RaisePropertyChanged(() => this.IsIndeterminate);
            }
        }

        public string ProgressTitle
        {
            get => progressTitle;

            set
            {
                progressTitle = value;
                RaisePropertyChanged(() => ProgressTitle);
            }
        }

        public string ProgressSubTitle
        {
            get => progressSubTitle;

            set
            {
                progressSubTitle = value;
                RaisePropertyChanged(() => ProgressSubTitle);
            }
        }

        public string ProgressMessage
        {
            get => progressMessage;

            set
            {
                progressMessage = value;
                RaisePropertyChanged(() => ProgressMessage);
            }
        }

        public bool CanCancelSetup
        {
            get => this.canCancelSetup;

            set
            {
                this.canCancelSetup = value;
                this.RaisePropertyChanged(() => this.CanCancelSetup);

                // Asks WPF to re-evaluate commands' CanExecute at once, so a bound cancel button
                // can disable without waiting for user input.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ICommand CancelSetupCommand { get; }

        /// <summary>
        /// Nothing is stopped here; the Progress, CacheAcquireProgress and ExecuteProgress handlers
        /// turn the flag into Result.Cancel.
        /// </summary>
        private void CancelSetup()
        {
            userHasCanceled = true;
            CanCancelSetup = false;
        }

        protected internal override void OnActivated()
        {
            base.OnActivated();

            ProgressTitle = this.GetTitle();

            // This uses the launch command's action, not PlannedAction. In a Layout run a cache
            // percentage of 60 shows as 60; otherwise cache 100 and execute 40 give (100 + 40) / 2
            // = 70.
            if (LaunchAction.Layout == Model.Command.Action)
            {
                progressPhases = 1;
            }
            else
            {
                progressPhases = 2;
            }
        }

        /// <summary>
        /// Maps the planned action to a German progress title; Install is split by IsUpgrade, and
        /// any unlisted action falls back to the install title.
        /// </summary>
        private string GetTitle()
        {
            string title = string.Empty;

            if (Model.PlannedAction == LaunchAction.Install)
            {
                if (Model.IsUpgrade)
                { 
                    title = "Aktualisiere...";
                }
                else
                {
                    title = "Installiere...";
                }
            }
            else if (Model.PlannedAction == LaunchAction.Uninstall)
            { 
                title = "Deinstalliere...";
            }
            else if (Model.PlannedAction == LaunchAction.Repair)
            { 
                title = "Repariere...";
            }
            else if (Model.PlannedAction == LaunchAction.Layout)
            { 
                title = "Extrahiere...";
            }
            else
            {
                title = "Installiere...";
            }

            return title;
        }

        /// <summary>
        /// Detaches all ten handlers attached in the constructor, so a deactivated page no longer
        /// reacts to engine events.
        /// </summary>
        protected internal override void OnDeactivated()
        {
            base.OnDeactivated();

            this.Model.Bootstrapper.Progress -= this.Bootstrapper_Progress;
            this.Model.Bootstrapper.ExecuteProgress -= this.Bootstrapper_ExecuteProgress;
            this.Model.Bootstrapper.ExecuteMsiMessage -= this.Bootstrapper_ExecuteMsiMessage;
            this.Model.Bootstrapper.CacheAcquireBegin -= this.Bootstrapper_CacheAcquireBegin;
            this.Model.Bootstrapper.CacheAcquireProgress -= this.Bootstrapper_CacheAcquireProgress;
            this.Model.Bootstrapper.CacheAcquireComplete -= this.Bootstrapper_CacheAcquireComplete;
            this.Model.Bootstrapper.CacheBegin -= this.Bootstrapper_CacheBegin;
            this.Model.Bootstrapper.CacheComplete -= this.Bootstrapper_CacheComplete;
            this.Model.Bootstrapper.ExecutePackageBegin -= this.Bootstrapper_ExecutePackageBegin;
            this.Model.Bootstrapper.ApplyComplete -= this.Bootstrapper_ApplyComplete;
        }

        private void Bootstrapper_CacheAcquireBegin(object sender, CacheAcquireBeginEventArgs e)
        {
            // The handlers lock on the instance so updates to the shared progress fields and texts
            // don't interleave when callbacks overlap.
            lock (this)
            {
                Package package = this.Model.GetPackage(e.PackageOrContainerId);

                // The title shows how the payload is obtained; unlisted operations keep the action
                // title from GetTitle.
                switch (e.Operation)
                {
                    case CacheOperation.Copy:
                        ProgressTitle = "Kopiere...";
                        break;

                    case CacheOperation.Download:
                        ProgressTitle = "Download...";
                        break;

                    case CacheOperation.Extract:
                        ProgressTitle = "Extrahiere...";
                        break;

                    default:
                        ProgressTitle = this.GetTitle();
                        break;
                }

                // An unknown package id gives an empty name and a size of 0, so the subtitle reads
                // " - 0.0 MByte."
                ProgressSubTitle = string.Format("{0} - {1:#,##0.0 MByte}.", package?.DisplayName ?? string.Empty, Formatter.BytesToMegabytes(package?.DownloadSize ?? 0));
                ProgressMessage = "Cache acquire begin.";
            }
        }

        private void Bootstrapper_CacheAcquireProgress(object sender, CacheAcquireProgressEventArgs e)
        {
            lock (this)
            {
                cacheProgress = e.OverallPercentage;
                // Integer division truncates: cache 55 with execute 0 in a two-phase run gives 27.
                Progress = (cacheProgress + executeProgress) / progressPhases;

                // Answering Cancel here is how a user cancel reaches the engine while payloads are
                // acquired.
                e.Result = userHasCanceled ? Result.Cancel : Result.Ok;

                // Zero bytes clears the message instead of showing "Downloaded 0.0 MByte."
                if (e.Progress > 0)
                    ProgressMessage = string.Format(cacheProgressMessageFormat, Formatter.BytesToMegabytes(e.Progress));
                else
                    ProgressMessage = string.Empty;
            }
        }

        private void Bootstrapper_CacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs e)
        {
            ProgressMessage = "Cache acquire complete.";
        }

        private void Bootstrapper_CacheBegin(object sender, CacheBeginEventArgs e)
        {
        }

        private void Bootstrapper_CacheComplete(object sender, CacheCompleteEventArgs e)
        {
            lock (this)
            {
                // A finished cache phase counts as 100 even if the last acquire progress was
                // lower.
                this.cacheProgress = 100;
                this.Progress = (this.cacheProgress + this.executeProgress) / this.progressPhases;
            }
        }

        private void Bootstrapper_Progress(object sender, ProgressEventArgs e)
        {
            lock (this)
            {
                // This general progress callback is used only to pass a pending cancel back to the
                // engine.
                e.Result = userHasCanceled ? Result.Cancel : Result.Ok; 
            }
        }

        private void Bootstrapper_ExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
        {
            lock (this)
            {
                Package package = this.Model.GetPackage(e.PackageId);

                ProgressTitle = this.GetTitle();
                ProgressSubTitle = package?.DisplayName ?? string.Empty;
                // Clears the previous package's message so stale text isn't shown under the new
                // name.
                ProgressMessage = string.Empty;
            }
        }

        private void Bootstrapper_ExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            lock (this)
            {
                this.executeProgress = e.OverallPercentage;
                this.Progress = (this.cacheProgress + this.executeProgress) / 2;

                e.Result = userHasCanceled ? Result.Cancel : Result.Ok;

                // Once per payload, update the status with the progress, except for
                // patches and MSIs (MSI will be handled in Bootstrapper_ExecuteMsiMessage() method)
                Package package = this.Model.GetPackage(e.PackageId);

                this.singlePayloadProgressPercentage = e.ProgressPercentage;

                // Only packages typed Exe get a plain percentage message here. MSI packages get
                // theirs from the MSI message handler, which adds the action text to the stored
                // percentage.
                if (package?.PackageType?.Equals("Exe", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    ProgressMessage = string.Format("{0} %.", e.ProgressPercentage);
                }
            }
        }

        private void Bootstrapper_ExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
        {
            lock (this)
            {
                if (e.MessageType == InstallMessage.ActionStart)
                {
                    Package package = this.Model.GetPackage(e.PackageId);

                    this.ProgressSubTitle = package?.DisplayName ?? string.Empty;

                    // Strips the time-stamped action prefix, so "Action 12:01:05: InstallFiles.
                    // Copying new files" becomes "Copying new files".
                    string messageClean = Regex.Replace(e.Message, @"Action \d{1,2}:\d{1,2}:\d{1,2}: [A-Za-z0-9]+\.", string.Empty)?.Trim();
                    ProgressMessage = string.Format("{0} %. {1}", singlePayloadProgressPercentage, messageClean);

                    // During an install or update replace, this MSI action switches the bar to
                    // indeterminate. It also replaces the text with a German note that the step
                    // may take several minutes.
                    if (messageClean.StartsWith("Removing backup files", StringComparison.CurrentCultureIgnoreCase) == true)
                    { 
                        if (Model.PlannedAction == LaunchAction.Install || Model.PlannedAction == LaunchAction.UpdateReplace)
                        {
                            IsIndeterminate = true;
                            ProgressMessage = "Optimiere Start-Performance der Applikation. Dies kann einige Minuten dauern...";
                        }
                    }
                }
            }
        }

        private void Bootstrapper_ApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            // e.Status is stored in Model.FinalResult before the page switch, because
            // FinishedPageModel reads it in OnActivating to choose between success and error text.
            this.Model.Bootstrapper.Progress -= this.Bootstrapper_Progress;
            this.Model.Bootstrapper.ExecuteProgress -= this.Bootstrapper_ExecuteProgress;
            this.Model.Bootstrapper.ApplyComplete -= this.Bootstrapper_ApplyComplete;

            this.Model.FinalResult = e.Status;

            this.RootViewModel.GoToPage(UIPage.FinishedPage);
        }
    }
}
