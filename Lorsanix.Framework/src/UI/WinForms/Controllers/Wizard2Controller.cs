/*
 * Runs a multi-page wizard form by keeping one controller object per page and routing the wizard
 * control's navigation buttons through those controllers. A subclass registers its page
 * controllers and names the first and finish controllers. When the form loads, the button handlers
 * are hooked up and the first controller is activated. Next validates the page, and then either
 * runs the execution step, if the page is a task runner, or asks the page for the type of the next
 * controller and activates that controller. Execution errors swap in an extra error page and set
 * HasErrors, and Run calls OnSuccessfullyClosed only when the dialog closes with OK and no error
 * is pending.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraWizard;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;



namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    /// <summary>
    /// Generic over the form type so each wizard can supply its own form; new() lets the
    /// constructor create it.
    /// </summary>
    public abstract class Wizard2Controller<TWizardForm> : IWizardController
        where TWizardForm : FormXpoWizard, new()
    {
        /// <summary>
        /// The three lookups are filled together in RegisterPageController: page to controller for
        /// button events, controller type to controller for the next and previous links, and
        /// controller to page for detecting duplicates.
        /// </summary>
        private readonly Dictionary<BaseWizardPage, WizardPage2Controller> wizardPageToControllerLookup;
        private readonly Dictionary<Type, WizardPage2Controller> wizardControllerTypeToControllerLookup;
        private readonly Dictionary<WizardPage2Controller, BaseWizardPage> wizardControllerToPageLookup;

        protected abstract WizardPage2Controller GetFirstPageController();
        protected abstract WizardPage2Controller GetFinishPageController();

        protected Wizard2Controller()
        {
            this.wizardControllerToPageLookup = new Dictionary<WizardPage2Controller, BaseWizardPage>();
            this.wizardPageToControllerLookup = new Dictionary<BaseWizardPage, WizardPage2Controller>();
            this.wizardControllerTypeToControllerLookup = new Dictionary<Type, WizardPage2Controller>();
            this.WizardForm = new TWizardForm();
            // Handlers for the wizard control are attached on Load, not here, so the first page is
            // activated only once the form is shown.
            this.WizardForm.Load += WizardForm_Load;
            this.HasErrors = false;
        }

        public TWizardForm WizardForm { get; }

        public WizardPage2Controller CurrentController { get; set; }

        public bool HasErrors { get; protected set; }

        /// <summary>
        /// Returns true when the click has been dealt with here. A page that refuses to proceed
        /// also returns true, so the wizard stays on it. When no next type is given, or the type is
        /// not registered, it returns false and leaves the wizard control's own navigation in
        /// effect. Only after passing CanProceedToNextPage is the current page committed.
        /// </summary>
        private bool ActivateNextController(BaseWizardPage currentPage)
        {
            var handled = false;
            if (this.wizardPageToControllerLookup.ContainsKey(currentPage))
            {
                var currentController = this.wizardPageToControllerLookup[currentPage];
                var canProceed = currentController.CanProceedToNextPage();
                if (!canProceed)
                {
                    return true;
                }

                currentController.PageCommittedCore();
                var nextPageControllerType = currentController.GetNextPageController();
                if (nextPageControllerType != null && this.wizardControllerTypeToControllerLookup.ContainsKey(nextPageControllerType))
                {
                    var nextPageController = this.wizardControllerTypeToControllerLookup[nextPageControllerType];

                    handled = true;

                    // Initialization runs once per controller, but UpdateUI runs on every forward
                    // activation, and the button texts are applied before the page is selected.
                    this.CurrentController = nextPageController;
                    this.CurrentController.Intialize();
                    this.CurrentController.UpdateUI();
                    this.ApplyButtonText(this.CurrentController);
                    this.WizardForm.WizardControl.SelectedPage = this.CurrentController.WizardPage;
                }
            }

            return handled;
        }

        /// <summary>
        /// Mirrors forward navigation without a CanProceed check, a commit or an UpdateUI call, so
        /// going back shows the page as it was last left.
        /// </summary>
        private bool ActivatePreviousController(BaseWizardPage currentPage)
        {
            var handled = false;

            if (this.wizardPageToControllerLookup.ContainsKey(currentPage))
            {
                var currentController = this.wizardPageToControllerLookup[currentPage];

                var prevPageControllerType = currentController.GetPreviousPageController();
                if (prevPageControllerType != null && this.wizardControllerTypeToControllerLookup.ContainsKey(prevPageControllerType))
                {
                    var nextPageController = this.wizardControllerTypeToControllerLookup[prevPageControllerType];

                    handled = true;

                    this.CurrentController = nextPageController;
                    this.CurrentController.Intialize();
                    this.ApplyButtonText(this.CurrentController);
                    this.WizardForm.WizardControl.SelectedPage = this.CurrentController.WizardPage;
                }
            }

            return handled;
        }

        /// <summary>
        /// A null controller is ignored, so a subclass may return null for the first or finish page
        /// without raising an error.
        /// </summary>
        private void ActivateController(WizardPage2Controller controller)
        {
            if (controller == null)
            {
                return;
            }

            this.CurrentController = controller;
            this.CurrentController.Intialize();
            this.CurrentController.UpdateUI();
            this.ApplyButtonText(this.CurrentController);
            this.WizardForm.WizardControl.SelectedPage = this.CurrentController.WizardPage;
        }

        private void ApplyButtonText(WizardPage2Controller controller)
        {
            this.WizardForm.WizardControl.PreviousText = controller.PreviousText;
            this.WizardForm.WizardControl.NextText = controller.NextText;
            this.WizardForm.WizardControl.FinishText = controller.FinishText;
            this.WizardForm.WizardControl.CancelText = controller.CancelText;
        }

        /// <summary>
        /// Pages without a registered controller count as valid. The message box appears only when
        /// validation fails and gives error text that is not blank.
        /// </summary>
        private bool ValidatePage(BaseWizardPage page)
        {
            var valid = true;

            if (this.wizardPageToControllerLookup.ContainsKey(page))
            {
                var controller = this.wizardPageToControllerLookup[page];

                var eArgs = controller.Validate();
                valid = eArgs.Valid;
                if (!eArgs.Valid && !string.IsNullOrWhiteSpace(eArgs.ErrorText))
                {
                    XtraMessageBox.Show(this.WizardForm, eArgs.ErrorText, "Validierung fehlgeschlagen.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return valid;
        }

        protected virtual void ExecuteCore()
        {
        }

        protected virtual void OnSuccessfullyClosed() { }

        /// <summary>
        /// The finish page gets Back and Cancel turned off before activation, so nothing can be
        /// reversed after execution has run.
        /// </summary>
        protected virtual void NavigateToFinishPageAfterExecutionCore()
        {
            var finishPageController = this.GetFinishPageController();
            if (finishPageController != null)
            {
                finishPageController.WizardPage.AllowBack = false;
                finishPageController.WizardPage.AllowCancel = false;
            }
            this.ActivateController(finishPageController);

        }

        /// <summary>
        /// Builds a new error page each call and appends it to the wizard's pages. It also swaps
        /// the header image for a 61x61 bitmap with the system error icon drawn at 16,16 in a 32x32
        /// area. The original image is kept twice: in a closure restored on PageCommit, and in
        /// OriginalWizardImage, which the Back handlers use. The page is not registered in the
        /// lookups, so the page-change handlers ignore it.
        /// </summary>
        protected virtual void ShowExecutionErrorCore(Exception ex, bool allowBackToFirstPage = false)
        {
            {
                var errorPageDescription = ex.GetType().Name;
                // A subclass can supply friendlier text through GetErrorMessage; null falls back
                // to the exception's own message.
                var errorMasterText = this.GetErrorMessage(ex) ?? ex.Message;

                var errorPage = new ErrorWizardPage()
                {
                    Text = "Fehler",
                    DescriptionText = errorPageDescription,
                    ErrorDetail = errorMasterText,
                    OriginalWizardImage = this.WizardForm.WizardControl.HeaderImage,
                    AllowBack = allowBackToFirstPage,
                };

                var backupHeaderImage = this.WizardForm.WizardControl.HeaderImage;
                var newHeaderImage = new Bitmap(61, 61);

                using (var g = Graphics.FromImage(newHeaderImage))
                {
                    g.DrawIconUnstretched(SystemIcons.Error, new Rectangle(new Point(16, 16), new Size(32, 32)));
                }

                this.WizardForm.WizardControl.HeaderImage = newHeaderImage;

                errorPage.PageCommit += (sender, e) =>
                {
                    this.WizardForm.WizardControl.HeaderImage = backupHeaderImage;
                };
                this.WizardForm.WizardControl.Pages.Add(errorPage);

                this.WizardForm.WizardControl.SelectedPage = errorPage;
            }
        }

        /// <summary>
        /// The same error page as above for a plain message, with a fixed description; whether Back
        /// is allowed depends only on allowBackToFirstPage, because the later assignment overrides
        /// the initializer.
        /// </summary>
        private void ShowExecutionErrorCore(string errorMessage, bool allowBackToFirstPage = false)
        {
            {
                var errorPageDescription = "Verarbeitungs-Fehler";
                var errorMasterText = errorMessage;

                var errorPage = new ErrorWizardPage()
                {
                    Text = "Fehler",
                    DescriptionText = errorPageDescription,
                    ErrorDetail = errorMasterText,
                    AllowBack = true,
                    OriginalWizardImage = this.WizardForm.WizardControl.HeaderImage,
                };

                errorPage.AllowBack = allowBackToFirstPage;

                var backupHeaderImage = this.WizardForm.WizardControl.HeaderImage;
                var newHeaderImage = new Bitmap(61, 61);

                using (var g = Graphics.FromImage(newHeaderImage))
                {
                    g.DrawIconUnstretched(SystemIcons.Error, new Rectangle(new Point(16, 16), new Size(32, 32)));
                }

                this.WizardForm.WizardControl.HeaderImage = newHeaderImage;

                errorPage.PageCommit += (sender, e) => { this.WizardForm.WizardControl.HeaderImage = backupHeaderImage; };
                this.WizardForm.WizardControl.Pages.Add(errorPage);

                this.WizardForm.WizardControl.SelectedPage = errorPage;
            }
        }

        protected virtual string GetErrorMessage(Exception ex)
        {
            return null;
        }

        /// <summary>
        /// Returns null for an unregistered type instead of throwing.
        /// </summary>
        protected WizardPage2Controller GetPageController(Type type)
        {
            WizardPage2Controller controller = null;

            if (this.wizardControllerTypeToControllerLookup.ContainsKey(type))
            {
                controller = this.wizardControllerTypeToControllerLookup[type];
            }

            return controller;
        }

        /// <summary>
        /// A null controller is ignored, and registering the same instance twice throws
        /// ArgumentException. Entries are keyed by page and by runtime type, so a second controller
        /// of the same concrete type, or for the same page, replaces the earlier entry in that
        /// lookup.
        /// </summary>
        public void RegisterPageController(WizardPage2Controller wizardPageController)
        {
            if (wizardPageController == null)
            {
                return;
            }

            if (this.wizardControllerToPageLookup.ContainsKey(wizardPageController))
            {
                throw new ArgumentException("The wizardPageController already has been registered.");
            }

            if (this.wizardPageToControllerLookup.ContainsValue(wizardPageController))
            {
                throw new ArgumentException("The wizardPageController already has been registered.");
            }

            if (this.wizardControllerTypeToControllerLookup.ContainsValue(wizardPageController))
            {
                throw new ArgumentException("The wizardPageController already has been registered.");
            }

            this.wizardControllerToPageLookup[wizardPageController] = wizardPageController.WizardPage;
            this.wizardPageToControllerLookup[wizardPageController.WizardPage] = wizardPageController;
            this.wizardControllerTypeToControllerLookup[wizardPageController.GetType()] = wizardPageController;
        }

        /// <summary>
        /// Runs the subclass's work and then moves to the finish page. Any exception is logged and
        /// turned into an error page instead of escaping to the button handler.
        /// </summary>
        public void Execute()
        {
            try
            {
                this.ExecuteCore();
                this.NavigateToFinishPageAfterExecutionCore();
            }
            catch (Exception ex)
            {
                this.Log().Error("!!! Unspecified Error !!!", ex);
                this.ShowExecutionError(ex);
            }
        }

        /// <summary>
        /// HasErrors is set before the page is shown, so Run skips OnSuccessfullyClosed unless the
        /// user goes back from the error page, which clears it.
        /// </summary>
        public void ShowExecutionError(Exception ex, bool allowBackToFirstPage = false)
        {
            this.HasErrors = true;
            this.ShowExecutionErrorCore(ex, allowBackToFirstPage);
        }

        public void ShowExecutionError(string errorMessage, bool allowBackToFirstPage = false)
        {
            this.HasErrors = true;
            this.ShowExecutionErrorCore(errorMessage, allowBackToFirstPage);
        }

        /// <summary>
        /// Unregistered types are ignored without effect.
        /// </summary>
        public void ShowPage(Type controllerType)
        {
            if (this.wizardControllerTypeToControllerLookup.ContainsKey(controllerType))
            {
                var controller = this.wizardControllerTypeToControllerLookup[controllerType];
                this.ActivateController(controller);
            }
        }

        private void WizardForm_Load(object sender, EventArgs e)
        {
            this.WizardForm.WizardControl.FinishClick += this.WizardControl_FinishClick;
            this.WizardForm.WizardControl.NextClick += this.WizardControl_NextClick;
            this.WizardForm.WizardControl.PrevClick += this.WizardControl_PrevClick;
            this.WizardForm.WizardControl.SelectedPageChanged += this.WizardControl_SelectedPageChanged;
            this.WizardForm.WizardControl.SelectedPageChanging += this.WizardControl_SelectedPageChanging;

            var firstController = this.GetFirstPageController();
            this.ActivateController(firstController);
        }

        /// <summary>
        /// Updates the button texts early, before the change completes, when the wizard moves to a
        /// page by its own navigation rather than through ActivateController.
        /// </summary>
        private void WizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (this.wizardPageToControllerLookup.ContainsKey(e.Page))
            {
                var controller = this.wizardPageToControllerLookup[e.Page];

                if (!ReferenceEquals(this.CurrentController, controller))
                {
                    this.ApplyButtonText(controller);
                }
            }
        }

        /// <summary>
        /// Keeps CurrentController in step with pages reached by the wizard's own navigation, and
        /// calls OnShown on every change to a registered page.
        /// </summary>
        private void WizardControl_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (this.wizardPageToControllerLookup.ContainsKey(e.Page))
            {
                var controller = this.wizardPageToControllerLookup[e.Page];

                if (!ReferenceEquals(this.CurrentController, controller))
                {
                    this.CurrentController = controller;
                }
                this.CurrentController.OnShown();
            }
        }

        /// <summary>
        /// Back from an error page always returns to the first page, clears HasErrors and restores
        /// the saved header image. Other pages go to their previous controller, or fall back to
        /// default navigation when none is found.
        /// </summary>
        private void WizardControl_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (e.Page is ErrorWizardPage)
            {
                var backupHeaderImage = ((ErrorWizardPage)e.Page).OriginalWizardImage;
                this.HasErrors = false;
                this.WizardForm.WizardControl.SelectedPage = this.GetFirstPageController().WizardPage;
                this.WizardForm.WizardControl.HeaderImage = backupHeaderImage;
                e.Handled = true;
                return;
            }

            e.Handled = this.ActivatePreviousController(e.Page);
        }

        /// <summary>
        /// Order matters: validation first, then execution for task-runner pages, then normal
        /// forward navigation. Each step that takes over sets Handled so the wizard control does
        /// not also move.
        /// </summary>
        private void WizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (!this.ValidatePage(e.Page))
            {
                e.Handled = true;
                return;
            }

            if (this.ExecuteController(e.Page))
            {
                e.Handled = true;
                return;
            }

            e.Handled = this.ActivateNextController(e.Page);
        }

        /// <summary>
        /// For a task-runner page, commits it and runs Execute, which ends on either the finish
        /// page or an error page. Returns false for other pages so forward navigation goes on.
        /// </summary>
        private bool ExecuteController(BaseWizardPage page)
        {
            var handled = false;

            if (this.wizardPageToControllerLookup.ContainsKey(page))
            {
                var pageController = this.wizardPageToControllerLookup[page];
                if (pageController.IsTaskRunner)
                {
                    pageController.PageCommittedCore();
                    Execute();
                    handled = true;
                }
            }

            return handled;
        }

        /// <summary>
        /// Commits the page being finished, using CurrentController when it owns the selected page
        /// and the page lookup otherwise. Unregistered pages such as the error page are not
        /// committed.
        /// </summary>
        private void WizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            var activePage = this.WizardForm.WizardControl.SelectedPage;

            if (ReferenceEquals(this.CurrentController.WizardPage, activePage))
            {
                this.CurrentController.PageCommittedCore();
                return;
            }

            if (this.wizardPageToControllerLookup.ContainsKey(activePage))
            {
                var pageControl = this.wizardPageToControllerLookup[activePage];
                pageControl.PageCommittedCore();
            }
        }

        /// <summary>
        /// Blocks until the modal form closes; the success hook needs both a DialogResult of OK and
        /// no error pending.
        /// </summary>
        public virtual void Run()
        {
            if (this.WizardForm.ShowDialog() == DialogResult.OK)
            {
                if (!HasErrors)
                {
                    OnSuccessfullyClosed();
                }
            }
        }

        /// <summary>
        /// Does the same as the Next button for callers in code, but the result of navigation is
        /// ignored, since there is no event to mark as handled.
        /// </summary>
        public void GoToNextPage()
        {
            var activePage = this.WizardForm.WizardControl.SelectedPage;

            if (activePage == null)
            {
                return;
            }

            if (!this.ValidatePage(activePage))
            {
                return;
            }

            if (!this.ExecuteController(activePage))
            {
                this.ActivateNextController(activePage);
            }
        }

        /// <summary>
        /// Does the same as the Back button for callers in code, including the special return from
        /// an error page to the first page.
        /// </summary>
        public void GoToPreviousPage()
        {
            var activePage = this.WizardForm.WizardControl.SelectedPage;

            if (activePage == null)
            {
                return;
            }

            if (activePage is ErrorWizardPage)
            {
                var backupHeaderImage = ((ErrorWizardPage)activePage).OriginalWizardImage;
                this.HasErrors = false;
                this.WizardForm.WizardControl.SelectedPage = this.GetFirstPageController().WizardPage;
                this.WizardForm.WizardControl.HeaderImage = backupHeaderImage;
            }
            else
            {
                this.ActivatePreviousController(activePage);
            }
        }
    }

    /// <summary>
    /// Base for one wizard page's logic. The wizard controller calls it in this order: Intialize
    /// once, UpdateUI on activation, Validate and CanProceedToNextPage before leaving, then
    /// PageCommittedCore. The next and previous links are given as controller types and resolved by
    /// the wizard controller.
    /// </summary>
    public abstract class WizardPage2Controller
    {
        protected WizardPage2Controller(BaseWizardPage wizardPage)
        {
            this.IsInitialized = false;
            this.WizardPage = wizardPage;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// When true, Next on this page runs the wizard's execution step instead of moving forward.
        /// </summary>
        public virtual bool IsTaskRunner
        {
            get { return false; }
        }

        public BaseWizardPage WizardPage { get; }

        public virtual string NextText => "&Weiter >";
        public virtual string PreviousText => "< &Zurück";
        public virtual string FinishText => "&Beenden";
        public virtual string CancelText => "&Abbrechen";

        protected virtual void InitializeCore()
        {
        }

        protected internal virtual void PageCommittedCore() { }

        protected virtual void UpdateUICore()
        {
        }

        protected internal virtual void OnShown()
        {
        }

        protected virtual void ValidatingCore(WizardPageValidatingEventArgs e)
        {
        }

        protected internal virtual bool CanProceedToNextPage()
        {
            return true;
        }

        /// <summary>
        /// Null means no explicit next page, which leaves navigation to the wizard control.
        /// </summary>
        public virtual Type GetNextPageController()
        {
            return null;
        }

        public virtual Type GetPreviousPageController()
        {
            return null;
        }

        /// <summary>
        /// The flag is set only after InitializeCore returns, so an exception there lets a later
        /// activation try again.
        /// </summary>
        public void Intialize()
        {
            if (!this.IsInitialized)
            {
                this.InitializeCore();
                this.IsInitialized = true;
            }
        }

        /// <summary>
        /// Shows a wait cursor on the hosting form while UpdateUICore runs and restores the earlier
        /// cursor in finally, even if it throws. When the page is not yet on a form, the update
        /// runs without any cursor change.
        /// </summary>
        public void UpdateUI()
        {
            var form = this.WizardPage.FindForm();

            Cursor current = null;
            try
            {
                if(form != null) { 
                    current = form.Cursor;  
                    form.Cursor = Cursors.WaitCursor;
                }
                this.UpdateUICore();
            }
            finally
            {
                if(form != null)
                {
                    form.Cursor = current;
                }
            }
        }

        /// <summary>
        /// Starts as valid for a forward move. An exception from ValidatingCore is discarded and
        /// the arguments are returned as they were at that moment, so they still count as valid
        /// unless Valid was set to false before the throw.
        /// </summary>
        public WizardPageValidatingEventArgs Validate()
        {
            var eArgs = new WizardPageValidatingEventArgs(DevExpress.XtraWizard.Direction.Forward) { Valid = true };

            try
            {
                this.ValidatingCore(eArgs);
            }
            catch (Exception)
            {
            }

            return eArgs;
        }
    }
}
