/*
 * Wizard page that shows the user a summary of what is about to be installed, and leads on to the
 * progress page. Each UI update rebuilds a tree from the shared wizard controller. The root node
 * shows the server instance and version. The master database sits under it, and the demo and empty
 * client databases sit under the master, depending on the chosen creation option.
 */
using System;
using System.Drawing;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers
{
    public class DatabaseInstallationConfirmationPageController : WizardPage2Controller
    {
        public DatabaseInstallationConfirmationPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseInstallWizardController Controller { get; }
        public FormDatabaseWizard WizardForm { get; set; }

        /// <summary>
        /// Replaces the Next button caption on this page.
        /// </summary>
        public override string NextText => "Installieren";

        protected override void UpdateUICore()
        {
            // Clearing first keeps repeated UI updates from stacking duplicate nodes.
            this.WizardForm.treeListInstallOptions.ClearNodes();

            // Passing a null parent makes this a top-level node. ServerInfo is the value the
            // connection page copied from the loaded database creator.
            TreeListNode rootNode = this.WizardForm.treeListInstallOptions.AppendNode(
                new object[] { $"Installation Datenbanken (SQL Server: {this.Controller.ServerInfo.InstanceName} - {this.Controller.ServerInfo.Version})" },
                (TreeListNode)null);

            TreeListNode masterDbNode = this.WizardForm.treeListInstallOptions.AppendNode(
                new object[] { $"Master Datenbank: {this.Controller.MasterDatabaseName}" },
                rootNode);

            // CreateBoth satisfies both checks, so both client nodes appear, demo first.
            // CreateClient shows only the empty client, and CreateDemoClient only the demo.
            if (this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateBoth ||
                this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateDemoClient)
            {
                this.WizardForm.treeListInstallOptions.AppendNode(new object[] { $"Demo Mandanten Datenbank: {this.Controller.DemoClientDatabaseName}" }, masterDbNode);
            }

            if (this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateBoth ||
                this.Controller.CreateDatabaseOption == CreateDatabaseOption.CreateClient)
            {
                this.WizardForm.treeListInstallOptions.AppendNode(new object[] { $"Leere Mandanten Datenbank: {this.Controller.EmptyClientDatabaseName}" }, masterDbNode);
            }

            this.WizardForm.treeListInstallOptions.ExpandAll();

            // The handler compares nodes by reference against the two nodes captured in this call.
            // The root is drawn underlined, the master bold, and every other node keeps its
            // default font.
            this.WizardForm.treeListInstallOptions.CustomDrawNodeCell += (sender, e) =>
            {
                if (e.Node == rootNode)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                }
                else if (e.Node == masterDbNode)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            };
        }

        public override Type GetNextPageController()
        {
            return typeof(DatabaseInstallationProgressPageController);
        }
    }
}
