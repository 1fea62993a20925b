/*
 * Lets the user pick the payment file and decides whether the wizard may move on. The Next button
 * is re-evaluated on every value change and UI update: it is enabled only when the edit control
 * passes its own validation and the file exists on disk. Pressing Next also asks a file manager,
 * created for that path by the controller's factory, whether the file was already read, and lets
 * the user abort. On commit the path is stored in the controller's PaymentFile for the progress
 * page.
 */
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors.Controls;
using System;
using System.IO;
using System.Windows.Forms;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard
{
    public class PaymentFileSelectionPageController : WizardPage2Controller
    {
        #region constructor

        public PaymentFileSelectionPageController(PaymentWizardController controller, PaymentWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
			: base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;

            WizardPage.AllowBack = false;
        }

        #endregion constructor

        #region Methods, implementing & overriding

        /// <summary>
        /// The editor's button opens the file dialog, and ValueChanged keeps the Next button in
        /// step with the typed or picked path.
        /// </summary>
        protected override void InitializeCore()
        {
            WizardForm.textEditPaymentDataFile.ButtonClick += new ButtonPressedEventHandler(
                delegate(object sender, ButtonPressedEventArgs e)
                {
                    ShowFileSelectionDialog();
                }
            );

            WizardForm.textEditPaymentDataFile.ValueChanged += new EventHandler(ValueChanged);
        }


        protected override void UpdateUICore()
        {
			ApplyCanProceedButtonState();
        }

        protected override void PageCommittedCore()
        {
            Controller.PaymentFile = WizardForm.textEditPaymentDataFile.Text;
        }

		protected override bool CanProceedToNextPage()
		{
			bool canProceedToNext = true;

            string filePath = WizardForm.textEditPaymentDataFile.Text;

			var paymentFileManager = Controller.PaymentFileManagerFactory.CreatePaymentFileManager(filePath);
			// When the file is already processed, a confirmation with Cancel as the default button
			// appears, and choosing Cancel blocks the move; a file not yet processed or an OK
			// answer returns true.
			if (paymentFileManager.IsFileAlreadyProcessed(filePath))
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"Die Datei '{filePath}' wurde bereits eingelesen.\n\nWollen Sie die Datei nochmals verarbeiten?", "Zahlungs-Datei nochmals einlesen?",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
					canProceedToNext = false;
			}

			return canProceedToNext;
		}

        public override Type GetNextPageController()
        {
            return typeof(PaymentProgressPageController);
        }


        #endregion Methods, implementing & overriding

        #region Event handling methods

        private void ValueChanged(object sender, EventArgs e)
        {
            ApplyCanProceedButtonState();
        }

        #endregion Event handling methods

        #region Properties

        public PaymentWizardController Controller { get; }

        public PaymentWizardView WizardForm { get; set; }

        #endregion Properties

        #region Methods

        private bool ValidateControls()
		{
			string paymentFile = WizardForm.textEditPaymentDataFile.Text;

			var validationSummary = new ValidationSummaryEventArgs();
			WizardForm.textEditPaymentDataFile.Validate(validationSummary);

            // The existence check runs only when the control's own rules passed, so an empty
            // mandatory path reports one error instead of two.
            if (!validationSummary.HasErrors && !File.Exists(paymentFile))
            {
                validationSummary.Errors.Add(WizardForm.textEditPaymentDataFile, $"Die Zahlungs-Datei '{paymentFile}' existiert nicht.)");
            }

			return !validationSummary.HasErrors;
		}

		private void ApplyCanProceedButtonState()
		{
			WizardPage.AllowNext = ValidateControls();
		}



		private void ShowFileSelectionDialog()
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				// The filter offers three entries: camt.054 XML, v11 ESR and all files.
				// CheckFileExists keeps the dialog from returning a missing path.
				openFileDialog.Filter = "camt.054 Xml Files (*.xml)|*.xml|v11 ESR-Datei (*.v11)|*.v11|All Files (*.*)|*.*";
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				openFileDialog.Multiselect = false;
				openFileDialog.RestoreDirectory = true;
				openFileDialog.Title = "Zahlungs-Datei";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
                    WizardForm.textEditPaymentDataFile.Text = openFileDialog.FileName;
				}
			}
		}

        #endregion Methods

    }
}
