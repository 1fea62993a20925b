/*
 * Shows a dialog that lists the tenants available to the current user and hands the choice back
 * through GetSelectedTenant and GetApplicationMode. OnLoad fills the list: the administrator,
 * whose user id equals Settings.Administrator, gets every tenant, while anyone else gets only the
 * tenants the user repository links to this application and user. The last used tenant is
 * preselected, otherwise the first one by name. Only the administrator sees the system management
 * box, which disables the list and makes the selected tenant null. Accept closes with OK only when
 * a tenant or that mode has been chosen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Master.Business.Entities;

namespace TelviTo.WinForms.TenantMgmt.Views
{
    /// <summary>
    /// Lets the logged-in user choose the tenant to work in: the tenants the user is linked to in
    /// this application, every tenant for the built-in administrator, who may also choose the
    /// system management without a tenant. It closes with OK or Cancel.
    /// </summary>
    public class TenantSelectionView : XtraForm, IView
    {
        private readonly ListBoxControl listBoxTenants;
        private readonly CheckEdit checkEditSystemManagement;

        public TenantSelectionView()
        {
            Text = "Mandant wählen";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 320);

            // DisplayMember shows each tenant's Name, while SelectedItem still returns the Tenant
            // object that GetSelectedTenant casts.
            listBoxTenants = new ListBoxControl { Location = new Point(12, 32), Size = new Size(336, 200), DisplayMember = "Name" };
            listBoxTenants.DoubleClick += (sender, e) => Accept();

            checkEditSystemManagement = new CheckEdit { Text = "Systemverwaltung (ohne Mandant)", Location = new Point(12, 242), Size = new Size(336, 20) };
            // The selection is kept while the list is disabled, but GetSelectedTenant ignores it
            // as long as the box is checked.
            checkEditSystemManagement.CheckedChanged += (sender, e) => listBoxTenants.Enabled = !checkEditSystemManagement.Checked;

            var buttonOk = new SimpleButton { Text = "OK", Location = new Point(192, 282), Size = new Size(75, 26) };
            // OK leaves DialogResult unset; Accept sets it only after its check passes, so the
            // dialog stays open when nothing is chosen.
            buttonOk.Click += (sender, e) => Accept();
            // Cancel closes through its DialogResult without any check.
            var buttonCancel = new SimpleButton { Text = "Abbrechen", Location = new Point(273, 282), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Mandant:", Location = new Point(12, 12) },
                listBoxTenants,
                checkEditSystemManagement,
                buttonOk,
                buttonCancel
            });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public string Id => GetType().Name;

        public string WindowTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        public void ActivateView()
        {
            Activate();
        }

        public Tenant GetSelectedTenant()
        {
            // Returns null in system management mode, or when nothing is selected, for example
            // when the list is empty.
            return checkEditSystemManagement.Checked ? null : listBoxTenants.SelectedItem as Tenant;
        }

        public ApplicationMode GetApplicationMode()
        {
            return checkEditSystemManagement.Checked ? ApplicationMode.SystemManagement : ApplicationMode.Default;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                var userRepository = IoC.Resolve<IUserRepository>();
                // The session is opened on the user repository first, and for the administrator
                // the tenant repository joins it through SyncSession before querying.
                userRepository.CreateSession();
                var userId = ApplContext.Instance.UserId;
                var isAdministrator = userId == Settings.Administrator;

                Tenant[] tenants;
                if (isAdministrator)
                {
                    var tenantRepository = IoC.Resolve<ITenantRepository>();
                    tenantRepository.SyncSession(userRepository);
                    tenants = tenantRepository.Query.ToArray();
                }
                else
                {
                    tenants = userRepository.GetTenants(ApplContext.Instance.ApplicationId, userId);
                }

                foreach (var tenant in tenants.OrderBy(x => x.Name))
                {
                    listBoxTenants.Items.Add(tenant);
                }

                // If the stored id is not in this list, the first tenant by name is chosen. With
                // no tenants at all, the selection stays null.
                var lastUsedTenant = tenants.FirstOrDefault(x => x.Id == Settings.Default.LastUsedTenant);
                listBoxTenants.SelectedItem = lastUsedTenant ?? tenants.OrderBy(x => x.Name).FirstOrDefault();

                checkEditSystemManagement.Visible = isAdministrator;
                // An administrator without any tenant starts in system management mode because
                // there is nothing to pick. For other users the box stays hidden and unchecked.
                checkEditSystemManagement.Checked = isAdministrator && tenants.Length == 0;
            }
            catch (Exception ex)
            {
                // A load failure is shown to the user, and the dialog stays open with whatever was
                // filled so far, possibly an empty list.
                ExceptionDialog.ShowException(ex);
            }
        }

        private void Accept()
        {
            // Example: a regular user with an empty list gets this hint and the dialog stays open,
            // while an administrator with system management checked passes even though no tenant
            // is selected.
            if (GetSelectedTenant() == null && GetApplicationMode() != ApplicationMode.SystemManagement)
            {
                XtraMessageBox.Show(this, "Bitte wählen Sie einen Mandanten.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
