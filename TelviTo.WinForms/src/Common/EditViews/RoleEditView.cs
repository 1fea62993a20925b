/*
 * Edits roles in a form with a role navigator on the left and, on the right, the role name, a grid
 * of users by tenant and a tree of menu permissions. Init, called from the constructor, opens a
 * session, resolves the repositories against it, then builds the tenant columns and the menu tree
 * once for the current application. Each time the data manager moves to a Role,
 * SetDataBindingsCore binds the name, recomputes the tenant cells and restores the tree's check
 * state from that role. Ticking a tenant cell or a tree node marks a change and saves at once; the
 * Saving handler rebuilds the role's menu links from the whole tree. Undo restores the tree and
 * rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Master.Business.Entities;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.DB;
using System.Reactive.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controls;

namespace TelviTo.WinForms.Common.EditViews
{
    public partial class RoleEditView : FormXpoRibbonData
    {
        #region Fields
        private const string DefaultApplicationImage = "DefaultApplicationImage";
        private const string DefaultMenuGroupImage = "DefaultMenuGroupImage";
        private const string DefaultMenuItemImage = "DefaultMenuItemImage";
        /// <summary>
        /// Resolved in Init with the form's session; loads the current application for both the
        /// tenant columns and the menu tree.
        /// </summary>
        private IApplicationRepository applicationRepository;
        /// <summary>
        /// Supplies the users that become the grid's rows.
        /// </summary>
        private IUserRepository userRepository;
        /// <summary>
        /// Created over the menu tree in Init and registered for disposal; RefreshTreeListMenu
        /// calls it after each restore pass.
        /// </summary>
        private TreeListCheckedNodeController treeListeNodeController;
        /// <summary>
        /// Built from the current application in Init; gives the tree its images and the image
        /// index of each group and item node.
        /// </summary>
        private MenuImageLists menuImageList;
        /// <summary>
        /// Binds the name editor to Role.Fields.Name; its BusinessObject is set in
        /// SetDataBindingsCore and cleared in RemoveDataBindingsCore.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        #endregion
        #region Constructors
        public RoleEditView()
        {
            // Must run first: ProcessControls and Init work on the controls it creates.
            InitializeComponent();
            ProcessControls();
            // Init needs the controls, and it fills the grid and the tree before the form is
            // shown.
            Init();

            // Set last so the tab order covers every control created above.
            new TabOrderController(this)
                .SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Null both when there is no current object and when it is not a Role.
        /// </summary>
        public Role Role
        {
            get { return DataManager.CurrentObject as Role; }
        }

        /// <summary>
        /// True for any current object, even one that is not a Role, so it can be true while Role
        /// is null.
        /// </summary>
        public bool HasRole
        {
            get { return DataManager.CurrentObject != null; }
        }

        #endregion
        #region Methods
        private void Init()
        {
            // The session must exist first, because the role, application and user repositories
            // below are all resolved with it.
            Session = Lorsanix.Framework.IoC.Resolve<SessionManager>().MasterSessionStore.CreateSession();
            DataManager.Repository = Lorsanix.Framework.IoC.Resolve<IRoleRepository>(Session);
            applicationRepository = Lorsanix.Framework.IoC.Resolve<IApplicationRepository>(Session);
            userRepository = Lorsanix.Framework.IoC.Resolve<IUserRepository>(Session);

            AttachControlsToDataManager();

            InitDataBindings();
            RegisterSplitContainerPositionSave(splitContainerMain);

            // Descending on IsSystem puts system roles (true) before custom ones, then sorts by
            // name within each group.
            xpoDataManager.Sorting.Add(new SortProperty(Role.Fields.IsSystem, SortingDirection.Descending));
            xpoDataManager.Sorting.Add(new SortProperty(Role.Fields.Name, SortingDirection.Ascending));
            menuImageList = MenuImageLists.Create(applicationRepository.GetCurrentApplication());
            // TreeList setzen
            treeListMenuAccess.SelectImageList = menuImageList.SvgImageCollection;

            treeListeNodeController = new TreeListCheckedNodeController(treeListMenuAccess);
            RegisterDisposable(treeListeNodeController);

            // Makes the grid create its view now, before FillGridViewRoleMembers adds tenant
            // columns and sets the data source.
            gridControlUserTenantAccess.ForceInitialize();

            #region Rollenmitglieder
            FillGridViewRoleMembers();

            #endregion
            #region Menüberechtigungen

            FillTreeListMenu();
            #endregion
            // The name field drives the window title, whose TitlePattern is [Name].
            xpoDataManager.AddRequestTitleRefreshControl(textEditMainBezeichnung);

        }
        private void AttachControlsToDataManager()
        {
            xpoDataManager.Attach(textEditMainBezeichnung);
        }

        private void InitDataBindings()
        {
            bindingContext.Add(textEditMainBezeichnung, "EditValue", Role.Fields.Name);
        }

        #region GridviewAusgabe
        /// <summary>
        /// Füllt die GridView mit Benutzer / Zuweisung
        /// </summary>
        private void FillGridViewRoleMembers()
        {
            try
            {
                // Paired with EndDataUpdate in the finally block, so a failing repository call
                // does not leave the view suspended.
                gridViewUserTenantAccess.BeginDataUpdate();

                // If no application is found, no tenant columns are added and the users are still
                // listed.
                var application = applicationRepository.Get(ApplContext.Instance.ApplicationId);

                // Clears the columns of an earlier fill (for example after Undo), so calling this
                // again does not add them twice.
                RemoveGridViewRoleMembersTenantColumns();

                // Holds each tenant seen so far; a tenant that GetTenants returns more than once
                // gets one column only.
                var tenantsAdded = new List<Tenant>();
                #region Tenants laden für Spalten
                // Tenant Spalte erzeugen
                if (application != null)
                {
                    foreach (var tenant in application.GetTenants())
                    {
                        // Nur hinzufügen wenn Tenant noch nicht hinzugefügt wurde
                        if (!tenantsAdded.Contains(tenant))
                        {
                            tenantsAdded.Add(tenant);
                            // Each column is named after its tenant; its cells have no backing
                            // field and are computed by the CustomUnboundColumnData handler.
                            var column = gridViewUserTenantAccess.Columns.AddField(tenant.Name);
                            // Index 0 is the first image of the user management image collection.
                            column.ImageIndex = 0;
                            // The handler reads the tenant back from Tag, so a column without a
                            // Tenant tag is ignored there.
                            column.Tag = tenant;
                            column.ColumnEdit = repositoryItemCheckEditMemberRole;
                            column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                            column.Width = 40;
                            // Using the current count places the new column after every existing
                            // column.
                            column.VisibleIndex = gridViewUserTenantAccess.Columns.Count;
                            column.ToolTip = string.Format("Datenbank={0}", tenant.DatabaseName);
                            column.OptionsColumn.AllowEdit = true;
                            column.BestFit();
                        }
                    }
                }
                #endregion

                #region Benutzer laden
                // Ascending on IsSystem lists custom users (false) before system users, each
                // sorted by last name.
                var sort = new SortingCollection {
                    new SortProperty(User.Fields.IsSystem, SortingDirection.Ascending),
                    new SortProperty(User.Fields.Lastname, SortingDirection.Ascending)
                };

                var users = userRepository.GetEntities(null, sort);
                // Rebuilt on every fill so it lists exactly the users loaded here.
                repositoryItemImageComboBoxRole.Items.Clear();
                var displayName = string.Empty;
                foreach (var user in users)
                {
                    // Example: Lastname "L", Firstname "F", LoginName "lf" gives "L F (lf)"; with
                    // no first name it gives "L (lf)".
                    if (!string.IsNullOrEmpty(user.Firstname))
                    {
                        displayName = string.Format("{0} {1} ({2})", user.Lastname, user.Firstname, user.LoginName);
                    }
                    else
                    {
                        displayName = string.Format("{0} ({1})", user.Lastname, user.LoginName);
                    }

                    // Image index 1 is the second image of the collection.
                    repositoryItemImageComboBoxRole.Items.Add(new ImageComboBoxItem(displayName, 1));
                }

                // Each row is a User; a tenant cell shows whether the current role holds that user
                // for that tenant.
                gridControlUserTenantAccess.DataSource = users;
                #endregion
            }
            finally
            {
                gridViewUserTenantAccess.BestFitColumns();
                gridViewUserTenantAccess.EndDataUpdate();
            }
            gridViewUserTenantAccess.BestFitColumns();
            // Opens both IsSystem groups, since the view is grouped by that column.
            gridViewUserTenantAccess.ExpandAllGroups();
        }
        /// <summary>
        /// Entfernt die dynamisch hinzugefügten Tenant Spalten aus der GridView
        /// </summary>
        private void RemoveGridViewRoleMembersTenantColumns()
        {
            // Columns are gathered first and removed afterwards, because removing during the
            // foreach would change the collection being iterated.
            var columnsRemove = new List<GridColumn>();
            foreach (GridColumn column in gridViewUserTenantAccess.Columns)
            {
                // Only the two designer columns are kept; every other column counts as a tenant
                // column.
                if (column != gridColumnUser && column != gridColumnIsSystem)
                {
                    columnsRemove.Add(column);
                }
            }
            foreach (var column in columnsRemove)
            {
                gridViewUserTenantAccess.Columns.Remove(column);
            }
        }
        #endregion

        #region TreeListMenu

        /// <summary>
        /// Füllt die Menü TreeList
        /// </summary>
        private void FillTreeListMenu()
        {
            try
            {
                // Paired with EndUnboundLoad in the finally block, so the tree is not left in load
                // mode if loading throws.
                treeListMenuAccess.BeginUnboundLoad();

                var application = applicationRepository.Get(ApplContext.Instance.ApplicationId);

                if (application != null)
                {
                    // The values follow the column order: menu text, read-only flag, then the
                    // business object that the save and restore passes read.
                    TreeListNode appNode = treeListMenuAccess.AppendNode(new object[] { application.Name, String.Empty, application }, null);

                    ApplyImage(application, appNode);

                    // Alle MenGroup-Kinder die Parent = NULL sind hinzufügen
                    foreach (var lower in application.MenuGroups.OrderBy(x => x.SortOrder))
                    {
                        // Only top-level groups start here; nested groups are added by the
                        // recursion in AppendMenuGroup.
                        if (lower.Parent == null)
                        {
                            AppendMenuGroup(lower, appNode);
                        }
                    }
                }
            }
            finally
            {
                treeListMenuAccess.EndUnboundLoad();
            }

            // Runs after EndUnboundLoad, so every node exists when the tree is expanded.
            treeListMenuAccess.ExpandAll();
        }

        /// <summary>
        /// Fügt die MenuGroup der TreeList hinzu
        /// </summary>
        /// <param name="menuGroup">MenüGruppe</param>
        /// <param name="parent">Parent Node</param>
        private void AppendMenuGroup(MenuGroup menuGroup, TreeListNode parent)
        {
            // Recursive: child groups are appended under this node before its menu items.
            TreeListNode menuGroupNode = treeListMenuAccess.AppendNode(new object[] { menuGroup.Name, String.Empty, menuGroup }, parent);

            ApplyImage(menuGroup, menuGroupNode);

            foreach (var lower in menuGroup.Childs.OrderBy(x => x.SortOrder))
            {
                AppendMenuGroup(lower, menuGroupNode);
            }

            // MenuItems hinzufügen


            if (menuGroup.GetMenuItems() != null)
            {
                // Menu items become leaves under their group node.
                foreach (var menuItemInfo in menuGroup.GetMenuItems())
                {
                    AppendMenuItem(menuItemInfo, menuGroupNode);
                }
            }
        }

        private void AppendMenuItem(MenuItemInfo menuItem, TreeListNode parent)
        {
            // The only nodes whose data column holds a MenuItemInfo, so they alone are read by the
            // save and restore passes.
            TreeListNode menuItemNode = treeListMenuAccess.AppendNode(new object[] { menuItem.Name, String.Empty, menuItem }, parent);
            ApplyImage(menuItem, menuItemNode);
        }

        private void ApplyImage(ApplicationInfo application, TreeListNode applicationNode)
        {
            // The application node always uses image 0.
            applicationNode.ImageIndex = applicationNode.SelectImageIndex =
                0;
        }
        private void ApplyImage(MenuGroup menuGroup, TreeListNode menuGroupNode)
        {
            // The image index comes from the list built for the current application.
            menuGroupNode.ImageIndex = menuGroupNode.SelectImageIndex = menuImageList.IndexOf(menuGroup);
        }
        private void ApplyImage(MenuItemInfo menuItem, TreeListNode menuItemNode)
        {
            menuItemNode.ImageIndex = menuItemNode.SelectImageIndex = menuImageList.IndexOf(menuItem);
        }


        /// <summary>
        /// Aktualisiert  die TreeList Auswahl
        /// </summary>
        private void RefreshTreeListMenu()
        {
            try
            {
                // Paired with EndUpdate in the finally block so the tree repaints once after all
                // nodes change.
                treeListMenuAccess.BeginUpdate();

                //Checkstatus ist nicht enthalten wird aber über Data zurückgesetzt
                treeListMenuAccess.NodesIterator.DoOperation(
                    new RestoreOperation(Role, treeListColumnData, treeListColumnReadOnly));
                // Runs after the restore pass, so it starts from the check states just taken from
                // the role.
                treeListeNodeController.ApplyNodeCheckedState();

            }
            finally
            {
                treeListMenuAccess.EndUpdate();
            }
        }
        /// <summary>
        /// Sets the role's menu links to match the tree: every link is removed, then one is added
        /// for each checked menu item node.
        /// </summary>
        private void SavingMenu()
        {
            if (this.Role == null)
                return;

            // Links are copied first, because removing from MenuItemRoleLinks while enumerating it
            // would change the collection being iterated.
            var list = new List<MenuItemRoleLink>();

            foreach (var item in Role.MenuItemRoleLinks)
            {
                list.Add(item);
            }
            foreach (var item in list)
            {
                Role.MenuItemRoleLinks.Remove(item);
            }

            // Unchecked nodes and group or application nodes add nothing, so a role with no
            // checked items ends with no links.
            treeListMenuAccess.NodesIterator.DoOperation(new SavingOperation(Role, treeListColumnData, treeListColumnReadOnly));


        }

        /// <summary>
        /// Visits each tree node and adds a checked menu item to the role with the read-only flag
        /// shown in its row.
        /// </summary>
        private class SavingOperation : TreeListOperation
        {
            private Role role;
            private TreeListColumn dataColumn;
            private TreeListColumn readOnlyColumn;

            public SavingOperation(Role role, TreeListColumn dataColumn, TreeListColumn readOnlyColumn)
            {
                this.role = role;
                this.dataColumn = dataColumn;
                this.readOnlyColumn = readOnlyColumn;

            }

            public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
            {
                if (node == null || role == null)
                    return;
                var menuItem = node.GetValue(dataColumn) as MenuItemInfo;
                if (node.Checked && menuItem != null)
                {
                    // Reads the flag that the restore pass or the user stored in the read-only
                    // column.
                    bool readOnly = (bool)(node.GetValue(readOnlyColumn));
                    role.AddMenuItem(menuItem, readOnly);
                }

            }
        }
        /// <summary>
        /// Sets each node from the role: a menu item is checked when the role contains it, and its
        /// read-only flag comes from the role only when checked.
        /// </summary>
        private class RestoreOperation : TreeListOperation
        {
            private Role role;
            private TreeListColumn dataColumn;
            private TreeListColumn readOnlyColumn;

            public RestoreOperation(Role role, TreeListColumn dataColumn, TreeListColumn readOnlyColumn)
            {
                this.role = role;
                this.dataColumn = dataColumn;
                this.readOnlyColumn = readOnlyColumn;

            }

            public override void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node)
            {
                if (node == null || role == null)
                    return;
                var menuItem = node.GetValue(dataColumn) as MenuItemInfo;
                if (menuItem != null)
                {
                    // Example: if the role contains the item as read-only, the node is checked and
                    // its flag is set to true.
                    node.Checked = role.ContainsMenuItem(menuItem);
                    if (node.Checked)
                    {
                        node.SetValue(readOnlyColumn, role.IsMenuItemReadOnly(menuItem));
                        
                    }
                    else
                    {
                        node.SetValue(readOnlyColumn, false);
                    }
                }
                else
                {
                    // Group and application nodes are unchecked and cleared here; their display
                    // state is left to the node controller.
                    node.Checked = false;
                    node.SetValue(readOnlyColumn, false);
                }

            }
        }



        #endregion
        #endregion
        #region Event-Subscription

        protected override void SetDataBindingsCore()
        {

            // Does nothing unless the current object is a Role, so the previous bindings stay in
            // place.
            var role = DataManager.CurrentObject as Role;
            if (role != null)
            {
                bindingContext.BusinessObject = role;

                // Makes the grid ask for every tenant cell again, now for the new role.
                gridControlUserTenantAccess.RefreshDataSource();
                RefreshTreeListMenu();
            }


        }

        protected override void RemoveDataBindingsCore()
        {
            bindingContext.BusinessObject = null;
        }

        /// <summary>
        /// The navigator is filled after the base load.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            await treeListDataNavigatorMain.FillAsync(false);
        }
        /// <summary>
        /// Every handler added here is removed in UnregisterEvents; keep both lists in step.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            DataManager.Saving += DataManager_Saving;

            DataManager.Undone += DataManager_Undone;
            gridViewUserTenantAccess.CustomColumnDisplayText += gridViewUserTenantAccess_CustomColumnDisplayText;
            gridViewUserTenantAccess.CustomUnboundColumnData += gridViewUserTenantAccess_CustomUnboundColumnData;
            repositoryItemCheckEditMemberRole.EditValueChanged += repositoryItemCheckEditMemberRole_EditValueChanged;
            treeListMenuAccess.AfterCheckNode += checkedTreeListMenuAccess_AfterCheckNode;
        }


        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            DataManager.Saving -= DataManager_Saving;
            DataManager.Undone -= DataManager_Undone;
            gridViewUserTenantAccess.CustomColumnDisplayText -= gridViewUserTenantAccess_CustomColumnDisplayText;
            gridViewUserTenantAccess.CustomUnboundColumnData -= gridViewUserTenantAccess_CustomUnboundColumnData;
            repositoryItemCheckEditMemberRole.EditValueChanged -= repositoryItemCheckEditMemberRole_EditValueChanged;
            treeListMenuAccess.AfterCheckNode -= checkedTreeListMenuAccess_AfterCheckNode;
        }

        protected override void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            base.ShowDataStateCore(e);

            // Set after the base call so the search command stays hidden whatever state the base
            // applies.
            CommandSearch.Visible = false;
        }




        #region XpoDataManager
        /// <summary>
        /// Undo restores the tree from the role and rebuilds the grid, including its tenant
        /// columns.
        /// </summary>
        void DataManager_Undone(object sender, SuccessEventArgs e)
        {
            RefreshTreeListMenu();
            FillGridViewRoleMembers();
        }
        #endregion
        void DataManager_Saving(object sender, CancelEventArgs e)
        {
            // Runs before the save goes on, so the role's menu links match the tree when it is
            // stored.
            SavingMenu();
        }

        #region GridView
        void repositoryItemCheckEditMemberRole_EditValueChanged(object sender, EventArgs e)
        {
            // Commits a check box change at once, so the grid sets the unbound value without
            // waiting for the cell to lose focus.
            gridViewUserTenantAccess.PostEditor();
        }

        void gridViewUserTenantAccess_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            // The two designer columns are bound to fields; only tenant columns are computed here.
            if (e.Column == gridColumnIsSystem || e.Column == gridColumnUser)
                return;

            var currentRole = DataManager.CurrentObject as Role;
            var tentant = e.Column.Tag as Tenant;
            var user = e.Row as User;

            // Skips a column without a Tenant tag, a missing role or a row that is not a User.
            if (tentant == null || currentRole == null || user == null)
                return;

            if (e.IsGetData)
            {
                // A cell is ticked when the role holds this user for this tenant.
                e.Value = currentRole.ContainsUser(tentant, user);
            }
            else if (e.IsSetData)
            {
                // A null value counts as unticked.
                bool value = false;
                if (e.Value != null)
                    value = (bool)e.Value;

                // The grid is no attached editor: the change is marked, or Save on a stored role does nothing.
                DataManager.DataProcessing(Lorsanix.Framework.UI.WinForms.Components.XpoDatamanagerCommands.AnyChange);
                // Each toggle is saved right away, in both the add and the remove branches.
                if (value)
                {
                    currentRole.AddUser(user, tentant);
                    DataManager.DataProcessing(Lorsanix.Framework.UI.WinForms.Components.XpoDatamanagerCommands.Save);
                }
                else
                {
                    currentRole.RemoveUser(user, tentant);

                    DataManager.DataProcessing(Lorsanix.Framework.UI.WinForms.Components.XpoDatamanagerCommands.Save);
                }


            }
        }

        void gridViewUserTenantAccess_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Maps the list source index to a row handle to get that row's User.
            var user = (sender as GridView).GetRow((sender as GridView).GetRowHandle(e.ListSourceRowIndex)) as User;

            if (user == null)
                return;

            if (e.Column == gridColumnIsSystem)
            {
                if (user.IsSystem)
                {
                    // Replaces the raw boolean with a text label.
                    e.DisplayText = "System";
                }
                else
                {
                    e.DisplayText = "Benutzerdefiniert";
                }

            }
            else if (e.Column == gridColumnUser)
            {

                // Uses the same format as the combo box items, so a name reads the same in both
                // places.
                var text = string.Empty;
                if (!string.IsNullOrEmpty(user.Firstname))
                {
                    text = string.Format("{0} {1} ({2})", user.Lastname, user.Firstname, user.LoginName);
                }
                else
                {
                    text = string.Format("{0} ({1})", user.Lastname, user.LoginName);
                }
                e.DisplayText = text;

            }
        }
        #endregion

        #region TreeListMenu
        void checkedTreeListMenuAccess_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Every check change saves right away. Through the Saving handler this rebuilds all
            // menu links of the role from the whole tree, not just the node that was toggled. The
            // tree is no attached editor, so the change is marked first (Save on a stored role needs it).
            DataManager.DataProcessing(Lorsanix.Framework.UI.WinForms.Components.XpoDatamanagerCommands.AnyChange);
            DataManager.DataProcessing(Lorsanix.Framework.UI.WinForms.Components.XpoDatamanagerCommands.Save);
        }

        #endregion
        #endregion
    }
}
