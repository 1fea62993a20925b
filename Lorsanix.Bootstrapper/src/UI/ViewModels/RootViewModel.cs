/*
 * Root view model that owns navigation between the installer pages. Each page model is created
 * lazily, once, and reused on later visits, so a page keeps its state between visits. Run
 * subscribes to bootstrapper events and then picks the first page whose model flag matches.
 * GoToPage swaps CurrentPage, which drives the activation hooks, then records CurrentUIPage and a
 * telemetry view. The class also limits source-download retries for each package or container
 * during an apply.
 */
namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    using Lorsanix.Bootstrapper.UI.Common;
    using Lorsanix.Bootstrapper.Interfaces;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
    using System;
    using System.Collections.Generic;

    public class RootViewModel : ViewModelBase, IRootViewModel
    {
	    private BasePageModel _currentPage;
	    private UIPage _currentUIPage;
	    private RelayCommand? _showMaintenanceCommand;
	    /// <summary>
	    /// Keyed by package or container id; cleared at the start of every apply, so the limit
	    /// counts within a single apply.
	    /// </summary>
	    private Dictionary<string, int> downloadRetries = new Dictionary<string, int>(); // Map containing the number of download retries for each container/package

		public RootViewModel()
		{
		}

		public RootViewModel(IRootView rootView, IBootstrapperModel model)
		{
			RootView = rootView;
			Model = model;
			// Passing true makes each Lazy thread-safe, so at most one instance per page is ever
			// published to the pages.
			FinishedPageModel = new Lazy<FinishedPageModel>(() => new FinishedPageModel(this), true);
			InstallWelcomePageModel = new Lazy<InstallWelcomePageModel>(() => new InstallWelcomePageModel(this), true);
			MaintenanceWelcomePageModel = new Lazy<MaintenanceWelcomePageModel>(() => new MaintenanceWelcomePageModel(this), true);
			InstallFolderPageModel = new Lazy<InstallFolderPageModel>(() => new InstallFolderPageModel(this), true);
			ProgressPageModel = new Lazy<ProgressPageModel>(() => new ProgressPageModel(this), true);
			UninstallPromptPageModel = new Lazy<UninstallPromptPageModel>(() => new UninstallPromptPageModel(this), true);
			UpdateWelcomePageModel = new Lazy<UpdateWelcomePageModel>(() => new UpdateWelcomePageModel(this), true);
			HelpPageModel = new Lazy<HelpPageModel>(() => new HelpPageModel(this), true);
			ExtractionPageModel = new Lazy<ExtractionPageModel>(() => new ExtractionPageModel(this), true);
			DowngradeWarningPageModel = new Lazy<DowngradeWarningPageModel>(() => new DowngradeWarningPageModel(this), true);

            // The progress page model is created at construction rather than on first navigation,
            // unlike the other pages.
            _ = ProgressPageModel.Value;

			if (IsInDesignModeStatic)
			{
				// Create dummy model for designer.
				this.CurrentPage = new InstallWelcomePageModel(this);
			}
		}

		internal IRootView RootView { get; }

		internal Lazy<FinishedPageModel> FinishedPageModel { get; }

		internal Lazy<InstallWelcomePageModel> InstallWelcomePageModel { get; }

		internal Lazy<MaintenanceWelcomePageModel> MaintenanceWelcomePageModel { get; }

		internal Lazy<InstallFolderPageModel> InstallFolderPageModel { get; }

        internal Lazy<ProgressPageModel> ProgressPageModel { get; }

		internal Lazy<UninstallPromptPageModel> UninstallPromptPageModel { get; }

        internal Lazy<UpdateWelcomePageModel> UpdateWelcomePageModel { get; }

        internal Lazy<HelpPageModel> HelpPageModel { get; }

        internal Lazy<ExtractionPageModel> ExtractionPageModel { get; }

        internal Lazy<DowngradeWarningPageModel> DowngradeWarningPageModel { get; }
        
        /// <summary>
        /// Order on each change: the old page is deactivated, the new page's OnActivating sets its
        /// titles, bindings are notified, and then OnActivated runs. Assigning the same page again
        /// repeats all of these steps.
        /// </summary>
        public BasePageModel CurrentPage
		{
			get => this._currentPage;
			private set
            {
				this._currentPage?.OnDeactivated();
				this._currentPage = value;
				this._currentPage?.OnActivating();
				this.RaisePropertyChanged(() => this.CurrentPage);
				this._currentPage?.OnActivated();
			}
		}

		public UIPage CurrentUIPage
		{
			get => this._currentUIPage;
			private set
            {
				this._currentUIPage = value;
				this.RaisePropertyChanged(() => this.CurrentUIPage);
			}
		}

        public RelayCommand ShowMaintenanceCommand => 
			this._showMaintenanceCommand ??= new RelayCommand(this.ShowMaintenance);

		private void ShowMaintenance() => this.GoToPage(UIPage.MaintenanceWelcomePage);

		public IBootstrapperModel Model { get; }

		/// <summary>
		/// Handlers are attached before any page is shown. The checks run in priority order; for
		/// example, a run that is both extraction-only and an upgrade shows the extraction page. If
		/// no flag is true, no page is shown.
		/// </summary>
		public void Run()
		{
			this.Model.Bootstrapper.ResolveSource += this.Bootstrapper_ResolveSource;
            this.Model.Bootstrapper.ApplyBegin += this.Bootstrapper_ApplyBegin;

			var _ = this.Model.Command.Action;
			if (this.Model.IsExtractionOnly)
			{
				this.GoToPage(UIPage.ExtractionPage);
			}
			else if (this.Model.ShowHelp)
			{
				this.GoToPage(UIPage.HelpPage);
			}
			else if (this.Model.IsNewInstallation)
			{
				this.GoToPage(UIPage.InstallWelcomePage);
			}
			else if (this.Model.IsUpgrade)
			{
				this.GoToPage(UIPage.UpdatWelcomePage);
			}
			else if (this.Model.IsDowngrade)
			{
				this.GoToPage(UIPage.DowngradeWarningPage);
			}
			else if (this.Model.IsMaintenance)
			{
				this.GoToPage(UIPage.MaintenanceWelcomePage);
			}
			else if (this.Model.IsAlreadyInstalled)
			{
				this.GoToPage(UIPage.MaintenanceWelcomePage);
			}
		}

	    private void Bootstrapper_ApplyBegin(object sender, ApplyBeginEventArgs e) => this.downloadRetries.Clear();

	    /// <summary>
	    /// The counter is incremented before the decision. The first three resolves of an id
	    /// (counts 0, 1, 2) return Download when a download source exists; the fourth and later
	    /// return Ok, as does any resolve with an empty source.
	    /// </summary>
	    private void Bootstrapper_ResolveSource(object sender, ResolveSourceEventArgs e)
	    {
		    this.downloadRetries.TryGetValue(e.PackageOrContainerId, out var retries);
		    this.downloadRetries[e.PackageOrContainerId] = retries + 1;
		    e.Result = retries < 3 && !string.IsNullOrEmpty(e.DownloadSource) ? Result.Download : Result.Ok;
	    }

		/// <summary>
		/// An enum value not listed leaves CurrentPage unchanged, but CurrentUIPage and telemetry
		/// are still updated with it.
		/// </summary>
		public void GoToPage(UIPage page)
		{
			switch (page)
			{
				case UIPage.InstallWelcomePage:
					this.CurrentPage = this.InstallWelcomePageModel.Value;
					break;

                case UIPage.UpdatWelcomePage:
                    this.CurrentPage = this.UpdateWelcomePageModel.Value;
                    break;

                case UIPage.MaintenanceWelcomePage:
					this.CurrentPage = this.MaintenanceWelcomePageModel.Value;
					break;

				case UIPage.ProgressPage:
					this.CurrentPage = this.ProgressPageModel.Value;
					break;

				case UIPage.UninstallPromptPage:
					this.CurrentPage = this.UninstallPromptPageModel.Value;
					break;

				case UIPage.FinishedPage:
					this.CurrentPage = this.FinishedPageModel.Value;
					break;

				case UIPage.InstallFolderPage:
					this.CurrentPage = this.InstallFolderPageModel.Value;
					break;

                case UIPage.HelpPage:
                    this.CurrentPage = this.HelpPageModel.Value;
                    break;

                case UIPage.ExtractionPage:
                    this.CurrentPage = this.ExtractionPageModel.Value;
                    break;

                case UIPage.DowngradeWarningPage:
                    this.CurrentPage = this.DowngradeWarningPageModel.Value;
                    break;
			}

            this.CurrentUIPage = page;
            ManagedBootstrapper.Telemetry.TrackView(page.ToString());
		}

		/// <summary>
		/// A new prompt page is built on each call and is not cached; CurrentUIPage keeps the page
		/// underneath the prompt.
		/// </summary>
		public void ShowYesNoPrompt(string message, Action yesAction, Action noAction) =>
			this.CurrentPage = new CancelPromptPageModel(this, yesAction, noAction) { Message = message };
	}
}
