/*
 * Wizard form that builds its pages in InitializeComponent, then adds a side image and tab order.
 * It exposes the SQL server control's connection string and connection check for outside callers.
 */
namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using Lorsanix.Framework.UI.WinForms.Forms;

    public partial class DatabaseUpdateWizardView : FormXpoWizard
    {
        public DatabaseUpdateWizardView()
        {
            // Must run first: it creates wizardControlMain, which the next line uses.
            this.InitializeComponent();
            this.wizardControlMain.Image = global::Lorsanix.Framework.Properties.Resources.ImageWizardLeft;
            // Runs after all controls exist, so the tab order covers every page.
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.AcrossThenDown);
        }

    internal string ConnectionString => this.sqlServerConnectionControl1.ConnectionString;

    internal bool CheckDatabaseConnection()
    {
      return this.sqlServerConnectionControl1.CheckDatabaseConnection();
    }
  }
}
