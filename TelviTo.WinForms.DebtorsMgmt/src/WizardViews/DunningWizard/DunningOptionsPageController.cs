/*
 * Drives the options page of the dunning wizard. It fills a company grid from the controller's
 * business component, preselects every row, defaults the dunning date to now, and refuses to leave
 * the page while no company is selected. On commit it copies the date and the selected companies
 * into the shared DunningWizardController, where the progress page reads them. Back is disabled
 * and Cancel enabled from construction.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraWizard;
using System;


namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard
{
    public class DunningOptionsPageController : WizardPage2Controller
    {
        #region Constructor

        public DunningOptionsPageController(DunningWizardController controller, DunningWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage) 
			: base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;

            WizardPage.AllowBack = false;
            WizardPage.AllowCancel = true;
        }

        #endregion Constructor

        #region Methods, implementing & overriding

        /// <summary>
        /// The grid steps run in order: the data source is bound before BestFitColumns and
        /// SelectAll, which work on the loaded rows. The Mark all button reuses SelectAll, so a
        /// user who deselected rows can restore the default.
        /// </summary>
        protected override void InitializeCore()
        {
            // ############################################
            // Initialize grids
            // ############################################
            // set gridview data source and sort it...
            WizardForm.gridControlFirma.DataSource = Controller.BusinessCompany.GetEntities();
            WizardForm.gridViewFirma.BestFitColumns();

            // select all companies by default...
            WizardForm.gridViewFirma.SelectAll();

            // Set click event on buttons...
            WizardForm.btnMarkAll.Click += new EventHandler(delegate (object sender, EventArgs e)
            {
                WizardForm.gridViewFirma.SelectAll();
            });

            // Set default dunning date
            WizardForm.dateEditDunningDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Validation fails with the German ErrorText only when zero rows are selected; any
        /// positive count passes.
        /// </summary>
        protected override void ValidatingCore(DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            if (WizardForm.gridViewFirma.SelectedRowsCount <= 0)
            {
                e.ErrorText = "Es muss mindestens eine Firma selektiert sein.";
                e.Valid = false;
            }
        }

        protected override void PageCommittedCore()
        {
            // Cleared first so that committing the page again replaces the earlier selection
            // instead of appending to it.
            Controller.SelectedCompanies.Clear();
            Controller.DunningDate = WizardForm.dateEditDunningDate.DateTime;

            // fill selected companies in SelectedCompanies
            foreach (int handle in WizardForm.gridViewFirma.GetSelectedRows())
            {
                Firma firma = WizardForm.gridViewFirma.GetRow(handle) as Firma;
                Controller.SelectedCompanies.Add(firma);
            }
        }

        public override Type GetNextPageController()
        {
            return typeof(DunningWizard.DunningProgressPageController);
        }

        #endregion Methods, implementing & overriding

        #region Properties

        public DunningWizardController Controller { get; }

        public DunningWizardView WizardForm { get; set; }

        #endregion Properties
    }
} 
