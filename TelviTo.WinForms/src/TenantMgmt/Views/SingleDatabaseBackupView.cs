/*
 * Dialog that backs up one database to a folder on the SQL Server machine. The constructor builds
 * a file manager from the master session's connection string, pre-fills the source label and a
 * file name, and loads a folder tree that serves as the drop-down of the backup-path editor. The
 * tab pages act as wizard steps with hidden headers: input, progress, error and success.
 * SelectedPageChanged sets the footer buttons for each page. Ok on the input page validates and
 * then runs the backup on the thread pool, ending on the success or error page; Zurück leads from
 * the error page back to input.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using TelviTo.WinForms.Properties;
using Settings = TelviTo.WinForms.Properties.Settings;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace TelviTo.WinForms.TenantMgmt.Views
{
    internal partial class SingleDatabaseBackupView : FormXpoBase
    {
        #region Constants

        /// <summary>
        /// Indices into svgImageCollectionMain. They rely on the order of the three Add calls in
        /// the constructor (hard disk, closed folder, open folder), so reordering those calls
        /// changes which icon each constant shows.
        /// </summary>
        private const int imageIndexHardDisk = 0;
        private const int imageIndexFolderClosed = 1;
        private const int imageIndexFolderOpen = 2;

        #endregion

        #region Fields
        
        /// <summary>
        /// Tag of the empty placeholder child that every not-yet-loaded folder node gets;
        /// BeforeExpand recognises it by reference comparison.
        /// </summary>
        private readonly object dummyTag = new object();
        private readonly IDatabaseInfo databaseToBackup;

        /// <summary>
        /// Lists drives and folders and checks file existence through the master connection; it is
        /// disposed together with the form via RegisterDisposable.
        /// </summary>
        private readonly SqlServerFileManager fileManager;

        #endregion

        #region Constructor

        public SingleDatabaseBackupView(IDatabaseInfo databaseToBackup)
        {
            this.InitializeComponent();

            this.databaseToBackup = databaseToBackup;

            var sessionManager = IoC.Resolve<SessionManager>();
            fileManager = new SqlServerFileManager(sessionManager.MasterSessionStore.ConnectionString);
            this.RegisterDisposable(fileManager);

            this.labelSourceInfo.Text = $"{this.databaseToBackup.Name}, Version {this.databaseToBackup.Version}";
            // For example, name Shop and version 3 give Shop_V3_ followed by the eight-digit
            // yyyyMMdd date of today and .bak.
            this.textEditBackupFileName.Text = $"{this.databaseToBackup.Name}_V{this.databaseToBackup.Version}_{DateTime.Now:yyyyMMdd}.bak";

            // Inside the designer, the event wiring and the folder loading below are skipped.
            if (this.DesignMode)
            {
                return;
            }

            // Without headers, pages change only through code, so the user follows the wizard
            // order.
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;

            // Main Form
            this.btnOk.Click += this.btnOk_Click;
            this.btnAbbrechen.Click += this.btnAbbrechen_Click;

            // XtraTabPageDatabaseCopyError
            this.btnZurueck.Click += this.btnZurueck_Click;

            // XtraTabPageDatabaseCopySuccess
            this.xtraTabControlMain.SelectedPageChanged += xtraTabControlMain_SelectedPageChanged;
            // Called by hand because the input page was already selected before the handler was
            // subscribed; this sets the footer for the input page.
            xtraTabControlMain_SelectedPageChanged(this.xtraTabControlMain, new TabPageChangedEventArgs(null, this.xtraTabPageDatabaseInfo));

            this.treeListSqlServerFolderStructure.BeforeExpand += treeListSqlServerFolderStructure_BeforeExpand;
            this.popupEditBackupPath.QueryResultValue += popupEditBackupPath_QueryResultValue;
            this.treeListSqlServerFolderStructure.MouseDoubleClick += treeListSqlServerFolderStructure_MouseDoubleClick;
            this.treeListSqlServerFolderStructure.GetSelectImage += treeListSqlServerFolderStructure_GetSelectImage;
            // Added before FillSqlServerFolderTree so the image indices set on the nodes resolve.
            this.svgImageCollectionMain.Add(Core.Images.SvgImages.Custom_Computer_HardDisk);
            this.svgImageCollectionMain.Add(Core.Images.SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
            this.svgImageCollectionMain.Add(Core.Images.SvgImages.DevExpress_SvgIconPack_Actions_FolderOpen);
            this.FillSqlServerFolderTree();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the progress page (its handler disables all footer buttons), then runs
        /// BackupDatabaseTo on the thread pool. The await resumes on the UI thread, so the tab
        /// switch afterwards touches controls safely. Any exception, including one from
        /// GetBackupFile or the backup itself, lands on the error page with a formatted message,
        /// and finally hides the wait indicator in both cases. Being async void, it must catch
        /// everything itself.
        /// </summary>
        private async void DoDatabaseBackupAsync()
        {
            try
            {
                this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseCopyProgress;
                var backupFile = this.GetBackupFile();

                var backupMessageText = $"Datenbank {databaseToBackup.Name} wird gesichert...";
                this.xtraTabPageDatabaseCopyProgress.ShowWaitIndicator("Bitte warten", backupMessageText);

                await Task.Run(() => { databaseToBackup.BackupDatabaseTo(backupFile); });

                this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseCopySuccess;
            }
            catch (Exception exception)
            {
                this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseCopyError;
                this.memoEditMessageBodyCopyError.Text = ExceptionDialog.GetFormattedErrorMessage(exception);
            }
            finally
            {
                this.xtraTabPageDatabaseCopyProgress.HideWaitIndicator();
            }
        }

        /// <summary>
        /// Path.Combine returns the file name alone if the user typed a rooted path into the name
        /// field.
        /// </summary>
        private string GetBackupFile()
        {
            return Path.Combine(this.popupEditBackupPath.Text, this.textEditBackupFileName.Text);
        }

        /// <summary>
        /// Only a null or empty name is rejected; a name of spaces passes. The existence check runs
        /// on the server through fileManager, not on the local disk.
        /// </summary>
        private bool ValidateInput(bool showMessage)
        {
            var result = true;

            if (string.IsNullOrEmpty(this.textEditBackupFileName.Text))
            {
                XtraMessageBox.Show("Der Backupdatei-Name darf nicht leer sein.", "Validierung fehlgeschlagen",
                    MessageBoxButtons.OK);
                return false;
            }

            var backupFile = this.GetBackupFile();
            if (this.fileManager.FileExists(backupFile))
            {
                XtraMessageBox.Show("Die Backupdatei existiert bereit. Bitte wählen Sie einen anderen Backupdatei-Namen.", "Validierung fehlgeschlagen",
                    MessageBoxButtons.OK);
                return false;
            }

            return result;
        }

        #region Step 1 Backup Einstellungen - Server Ordnerbaum

        /// <summary>
        /// Adds one root node per fixed drive, tagged with the drive string, loads its first folder
        /// level and expands it. The start path is the saved user setting when it is non-blank and
        /// still exists on the server, otherwise the server's default backup folder; the tree is
        /// then expanded along that path.
        /// </summary>
        private void FillSqlServerFolderTree()
        {
            var computerName = this.databaseToBackup.Server.MachineName;

            var fixedDrives = this.fileManager.GetFixedDrives();
            foreach (var fixedDrive in fixedDrives)
            {
                var displayName = $"{fixedDrive}";
                var node = this.treeListSqlServerFolderStructure.AppendNode(new object[] { displayName }, null);
                node.Tag = fixedDrive;
                node.ImageIndex = node.SelectImageIndex = imageIndexHardDisk;
                this.ListSubFolders(node, computerName, displayName);
                node.Expanded = true;
            }

            var backupDirectory = Settings.Default.DatabaseBackupDirectory;
            if (string.IsNullOrWhiteSpace(backupDirectory) || !this.fileManager.FolderExists(backupDirectory))
            {
                // DatabaseBackupDirectory existiert nicht mehr in den user settings...
                backupDirectory = this.databaseToBackup.Server.DefaultBackupDirectory;
            }

            this.popupEditBackupPath.Text = backupDirectory;
            TreeListHelper.ExpandPath(this.treeListSqlServerFolderStructure, backupDirectory);
        }

        /// <summary>
        /// Each subfolder node stores its full path as tag and gets a placeholder child so the tree
        /// draws an expand arrow; real children load later in BeforeExpand.
        /// </summary>
        private void ListSubFolders(TreeListNode parentNode, string computerName, string parentFolder)
        {
            var subfolders = this.fileManager.GetSubfolders(parentFolder);

            foreach (var subfolder in subfolders)
            {
                var folder = new DirectoryInfo(subfolder);

                var displayName = $"{folder.Name}";
                var node = this.treeListSqlServerFolderStructure.AppendNode(new object[] { displayName }, parentNode, subfolder);
                node.ImageIndex = node.SelectImageIndex = imageIndexFolderClosed;
                this.treeListSqlServerFolderStructure.AppendNode(new object[] { string.Empty }, node, this.dummyTag);
            }
        }

        #endregion

        #endregion

        #region Event Handler

        #region Main Form/Panel Footer

        /// <summary>
        /// Progress disables every button, so the dialog can neither be closed nor restarted while
        /// the backup runs. The error page hides Ok and shows Zurück with its separator line.
        /// </summary>
        private void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseInfo)
            {
                this.btnOk.Text = "&Ok";
                this.btnOk.Enabled = true;
                this.btnAbbrechen.Enabled = true;
                this.btnZurueck.Visible = false;
                this.verticalLine.Visible = false;
            }
            else if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseCopySuccess)
            {
                this.btnOk.Text = "&Schliessen";
                this.btnOk.Enabled = true;
                this.btnAbbrechen.Enabled = false;
                this.btnZurueck.Visible = false;
                this.verticalLine.Visible = false;
            }
            else if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseCopyError)
            {
                this.btnOk.Enabled = false;
                this.btnAbbrechen.Enabled = true;
                this.btnZurueck.Visible = true;
                this.verticalLine.Visible = true;
            }
            else if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseCopyProgress)
            {
                this.btnOk.Enabled = false;
                this.btnAbbrechen.Enabled = false;
                this.btnZurueck.Visible = false;
                this.verticalLine.Visible = false;
            }
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Acts only on the input and success pages; on the other pages Ok is disabled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseInfo)
            {
                if (!this.ValidateInput(true))
                {
                    return;
                }

                this.DoDatabaseBackupAsync();
            }
            else if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseCopySuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region Step 1 Einstellungen - Konfigurationsziel - Tree Server Ordnerstruktur

        private void treeListSqlServerFolderStructure_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Loads only once: a node whose sole child is the placeholder is cleared and filled
            // with its real subfolders. Nodes already loaded, or without subfolders, pass through
            // unchanged.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == this.dummyTag)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    var folderName = (string)e.Node.Tag;
                    e.Node.Nodes.Clear();
                    this.ListSubFolders(e.Node, this.databaseToBackup.Server.MachineName, folderName);
                }
                finally
                {
                    // Restored in finally so a failing folder listing does not leave the wait
                    // cursor.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void popupEditBackupPath_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // The editor's value becomes the focused node's tag, which is the full folder path, or
            // the drive string for a root node.
            e.Value = this.treeListSqlServerFolderStructure.FocusedNode.Tag;
        }

        private void treeListSqlServerFolderStructure_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Root (drive) nodes keep their hard-disk image. Folders show the closed icon only
            // while collapsed with children; expanded folders, and loaded folders without
            // subfolders, show the open icon.
            if (!(e.Node.ParentNode is null))
            {
                var imageIndex = !e.Node.Expanded && e.Node.HasChildren ? imageIndexFolderClosed : imageIndexFolderOpen;
                e.NodeImageIndex = imageIndex;
            }
        }

        private void treeListSqlServerFolderStructure_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Closing the popup makes the editor ask QueryResultValue, so a double click accepts
            // the focused folder.
            if(this.popupEditBackupPath.IsPopupOpen)
            {
                this.popupEditBackupPath.ClosePopup();
            }
        }
        #endregion

        #endregion
    }
}
