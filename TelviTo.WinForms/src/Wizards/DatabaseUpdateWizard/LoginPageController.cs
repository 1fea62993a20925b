/*
 * Controls the update wizard's login page, which must pass before any database is updated.
 * Validation requires a non-blank user name, then logs in through the wizard controller's
 * LoginManager and accepts only an authenticated administrator; each failure sets an error text
 * and blocks Next. Back and Cancel are disabled on this page, Next is relabelled and leads to the
 * update progress page.
 */
using Lorsanix.Database.Security;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;
using System;
using System.Security.Cryptography;
using System.Text;

namespace TelviTo.WinForms.Wizards.DatabaseUpdateWizard
{
    public class LoginPageController : WizardPage2Controller
    {
        public LoginPageController(DatabaseUpdateWizardController controller, DatabaseUpdateWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;

            WizardPage.AllowBack = false;
            WizardPage.AllowCancel = false;
        }

        public DatabaseUpdateWizardController Controller { get; }
        public DatabaseUpdateWizardView WizardForm { get; set; }

        public override string NextText => "Datenbank(en) aktualisieren";

        public override Type GetNextPageController()
        {
            return typeof(DatabaseUpdateProgressPageController);
        }

        public override Type GetPreviousPageController()
        {
            return typeof(DatabaseVersionInfoPageController);
        }

        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            // Whitespace-only names are rejected here, so GetLoginUser is never reached with a
            // blank name.
            if (string.IsNullOrWhiteSpace(WizardForm.textEditApplicationUsername.Text.Trim()))
            {
                e.ErrorText = "Der Benutzer Name darf nicht leer sein.";
                e.Valid = false;
            }
            else
            {
                IUser loginUser = GetLoginUser();

                if (!loginUser.IsAuthenticated)
                {
                    e.ErrorText = "Der Benutzer-Name oder das Passwort ist falsch.";
                    e.Valid = false;
                }
                else if (loginUser.IsAuthenticated && !loginUser.IsAdministrator)
                {
                    e.ErrorText = $"Der Benutzer '{loginUser.Login}' ist kein Administrator.";
                    e.Valid = false;
                }
            }
        }

        private IUser GetLoginUser()
        {
            string username = WizardForm.textEditApplicationUsername.Text;

            byte[] passwordHash = null;
            // A blank or whitespace-only password is not hashed, so the login manager receives a
            // null hash in that case.
            if (!string.IsNullOrWhiteSpace(WizardForm.textEditApplicationPassword.Text))
            {
                using (HashAlgorithm sha = HashAlgorithm.Create("SHA512"))
                {
                    // Hashes the UTF-16 little-endian bytes of the password text, so "ab" becomes
                    // the four bytes 61 00 62 00, giving a 64-byte SHA-512 digest.
                    Byte[] bytes = Encoding.Unicode.GetBytes(WizardForm.textEditApplicationPassword.Text);
                    passwordHash = sha.ComputeHash(bytes);
                }
            }

            return Controller.LoginManager.Login(username, passwordHash).User;
        }
    }
}
