using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    /// <summary>
    /// Small borderless form that carries the wait indicator while the current dunning list is
    /// loaded.
    /// </summary>
    public class ReminderListLoadView : XtraForm
    {
        public ReminderListLoadView()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Name = "ReminderListLoadView";
            this.Text = "Mahnliste";
        }
    }
}
