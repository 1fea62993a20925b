/*
 * Collects the master and tenant database names from the wizard form, checks them, and copies them
 * into the controller properties that the confirmation and progress pages read. ValidatingCore
 * checks the master name first, then requires at least one tenant checkbox and checks each
 * selected tenant's name through ValidateDbName. PageCommittedCore clears the old tenant values,
 * stores the master name, maps the two checkboxes to a CreateDatabaseOption and copies the
 * selected tenants' names and descriptions. The checkbox handlers only switch the tenant text
 * fields on and off.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Database.Migrations.Create;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard.InstallDatabaseControllers
{
    /// <summary>
    /// Collects and checks the master and tenant database names and which tenants to install.
    /// </summary>
    public class DatabaseNamesPageController : WizardPage2Controller
    {
        public DatabaseNamesPageController(DatabaseInstallWizardController controller, FormDatabaseWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public DatabaseInstallWizardController Controller { get; }
        public FormDatabaseWizard WizardForm { get; set; }

        /// <summary>
        /// Applies the same rules as the master name: not empty, no spaces, no leading digit, then
        /// asks the database creator whether the name can be used.
        /// </summary>
        private bool ValidateDbName(string databaseName, out string errorText)
        {
            // Valid starts true with empty text, so a name that passes every rule returns true and
            // an empty errorText. The rules run in order and only the first failure is reported:
            // "1 db" gets the space message, not the leading-digit one.
            var valid = true;
            errorText = string.Empty;

            if (string.IsNullOrEmpty(databaseName))
            {
                errorText = "Der Datenbank Name darf nicht leer sein.";
                valid = false;
            }

            else if (databaseName.Contains(" "))
            {
                errorText = "Der Datenbank Name darf keine Leerzeichen enthalten.";
                valid = false;
            }
            else if (char.IsNumber(databaseName[0]))
            {
                errorText = "Der Datenbank Name darf nicht mit einer Zahl beginnen.";
                valid = false;
            }
            else
            {
                // Only a name that passes the local rules reaches CanCreateDatabase, and its
                // ErrorText is passed on unchanged.
                var cdrs = this.Controller.DatabaseCreator.CanCreateDatabase(databaseName);

                if (!cdrs.CanCreateDatabase)
                {
                    errorText = cdrs.ErrorText;
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// The text fields' enabled state changes only on CheckedChanged, so it matches the
        /// checkboxes only after a box has been toggled at least once.
        /// </summary>
        protected override void InitializeCore()
        {
            this.WizardForm.checkEditInstallDemoTenant.CheckedChanged += checkEditInstallDemoTenant_CheckedChanged;
            this.WizardForm.checkEditInstallEmptyTenant.CheckedChanged += checkEditInstallEmptyTenant_CheckedChanged;
        }

        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            // The text is not trimmed, so a trailing space fails the space rule instead of being
            // removed.
            var masterDbName = this.WizardForm.textEditMasterDatabaseName.Text;

            if (string.IsNullOrEmpty(masterDbName))
            {
                e.ErrorText = "Der Master Datenbank Name darf nicht leer sein.";
                e.Valid = false;
            }

            else if (masterDbName.Contains(" "))
            {
                e.ErrorText = "Der Master Datenbank Name darf keine Leerzeichen enthalten.";
                e.Valid = false;
            }
            else if (char.IsNumber(masterDbName[0]))
            {
                e.ErrorText = "Der Master Datenbank Name darf nicht mit einer Zahl beginnen.";
                e.Valid = false;
            }
            else
            {
                // Same sequence as ValidateDbName, but inlined so the messages can name the master
                // database.
                var cdrs = this.Controller.DatabaseCreator.CanCreateDatabase(masterDbName);
                if (!cdrs.CanCreateDatabase)
                {
                    e.ErrorText = cdrs.ErrorText;
                    e.Valid = false;
                }
            }

            // Tenant checks run only after the master name has passed.
            if (!e.Valid) return;

            // Counts the selected tenant checkboxes; the result is 0, 1 or 2.
            var count = 0;
            if (this.WizardForm.checkEditInstallDemoTenant.Checked)
            {
                count++;
            }

            if (this.WizardForm.checkEditInstallEmptyTenant.Checked)
            {
                count++;
            }
            
            // At least one of demo or empty tenant has to be chosen; the master alone is rejected.
            if (count <= 0)
            {
                e.Valid = false;
                e.ErrorText = "Eine Option muss mindestens aktiviert sein.";
                return;
            }

            // errortext is shared by both tenant checks, and each ValidateDbName call resets it to
            // empty on entry. For example, if the empty tenant fails with X and the demo tenant
            // passes, errortext ends up empty and e.ErrorText stays "Leerer Mandant: X". If the
            // demo tenant fails, errortext holds the demo tenant's text.
            var errortext = string.Empty;

            if (this.WizardForm.checkEditInstallEmptyTenant.Checked &&
                !this.ValidateDbName(this.WizardForm.textEditEmptyTenantDatabaseName.Text, out errortext))
            {
                e.ErrorText = $"Leerer Mandant: {errortext}";
                e.Valid = false;
            }

            // When both tenants fail, the demo message replaces the empty-tenant message.
            if (this.WizardForm.checkEditInstallDemoTenant.Checked &&
                 !this.ValidateDbName(this.WizardForm.textEditDemoTenantDatabaseName.Text, out errortext))
            {
                e.ErrorText = $"Demo Mandant: {errortext}";
                e.Valid = false;
            }

            // A non-empty errortext means the last tenant check failed, and this replaces the
            // prefixed message with the plain text of that check.
            if (!string.IsNullOrEmpty(errortext))
            {
                e.ErrorText = errortext;
                e.Valid = false;
            }
        }
        protected internal override void PageCommittedCore()
        {

            // Names and descriptions are reset first, so a tenant that was unchecked after an
            // earlier commit does not keep its old values.
            this.Controller.DemoClientDatabaseName = string.Empty;
            this.Controller.DemoClientDatabaseDescription = string.Empty;
            this.Controller.EmptyClientDatabaseName = string.Empty;
            this.Controller.EmptyClientDatabaseDescription = string.Empty;

            // The master name is stored exactly as typed, which is the text ValidatingCore
            // checked.
            this.Controller.MasterDatabaseName = this.WizardForm.textEditMasterDatabaseName.Text;

            // If both checkboxes are unchecked, none of the branches runs and CreateDatabaseOption
            // keeps its earlier value; the count check in ValidatingCore rejects that case.
            if (this.WizardForm.checkEditInstallDemoTenant.Checked &&
                this.WizardForm.checkEditInstallEmptyTenant.Checked)
            {
                this.Controller.CreateDatabaseOption = CreateDatabaseOption.CreateBoth;
            }
            else if (this.WizardForm.checkEditInstallDemoTenant.Checked &&
                     !this.WizardForm.checkEditInstallEmptyTenant.Checked)
            {
                this.Controller.CreateDatabaseOption = CreateDatabaseOption.CreateDemoClient;
            }
            else if (!this.WizardForm.checkEditInstallDemoTenant.Checked &&
                    this.WizardForm.checkEditInstallEmptyTenant.Checked)
            {
                this.Controller.CreateDatabaseOption = CreateDatabaseOption.CreateClient;
            }


            // Descriptions are never validated, so any text, including an empty one, is stored for
            // a selected tenant.
            if (this.WizardForm.checkEditInstallDemoTenant.Checked)
            {
                this.Controller.DemoClientDatabaseDescription = this.WizardForm.textEditDemoTenantDescription.Text;
                this.Controller.DemoClientDatabaseName = this.WizardForm.textEditDemoTenantDatabaseName.Text;

            }

            if (this.WizardForm.checkEditInstallEmptyTenant.Checked)
            {
                this.Controller.EmptyClientDatabaseDescription = this.WizardForm.textEditEmptyTenantDescription.Text;
                this.Controller.EmptyClientDatabaseName = this.WizardForm.textEditEmptyTenantDatabaseName.Text;
            }
        }
       
        /// <summary>
        /// After the names comes the application administrator password page, whose value the
        /// progress page later passes into CreateDatabaseOptions.
        /// </summary>
        public override Type GetNextPageController()
        {
            return typeof(AppAdminPasswordPageController);
        }

        private void checkEditInstallEmptyTenant_CheckedChanged(object sender, EventArgs e)
        {
            // Name and description fields are editable only while their tenant is selected.
            this.WizardForm.textEditEmptyTenantDatabaseName.Enabled = this.WizardForm.textEditEmptyTenantDescription.Enabled = this.WizardForm.checkEditInstallEmptyTenant.Checked;
        }

        private void checkEditInstallDemoTenant_CheckedChanged(object sender, EventArgs e)
        {
            // Assigning both Enabled properties in one chained statement keeps the name and
            // description fields in the same state.
            this.WizardForm.textEditDemoTenantDatabaseName.Enabled = this.WizardForm.textEditDemoTenantDescription.Enabled = this.WizardForm.checkEditInstallDemoTenant.Checked;
        }

    }
}
