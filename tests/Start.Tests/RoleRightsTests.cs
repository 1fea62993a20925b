using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Framework;
using Lorsanix.Initialize;
using Lorsanix.Master.Business.Entities;
using TelviTo.WinForms.Common.EditViews;
using Xunit;
using static Reports.Tests.ProgramDialogs;

namespace TelviTo.Start.Tests
{
    /// <summary>The rights of a stored role ticked in 018 RoleEditView: each tick is saved at once.</summary>
    public class RoleRightsTests : IClassFixture<ProgramDatabases>
    {
        readonly ProgramDatabases databases;

        public RoleRightsTests(ProgramDatabases databases) => this.databases = databases;

        [Fact]
        public void TicksOnASeededRoleAreStored()
        {
            UnityLoader.InitializeDependencies();
            var applicationId = new Guid("73bfe820-4a89-4f14-935a-7ada7320cbdc");
            typeof(ApplContext).GetProperty(nameof(ApplContext.ApplicationId)).SetValue(ApplContext.Instance, applicationId);
            var tenantId = Guid.NewGuid();
            databases.Execute("DataMaster", "INSERT INTO [MasterMainData].[Tenants] ([Id],[Name],[DatabaseName],[SchemaVersion],[TenantType],[Inactive]) VALUES (@id,'Rechte','DataClient',18,0,0)", new SqlParameter("@id", tenantId));
            databases.Execute("DataMaster", "INSERT INTO [MasterMainData].[ApplicationTenantLinks] ([Id],[ApplicationId],[TenantId]) VALUES (NEWID(),@app,@id)",
                new SqlParameter("@app", applicationId), new SqlParameter("@id", tenantId));

            using (var dialogs = new global::Reports.Tests.ProgramDialogs())
            using (var view = new RoleEditView())
            {
                view.Show();
                var roles = Field<TreeList>(view, "treeListDataNavigatorMain");
                WaitFor(() => roles.Nodes.Count > 0 && view.HasRole);
                roles.FocusedNode = Nodes(roles.Nodes).Single(n => n.GetDisplayText(0) == "Hauptbenutzer");
                WaitFor(() => view.Role.Name == "Hauptbenutzer");

                Field<DevExpress.XtraTab.XtraTabControl>(view, "tabControlMain").SelectedTabPageIndex = 1;
                var menu = Field<TreeList>(view, "treeListMenuAccess");
                menu.FocusedNode = Nodes(menu.Nodes).Single(n => n.GetDisplayText(0) == "Länder");
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu.Controls.OfType<TreeView>().Single(), new object[] { new KeyEventArgs(Keys.Space) });
                var users = Field<GridView>(view, "gridViewUserTenantAccess");
                users.SetRowCellValue(Enumerable.Range(0, users.RowCount).Single(i => ((User)users.GetRow(i)).LoginName == "administrator"),
                    users.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == "Rechte"), true);
                Application.DoEvents();
                Assert.Empty(dialogs.Closed);
            }

            var role = new SqlParameter("@role", new Guid("5b0a8e2c-9f4d-4c6e-8a51-2d7e3f1c9b03"));
            Assert.Equal("Länder", databases.Scalar("DataMaster", "SELECT i.[Name] FROM [MasterMainData].[MenuItemRoleLinks] l JOIN [MasterMainData].[MenuItems] i ON i.[Id] = l.[MenuItemId] WHERE l.[RoleId] = @role", role));
            Assert.Equal(1, databases.Scalar("DataMaster", "SELECT COUNT(*) FROM [MasterMainData].[UserRoleTenantLinks] WHERE [RoleId] = @role AND [TenantId] = @tenant",
                new SqlParameter("@role", role.Value), new SqlParameter("@tenant", tenantId)));
        }

        static TreeListNode[] Nodes(TreeListNodes nodes) =>
            nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToArray();
    }
}
