/*
 * Edits user records: a navigator tree on the left lists users through the XPO data manager, and
 * the right side binds login, name and inactive fields to the current user. It also shows a role
 * grid with one checkbox column per tenant and a tree of the application with its tenants for
 * tenant access. The constructor builds the controls, and Init opens one session, creates the
 * repositories and fills the grid and tree once. After that, data manager events keep them in step
 * with the current user. Role changes are written to the user as soon as a grid checkbox changes.
 * Tenant access and, for new users, the password hash are written only in the Saving handler.
 */
using Lorsanix.Common.Views;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using IRoleRepository = Lorsanix.Data.Contracts.Master.IRoleRepository;
using IUserRepository = Lorsanix.Data.Contracts.Master.IUserRepository;
using SortingCollection = DevExpress.Xpo.SortingCollection;
using SortProperty = DevExpress.Xpo.SortProperty;



namespace TelviTo.WinForms.Common.EditViews
{
    /// <summary>
    /// Editieransicht der Benutzerverwaltung.
    /// </summary>
    public class UserEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Instanzdatenanbindung.
        /// </summary>
        private BindingContext bindingContext = new BindingContext();

        /// <summary>
        /// Repository fuer Anwendungen.
        /// </summary>
        private Lorsanix.Data.Contracts.Master.IApplicationRepository applicationRepository;

        /// <summary>
        /// Repository fuer Rollen.
        /// </summary>
        private Lorsanix.Data.Contracts.Master.IRoleRepository roleRepository;

        /// <summary>
        /// tree list node controller
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controllers.TreeListCheckedNodeController treeListNodeController;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public UserEditView()
        {
            // Must run first: ProcessControls, Init and the tab order all use the controls and the
            // xpoDataManager that the designer code creates here.
            InitializeComponent();

            ProcessControls();

            // Runs after the designer setup, so the repositories, bindings, grid columns and tree
            // nodes exist before OnLoad fills the navigator.
            Init();

            // Tabreihenfolge der Controls setzen
            TabOrderController tabOrder = new TabOrderController(this);
            // The order is computed from the controls already placed, working left to right and
            // then top to bottom, so it has to come after they are created.
            tabOrder.SetTabOrder(TabOrderController.TabScheme.LeftRightTopBottom);
        }

        #region Properties

        /// <summary>
        /// Aktueller Benutzer.
        /// </summary>
        public User User
        {
            // Null when there is no current object or when it is not a User; most handlers below
            // check for this before touching the user.
            get { return DataManager.CurrentObject as User; }
        }

        /// <summary>
        /// Has user.
        /// </summary>
        public bool HasUser
        {
            // True for any current object, even one that is not a User, so it can be true while
            // User is null.
            get { return DataManager.CurrentObject != null; }
        }

        /// <summary>
        /// Command to reset password.
        /// </summary>
        public Command CommandResetPassword
        {
            // Assigned in Init; ShowDataStateCore reads it, so Init must run before any data state
            // change is shown.
            get;
            set;
        }

        #endregion


        #region Implementation

        ///<summary>
        ///Initialisierung der Ansicht
        ///</summary>
        private void Init()
        {
            // One session backs all three repositories, so the roles and tenants attached to a
            // user come from the same session as the user.
            Session = IoC.Resolve<SessionManager>().MasterSessionStore.CreateSession();

            DataManager.Repository = IoC.Resolve<IUserRepository>(Session);
            applicationRepository = IoC.Resolve<Lorsanix.Data.Contracts.Master.IApplicationRepository>(Session);
            roleRepository = IoC.Resolve<Lorsanix.Data.Contracts.Master.IRoleRepository>(Session);


            // The ribbon item and the attached button both run DoCommandResetPassword and share
            // the command's Enabled state.
            CommandResetPassword = new Command(DoCommandResetPassword, barButtonItemResetPassword);
            CommandResetPassword.Attach(buttonResetPassword);

            // Attaching the editors to the data manager comes before the bindings, so both refer
            // to the same four controls.
            AttachControlsToDataManager();

            InitDataBindings();


            // Registers the main splitter so its position is stored by the base form.
            RegisterSplitContainerPositionSave(splitContainerMain);


            // A descending sort on the boolean puts system users first; within each group users
            // are ordered by login name.
            xpoDataManager.Sorting.Add(new SortProperty(User.Fields.IsSystem, SortingDirection.Descending));
            xpoDataManager.Sorting.Add(new SortProperty(User.Fields.LoginName, SortingDirection.Ascending));


            // Forces the grid view and tree to initialize now, before the fill methods add unbound
            // columns and append nodes outside of a load.
            gridControlRoleMembers.ForceInitialize();
            treeListApplicationTenantAccess.ForceInitialize();


            // Builds one checkbox column per tenant and loads all roles as rows; repeated on
            // Undone.
            FillGridViewRoleMembers();

            // Builds the application node with its tenant child nodes; the node checks are set
            // later per user by RefreshTreeListTenantAccess.
            FillTreeListTenantAccess();

            // Created only after the tree is filled; RefreshTreeListTenantAccess calls into this
            // controller, so a refresh before this line would meet a null field.
            treeListNodeController = new TreeListCheckedNodeController(treeListApplicationTenantAccess);

            // Bei bestimmten Controls den XpoDataManager auffordern, in der Titelleiste die Aenderungen anzuzeigen
            xpoDataManager.AddRequestTitleRefreshControl(textEditName);
            // Edits in these fields refresh the title bar, which is built from TitlePattern with
            // the login name, last name and first name.
            xpoDataManager.AddRequestTitleRefreshControl(textEditLoginName);
            xpoDataManager.AddRequestTitleRefreshControl(textEditVorname);
        }

        /// <summary>
        /// Initialisierung des Daten-Managers.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            // Registers the editors with the data manager, which receives a FirstEditControl of
            // textEditLoginName in the designer code.
            xpoDataManager.Attach(textEditLoginName);
            xpoDataManager.Attach(textEditName);
            xpoDataManager.Attach(textEditVorname);
            xpoDataManager.Attach(checkEditInaktiv);
        }

        /// <summary>
        ///  Initialisiert die Datenanbindung der GUI-Controls.
        /// </summary>
        private void InitDataBindings()
        {
            // TextEdit - String
            bindingContext.Add(textEditLoginName, "EditValue", User.Fields.LoginName);
            // Each binding links an editor's EditValue to a User field; the target object is set
            // later in SetDataBindingsCore.
            bindingContext.Add(textEditName, "EditValue", User.Fields.Lastname);
            bindingContext.Add(textEditVorname, "EditValue", User.Fields.Firstname);

            // CheckEdit - Boolean
            bindingContext.Add(checkEditInaktiv, "EditValue", User.Fields.Inactive);
        }

        /// <summary>
        /// Kodiert die Eingabe in den Textfeldern und uebertraegt das Ergebnis ins Geschaeftsobjekt.
        /// </summary>
        private void ApplyPasswordToBusinessObject()
        {
            // Applies only to a user in the New state; existing users get a new hash only through
            // the reset dialog in DoCommandResetPassword.
            User user = DataManager.CurrentObject as User;

            // Prüfe Vorbedingungen:
            if (user == null || DataManager.DataState != DataState.New)
                return;

            // Übernehme Werte ins Geschäftsobjekt:
            using (HashAlgorithm sha = HashAlgorithm.Create("SHA512"))
            {
                // Kodiere Passwort...
                byte[] rawData = Encoding.Unicode.GetBytes(textEditPassword1.Text);
                // ...und berechne sogleich den Hash:
                byte[] hash = sha.ComputeHash(rawData);

                // An empty password field discards the computed hash, so a new user is stored with
                // a null PasswordHash rather than the SHA-512 of zero bytes.
                if (string.IsNullOrEmpty(textEditPassword1.Text) == true)
                {
                    hash = null;
                }

                // Uebertrage das Ergebnis nach "Password".
                user.PasswordHash = hash;
            }
        }

        /// <summary>
        /// Validiert die Passworteingabe.
        /// </summary>
        private bool ValidatePasswordInput()
        {
            // Both fields empty counts as a match, so a new user can be saved without a password;
            // see ApplyPasswordToBusinessObject.
            bool result = true;

            // string.Equals is ordinal and case-sensitive: "Abc" and "abc" count as a mismatch.
            if (textEditPassword1.Text.Equals(textEditPassword2.Text) == false)
            {
                XtraMessageBox.Show("Die eingegebenen Passwörter stimmen nicht überein!", "Fehler.", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                result = false;
            }

            return result;
        }

        /// <summary>
        /// Command reset password.
        /// </summary>
        private void DoCommandResetPassword()
        {
            // Without a current user the command does nothing, although its Enabled state depends
            // only on the data state.
            if (User == null)
                return;

            try
            {
                using (ResetPasswordView resetPasswordView = new ResetPasswordView())
                {
                    // Any result other than OK leaves the user's hash unchanged.
                    if (resetPasswordView.ShowDialog(this) != DialogResult.OK)
                        return;

                    // The hash computed by the dialog is saved at once through the repository, not
                    // through the form's save command.
                    User.PasswordHash = resetPasswordView.PasswordHash;

                    DataManager.Repository.Save(User);
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the save are shown to the user and are not passed to
                // the caller.
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Role members fuellen.
        /// </summary>
        private void FillGridViewRoleMembers()
        {
            // The finally block always ends the data update, so a failing repository call cannot
            // leave the grid locked.
            try
            {
                gridViewRoleMembers.BeginDataUpdate();

                // Start anwendungsinformationen laden
                ApplicationInfo application = applicationRepository.Get(ApplContext.Instance.ApplicationId);

                // Entferne vorhandene Clientspalten:
                RemoveGridViewRoleMembersTenantColumns();

                // Baue clientspalten auf.
                List<Tenant> tenants = new List<Tenant>();
                // Without an application only the two fixed columns remain: role name and system
                // flag.
                if (application != null)
                {
                    // Tenants are sorted by name, so the columns appear alphabetically; the
                    // Contains check skips a tenant that is returned twice, so it gets only one
                    // column.
                    foreach (Tenant tenant in application.GetTenants().OrderBy(x => x.Name))
                    {
                        if (!tenants.Contains(tenant))
                        {
                            tenants.Add(tenant);

                            // The column has no backing field; its Boolean values come from
                            // gridViewRoleMembers_CustomUnboundColumnData, which finds the tenant
                            // through the column's Tag.
                            GridColumn column = gridViewRoleMembers.Columns.AddField(tenant.Name);
                            column.ImageIndex = 0;
                            column.Tag = tenant;
                            column.ColumnEdit = repositoryItemCheckEditMemberRole;
                            column.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                            column.Width = 40;
                            // Columns.Count already includes the new column, so each tenant column
                            // is placed after all columns added before it.
                            column.VisibleIndex = gridViewRoleMembers.Columns.Count;
                            column.ToolTip = string.Format("Datenbank={0}", tenant.DatabaseName);
                            column.OptionsColumn.AllowEdit = true;
                            column.BestFit();
                        }
                    }
                }

                // Ende anwendungsinformationen
                SortingCollection roleSorting = new SortingCollection
                {
                    new SortProperty(Role.Fields.IsSystem, SortingDirection.Ascending),
                    new SortProperty(Role.Fields.Name, SortingDirection.Ascending)
                };

                // A null filter fetches all roles, ordered with non-system roles first and then by
                // name.
                var roles = roleRepository.GetEntities(null, roleSorting);

                // The combo items are cleared before they are refilled, so repeated calls from
                // DataManager_Undone do not duplicate entries; each uses image 2 of
                // imageCollectionUserMgmgt.
                repositoryItemImageComboBoxRole.Items.Clear();
                foreach (var role in roles)
                {
                    repositoryItemImageComboBoxRole.Items.Add(
                        new ImageComboBoxItem(role.Name, 2));
                }


                // The roles become the grid rows; gridColumnRole shows their Name, and the tenant
                // columns show membership for the current user.
                gridControlRoleMembers.DataSource = roles;
            }
            finally
            {
                // GroupCount 1 groups rows by the first sort column, IsSystem, and ExpandAllGroups
                // keeps both groups open after every rebuild.
                gridViewRoleMembers.EndDataUpdate();
                gridViewRoleMembers.BestFitColumns();
                gridViewRoleMembers.ExpandAllGroups();
            }
        }


        /// <summary>
        /// Alle clientspalten entfernen.
        /// </summary>
        private void RemoveGridViewRoleMembersTenantColumns()
        {
            // The columns are first copied into a list because removing them while enumerating the
            // grid's collection would break the enumeration; only the two designer columns are
            // kept.
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn column in gridViewRoleMembers.Columns)
            {
                if (column != gridColumnRole && column != gridColumnIsSystem)
                    columns.Add(column);
            }

            foreach (GridColumn column in columns)
            {
                gridViewRoleMembers.Columns.Remove(column);
            }
        }

        /// <summary>
        /// Fills tree list of tenant access.
        /// </summary>
        private void FillTreeListTenantAccess()
        {
            try
            {
                // Unbound load mode lets the nodes be appended in one batch; the finally block
                // always ends it.
                treeListApplicationTenantAccess.BeginUnboundLoad();

                // application information laden
                ApplicationInfo application = applicationRepository.Get(ApplContext.Instance.ApplicationId);

                // The root node keeps the ApplicationInfo and each child keeps its Tenant in the
                // second, hidden column, which SavingOperation and RestoreOperation read back
                // through treeListColumnObjectData.
                if (application != null)
                {
                    // baue tree auf
                    object[] applicationData = new object[] { application.Name, application };
                    TreeListNode rootNode = treeListApplicationTenantAccess.AppendNode(applicationData, null);
                    // The root uses image 3 and the tenant nodes use image 0 of
                    // imageCollectionUserMgmgt.
                    rootNode.SelectImageIndex = rootNode.ImageIndex = 3;

                    if (application.GetTenants() != null)
                    {
                        foreach (Tenant tenant in application.GetTenants())
                        {
                            object[] tenantData = new object[] { tenant.Name, tenant };
                            TreeListNode tenantNode = treeListApplicationTenantAccess.AppendNode(tenantData, rootNode);
                            tenantNode.ImageIndex = tenantNode.SelectImageIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                treeListApplicationTenantAccess.EndUnboundLoad();
            }

            // Expanding after the load keeps every tenant node visible, so its checkbox can be
            // reached directly.
            treeListApplicationTenantAccess.ExpandAll();
        }

        /// <summary>
        /// Refreshes tree list of tenant access.
        /// </summary>
        private void RefreshTreeListTenantAccess()
        {
            try
            {
                // BeginUpdate and EndUpdate batch the repaint while every node's check state is
                // rewritten.
                treeListApplicationTenantAccess.BeginUpdate();

                // The iterator visits every node: the root has no parent and is unchecked, while
                // each tenant node gets the user's HasTenantAccess result.
                treeListApplicationTenantAccess.NodesIterator.DoOperation(
                    new RestoreOperation(User, treeListColumnObjectData));

                // Called after every node's Checked value has been set from the current user.
                treeListNodeController.ApplyNodeCheckedState();
            }
            finally
            {
                treeListApplicationTenantAccess.EndUpdate();
            }
        }

        /// <summary>
        /// Savings the client permission.
        /// </summary>
        private void SavingTenantAccess()
        {
            // Without a current user the existing links are left untouched.
            if (User == null)
                return;

            // remove all old links
            // create new list instance to avoid enumerations exception when removing items
            List<UserTenantApplicationLink> temporaryTenantLinks = new List<UserTenantApplicationLink>();
            foreach (UserTenantApplicationLink link in User.UserTenantApplicationLinks)
            {
                temporaryTenantLinks.Add(link);
            }

            // remove all items
            foreach (UserTenantApplicationLink link in temporaryTenantLinks)
            {
                // Every existing link is removed, not only those of the application in the tree;
                // afterwards only the checked tenant nodes of this tree are added back.
                User.UserTenantApplicationLinks.Remove(link);
            }

            // crete all selected links
            treeListApplicationTenantAccess.NodesIterator.DoOperation(
                new SavingOperation(User, treeListColumnObjectData));
        }

        /// <summary>
        /// Hier wird der gesamte Datenbestand der aktuellen Ansicht in den DataNavigator geladen.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            // The base load runs first; the navigator is then filled asynchronously, so the form
            // can appear before the user list arrives.
            base.OnLoad(e);

            await treeListDataNavigatorMain.FillAsync(false);
        }

        /// <summary>
        /// Setzt die Datenhaltung an die GUI-Datenanbindung.
        /// </summary>
        protected override void SetDataBindingsCore()
        {
            User user = DataManager.CurrentObject as User;

            // With no current User the previous binding target and the grid and tree state are
            // left as they are.
            if (user != null)
            {
                // Setze Geschaeftsobjekt fuer die Datenanbindung:
                bindingContext.BusinessObject = user;


                // gridcontrol role member
                gridControlRoleMembers.RefreshDataSource();

                // restore tree list tenant access visual state
                RefreshTreeListTenantAccess();
            }
        }

        /// <summary>
        /// Entfernt die Datenanbindung von den GUI-Controls.
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            // Loesche Referenz auf Geschaeftsobjekt in Datenanbindung:
            bindingContext.BusinessObject = null;
        }

        /// <summary>
        /// Zeigt den aktuellen Datazustand in der GUI an.
        /// </summary>
        protected override void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            // The base shows its own state first; the overrides below then adjust the reset
            // command and the search command.
            base.ShowDataStateCore(e);

            // Passwort zuruecksetzen nur im Ansichtsmodus:
            bool dataMode = (e.CurrentDataState == DataState.Exists);

            // Reset is enabled only for a stored user in the Exists state, not while it is new or
            // has unsaved edits.
            CommandResetPassword.Enabled = dataMode;


            // The search command is hidden again on every state change, so any change the base
            // makes to it does not last.
            CommandSearch.Visible = false;
        }

        /// <summary>
        /// Meldet die Ereignisbehandlungsroutine an.
        /// </summary>
        protected override void RegisterEvents()
        {
            // Base events first; the handlers added below mirror the removals in UnregisterEvents
            // one for one.
            base.RegisterEvents();

            // Anmeldung an Ereignissen:
            DataManager.Saving += new CancelEventHandler(DataManager_Saving);
            // Undone refreshes the tree and rebuilds the grid from the restored user.
            DataManager.Undone += new EventHandler<SuccessEventArgs>(DataManager_Undone);
            DataManager.CurrentObjectChanged += new EventHandler<BusinessEntityEventArgs>(DataManager_CurrentObjectChanged);
            DataManager.DataStateChanged += new EventHandler<DataStateChangedEventArgs>(DataManager_DataStateChanged);


            // Supplies the display text for the IsSystem column.
            this.gridViewRoleMembers.CustomColumnDisplayText +=
                new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(
                    this.gridViewRoleMembers_CustomColumnDisplayText);

            // The unbound tenant columns read and write role membership through this handler.
            this.gridViewRoleMembers.CustomUnboundColumnData += 
                new CustomColumnDataEventHandler(this.gridViewRoleMembers_CustomUnboundColumnData);

            // Posting on each change makes a checkbox click reach the user at once.
            this.repositoryItemCheckEditMemberRole.EditValueChanged += 
                new EventHandler(this.repositoryItemCheckEditMemberRole_EditValueChanged);

            // register tree list events
            treeListApplicationTenantAccess.AfterCheckNode +=
                new NodeEventHandler(treeListApplicationTenantAccess_AfterCheckNode);
        }

        /// <summary>
        /// Meldet die Ereignisbehandlungsroutine wieder ab.
        /// </summary>
        protected override void UnregisterEvents()
        {
            // The base events are removed first, mirroring RegisterEvents.
            base.UnregisterEvents();

            // Abmeldung an Ereignissen:
            DataManager.Saving -= new CancelEventHandler(DataManager_Saving);
            // Removing with a new delegate instance works because C# delegates compare equal when
            // their target and method match.
            DataManager.Undone -= new EventHandler<SuccessEventArgs>(DataManager_Undone);
            DataManager.CurrentObjectChanged -= new EventHandler<BusinessEntityEventArgs>(DataManager_CurrentObjectChanged);
            DataManager.DataStateChanged -= new EventHandler<DataStateChangedEventArgs>(DataManager_DataStateChanged);


            this.gridViewRoleMembers.CustomColumnDisplayText -=
                new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(
                    this.gridViewRoleMembers_CustomColumnDisplayText);

            this.gridViewRoleMembers.CustomUnboundColumnData -=
                new CustomColumnDataEventHandler(this.gridViewRoleMembers_CustomUnboundColumnData);

            this.repositoryItemCheckEditMemberRole.EditValueChanged -= 
                new EventHandler(this.repositoryItemCheckEditMemberRole_EditValueChanged);

            // unregister tree list events
            treeListApplicationTenantAccess.AfterCheckNode -= 
                new NodeEventHandler(this.treeListApplicationTenantAccess_AfterCheckNode);
        }

        /// <summary>
        /// Behandelt das Ereignis zum Speichern der aktuellen Datenobjekte.
        /// </summary>
        private void DataManager_Saving(object sender, CancelEventArgs e)
        {
            // Prüfe Passwort wenn Benutzer neu angelegt wird
            if (DataManager.DataState == DataState.New)
            {
                // A mismatch cancels the save before any hash is applied or tenant links are
                // rebuilt.
                if (ValidatePasswordInput() == false)
                {
                    e.Cancel = true;
                    return;
                }

                // Übernehme verschlüsseltes Passwort
                ApplyPasswordToBusinessObject();
            }

            // save changes on tenant access
            SavingTenantAccess();
        }

        /// <summary>
        /// Generic undone.
        /// </summary>
        private void DataManager_Undone(object sender, SuccessEventArgs e)
        {
            // The tree is re-read from the restored user, and the grid is rebuilt in full, tenant
            // columns included.
            RefreshTreeListTenantAccess();

            FillGridViewRoleMembers();
        }

        /// <summary>
        /// Aufruf wenn sich das aktuelle Datenobjekt aendert.
        /// </summary>
        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // Null or non-User objects leave the read-only state of the login field as it was.
            User user = e.BusinessObject as User;

            if (user == null)
                return;

            // The login name is locked for the user whose Id equals Settings.Administrator; the
            // else branch unlocks it again, because the same editor is reused when moving to
            // another user.
            if (user.Id.Equals(Settings.Administrator))
            {
                textEditLoginName.ReadOnly = true;
            }
            else
            {
                textEditLoginName.ReadOnly = false;
            }
        }

        /// <summary>
        /// Aufruf wenn sich der Datazustand geaendert hat.
        /// </summary>
        private void DataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // The password fields are shown while the user is New or Modified, but their input is
            // only applied to a user in the New state.
            bool dataMode = (e.CurrentDataState == DataState.New ||
                             e.CurrentDataState == DataState.Modified);

            groupControlPassword.Visible = dataMode;
        }

        /// <summary>
        /// User hat repository edit value changed ausgeloest.
        /// Dieses Ereignis wird ausgeloest wenn ein Editor geschlossen wird in dem man eine Mehrfachbearbeitung ausführen kann.
        /// </summary>
        private void repositoryItemCheckEditMemberRole_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the checkbox value to the view right away, which raises
            // CustomUnboundColumnData with IsSetData without the cell having to be left.
            gridViewRoleMembers.PostEditor();
        }

        /// <summary>
        /// User hat grid view role members custom column display text ausgeloest.
        /// </summary>
        private void gridViewRoleMembers_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Since gridColumnIsSystem has SortMode DisplayText, sorting and grouping on it use
            // the text set here.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.Column == gridColumnIsSystem)
            {
                // ListSourceRowIndex is a data source index and is turned into a row handle before
                // the Role is read.
                Role role = view.GetRow(view.GetRowHandle(e.ListSourceRowIndex)) as Role;
                if (role == null)
                    return;

                if (role.IsSystem)
                    e.DisplayText = "System";
                else
                    e.DisplayText = "Benutzerdefiniert";
            }
        }

        /// <summary>
        /// User hat grid view role members custom unbound column data ausgeloest.
        /// </summary>
        private void gridViewRoleMembers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The role and system columns are bound to Role fields and need no unbound data.
            if (e.Column == gridColumnIsSystem || e.Column == gridColumnRole)
                return;

            User user = DataManager.CurrentObject as User;

            // The Tag was set to the tenant when FillGridViewRoleMembers created the column.
            Tenant tenant = e.Column.Tag as Tenant;
            Role role = e.Row as Role;

            if (tenant == null || role == null || user == null)
                return;

            // On read, the cell shows whether the user has this role for this tenant.
            if (e.IsGetData == true)
            {
                e.Value = user.IsInRole(tenant, role);
            }
            else if (e.IsSetData == true)
            {
                bool isChecked = false;
                // A null value counts as unchecked, matching the editor's NullStyle of Unchecked.
                if (e.Value != null)
                {
                    isChecked = (bool)e.Value;
                }

                // Both branches change the user at once and then report a change, so the data
                // manager treats the user as modified.
                if (isChecked == true)
                {
                    // Role noch nicht zugewiesen!
                    user.AddRoleMember(role, tenant);

                    // Update data environment
                    DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
                }
                else
                {
                    // Role ersetzen
                    user.RemoveRoleMember(role, tenant);

                    // Update data environment
                    DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
                }
            }
        }

        /// <summary>
        /// User hat tree list application tenant access after check node ausgeloest.
        /// </summary>
        private void treeListApplicationTenantAccess_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Update data environment
            DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
        }

        /// <summary>
        /// Räumt alle verwendeten Ressourcen auf.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds xpoDataManager and imageCollectionUserMgmgt, so they
            // are released here with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Form Designer generated code

        private IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditView));
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.textEditLoginName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditVorname = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditInaktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerUser = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlClientAccess = new DevExpress.XtraEditors.GroupControl();
            this.treeListApplicationTenantAccess = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnStructure = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjectData = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollectionUserMgmgt = new DevExpress.Utils.SvgImageCollection(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlRoleMembers = new DevExpress.XtraGrid.GridControl();
            this.gridViewRoleMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxRole = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditMemberRole = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControlPassword = new DevExpress.XtraEditors.GroupControl();
            this.textEditPassword2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditPassword1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUserInfo = new DevExpress.XtraEditors.GroupControl();
            this.buttonResetPassword = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItemResetPassword = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInaktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerUser)).BeginInit();
            this.splitContainerUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlClientAccess)).BeginInit();
            this.groupControlClientAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListApplicationTenantAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUserMgmgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoleMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoleMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMemberRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).BeginInit();
            this.groupControlPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUserInfo)).BeginInit();
            this.groupControlUserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(843, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditLoginName;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(136, 5);
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.DisplayFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.EditFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(192, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(353, 8);
            this.linkLabelSearch2.Size = new System.Drawing.Size(34, 13);
            this.linkLabelSearch2.Text = "Name";
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Size = new System.Drawing.Size(62, 13);
            this.linkLabelSearch1.Text = "Login Name";
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditName;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(393, 5);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(843, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(843, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "System";
            this.ribbon.ApplicationDocumentCaption = "Benutzerverwaltung";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemResetPassword});
            this.ribbon.MaxItemId = 22;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(843, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 560);
            this.ribbonStatusBar.Size = new System.Drawing.Size(843, 22);
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = this.textEditLoginName;
            this.xpoDataManager.Repository = null;
            // 
            // textEditLoginName
            // 
            this.textEditLoginName.FireRequestSelection = true;
            this.textEditLoginName.Location = new System.Drawing.Point(91, 29);
            this.textEditLoginName.Name = "textEditLoginName";
            this.textEditLoginName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditLoginName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLoginName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditLoginName.Size = new System.Drawing.Size(180, 20);
            this.textEditLoginName.TabIndex = 1;
            this.textEditLoginName.Validation.Mandatory = true;
            this.textEditLoginName.Value = null;
            // 
            // textEditName
            // 
            this.textEditName.FireRequestSelection = true;
            this.textEditName.Location = new System.Drawing.Point(91, 55);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditName.Size = new System.Drawing.Size(325, 20);
            this.textEditName.TabIndex = 2;
            this.textEditName.Validation.Mandatory = true;
            this.textEditName.Value = null;
            // 
            // textEditVorname
            // 
            this.textEditVorname.FireRequestSelection = true;
            this.textEditVorname.Location = new System.Drawing.Point(91, 81);
            this.textEditVorname.Name = "textEditVorname";
            this.textEditVorname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditVorname.Size = new System.Drawing.Size(325, 20);
            this.textEditVorname.TabIndex = 2;
            this.textEditVorname.Validation.Mandatory = false;
            this.textEditVorname.Value = null;
            // 
            // checkEditInaktiv
            // 
            this.checkEditInaktiv.Location = new System.Drawing.Point(355, 29);
            this.checkEditInaktiv.Name = "checkEditInaktiv";
            this.checkEditInaktiv.Properties.Caption = "Inaktiv";
            this.checkEditInaktiv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditInaktiv.Size = new System.Drawing.Size(61, 18);
            this.checkEditInaktiv.TabIndex = 3;
            this.checkEditInaktiv.Validation.Mandatory = false;
            this.checkEditInaktiv.Value = false;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(843, 369);
            this.splitContainerMain.SplitterPosition = 181;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(162)))), ((int)(((byte)(206)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "[LoginName] + \' - \' + [Lastname] + Iif(IsNull([Firstname]), \'\', \' \' + [Firstname])" +
    "";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = "IIf([IsSystem], \'System-Benutzer\', \'Benutzer\')";
            this.treeListDataNavigatorMain.InactiveProperty = "[Inactive]";
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 0);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Benutzer";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(181, 369);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.xtraTabPage1;
            this.tabControlMain.Size = new System.Drawing.Size(652, 369);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerUser);
            this.xtraTabPage1.Controls.Add(this.groupControlPassword);
            this.xtraTabPage1.Controls.Add(this.groupControlUserInfo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(650, 346);
            this.xtraTabPage1.Text = "Hauptseite";
            // 
            // splitContainerUser
            // 
            this.splitContainerUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerUser.Location = new System.Drawing.Point(0, 196);
            this.splitContainerUser.Name = "splitContainerUser";
            // 
            // splitContainerUser.Panel1
            // 
            this.splitContainerUser.Panel1.Controls.Add(this.groupControlClientAccess);
            this.splitContainerUser.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerUser.Panel1.Text = "Panel1";
            // 
            // splitContainerUser.Panel2
            // 
            this.splitContainerUser.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerUser.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerUser.Panel2.Text = "Panel2";
            this.splitContainerUser.Size = new System.Drawing.Size(650, 150);
            this.splitContainerUser.SplitterPosition = 241;
            this.splitContainerUser.TabIndex = 6;
            this.splitContainerUser.Text = "splitContainerControl1";
            // 
            // groupControlClientAccess
            // 
            this.groupControlClientAccess.Controls.Add(this.treeListApplicationTenantAccess);
            this.groupControlClientAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlClientAccess.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlClientAccess.Location = new System.Drawing.Point(5, 5);
            this.groupControlClientAccess.Name = "groupControlClientAccess";
            this.groupControlClientAccess.Size = new System.Drawing.Size(231, 140);
            this.groupControlClientAccess.TabIndex = 4;
            this.groupControlClientAccess.Text = "Mandantenberechtigung";
            // 
            // treeListApplicationTenantAccess
            // 
            this.treeListApplicationTenantAccess.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnStructure,
            this.treeListColumnObjectData});
            this.treeListApplicationTenantAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListApplicationTenantAccess.Location = new System.Drawing.Point(0, 22);
            this.treeListApplicationTenantAccess.Name = "treeListApplicationTenantAccess";
            this.treeListApplicationTenantAccess.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeListApplicationTenantAccess.OptionsBehavior.Editable = false;
            this.treeListApplicationTenantAccess.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListApplicationTenantAccess.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.treeListApplicationTenantAccess.OptionsView.ShowColumns = false;
            this.treeListApplicationTenantAccess.OptionsView.ShowHorzLines = false;
            this.treeListApplicationTenantAccess.OptionsView.ShowIndicator = false;
            this.treeListApplicationTenantAccess.OptionsView.ShowVertLines = false;
            this.treeListApplicationTenantAccess.SelectImageList = this.imageCollectionUserMgmgt;
            this.treeListApplicationTenantAccess.Size = new System.Drawing.Size(231, 118);
            this.treeListApplicationTenantAccess.TabIndex = 0;
            // 
            // treeListColumnStructure
            // 
            this.treeListColumnStructure.Caption = "treeListColumn1";
            this.treeListColumnStructure.FieldName = "treeListColumn1";
            this.treeListColumnStructure.MinWidth = 49;
            this.treeListColumnStructure.Name = "treeListColumnStructure";
            this.treeListColumnStructure.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumnStructure.Visible = true;
            this.treeListColumnStructure.VisibleIndex = 0;
            this.treeListColumnStructure.Width = 108;
            // 
            // treeListColumnObjectData
            // 
            this.treeListColumnObjectData.Name = "treeListColumnObjectData";
            this.treeListColumnObjectData.OptionsColumn.AllowMove = false;
            this.treeListColumnObjectData.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnObjectData.OptionsColumn.ReadOnly = true;
            this.treeListColumnObjectData.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // imageCollectionUserMgmgt
            // 
            this.imageCollectionUserMgmgt.Add("actions_database", "image://svgimages/icon builder/actions_database.svg");
            this.imageCollectionUserMgmgt.Add("actions_user", "image://svgimages/icon builder/actions_user.svg");
            this.imageCollectionUserMgmgt.Add("bo_department", "image://svgimages/business objects/bo_department.svg");
            this.imageCollectionUserMgmgt.Add("windows", "image://svgimages/snap/windows.svg");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlRoleMembers);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(5, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(389, 140);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Benutzerrollen Zuweisung";
            // 
            // gridControlRoleMembers
            // 
            this.gridControlRoleMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRoleMembers.Location = new System.Drawing.Point(0, 22);
            this.gridControlRoleMembers.MainView = this.gridViewRoleMembers;
            this.gridControlRoleMembers.Name = "gridControlRoleMembers";
            this.gridControlRoleMembers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditMemberRole,
            this.repositoryItemImageComboBoxRole});
            this.gridControlRoleMembers.Size = new System.Drawing.Size(389, 118);
            this.gridControlRoleMembers.TabIndex = 0;
            this.gridControlRoleMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRoleMembers});
            // 
            // gridViewRoleMembers
            // 
            this.gridViewRoleMembers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRole,
            this.gridColumnIsSystem});
            this.gridViewRoleMembers.GridControl = this.gridControlRoleMembers;
            this.gridViewRoleMembers.GroupCount = 1;
            this.gridViewRoleMembers.GroupFormat = "[#image]{1} {2}";
            this.gridViewRoleMembers.Images = this.imageCollectionUserMgmgt;
            this.gridViewRoleMembers.Name = "gridViewRoleMembers";
            this.gridViewRoleMembers.OptionsDetail.AllowZoomDetail = false;
            this.gridViewRoleMembers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRoleMembers.OptionsDetail.ShowDetailTabs = false;
            this.gridViewRoleMembers.OptionsDetail.SmartDetailExpand = false;
            this.gridViewRoleMembers.OptionsView.ColumnAutoWidth = false;
            this.gridViewRoleMembers.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRoleMembers.OptionsView.ShowGroupPanel = false;
            this.gridViewRoleMembers.OptionsView.ShowIndicator = false;
            this.gridViewRoleMembers.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnIsSystem, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnRole, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnRole
            // 
            this.gridColumnRole.Caption = "Rolle";
            this.gridColumnRole.ColumnEdit = this.repositoryItemImageComboBoxRole;
            this.gridColumnRole.FieldName = "Name";
            this.gridColumnRole.Name = "gridColumnRole";
            this.gridColumnRole.OptionsColumn.AllowEdit = false;
            this.gridColumnRole.OptionsColumn.AllowMove = false;
            this.gridColumnRole.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRole.OptionsColumn.ReadOnly = true;
            this.gridColumnRole.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnRole.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnRole.Visible = true;
            this.gridColumnRole.VisibleIndex = 0;
            // 
            // repositoryItemImageComboBoxRole
            // 
            this.repositoryItemImageComboBoxRole.AutoHeight = false;
            this.repositoryItemImageComboBoxRole.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxRole.Name = "repositoryItemImageComboBoxRole";
            // 
            // gridColumnIsSystem
            // 
            this.gridColumnIsSystem.FieldName = "IsSystem";
            this.gridColumnIsSystem.Name = "gridColumnIsSystem";
            this.gridColumnIsSystem.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumnIsSystem.Visible = true;
            this.gridColumnIsSystem.VisibleIndex = 1;
            // 
            // repositoryItemCheckEditMemberRole
            // 
            this.repositoryItemCheckEditMemberRole.AutoHeight = false;
            this.repositoryItemCheckEditMemberRole.Caption = "Check";
            this.repositoryItemCheckEditMemberRole.Name = "repositoryItemCheckEditMemberRole";
            this.repositoryItemCheckEditMemberRole.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // groupControlPassword
            // 
            this.groupControlPassword.Controls.Add(this.textEditPassword2);
            this.groupControlPassword.Controls.Add(this.textEditPassword1);
            this.groupControlPassword.Controls.Add(this.labelControl2);
            this.groupControlPassword.Controls.Add(this.labelControl1);
            this.groupControlPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlPassword.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlPassword.Location = new System.Drawing.Point(0, 111);
            this.groupControlPassword.Name = "groupControlPassword";
            this.groupControlPassword.Size = new System.Drawing.Size(650, 85);
            this.groupControlPassword.TabIndex = 7;
            this.groupControlPassword.Text = "Passwort";
            // 
            // textEditPassword2
            // 
            this.textEditPassword2.Location = new System.Drawing.Point(91, 56);
            this.textEditPassword2.Name = "textEditPassword2";
            this.textEditPassword2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditPassword2.Properties.PasswordChar = '●';
            this.textEditPassword2.Size = new System.Drawing.Size(325, 20);
            this.textEditPassword2.TabIndex = 2;
            this.textEditPassword2.Validation.Mandatory = false;
            this.textEditPassword2.Value = null;
            // 
            // textEditPassword1
            // 
            this.textEditPassword1.Location = new System.Drawing.Point(91, 30);
            this.textEditPassword1.MenuManager = this.ribbon;
            this.textEditPassword1.Name = "textEditPassword1";
            this.textEditPassword1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditPassword1.Properties.PasswordChar = '●';
            this.textEditPassword1.Size = new System.Drawing.Size(325, 20);
            this.textEditPassword1.TabIndex = 2;
            this.textEditPassword1.Validation.Mandatory = false;
            this.textEditPassword1.Value = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Bestätigung";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Passwort";
            // 
            // groupControlUserInfo
            // 
            this.groupControlUserInfo.Controls.Add(this.buttonResetPassword);
            this.groupControlUserInfo.Controls.Add(this.labelControl5);
            this.groupControlUserInfo.Controls.Add(this.labelControl4);
            this.groupControlUserInfo.Controls.Add(this.labelControl3);
            this.groupControlUserInfo.Controls.Add(this.checkEditInaktiv);
            this.groupControlUserInfo.Controls.Add(this.textEditLoginName);
            this.groupControlUserInfo.Controls.Add(this.textEditVorname);
            this.groupControlUserInfo.Controls.Add(this.textEditName);
            this.groupControlUserInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlUserInfo.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlUserInfo.Location = new System.Drawing.Point(0, 0);
            this.groupControlUserInfo.Name = "groupControlUserInfo";
            this.groupControlUserInfo.Size = new System.Drawing.Size(650, 111);
            this.groupControlUserInfo.TabIndex = 3;
            this.groupControlUserInfo.Text = "Benutzer";
            // 
            // buttonResetPassword
            // 
            this.buttonResetPassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonResetPassword.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonResetPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonResetPassword.ImageOptions.SvgImage")));
            this.buttonResetPassword.Location = new System.Drawing.Point(444, 32);
            this.buttonResetPassword.Name = "buttonResetPassword";
            this.buttonResetPassword.Size = new System.Drawing.Size(170, 47);
            this.buttonResetPassword.TabIndex = 3;
            this.buttonResetPassword.Text = "Passwort zurücksetzen...";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Vorname";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Name";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Login Name";
            // 
            // barButtonItemResetPassword
            // 
            this.barButtonItemResetPassword.Caption = "Passwort zurücksetzen";
            this.barButtonItemResetPassword.Id = 19;
            this.barButtonItemResetPassword.Name = "barButtonItemResetPassword";
            // 
            // UserEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 582);
            this.Controls.Add(this.splitContainerMain);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UserEditView.IconOptions.Icon")));
            this.Name = "UserEditView";
            this.Text = "Benutzerverwaltung - System";
            this.TitlePattern = "[LoginName] - [Lastname] [Firstname]";
            this.TitlePrefix = "Benutzer:";
            this.WindowTitle = "Benutzerverwaltung - System";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInaktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerUser)).EndInit();
            this.splitContainerUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlClientAccess)).EndInit();
            this.groupControlClientAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListApplicationTenantAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUserMgmgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRoleMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRoleMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMemberRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).EndInit();
            this.groupControlPassword.ResumeLayout(false);
            this.groupControlPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUserInfo)).EndInit();
            this.groupControlUserInfo.ResumeLayout(false);
            this.groupControlUserInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditLoginName;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditName;
        /// <summary>
        /// Protected so the base form can reach it; InitializeComponent also assigns it to
        /// DataManager, so both names refer to one manager.
        /// </summary>
        protected Lorsanix.Framework.UI.WinForms.Components.XpoDataManager xpoDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditVorname;
        private DevExpress.XtraEditors.GroupControl groupControlUserInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerUser;
        private DevExpress.XtraEditors.GroupControl groupControlClientAccess;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInaktiv;
        private DevExpress.XtraGrid.GridControl gridControlRoleMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRoleMembers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRole;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsSystem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMemberRole;
        private DevExpress.XtraTreeList.TreeList treeListApplicationTenantAccess;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStructure;
        /// <summary>
        /// Never made visible; it exists only to hold the ApplicationInfo or Tenant object for each
        /// node.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjectData;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxRole;
        private DevExpress.XtraEditors.GroupControl groupControlPassword;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPassword2;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPassword1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetPassword;
        private DevExpress.XtraEditors.SimpleButton buttonResetPassword;
        private DevExpress.Utils.SvgImageCollection imageCollectionUserMgmgt;

        /// <summary>
        /// Adds tenant access for each checked node whose own value is a Tenant and whose parent's
        /// value is an ApplicationInfo; the root node is skipped because it has no parent.
        /// </summary>
        private class SavingOperation : TreeListOperation
        {
            private User user;

            private TreeListColumn dataColumn;

            public SavingOperation(User user, TreeListColumn dataColumn)
            {
                this.user = user;
                this.dataColumn = dataColumn;
            }

            public override void Execute(TreeListNode node)
            {
                if (user == null)
                {
                    return;
                }

                // Only checked nodes add links; since all links were removed before this runs,
                // unchecked tenants end up without access.
                if (node.Checked)
                {
                    ApplicationInfo application = null;

                    if (node.ParentNode != null)
                    {
                        application = node.ParentNode.GetValue(dataColumn) as ApplicationInfo;
                    }


                    Tenant tenant = node.GetValue(dataColumn) as Tenant;


                    // Both objects must be found; a node whose values fail the cast is ignored.
                    if (application != null && tenant != null)
                    {
                        user.AddTenantAccess(application, tenant);
                    }
                }
            }
        }

        /// <summary>
        /// Sets each node's check from the user: tenant nodes under the application get
        /// HasTenantAccess, and every other node is unchecked.
        /// </summary>
        private class RestoreOperation : TreeListOperation
        {
            private User user;

            private TreeListColumn dataColumn;

            public RestoreOperation(User user, TreeListColumn dataColumn)
            {
                this.user = user;
                this.dataColumn = dataColumn;
            }

            public override void Execute(TreeListNode node)
            {
                if (user == null)
                {
                    return;
                }


                ApplicationInfo application = null;

                if (node.ParentNode != null)
                {
                    application = node.ParentNode.GetValue(dataColumn) as ApplicationInfo;
                }


                Tenant tenant = node.GetValue(dataColumn) as Tenant;


                // The root holds no Tenant, so it always falls to the else branch and is unchecked
                // here.
                if (application != null && tenant != null)
                {
                    node.Checked = user.HasTenantAccess(application, tenant);
                }
                else
                {
                    node.Checked = false;
                }
            }
        }
    }
}
