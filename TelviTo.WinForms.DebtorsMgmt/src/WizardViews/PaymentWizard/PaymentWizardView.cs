using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard
{
    public partial class PaymentWizardView : FormXpoWizard
    {
    }
}
