/*
 * Modal dialog that asks for a new password twice and, when both entries match, hashes the
 * password into PasswordHash and closes with OK; Cancel or Esc closes it without setting a hash.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorsanix.Common.Views
{
    /// <summary>
    /// Lets an administrator set a user's new password (entered twice). On OK, PasswordHash holds
    /// the SHA-512 hash of the UTF-16 password as the user administration stores it; an empty
    /// password gives no hash.
    /// </summary>
    public class ResetPasswordView : XtraForm
    {
        private readonly TextEdit textEditPassword1;
        private readonly TextEdit textEditPassword2;

        public ResetPasswordView()
        {
            Text = "Passwort zurücksetzen";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 140);

            textEditPassword1 = new TextEdit { Location = new Point(150, 20), Size = new Size(190, 20) };
            textEditPassword1.Properties.UseSystemPasswordChar = true;
            textEditPassword2 = new TextEdit { Location = new Point(150, 50), Size = new Size(190, 20) };
            textEditPassword2.Properties.UseSystemPasswordChar = true;

            // OK has no DialogResult of its own, so the dialog closes only when ButtonOk_Click
            // sets one; Cancel closes directly through its DialogResult.
            var buttonOk = new SimpleButton { Text = "OK", Location = new Point(184, 96), Size = new Size(75, 26) };
            buttonOk.Click += ButtonOk_Click;
            var buttonCancel = new SimpleButton { Text = "Abbrechen", Location = new Point(265, 96), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Neues Passwort:", Location = new Point(20, 23) },
                textEditPassword1,
                new LabelControl { Text = "Passwort bestätigen:", Location = new Point(20, 53) },
                textEditPassword2,
                buttonOk,
                buttonCancel
            });
            // Enter runs the OK check and Esc cancels.
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// Set only by ButtonOk_Click, so it stays null after Cancel.
        /// </summary>
        public byte[] PasswordHash { get; private set; }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // On a mismatch a warning is shown and the method returns without closing, so the user
            // can correct the entries.
            if (textEditPassword1.Text != textEditPassword2.Text)
            {
                XtraMessageBox.Show(this, "Die Passwörter stimmen nicht überein.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(textEditPassword1.Text))
            {
                PasswordHash = null;
            }
            else
            {
                // SHA-512 always yields 64 bytes: a 4-character password becomes 8 input bytes in
                // UTF-16 and a 64-byte hash.
                using (HashAlgorithm sha = HashAlgorithm.Create("SHA512"))
                {
                    PasswordHash = sha.ComputeHash(Encoding.Unicode.GetBytes(textEditPassword1.Text));
                }
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
