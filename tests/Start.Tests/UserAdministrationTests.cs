/*
 * UI tests that drive the role and user edit views, the login view, the change-password view and
 * the menu control through their named private controls, against the databases of the shared
 * fixture. Each test instance inserts its own tenant, linked to a fixed application, so grid
 * columns and tree nodes named after it are unique. A timer closes every modal dialog and records
 * its caption in a list, so a message box never blocks a test and the asserts can check which
 * messages appeared. The helpers pump the message loop after each step so the views' event
 * handlers run as they would for a user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Common.Views;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Initialize;
using Lorsanix.Master.Business.Entities;
using TelviTo.WinForms.Common.EditViews;
using TelviTo.WinForms.Shell.Controls;
using Xunit;
using static Reports.Tests.ProgramDialogs;

namespace TelviTo.Start.Tests
{
    /// <summary>
    /// The administrator's user and role administration as a user does it (TelviTo.WinForms RoleEditView,
    /// UserEditView), then the new user's login (LoginView) and main menu (MenuControl).
    /// </summary>
    public class UserAdministrationTests : IClassFixture<ProgramDatabases>, IDisposable
    {
        /// <summary>
        /// Written into ApplContext for every test, so the views and the tenant link inserted below
        /// refer to the same application.
        /// </summary>
        static readonly Guid ApplicationId = new Guid("73bfe820-4a89-4f14-935a-7ada7320cbdc");
        /// <summary>
        /// New for each test, since xUnit constructs the class once per test; the tenant name built
        /// from it is therefore unique as well.
        /// </summary>
        readonly Guid tenantId = Guid.NewGuid();
        readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// This WinForms timer ticks only while messages are pumped: in the DoEvents loops and
        /// inside the message loop of a modal dialog. A dialog opened by a click is therefore
        /// closed from within its own loop.
        /// </summary>
        readonly Timer dialogWatch = new Timer { Interval = 100 };
        readonly ProgramDatabases databases;

        public UserAdministrationTests(ProgramDatabases databases)
        {
            this.databases = databases;
            UnityLoader.InitializeDependencies();
            typeof(ApplContext).GetProperty(nameof(ApplContext.ApplicationId)).SetValue(ApplContext.Instance, ApplicationId);
            // The tenant as the install wizard registers it (CreateMaster Maintenance.RegisterClient).
            databases.Execute("DataMaster", "INSERT INTO [MasterMainData].[Tenants] ([Id],[Name],[DatabaseName],[SchemaVersion],[TenantType],[Inactive]) VALUES (@id,@name,'DataClient',18,0,0)",
                new SqlParameter("@id", tenantId), new SqlParameter("@name", "Mandant " + tenantId.ToString("N")));
            // Links the tenant to the application; the first test then expects to find it by name
            // in the user view's tenant access tree.
            databases.Execute("DataMaster", "INSERT INTO [MasterMainData].[ApplicationTenantLinks] ([Id],[ApplicationId],[TenantId]) VALUES (NEWID(),@app,@id)",
                new SqlParameter("@app", ApplicationId), new SqlParameter("@id", tenantId));
            dialogWatch.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms during enumeration.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(dialog.Text);
                    dialog.Close();
                }
            };
            // Started in the constructor, so dialogs shown while a view loads are caught as well.
            dialogWatch.Start();
        }

        [Fact]
        public void ANewUserLogsInWithHisPasswordAndSeesOnlyTheMenuItemsOfHisRole()
        {
            var tenantName = "Mandant " + tenantId.ToString("N");
            using (var view = Open<RoleEditView>())
            {
                Click(view, "barButtonItemNew");
                // Each tick saves the role at once (without a name it is refused), so both are ticked before the name.
                Field<DevExpress.XtraTab.XtraTabControl>(view, "tabControlMain").SelectedTabPageIndex = 1;
                Tick(Field<TreeList>(view, "treeListMenuAccess"), "Länder");
                Tick(Field<TreeList>(view, "treeListMenuAccess"), "Sprachen");
                // The unnamed role was refused once per tick, which gives exactly one captured
                // validation dialog each.
                Assert.Equal(new[] { "Validierungsfehler", "Validierungsfehler" }, dialogs);
                // Cleared so that the empty check after the user view covers only the later steps.
                dialogs.Clear();
                Type(view, "textEditMainBezeichnung", "Verkauf");
                Click(view, "barButtonItemSave");
            }
            using (var view = Open<UserEditView>())
            {
                Click(view, "barButtonItemNew");
                Type(view, "textEditLoginName", "hans");
                Type(view, "textEditName", "Muster");
                Type(view, "textEditPassword1", "Hans!123");
                Type(view, "textEditPassword2", "Hans!123");
                Tick(Field<TreeList>(view, "treeListApplicationTenantAccess"), tenantName);
                var roles = Field<GridView>(view, "gridViewRoleMembers");
                // Single also asserts that the role saved above is listed exactly once.
                var row = Enumerable.Range(0, roles.RowCount).Single(i => ((Role)roles.GetRow(i)).Name == "Verkauf");
                // The role grid has one column per tenant, keyed by the tenant name; setting it to
                // true grants the role in the new tenant.
                roles.SetRowCellValue(row, roles.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == tenantName), true);
                Click(view, "barButtonItemSave");
            }
            Assert.Empty(dialogs);

            using (var login = Open<LoginView>())
            {
                // The password box must mask its input.
                Assert.True(Field<TextEdit>(login, "textEditPassword").MaskBox.UseSystemPasswordChar);
                Type(login, "textEditLoginName", "hans");
                Type(login, "textEditPassword", "Falsch");
                Click(login, "buttonOk");
                // A wrong password leaves User null and produces exactly one dialog, captioned
                // "Login".
                Assert.Null(login.User);
                Assert.Equal(new[] { "Login" }, dialogs);

                Type(login, "textEditPassword", "Hans!123");
                Click(login, "buttonOk");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // The logged-in user and then the tenant become the context the menu is loaded
                // for.
                typeof(ApplContext).GetProperty(nameof(ApplContext.UserId)).SetValue(ApplContext.Instance, login.User.Id);
            }

            typeof(ApplContext).GetProperty(nameof(ApplContext.TenantId)).SetValue(ApplContext.Instance, tenantId);
            using (var menu = new MenuControl())
            {
                menu.LoadMenu();
                // Flattens every navigation tree into its nodes. A node counts as shown only if it
                // carries a MenuItemInfo, is visible, and its direct parent is visible too.
                var shown = Field<IDictionary>(menu, "navBarToTreeList").Values.Cast<TreeList>().SelectMany(Nodes)
                    .Where(n => n.Tag is MenuItemInfo && n.Visible && (n.ParentNode == null || n.ParentNode.Visible))
                    .Select(n => ((MenuItemInfo)n.Tag).Name);
                // Only the two items ticked for the role may appear, in tree order.
                Assert.Equal(new[] { "Länder", "Sprachen" }, shown);
            }
        }

        [Fact]
        public void AChangedPasswordIsTheNextLogin()
        {
            var users = IoC.Resolve<IUserRepository>();
            var user = users.Create();
            user.LoginName = "eva";
            user.Lastname = "Beispiel";
            // The user is seeded directly with a SHA-512 hash of the UTF-16 password bytes. Both
            // the old-password check and the login below succeed only if the views hash the same
            // way.
            using (var sha = SHA512.Create()) user.PasswordHash = sha.ComputeHash(Encoding.Unicode.GetBytes("Alt!2019"));
            users.Save(user);
            typeof(ApplContext).GetProperty(nameof(ApplContext.UserId)).SetValue(ApplContext.Instance, user.Id);

            // A wrong old password changes nothing; the right one does.
            var results = new List<DialogResult>();
            // The wrong password comes first, so the right old password still applies to the
            // second attempt.
            foreach (var old in new[] { "Falsch", "Alt!2019" })
            {
                using (var view = Open<ChangePasswordView>())
                {
                    Type(view, "textEditOld", old);
                    Type(view, "textEditNew", "Neu!2019");
                    Type(view, "textEditConfirm", "Neu!2019");
                    Click(view, "buttonOk");
                    results.Add(view.DialogResult);
                }
            }
            // None means the dialog stayed open after the refused change; OK means it closed.
            Assert.Equal(new[] { DialogResult.None, DialogResult.OK }, results.ToArray());
            // Each attempt shows one message under the view's caption, the refusal as well as the
            // success.
            Assert.Equal(new[] { "Passwort ändern", "Passwort ändern" }, dialogs);

            using (var login = Open<LoginView>())
            {
                Type(login, "textEditLoginName", "eva");
                Type(login, "textEditPassword", "Neu!2019");
                Click(login, "buttonOk");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        /// <summary>The rights of a stored role ticked in its view: each tick is saved at once.</summary>
        [Fact]
        public void TicksOnASeededRoleAreStored()
        {
            var tenantName = "Mandant " + tenantId.ToString("N");
            using (var view = Open<RoleEditView>())
            {
                var roles = Field<TreeList>(view, "treeListDataNavigatorMain");
                // The navigator fills asynchronously; the test waits until it has nodes and a role
                // is loaded.
                WaitFor(() => roles.Nodes.Count > 0 && view.HasRole);
                roles.FocusedNode = Nodes(roles).Single(n => n.GetDisplayText(0) == "Hauptbenutzer");
                // Focusing the node loads that role; the test waits until the view has switched to
                // it.
                WaitFor(() => view.Role.Name == "Hauptbenutzer");

                Field<DevExpress.XtraTab.XtraTabControl>(view, "tabControlMain").SelectedTabPageIndex = 1;
                Tick(Field<TreeList>(view, "treeListMenuAccess"), "Länder");
                var users = Field<GridView>(view, "gridViewUserTenantAccess");
                users.SetRowCellValue(Enumerable.Range(0, users.RowCount).Single(i => ((User)users.GetRow(i)).LoginName == "administrator"),
                    users.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == tenantName), true);
                // Lets the pending saves of the tick and the cell change run before the check that
                // no dialog appeared.
                Application.DoEvents();
                Assert.Empty(dialogs);
            }

            // The id the seeded role is expected to have in the master database.
            var role = new SqlParameter("@role", new Guid("5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b03"));
            // Scalar reads the first row, so this checks the name of the first menu item linked to
            // the role.
            Assert.Equal("Länder", databases.Scalar("DataMaster", "SELECT i.[Name] FROM [MasterMainData].[MenuItemRoleLinks] l JOIN [MasterMainData].[MenuItems] i ON i.[Id] = l.[MenuItemId] WHERE l.[RoleId] = @role", role));
            // Exactly one user-role link to the new tenant is expected: the one just set for the
            // administrator.
            Assert.Equal(1, databases.Scalar("DataMaster", "SELECT COUNT(*) FROM [MasterMainData].[UserRoleTenantLinks] WHERE [RoleId] = @role AND [TenantId] = @tenant",
                new SqlParameter("@role", role.Value), new SqlParameter("@tenant", tenantId)));
        }

        /// <summary>
        /// Disposing the timer stops it from ticking into the following tests.
        /// </summary>
        public void Dispose() => dialogWatch.Dispose();

        /// <summary>
        /// Collects the nodes depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<TreeListNode> Nodes(TreeList tree)
        {
            var all = new List<TreeListNode>();
            void Add(TreeListNodes nodes) { foreach (TreeListNode n in nodes) { all.Add(n); Add(n.Nodes); } }
            Add(tree.Nodes);
            return all;
        }

        /// <summary>Ticks a node as a user does: the node focused in the tree's view, then Space.</summary>
        static void Tick(TreeList tree, string text)
        {
            // Single fails if the text is missing or appears more than once in the tree.
            tree.FocusedNode = Nodes(tree).Single(n => n.GetDisplayText(0) == text);
            // The Space key goes to the single TreeView child control, as it would after a user's
            // focus.
            var view = tree.Controls.OfType<TreeView>().Single();
            // OnKeyDown is protected, so reflection calls it to send Space without real keyboard
            // input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(Keys.Space) });
        }

        /// <summary>Shows the view and lets its data load, as the shell opens it.</summary>
        static T Open<T>() where T : Form, new()
        {
            var view = new T();
            view.Show();
            // Pumps messages for two seconds so the view's load handlers and data loading can
            // finish.
            for (var until = DateTime.Now.AddSeconds(2); DateTime.Now < until;) Application.DoEvents();
            return view;
        }

        static void Type(Form view, string editName, object value)
        {
            var edit = Field<BaseEdit>(view, editName);
            // The edit is focused first so that its editing and validation events fire as they do
            // for typed input.
            edit.Focus();
            edit.EditValue = value;
            // Lets the handlers triggered by the value change run before the next step.
            Application.DoEvents();
        }
    }
}
