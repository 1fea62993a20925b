/*
 * Shows the master database and its client databases in a tree and the focused database's details
 * beside it, with ribbon commands to create, copy, delete, back up, restore and attach databases.
 * The constructor calls Init, which loads the database store, builds the tree and fills the detail
 * pane in that order. Each command that changes data opens a dialog and, on OK, runs
 * DoCommandRefresh. That method saves the focused database in selectedDatabaseStore, reloads the
 * store, rebuilds the tree and refocuses the saved database by name. Focus changes then drive
 * UpdateDetailView and UpdateCommandBarStatus through the FocusedNodeChanged handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Database;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.DatabaseMgmt;
using Core.Images;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace TelviTo.WinForms.TenantMgmt.Views
{
    /// <summary>
    /// Zeigt die Mandanten-Datenbanken-Übersicht/Verwaltung.
    /// </summary>
    public partial class TenantManagementView : FormXpoRibbonBase
    {
        /// <summary>
        /// Indices into svgImageCollectionMain; they hold only while Init adds the "ok" image first
        /// and the "error" image second.
        /// </summary>
        private const int imageIndexDataOk = 0;
        private const int imageIndexDataError = 1;
        /// <summary>
        /// Created lazily by the first RefreshData call and reused afterwards; it holds
        /// MasterDatabase and ClientDatabases, which the tree and all commands read.
        /// </summary>
        private IDatabaseStore databaseStore;
        private Command cmdRefresh;
        private Command cmdCreateClient;
        private Command cmdDeleteClient;
        private Command cmdCopyClient;
        private Command cmdBackupDatabase;
        private Command cmdBackupAllDatabases;
        private Command cmdRestoreDatabase;
        private Command cmdAttachDatabase;
        private Command cmdClose;
        /// <summary>
        /// Holds the focused database across a refresh: SaveSelectedNode pushes it and
        /// RestoreSelectedNode pops it.
        /// </summary>
        private readonly Stack<IDatabaseInfo> selectedDatabaseStore = new Stack<IDatabaseInfo>();

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="TenantManagementView"/> Klasse.
        /// </summary>
        public TenantManagementView()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Initialisiert die Ansicht.
        /// </summary>
        private void Init()
        {
            // The order of these two Adds fixes the image indices 0 and 1 that GetNodeImage
            // returns.
            svgImageCollectionMain.Add(SvgImages.Custom_Basics_Database_Ok);
            svgImageCollectionMain.Add(SvgImages.Custom_Basics_Database_Error);

            // Each Command pairs a handler with its ribbon button; UpdateCommandBarStatus later
            // toggles Enabled on cmdCopyClient and cmdDeleteClient.
            cmdRefresh = new Command(DoCommandRefresh, barButtonItemRefresh);
            cmdCreateClient = new Command(DoCommandCreateClient, barButtonItemCreate);
            cmdDeleteClient = new Command(DoCommandDeleteClient, barButtonItemDelete);
            cmdBackupDatabase = new Command(DoCommandBackup, barButtonItemBackup);
            cmdBackupAllDatabases = new Command(DoCommandBackupAll, barButtonItemBackupAll);
            cmdRestoreDatabase = new Command(DoCommandRestore, barButtonItemRestore);
            cmdAttachDatabase = new Command(DoCommandAttach, barButtonItemAttach);
            cmdCopyClient = new Command(DoCommandCopy, barButtonItemCopy);
            cmdClose = new Command(Close, barButtonItemClose);

            // The store must be loaded before the tree is built, because UpdateTreeListView
            // returns with an empty tree while databaseStore is null.
            RefreshData();
            UpdateTreeListView();
            UpdateDetailView();
        }

        /// <summary>
        /// Aktualisiert die Daten.
        /// </summary>
        private void RefreshData()
        {
            // On the first call the store is created and loaded with Load(false), and the method
            // returns. Every later call runs Reload on the same instance.
            if (databaseStore == null)
            {
                databaseStore = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseStore();
                databaseStore.Load(false);
                return;
            }

            databaseStore.Reload();
        }

        /// <summary>
        /// Aktualisiert die Navigationsbaumansicht.
        /// </summary>
        private void UpdateTreeListView()
        {
            try
            {
                // BeginUpdate is paired with EndUpdate in the finally block, so the tree leaves
                // update mode even on the early return or after an exception.
                treeListDatabases.BeginUpdate();
                treeListDatabases.ClearNodes();

                if (databaseStore == null)
                {
                    // Returns with the tree cleared; the finally block still runs EndUpdate.
                    return;
                }

                // The master database is the only root node. Its info object goes into the node's
                // Tag, which every other method reads back with "as IDatabaseInfo".
                var nodeMaster = treeListDatabases.AppendNode(new object[] { databaseStore.MasterDatabase.Name }, null, databaseStore.MasterDatabase );
                nodeMaster.SelectImageIndex = nodeMaster.ImageIndex = GetNodeImage(databaseStore.MasterDatabase);

                // Client databases become children of the master node, sorted by name. For
                // example, clients "B" and "A" appear as A, then B.
                var clientDatabases = databaseStore.ClientDatabases.OrderBy(x => x.Name);
                foreach (var databaseInfo in clientDatabases)
                {
                    var node = treeListDatabases.AppendNode(new object[] { databaseInfo.Name }, nodeMaster, databaseInfo);
                    node.SelectImageIndex = node.ImageIndex = GetNodeImage(databaseInfo);
                }

                treeListDatabases.ExpandAll();
            }
            catch (Exception ex)
            {
                // Errors are only logged here, so a failed rebuild leaves a partly filled or empty
                // tree without a message box.
                this.Log().Error("Error while updating tree list view.", ex);
            }
            finally
            {
                treeListDatabases.EndUpdate();
            }
        }

        /// <summary>
        /// Picks the error image when the database version check fails and the ok image otherwise.
        /// </summary>
        private int GetNodeImage(IDatabaseInfo databaseInfo)
        {
            var imageIndex = imageIndexDataOk;
            if (!databaseInfo.IsDatabaseVersionOk)
            {
                imageIndex = imageIndexDataError;
            }
            return imageIndex;
        }

        /// <summary>
        /// Aktualisiert die Detailansicht.
        /// </summary>
        private void UpdateDetailView()
        {
            // Clears these five fields so that they are left empty when no node or no database
            // info is focused.
            textEditSqlServerVersion.Text = textEditSqlServerVersionNumber.Text = textEditDatabaseName.Text = 
            textEditDbType.Text = textEditTenantId.Text = string.Empty;

            if (treeListDatabases.FocusedNode == null)
            {
                return;
            }

            var sqlInfo = treeListDatabases.FocusedNode.Tag as IDatabaseInfo;
            if (sqlInfo == null) return;

            // DateTime.MinValue is read as "no backup yet", so a text message is shown instead of
            // a formatted date.
            var lastBackupDate = sqlInfo.LastBackupDate.Equals(DateTime.MinValue)
                ? "Keine Sicherung vorhanden."
                : $"{sqlInfo.LastBackupDate:d. MMMM yyyy HH:mm}";

            // GetSqlServerVersion receives null when Server or its Version is missing, and then
            // returns "Unknown".
            textEditSqlServerVersion.Text = GetSqlServerVersion(sqlInfo.Server?.Version);
            textEditSqlServerVersionNumber.Text = sqlInfo.Server?.Version?.ToString() ?? string.Empty;
            textEditDatabaseName.Text = sqlInfo.Name;
            textEditDbType.Text = DatabaseInfoBase.GetDbTypeName(sqlInfo.DatabaseType);
            textEditDatabaseVersion.Text = sqlInfo.Version.ToString();
            textEditCreateDate.Text = $"{sqlInfo.CreateDate:d. MMMM yyyy HH:mm}";
            textEditLastBackupDate.Text = lastBackupDate;
            // Converts kilobytes to megabytes with one decimal, using the current culture's
            // decimal separator. For example, 2048 KB is shown as 2.0 MB.
            textEditSize.Text = $"{sqlInfo.Size_KB / 1024:0.0} MB";
            textEditState.Text = sqlInfo.Status;
            textEditDaysSinceLastBackup.EditValue = sqlInfo.DaysSinceLastBackup;
            // The tenant id row is hidden for the master database and shown for client databases.
            if (sqlInfo is IMasterDatabaseInfo)
            {
                layoutControlItemTenantId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemTenantId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // For a non-client database the cast gives null, so the field's text becomes null
            // rather than an id.
            textEditTenantId.Text = (sqlInfo as IClientDatabaseInfo)?.ClientId.ToString().ToLower();

            // Files
            gridControlFiles.DataSource = sqlInfo.Files;
            // The file grid is grouped by one column, so its groups are expanded to show rows.
            // BestFitColumns is needed because the columns do not auto-size.
            gridViewFiles.ExpandAllGroups();
            gridViewFiles.BestFitColumns();
        }

        private string GetSqlServerVersion(Version version)
        {
            string sqlServerVersion;
            // Switches on the nullable major version. The guarded case catches every major below
            // 11, null maps to "Unknown", and any major above 15 falls to default. For example,
            // 13.0.x gives "SQL Server 2016" and 16.0.x gives "SQL Server vNext 16.0.x".
            switch (version?.Major)
            {
                case int major when major < 11: sqlServerVersion = $"OLD SQL Server Unsupported {version}"; break;
                case 11: sqlServerVersion = "SQL Server 2012"; break;
                case 12: sqlServerVersion = "SQL Server 2014"; break;
                case 13: sqlServerVersion = "SQL Server 2016"; break;
                case 14: sqlServerVersion = "SQL Server 2017"; break;
                case 15: sqlServerVersion = "SQL Server 2019"; break;
                case null: sqlServerVersion = "Unknown"; break;
                default: sqlServerVersion = $"SQL Server vNext {version}"; break;
            }
            return sqlServerVersion;
        }

        /// <summary>
        /// Aktualisiert den Ribbon Command-Bar-Status.
        /// </summary>
        private void UpdateCommandBarStatus()
        {
            bool isMaster = false;

            // Copy and delete are disabled only while the master is focused. With no focus,
            // isMaster is false and both stay enabled.
            isMaster = (treeListDatabases.FocusedNode?.Tag as IDatabaseInfo)?.IsMaster ?? false;
            cmdCopyClient.Enabled = cmdDeleteClient.Enabled = !isMaster;
        }

        private void RestoreSelectedNode()
        {
            if (selectedDatabaseStore.Count <= 0) return;
            var databaseInfo = selectedDatabaseStore.Pop();
            if (databaseInfo == null) return;

            // The tree was rebuilt from reloaded objects, so the saved database is matched by Name
            // rather than by reference. If more than one node has that name, the last one visited
            // keeps the focus.
            treeListDatabases.NodesIterator.DoOperation(node =>
            {
                if ((node.Tag as IDatabaseInfo).Name.Equals(databaseInfo.Name))
                {
                    treeListDatabases.FocusedNode = node;
                }
            });
        }

        private void SaveSelectedNode()
        {
            // Pushes nothing when no database node is focused, so the matching RestoreSelectedNode
            // then finds the stack empty and leaves focus as is.
            if (treeListDatabases.FocusedNode == null) return;
            var databaseInfo = treeListDatabases.FocusedNode.Tag as IDatabaseInfo;
            if (databaseInfo == null) return;
            selectedDatabaseStore.Push(databaseInfo);
        }

        private IClientDatabaseInfo GetSelectedClientDatabaseInfo()
        {
            return treeListDatabases.FocusedNode?.Tag as IClientDatabaseInfo;
        }

        private IDatabaseInfo GetSelectedDatabaseInfo()
        {
            IDatabaseInfo database = null;
            if (treeListDatabases.FocusedNode == null) return database;
            database = treeListDatabases.FocusedNode.Tag as IDatabaseInfo;
            return database;
        }

        #region Commands

        /// <summary>
        /// Aktualisiert die Daten.
        /// </summary>
        private void DoCommandRefresh()
        {
            try
            {
                // SaveSelectedNode must run before RefreshData and UpdateTreeListView, because the
                // rebuild clears the nodes and with them the focus.
                Cursor = Cursors.WaitCursor;
                SaveSelectedNode();
                RefreshData();
                UpdateTreeListView();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // Runs in finally, so focus is restored even after a failed reload. Setting
                // FocusedNode raises FocusedNodeChanged, and that handler refreshes the detail
                // pane and command states.
                RestoreSelectedNode();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Erstellt einen neuen Mandanten.
        /// </summary>
        private void DoCommandCreateClient()
        {
            try
            {
                // The dialog gets the master database; an OK result triggers a full refresh so the
                // new client appears in the tree.
                using (var view = new NewDatabaseView(databaseStore.MasterDatabase))
                {
                    if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DoCommandRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Löscht den selektierten Mandanten.
        /// </summary>
        private void DoCommandDeleteClient()
        {
            try
            {
                var clientDatabase = GetSelectedClientDatabaseInfo();

                // Only an explicit Yes deletes. No and Cancel both leave the database untouched.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Wollen Sie den Mandant löschen?", "Mandant löschen",
                        System.Windows.Forms.MessageBoxButtons.YesNoCancel, 
                        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The delete command is disabled while the master is focused, so the focused
                    // node is normally a client here.
                    clientDatabase.DeleteDatabase();
                    DoCommandRefresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Erstellt eine Datenbank-Sicherung.
        /// </summary>
        private void DoCommandBackup()
        {
            try
            {
                var database = GetSelectedDatabaseInfo();

                // Works on any focused database, including the master.
                using (var view = new SingleDatabaseBackupView(database))
                {
                    if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DoCommandRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        private void DoCommandBackupAll()
        {
            // Unlike the other commands this has no catch, so exceptions propagate to the caller.
            // The finally block still resets the cursor.
            try
            {
                Cursor = Cursors.WaitCursor;
                // The backup view is resolved from the IoC container and configured to open as a
                // new modal dialog instead of reusing an open view. The tree is not refreshed
                // afterwards.
                IShowDatabaseBackupView command = IoC.Resolve<IShowDatabaseBackupView>();

                command.ShowViewAsDialog = true;
                command.ShowExistingView = false;
                command.Execute();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stellt eine Datenbank-Sicherung wieder her.
        /// </summary>
        private void DoCommandRestore()
        {
            try
            {
                var database = GetSelectedDatabaseInfo();
                using (var view = new RestoreDatabaseView(database))
                {
                    if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DoCommandRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Kopiert den selektierten Mandanten.
        /// </summary>
        private void DoCommandCopy()
        {
            try
            {
                var masterDatabase = databaseStore.MasterDatabase;
                var clientDatabase = GetSelectedClientDatabaseInfo();
                // The copy dialog gets both the master and the focused client; an OK result
                // refreshes the tree.
                using (var view = new CopyDatabaseView(masterDatabase, clientDatabase))
                {
                    if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DoCommandRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Fügt eine Datenbank hinzu.
        /// </summary>
        private void DoCommandAttach()
        {
            try
            {
                // Attach works from the master database alone, independent of the current
                // selection.
                using (var view = new AttachDatabaseView(databaseStore.MasterDatabase))
                {
                    if (view.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DoCommandRefresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Registriert die Event-Handler.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            // This subscription is the only link from tree focus to the detail pane and command
            // states; UnregisterEvents removes the same handler.
            treeListDatabases.FocusedNodeChanged += treeListDatabases_FocusedNodeChanged;
        }

        /// <summary>
        /// Entfernt registrierte Event-Handler.
        /// </summary>
        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            treeListDatabases.FocusedNodeChanged -= treeListDatabases_FocusedNodeChanged;
        }

        private void treeListDatabases_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Both updates read the newly focused node's Tag, so the detail pane and the
            // copy/delete buttons stay in step with the selection.
            UpdateDetailView();
            UpdateCommandBarStatus();
        }
    }
}
