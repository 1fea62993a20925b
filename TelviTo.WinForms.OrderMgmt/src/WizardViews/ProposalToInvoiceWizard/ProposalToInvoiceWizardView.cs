/*
 * Sets up the wizard form whose pages are built in InitializeComponent. The constructor then sets
 * the wizard's side image and an across-first tab order. A rich-edit document server is created on
 * first use of RtfServer and handed to RegisterDisposable.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
    using DevExpress.XtraRichEdit;

    public partial class ProposalToInvoiceWizardView : FormXpoWizard
    {
        #region Fields

        private RichEditDocumentServer rtfServer;

        #endregion // Fields

        #region Constructors

        public ProposalToInvoiceWizardView()
        {
            // Must run first, because it creates wizardControl1, which the next line uses.
            InitializeComponent();
            this.wizardControl1.Image = Lorsanix.Framework.Properties.Resources.ImageWizardLeft;

            var tabCont = new TabOrderController(this);
            tabCont.SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }

        #endregion // Constructors

        #region Properties

        public RichEditDocumentServer RtfServer
        {
            get
            {
                // Later reads return this same instance.
                if (this.rtfServer == null)
                {
                    this.rtfServer = new RichEditDocumentServer();
                    this.RegisterDisposable(this.rtfServer);
                }

                return this.rtfServer;
            }
        }

        #endregion //Properties
    }
}
