/*
 * The form that holds the dunning wizard pages. Its constructor builds the designer layout first,
 * because the wizard control that gets the shared side image must already exist.
 */
namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard
{
    using Lorsanix.Business.Contracts.DebtorsMgmt;
    using Lorsanix.Business.Entities.DebtorsMgmt;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using DevExpress.XtraEditors.DXErrorProvider;
    using Lorsanix.Framework;
    using Lorsanix.Framework.Xpo;

    public partial class DunningWizardView : FormXpoWizard
    {
        public DunningWizardView()
        {
            InitializeComponent();

            this.wizardControlMain.Image = Lorsanix.Framework.Properties.Resources.ImageWizardLeft;
        }
    }
}
