/*
 * Runs a wizard dialog that restores a SQL Server database from a backup file the user picks on
 * the server. The constructor asks a SqlServerFileManager for the server's fixed drives, folders
 * and files and shows them in a tree inside the path editor's popup; folders below a drive are
 * loaded only when expanded. OK on the first page reads the chosen file through RestoreHelper and
 * checks it against databaseToRestore, then shows either a file error page or a confirmation page.
 * OK on the confirmation page runs the restore on a worker thread and ends on a success or error
 * page. The selected tab page is the shared state: xtraTabControlMain_SelectedPageChanged sets the
 * buttons for each page, and btnOk_Click branches on it.
 */
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Database.SqlServer.Utilities;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using Core.Images;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.TenantMgmt.Views {
    /// <summary>
    /// Target database, file browser and last checked backup are kept as fields. DialogResult
    /// becomes OK only after a successful restore.
    /// </summary>
    internal class RestoreDatabaseView : FormXpoBase{
        #region Private Members
        /// <summary>
        /// These indices must match the order the images are added to svgImageCollectionMain in the
        /// constructor (hard disk, folder, file).
        /// </summary>
        private const int imageIndexHardDisk = 0;
        private const int imageIndexFolder = 1;
        private const int imageIndexFile = 2;

        /// <summary>
        /// Tag type that marks a tree node as a file and keeps its full server path. Drive and
        /// folder nodes carry a plain string Tag instead, and both QueryResultValue and the
        /// double-click handler tell files apart by this type.
        /// </summary>
        private class WmiFile {
            public string File { get; set; }
        }

        /// <summary>
        /// Target of the restore. It supplies the header text, the server's machine name and
        /// default backup folder, the check in CanRestoreTo and the RestoreDatabaseFrom call.
        /// </summary>
        private IDatabaseInfo databaseToRestore;
        
        /// <summary>
        /// Compared by reference only, so no real node Tag can ever equal it.
        /// </summary>
        object dummyTag = new object();
        
        /// <summary>
        /// Built in the constructor from the master store's connection string. It lists drives,
        /// folders and files on the server, and its Connection is passed to
        /// RestoreHelper.GetBackupFile.
        /// </summary>
        private SqlServerFileManager fileManager;
        #endregion

        #region Public Constructor
        /// <summary>
        /// Order matters here: the controls exist only after InitializeComponent, the file manager
        /// must be created before FillSqlServerFolderTree queries the server, and the three images
        /// are added in the order the index constants expect.
        /// </summary>
        public RestoreDatabaseView(IDatabaseInfo databaseToRestore) {
            InitializeComponent();

            this.databaseToRestore = databaseToRestore;

            // The resolved SessionManager provides the master store whose connection string the
            // file manager uses.
            SessionManager sessionManager = IoC.Resolve<SessionManager>(null);
            this.fileManager = new SqlServerFileManager(sessionManager.MasterSessionStore.ConnectionString);
            // The file manager holds a connection to the master store and is disposed together
            // with the form.
            RegisterDisposable(this.fileManager);

            // The header shows name and version, e.g. a database Sales at version 12 gives "Sales,
            // Version 12".
            labelSourceInfo.Text = string.Format("{0}, Version {1}", this.databaseToRestore.Name, this.databaseToRestore.Version);

            // The label is set first so the designer shows it; everything after needs live data
            // and runtime events.
            if (DesignMode) {
                return;
            }

            // Hidden headers make the tab control act as wizard pages that are switched only in
            // code.
            xtraTabControlMain.ShowTabHeader = DefaultBoolean.False;
            xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;

            // Handlers are attached only outside design mode and after the first page is set, so
            // the page-change handler starts from the final starting page.
            btnOk.Click += new EventHandler(btnOk_Click);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            btnZurueck.Click += new EventHandler(btnZurueck_Click);

            xtraTabControlMain.SelectedPageChanged += new TabPageChangedEventHandler(xtraTabControlMain_SelectedPageChanged);
            // The first page was selected before the handler was attached, so it is called by hand
            // once to set the initial button state.
            xtraTabControlMain_SelectedPageChanged(xtraTabControlMain, new TabPageChangedEventArgs(null, xtraTabPageDatabaseInfo));

            // BeforeExpand drives lazy folder loading, QueryResultValue turns a selected file node
            // into the editor's value, and the double-click closes the popup on a file.
            treeListSqlServerFolderStructure.BeforeExpand += treeListSqlServerFolderStructure_BeforeExpand;
            popupEditRestoreFile.QueryResultValue += popupEditBackupPath_QueryResultValue;
            treeListSqlServerFolderStructure.MouseDoubleClick += treeListSqlServerFolderStructure_MouseDoubleClick;

            // SVG-Images hinzufuegen
            this.svgImageCollectionMain.Add(SvgImages.Custom_Computer_HardDisk);
            this.svgImageCollectionMain.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
            this.svgImageCollectionMain.Add(SvgImages.DevExpress_Actions_New);

            // Runs last, once handlers and images are in place. It queries the server
            // synchronously and catches nothing, so a failure there propagates out of the
            // constructor.
            FillSqlServerFolderTree();
        }
        #endregion

        #region Private Methods

        #region Public Properties
        /// <summary>
        /// Null until OK is pressed on the first page. After that it holds the most recently
        /// checked file, even one that was rejected, and it is always set by the time the success
        /// page closes the dialog.
        /// </summary>
        public BackupFile BackupFile { get; private set; }
        #endregion

        #region DatabaseRestore
        /// <summary>
        /// The exception from the restore is caught here and shown on the error page; the caller
        /// only starts the restore and does not wait for it.
        /// </summary>
        private async void DoDatabaseRestoreAsync() {
            string backupFile;

            try {
                // The progress page disables OK and Cancel, so the restore cannot be started twice
                // or the dialog closed while it runs.
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyProgress;
                // Read the path on the UI thread before Task.Run; the worker only gets the
                // captured string.
                backupFile = popupEditRestoreFile.Text;

                string pleaseWaitMessage = String.Format("Datenbank {0} wird wiederhergestellt...", databaseToRestore.Name);
                xtraTabPageDatabaseCopyProgress.ShowWaitIndicator("Bitte warten", pleaseWaitMessage, 400, 80, false);

                // Restore-Operation aus dem Backup ausfuehren 
                await Task.Run(() => {
                    // Runs on a thread-pool thread, so the form stays responsive and the wait
                    // indicator can show. An exception thrown here is rethrown by the await and
                    // handled by the catch below.
                    databaseToRestore.RestoreDatabaseFrom(backupFile);
                });

                // After the await, execution continues on the UI thread, so the controls can be
                // updated directly.
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopySuccess;
            } catch (Exception ex) {
                // Switching to this page makes the page-change handler disable OK and show Back,
                // so the user can return to file selection and try again.
                xtraTabControlMain.SelectedTabPage = xtraTabPageRestoreError;

                // The formatted exception text fills the read-only memo on the error page.
                memoEditMessageBodyCopyError.Text = ExceptionDialog.GetFormattedErrorMessage(ex);
            } finally {
                // Runs on both success and failure, so the wait indicator never stays on the page.
                xtraTabPageDatabaseCopyProgress.HideWaitIndicator();
            }
        }
        #endregion

        #region UpdateUI
        /// <summary>
        /// Fills the read-only memo on the file error page. Callers pass either the errors from
        /// CanRestoreTo or a single message built in btnOk_Click.
        /// </summary>
        private void UpdateFileErrorPage(IEnumerable<string> errors) {
            // Entries are separated by a blank line, e.g. two errors become "a", empty line, "b".
            memoEditFileError.Text = string.Join(Environment.NewLine + Environment.NewLine, errors);
        }

        /// <summary>
        /// Fills the confirmation page from BackupFile and sets the checkbox's visibility and
        /// checked state, which decide whether OK starts enabled there. It must run before the page
        /// is selected, because the page-change handler reads checkEditIgnoreWarnings.Visible.
        /// </summary>
        private void UpdateConfirmationInfo(IEnumerable<string> warnings) {
            // Clear every field first, so values from a previously checked file don't remain when
            // this one has no backup info.
            textEditBackupDate.Text = textEditBackupFile.Text = textEditBackupSize.Text = textEditBackupType.Text = textEditBackupVersion.Text = string.Empty;

            // With no backup info the fields stay empty, and the warning controls keep whatever
            // state they had before.
            if (BackupFile == null || BackupFile.BackupFileInfos == null) {
                return;
            }

            // Only the first set is shown; files with several backup sets are sent to the error
            // page before this point.
            BackupFileInfo backupFileInfo = BackupFile.BackupFileInfos.FirstOrDefault();
            if (backupFileInfo == null) {
                return;
            }
            
            textEditBackupFile.Text = BackupFile.BackupFileName;
            // EditValue receives the date value itself, so the editor does the formatting rather
            // than a string built here.
            textEditBackupDate.EditValue = backupFileInfo.BackupStartDate;
            textEditBackupSize.Text = Lorsanix.Framework.Utilities.Math.FormatBytes(backupFileInfo.BackupSize);

            // Shown when the backup carries no Lorsanix backup info.
            string databaseType = "-";
            string databaseVersion = "-";

            // For other backups, type and version both stay "-". For a Lorsanix backup, the
            // IsMaster flag picks Master or Mandant.
            if (backupFileInfo.IsLorsanixBackup) {
                databaseType = backupFileInfo.LorsanixBackupInfo.IsMaster ? "Master" : "Mandant";
                // Concatenating with "" turns the version into its string form.
                databaseVersion = "" + backupFileInfo.LorsanixBackupInfo.Version;
            }

            textEditBackupType.Text = databaseType;
            textEditBackupVersion.Text = databaseVersion;

            // A null list and an empty list both take the else branch and hide the warning
            // controls.
            if (warnings != null && warnings.Count() > 0) {
                checkEditIgnoreWarnings.Visible = svgImageBoxWarning.Visible = memoEditWarnings.Visible = true;
                memoEditWarnings.Text = string.Join(Environment.NewLine + Environment.NewLine, warnings);
                // Unticked, so the user has to acknowledge the warnings explicitly before OK is
                // enabled.
                checkEditIgnoreWarnings.Checked = false;
            } else {
                // Without warnings the checkbox counts as ticked, which keeps the CheckedChanged
                // handler from disabling OK.
                checkEditIgnoreWarnings.Checked = true;
                checkEditIgnoreWarnings.Visible = svgImageBoxWarning.Visible = memoEditWarnings.Visible = false;
            }
        }
        #endregion UpdateUI

        #region CheckBackupFrom, ValidateInput
        /// <summary>
        /// Only checks that the path field is not empty: if it is, a message box is shown and false
        /// is returned, otherwise true. Whether the path is a real backup file is decided later by
        /// RestoreHelper.GetBackupFile.
        /// </summary>
        private bool ValidateInput(bool showMessage) {
            bool result = true;
            
            if (string.IsNullOrEmpty(popupEditRestoreFile.Text)) {
                XtraMessageBox.Show("Der Wiederherstellungsdatei-Name darf nicht leer sein.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
                return false;
            }

            return result;
        }
        #endregion

        #region FillSqlServerFolderTree, ListSubFolder, ListFiles
        /// <summary>
        /// Builds the tree's top level: one fully loaded node per fixed drive, with its folders as
        /// expandable placeholders and its files as leaves. It then prefills the path editor and
        /// hands the starting folder to TreeListHelper.ExpandPath.
        /// </summary>
        private void FillSqlServerFolderTree() {
            string machineName = databaseToRestore.Server.MachineName;

            // Komplettes Laufwerk
            foreach (string drive in fileManager.GetFixedDrives())
            {
                // Format with a single placeholder yields the drive string unchanged. That string
                // is both the visible text and the path passed to the list calls.
                string name = string.Format("{0}", drive);
                TreeListNode driveRoot = treeListSqlServerFolderStructure.AppendNode(new object[] { name }, null);
                // The drive's path is stored as a string Tag, like the folder nodes below it.
                driveRoot.Tag = drive;
                driveRoot.ImageIndex = driveRoot.SelectImageIndex = imageIndexHardDisk;

                ListSubFolders(driveRoot, machineName, name);
                ListFiles(driveRoot, machineName, name);

                // Expanding is safe here because the drive's children are already loaded, with no
                // placeholder.
                driveRoot.Expanded = true;
            }

            // Use the saved folder only if it still exists on the server; otherwise fall back to
            // the server's default backup folder.
            string defaultBackupDir = Properties.Settings.Default.DatabaseBackupDirectory;
            // The saved setting is used only when it names a folder that exists now. For example,
            // an empty setting and a setting that points to a deleted folder both fall back to the
            // server default.
            if (string.IsNullOrWhiteSpace(defaultBackupDir) || !fileManager.FolderExists(defaultBackupDir)) {
                defaultBackupDir = databaseToRestore.Server.DefaultBackupDirectory;
            }

            // Prefilled with a folder, not a file; if the user presses Next unchanged,
            // GetBackupFile rejects it as an invalid backup file.
            popupEditRestoreFile.Text = defaultBackupDir;
            TreeListHelper.ExpandPath(treeListSqlServerFolderStructure, defaultBackupDir);
        }

        /// <summary>
        /// Appends one node per subfolder of parentFolder, each with its full path as Tag. Each
        /// also gets one empty placeholder child, so the tree shows an expand button before the
        /// folder's content is read.
        /// </summary>
        private void ListSubFolders(TreeListNode parentNode, string computerName, string parentFolder) {
            foreach (string child in fileManager.GetSubfolders(parentFolder)) {

                // Name returns the last path segment, e.g. "D:\Backups\Daily" becomes "Daily".
                string folderName = new System.IO.DirectoryInfo(child).Name;
                // The third AppendNode argument becomes the node's Tag; here it is the full path
                // that BeforeExpand casts back to a string.
                TreeListNode node = treeListSqlServerFolderStructure.AppendNode(new object[] { folderName }, parentNode, child);
                node.ImageIndex = node.SelectImageIndex = imageIndexFolder;

                // Dummy-Tag, damit der Folder aufklappbar ist
                treeListSqlServerFolderStructure.AppendNode(new object[] { string.Empty }, node, dummyTag);
            }
        }

        /// <summary>
        /// Appends one leaf node per file in folder. File nodes get no placeholder child, so they
        /// show no expand button.
        /// </summary>
        private void ListFiles(TreeListNode parentNode, string computerName, string folder) {
            foreach (string file in fileManager.GetFiles(folder)) {

                // Same for files, e.g. "D:\Backups\db.bak" becomes "db.bak"; the full path stays
                // in the WmiFile tag.
                string fileName = new System.IO.DirectoryInfo(file).Name;
                // Wrapping the path in WmiFile instead of storing a plain string keeps files
                // distinguishable from folders by the Tag's type.
                WmiFile wmiFile = new WmiFile() { File = file };
                TreeListNode node = treeListSqlServerFolderStructure.AppendNode(new object[] { fileName }, parentNode, wmiFile);
                node.ImageIndex = node.SelectImageIndex = imageIndexFile;
            }
        }
        #endregion

        #region xtraTabControlMain_SelectedPageChanged
        /// <summary>
        /// Single place that sets OK's text and enabled state, Cancel's enabled state, and Back and
        /// the divider's visibility for each of the six pages. It runs on every page switch and
        /// once by hand from the constructor.
        /// </summary>
        private void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {

            // Detach first so the handler is never attached twice; it is attached again only while
            // the confirmation page is shown.
            this.checkEditIgnoreWarnings.CheckedChanged -= checkEditIgnoreWarnings_CheckedChanged;

            if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo) {

                btnOk.Text = "&Weiter";
                btnOk.Enabled = true;
                btnAbbrechen.Enabled = true;
                btnZurueck.Visible = false;
                verticalLine.Visible = false;

            } else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess) {

                btnOk.Text = "&Schliessen";
                btnOk.Enabled = true;
                btnAbbrechen.Enabled = false;
                btnZurueck.Visible = false;
                verticalLine.Visible = false;

            } else if (xtraTabControlMain.SelectedTabPage == xtraTabPageRestoreError) {

                // OK keeps its previous text here and on the progress page, since it is disabled
                // on both.
                btnOk.Enabled = false;
                btnAbbrechen.Enabled = true;
                btnZurueck.Visible = true;
                verticalLine.Visible = true;

            } else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyProgress) {

                btnOk.Enabled = false;
                btnAbbrechen.Enabled = false;
                btnZurueck.Visible = false;
                verticalLine.Visible = false;

            } else if (xtraTabControlMain.SelectedTabPage == xtraTabPageFileError) {

                // With OK disabled, the only way on from a rejected file is Back, to pick another
                // file.
                btnOk.Text = "&Weiter";
                btnOk.Enabled = false;
                btnAbbrechen.Enabled = true;
                btnZurueck.Visible = true;
                verticalLine.Visible = true;
            } else if (xtraTabControlMain.SelectedTabPage == xtraTabPageConfirmation) {
                // Attached before OK's state is set, so ticking or unticking the checkbox affects
                // OK only while this page is shown.
                this.checkEditIgnoreWarnings.CheckedChanged += checkEditIgnoreWarnings_CheckedChanged;

                btnOk.Text = "&OK";
                // With no warnings the checkbox is hidden and OK is enabled at once. With
                // warnings, OK stays disabled until the user ticks "ignore warnings".
                btnOk.Enabled = !checkEditIgnoreWarnings.Visible;
                btnAbbrechen.Enabled = true;
                btnZurueck.Visible = true;
                verticalLine.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Ticking enables OK and unticking disables it; OK follows the Checked state exactly.
        /// </summary>
        private void checkEditIgnoreWarnings_CheckedChanged(object sender, EventArgs e) {
            this.btnOk.Enabled = this.checkEditIgnoreWarnings.Checked;
        }

        #region ButtonClicks
        private void btnZurueck_Click(object sender, EventArgs e) {
            // Back always returns to the file selection page, from both error pages and the
            // confirmation page.
            xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;
        }

        /// <summary>
        /// Setting DialogResult to Cancel before Close tells the caller the dialog was cancelled,
        /// whichever page was shown.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // Runs before every step, including Close on the success page; an empty path shows a
            // message and stops here.
            if (!ValidateInput(true)) {
                return;
            }

            // The branch follows the page shown when OK was pressed. The two error pages and the
            // progress page have no branch because OK is disabled there.
            XtraTabPage currentPage = xtraTabControlMain.SelectedTabPage;

            if (currentPage == xtraTabPageDatabaseInfo) {
                string backupFile = popupEditRestoreFile.Text;

                // BackupFile is public so the caller can read the checked file after the dialog
                // closes.
                BackupFile = RestoreHelper.GetBackupFile(fileManager.Connection, backupFile);
                // Three outcomes lead away from the first page: not a valid backup file, a file
                // with several backup sets, or a single-set file that either passes or fails
                // CanRestoreTo.
                if (BackupFile.IsValidSqlServerBackupFile) {

                    if (!BackupFile.HasMultipleBackupFileInfos) {
                        List<string> errors, warnings;

                        // Errors block the restore and lead to the error page; warnings only lead
                        // to the confirmation page, where the user must accept them.
                        if (BackupFile.CanRestoreTo(databaseToRestore, out errors, out warnings)) {
                            // Filled before switching pages, because the page-change handler
                            // enables OK based on the warning controls' visibility set here.
                            UpdateConfirmationInfo(warnings);
                            xtraTabControlMain.SelectedTabPage = xtraTabPageConfirmation;
                        } else {
                            UpdateFileErrorPage(errors);
                            xtraTabControlMain.SelectedTabPage = xtraTabPageFileError;
                        }
                    }
                    else {
                        // Files with several sets are rejected with one message, so
                        // UpdateConfirmationInfo only ever receives a single set.
                        UpdateFileErrorPage(new string[] { string.Format("Die SQL Server Backup Datei '{0}' beinhaltet mehrere Backup-Sets.\r\n\r\nEs können nur Backup Dateien mit einem Backup-Set wiederhergestellt werden.", backupFile) });
                        xtraTabControlMain.SelectedTabPage = xtraTabPageFileError;
                    }

                } else {
                        // The checked path is quoted in the message so the user sees exactly which
                        // file was rejected.
                        UpdateFileErrorPage(new string[] { string.Format("Die selektierte Datei '{0}' ist keine gültige SQL Server Backup Datei.", backupFile) });
                    xtraTabControlMain.SelectedTabPage = xtraTabPageFileError;
                }
            } else if (currentPage == xtraTabPageConfirmation) {
                // The restore runs only from the confirmation page, after the file was checked
                // against databaseToRestore.
                DoDatabaseRestoreAsync();
            } else if (currentPage == xtraTabPageDatabaseCopySuccess) {
                // This is the only place the dialog closes with DialogResult.OK, so at that point
                // the caller can read BackupFile as the restored file.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion ButtonClicks

        #region TreeView-StuffToDoWithNodes
        private void treeListSqlServerFolderStructure_BeforeExpand(object sender, BeforeExpandEventArgs e) {
            // Lazy loading: a folder not yet read holds exactly one placeholder child tagged with
            // dummyTag. Only that state triggers a read, so a folder is read once and later
            // expansions keep its loaded children. Drive roots are filled eagerly and carry no
            // placeholder.
            if (e.Node.Nodes.Count == 1 && (e.Node.Nodes[0] as TreeListNode).Tag == dummyTag) {
                try {
                    // The wait cursor covers the synchronous server queries, and finally restores
                    // the default cursor even if listing throws.
                    this.Cursor = Cursors.WaitCursor;
                    // Folder and drive nodes carry their full path as a string Tag. File nodes
                    // carry a WmiFile, but they never get children, so they never reach this cast.
                    string folder = (string)e.Node.Tag;
                    // Clear the placeholder before listing, or it would stay as an empty extra
                    // row. An empty folder ends up with no children after this.
                    e.Node.Nodes.Clear();
                    ListSubFolders(e.Node, databaseToRestore.Server.MachineName, folder);
                    ListFiles(e.Node, databaseToRestore.Server.MachineName, folder);
                } finally {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs when the popup closes. It sets the editor's value only when the focused node is a
        /// file; with a folder focused, e.Value is not touched.
        /// </summary>
        private void popupEditBackupPath_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e) {
            // Wenn ein File selektiert wurde
            WmiFile wmiFile = treeListSqlServerFolderStructure.FocusedNode.Tag as WmiFile;
            if (wmiFile != null) {
                e.Value = wmiFile.File;
            }
        }

        /// <summary>
        /// Reacts only to a double-click on a file node while the popup is open; double-clicks on
        /// folders or empty space do nothing here.
        /// </summary>
        private void treeListSqlServerFolderStructure_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Wenn kein Popup offen, wird auch nichts selektiert
            if (!popupEditRestoreFile.IsPopupOpen) {
                return;
            }
            
            // Hit testing uses the click position rather than FocusedNode, so only a double-click
            // directly on a row counts.
            TreeListHitInfo hitInfo = treeListSqlServerFolderStructure.CalcHitInfo(e.Location);
            TreeListNode focusedNode = hitInfo.Node;
            if (focusedNode != null) {
                if (focusedNode.Tag is WmiFile) {
                    // Closing the popup raises QueryResultValue, which copies the file path into
                    // the editor.
                    popupEditRestoreFile.ClosePopup();
                }
            }
        }
        #endregion TreeView-StuffToDoWithNodes

        #endregion Private Methods

        #region Form generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // components holds the designer-created image collection. fileManager is not disposed
            // in this method; it was handed to RegisterDisposable in the constructor.
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form-Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreDatabaseView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelSourceInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelFooter = new DevExpress.XtraEditors.PanelControl();
            this.verticalLine = new DevExpress.XtraEditors.LabelControl();
            this.btnZurueck = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDatabaseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.popupSqlServerFolderStructure = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListSqlServerFolderStructure = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnFolder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupEditRestoreFile = new DevExpress.XtraEditors.PopupContainerEdit();
            this.xtraTabPageDatabaseCopyProgress = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRestoreError = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            this.memoEditMessageBodyCopyError = new DevExpress.XtraEditors.MemoEdit();
            this.labelMessageTitleCopyError = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageDatabaseCopySuccess = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelMessageTitleCopySuccess = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageFileError = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox4 = new DevExpress.XtraEditors.SvgImageBox();
            this.memoEditFileError = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlFileError = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageConfirmation = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBoxWarning = new DevExpress.XtraEditors.SvgImageBox();
            this.checkEditIgnoreWarnings = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditWarnings = new DevExpress.XtraEditors.MemoEdit();
            this.textEditBackupDate = new DevExpress.XtraEditors.TextEdit();
            this.textEditBackupVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditBackupType = new DevExpress.XtraEditors.TextEdit();
            this.textEditBackupSize = new DevExpress.XtraEditors.TextEdit();
            this.textEditBackupFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageDatabaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).BeginInit();
            this.popupSqlServerFolderStructure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditRestoreFile.Properties)).BeginInit();
            this.xtraTabPageRestoreError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).BeginInit();
            this.xtraTabPageDatabaseCopySuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            this.xtraTabPageFileError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditFileError.Properties)).BeginInit();
            this.xtraTabPageConfirmation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIgnoreWarnings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWarnings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.Controls.Add(this.svgImageBox1);
            this.panelHeader.Controls.Add(this.labelSourceInfo);
            this.panelHeader.Controls.Add(this.labelControl1);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHeader.LookAndFeel.UseWindowsXPTheme = true;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(614, 66);
            this.panelHeader.TabIndex = 0;
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(13, 9);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(49, 39);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 3;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelSourceInfo
            // 
            this.labelSourceInfo.Location = new System.Drawing.Point(94, 36);
            this.labelSourceInfo.Name = "labelSourceInfo";
            this.labelSourceInfo.Size = new System.Drawing.Size(41, 13);
            this.labelSourceInfo.TabIndex = 2;
            this.labelSourceInfo.Text = "[Source]";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(73, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(244, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Wiederherstellen der Datenbank";
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.verticalLine);
            this.panelFooter.Controls.Add(this.btnZurueck);
            this.panelFooter.Controls.Add(this.btnAbbrechen);
            this.panelFooter.Controls.Add(this.btnOk);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 323);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(614, 47);
            this.panelFooter.TabIndex = 1;
            // 
            // verticalLine
            // 
            this.verticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.verticalLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.verticalLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.verticalLine.LineVisible = true;
            this.verticalLine.Location = new System.Drawing.Point(431, 12);
            this.verticalLine.Name = "verticalLine";
            this.verticalLine.Size = new System.Drawing.Size(10, 23);
            this.verticalLine.TabIndex = 3;
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZurueck.Location = new System.Drawing.Point(350, 12);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(75, 23);
            this.btnZurueck.TabIndex = 2;
            this.btnZurueck.Text = "&Zurück";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Location = new System.Drawing.Point(527, 12);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(446, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Ok";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Backup Datei";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 66);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
            this.xtraTabControlMain.Size = new System.Drawing.Size(614, 257);
            this.xtraTabControlMain.TabIndex = 5;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDatabaseInfo,
            this.xtraTabPageDatabaseCopyProgress,
            this.xtraTabPageRestoreError,
            this.xtraTabPageDatabaseCopySuccess,
            this.xtraTabPageFileError,
            this.xtraTabPageConfirmation});
            // 
            // xtraTabPageDatabaseInfo
            // 
            this.xtraTabPageDatabaseInfo.Controls.Add(this.popupSqlServerFolderStructure);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.popupEditRestoreFile);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl3);
            this.xtraTabPageDatabaseInfo.Name = "xtraTabPageDatabaseInfo";
            this.xtraTabPageDatabaseInfo.Size = new System.Drawing.Size(612, 234);
            this.xtraTabPageDatabaseInfo.Text = "Input";
            // 
            // popupSqlServerFolderStructure
            // 
            this.popupSqlServerFolderStructure.Controls.Add(this.treeListSqlServerFolderStructure);
            this.popupSqlServerFolderStructure.Location = new System.Drawing.Point(105, 43);
            this.popupSqlServerFolderStructure.Name = "popupSqlServerFolderStructure";
            this.popupSqlServerFolderStructure.Size = new System.Drawing.Size(471, 185);
            this.popupSqlServerFolderStructure.TabIndex = 5;
            // 
            // treeListSqlServerFolderStructure
            // 
            this.treeListSqlServerFolderStructure.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnFolder});
            this.treeListSqlServerFolderStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListSqlServerFolderStructure.Location = new System.Drawing.Point(0, 0);
            this.treeListSqlServerFolderStructure.Name = "treeListSqlServerFolderStructure";
            this.treeListSqlServerFolderStructure.OptionsBehavior.Editable = false;
            this.treeListSqlServerFolderStructure.OptionsMenu.EnableColumnMenu = false;
            this.treeListSqlServerFolderStructure.OptionsMenu.EnableFooterMenu = false;
            this.treeListSqlServerFolderStructure.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListSqlServerFolderStructure.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSqlServerFolderStructure.OptionsView.ShowColumns = false;
            this.treeListSqlServerFolderStructure.OptionsView.ShowHorzLines = false;
            this.treeListSqlServerFolderStructure.OptionsView.ShowIndicator = false;
            this.treeListSqlServerFolderStructure.OptionsView.ShowVertLines = false;
            this.treeListSqlServerFolderStructure.SelectImageList = this.svgImageCollectionMain;
            this.treeListSqlServerFolderStructure.Size = new System.Drawing.Size(471, 185);
            this.treeListSqlServerFolderStructure.TabIndex = 0;
            // 
            // treeListColumnFolder
            // 
            this.treeListColumnFolder.Caption = "Ordner";
            this.treeListColumnFolder.FieldName = "Ordner";
            this.treeListColumnFolder.MinWidth = 34;
            this.treeListColumnFolder.Name = "treeListColumnFolder";
            this.treeListColumnFolder.Visible = true;
            this.treeListColumnFolder.VisibleIndex = 0;
            // 
            // popupEditRestoreFile
            // 
            this.popupEditRestoreFile.Location = new System.Drawing.Point(105, 17);
            this.popupEditRestoreFile.Name = "popupEditRestoreFile";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            this.popupEditRestoreFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupEditRestoreFile.Properties.PopupControl = this.popupSqlServerFolderStructure;
            this.popupEditRestoreFile.Properties.PopupFormMinSize = new System.Drawing.Size(470, 320);
            this.popupEditRestoreFile.Properties.PopupFormSize = new System.Drawing.Size(470, 320);
            this.popupEditRestoreFile.Properties.ShowPopupCloseButton = false;
            this.popupEditRestoreFile.Size = new System.Drawing.Size(471, 22);
            this.popupEditRestoreFile.TabIndex = 4;
            // 
            // xtraTabPageDatabaseCopyProgress
            // 
            this.xtraTabPageDatabaseCopyProgress.Name = "xtraTabPageDatabaseCopyProgress";
            this.xtraTabPageDatabaseCopyProgress.Size = new System.Drawing.Size(612, 234);
            this.xtraTabPageDatabaseCopyProgress.Text = "Progress";
            // 
            // xtraTabPageRestoreError
            // 
            this.xtraTabPageRestoreError.Controls.Add(this.svgImageBox2);
            this.xtraTabPageRestoreError.Controls.Add(this.memoEditMessageBodyCopyError);
            this.xtraTabPageRestoreError.Controls.Add(this.labelMessageTitleCopyError);
            this.xtraTabPageRestoreError.Name = "xtraTabPageRestoreError";
            this.xtraTabPageRestoreError.Size = new System.Drawing.Size(612, 234);
            this.xtraTabPageRestoreError.Text = "Error";
            // 
            // svgImageBox2
            // 
            this.svgImageBox2.Location = new System.Drawing.Point(14, 15);
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.Size = new System.Drawing.Size(46, 43);
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabIndex = 2;
            this.svgImageBox2.Text = "svgImageBox2";
            // 
            // memoEditMessageBodyCopyError
            // 
            this.memoEditMessageBodyCopyError.Location = new System.Drawing.Point(70, 48);
            this.memoEditMessageBodyCopyError.Name = "memoEditMessageBodyCopyError";
            this.memoEditMessageBodyCopyError.Properties.ReadOnly = true;
            this.memoEditMessageBodyCopyError.Size = new System.Drawing.Size(529, 180);
            this.memoEditMessageBodyCopyError.TabIndex = 1;
            // 
            // labelMessageTitleCopyError
            // 
            this.labelMessageTitleCopyError.Location = new System.Drawing.Point(70, 24);
            this.labelMessageTitleCopyError.Name = "labelMessageTitleCopyError";
            this.labelMessageTitleCopyError.Size = new System.Drawing.Size(365, 13);
            this.labelMessageTitleCopyError.TabIndex = 0;
            this.labelMessageTitleCopyError.Text = "Beim Versuch, die Datenbank wiederherzustellen, ist ein Fehler aufgetreten.";
            // 
            // xtraTabPageDatabaseCopySuccess
            // 
            this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.svgImageBox3);
            this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.labelMessageTitleCopySuccess);
            this.xtraTabPageDatabaseCopySuccess.Name = "xtraTabPageDatabaseCopySuccess";
            this.xtraTabPageDatabaseCopySuccess.Size = new System.Drawing.Size(612, 234);
            this.xtraTabPageDatabaseCopySuccess.Text = "Success";
            // 
            // svgImageBox3
            // 
            this.svgImageBox3.Location = new System.Drawing.Point(11, 15);
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.Size = new System.Drawing.Size(49, 47);
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabIndex = 3;
            this.svgImageBox3.Text = "svgImageBox3";
            // 
            // labelMessageTitleCopySuccess
            // 
            this.labelMessageTitleCopySuccess.Location = new System.Drawing.Point(70, 26);
            this.labelMessageTitleCopySuccess.Name = "labelMessageTitleCopySuccess";
            this.labelMessageTitleCopySuccess.Size = new System.Drawing.Size(247, 13);
            this.labelMessageTitleCopySuccess.TabIndex = 2;
            this.labelMessageTitleCopySuccess.Text = "Die Datenbank wurde erfolgreich wiederhergestellt.";
            // 
            // xtraTabPageFileError
            // 
            this.xtraTabPageFileError.Controls.Add(this.svgImageBox4);
            this.xtraTabPageFileError.Controls.Add(this.memoEditFileError);
            this.xtraTabPageFileError.Controls.Add(this.labelControlFileError);
            this.xtraTabPageFileError.Name = "xtraTabPageFileError";
            this.xtraTabPageFileError.Size = new System.Drawing.Size(612, 234);
            this.xtraTabPageFileError.Text = "File Error";
            // 
            // svgImageBox4
            // 
            this.svgImageBox4.Location = new System.Drawing.Point(11, 12);
            this.svgImageBox4.Name = "svgImageBox4";
            this.svgImageBox4.Size = new System.Drawing.Size(46, 43);
            this.svgImageBox4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox4.SvgImage")));
            this.svgImageBox4.TabIndex = 8;
            this.svgImageBox4.Text = "svgImageBox4";
            // 
            // memoEditFileError
            // 
            this.memoEditFileError.Location = new System.Drawing.Point(70, 45);
            this.memoEditFileError.Name = "memoEditFileError";
            this.memoEditFileError.Properties.ReadOnly = true;
            this.memoEditFileError.Size = new System.Drawing.Size(529, 176);
            this.memoEditFileError.TabIndex = 7;
            // 
            // labelControlFileError
            // 
            this.labelControlFileError.Location = new System.Drawing.Point(70, 21);
            this.labelControlFileError.Name = "labelControlFileError";
            this.labelControlFileError.Size = new System.Drawing.Size(366, 13);
            this.labelControlFileError.TabIndex = 6;
            this.labelControlFileError.Text = "Die Datenbank kann aus folgenden Gründen nicht wiederhergestellt werden:";
            // 
            // xtraTabPageConfirmation
            // 
            this.xtraTabPageConfirmation.Controls.Add(this.svgImageBoxWarning);
            this.xtraTabPageConfirmation.Controls.Add(this.checkEditIgnoreWarnings);
            this.xtraTabPageConfirmation.Controls.Add(this.memoEditWarnings);
            this.xtraTabPageConfirmation.Controls.Add(this.textEditBackupDate);
            this.xtraTabPageConfirmation.Controls.Add(this.textEditBackupVersion);
            this.xtraTabPageConfirmation.Controls.Add(this.textEditBackupType);
            this.xtraTabPageConfirmation.Controls.Add(this.textEditBackupSize);
            this.xtraTabPageConfirmation.Controls.Add(this.textEditBackupFile);
            this.xtraTabPageConfirmation.Controls.Add(this.labelControl9);
            this.xtraTabPageConfirmation.Controls.Add(this.labelControl7);
            this.xtraTabPageConfirmation.Controls.Add(this.labelControl8);
            this.xtraTabPageConfirmation.Controls.Add(this.labelControl6);
            this.xtraTabPageConfirmation.Controls.Add(this.labelControl5);
            this.xtraTabPageConfirmation.Controls.Add(this.labelControl2);
            this.xtraTabPageConfirmation.Name = "xtraTabPageConfirmation";
            this.xtraTabPageConfirmation.Size = new System.Drawing.Size(612, 234);
            this.xtraTabPageConfirmation.Text = "Confirmation";
            // 
            // svgImageBoxWarning
            // 
            this.svgImageBoxWarning.Location = new System.Drawing.Point(11, 141);
            this.svgImageBoxWarning.Name = "svgImageBoxWarning";
            this.svgImageBoxWarning.Size = new System.Drawing.Size(46, 43);
            this.svgImageBoxWarning.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBoxWarning.SvgImage")));
            this.svgImageBoxWarning.TabIndex = 8;
            this.svgImageBoxWarning.Text = "svgImageBox5";
            // 
            // checkEditIgnoreWarnings
            // 
            this.checkEditIgnoreWarnings.Location = new System.Drawing.Point(91, 110);
            this.checkEditIgnoreWarnings.Name = "checkEditIgnoreWarnings";
            this.checkEditIgnoreWarnings.Properties.Caption = "Warnungen ignorieren";
            this.checkEditIgnoreWarnings.Size = new System.Drawing.Size(443, 18);
            this.checkEditIgnoreWarnings.TabIndex = 7;
            // 
            // memoEditWarnings
            // 
            this.memoEditWarnings.Location = new System.Drawing.Point(93, 131);
            this.memoEditWarnings.Name = "memoEditWarnings";
            this.memoEditWarnings.Properties.ReadOnly = true;
            this.memoEditWarnings.Size = new System.Drawing.Size(508, 97);
            this.memoEditWarnings.TabIndex = 6;
            // 
            // textEditBackupDate
            // 
            this.textEditBackupDate.Location = new System.Drawing.Point(400, 58);
            this.textEditBackupDate.Name = "textEditBackupDate";
            this.textEditBackupDate.Properties.ReadOnly = true;
            this.textEditBackupDate.Size = new System.Drawing.Size(134, 20);
            this.textEditBackupDate.TabIndex = 2;
            // 
            // textEditBackupVersion
            // 
            this.textEditBackupVersion.Location = new System.Drawing.Point(400, 84);
            this.textEditBackupVersion.Name = "textEditBackupVersion";
            this.textEditBackupVersion.Properties.ReadOnly = true;
            this.textEditBackupVersion.Size = new System.Drawing.Size(134, 20);
            this.textEditBackupVersion.TabIndex = 2;
            // 
            // textEditBackupType
            // 
            this.textEditBackupType.Location = new System.Drawing.Point(93, 84);
            this.textEditBackupType.Name = "textEditBackupType";
            this.textEditBackupType.Properties.ReadOnly = true;
            this.textEditBackupType.Size = new System.Drawing.Size(156, 20);
            this.textEditBackupType.TabIndex = 2;
            // 
            // textEditBackupSize
            // 
            this.textEditBackupSize.Location = new System.Drawing.Point(93, 58);
            this.textEditBackupSize.Name = "textEditBackupSize";
            this.textEditBackupSize.Properties.ReadOnly = true;
            this.textEditBackupSize.Size = new System.Drawing.Size(156, 20);
            this.textEditBackupSize.TabIndex = 2;
            // 
            // textEditBackupFile
            // 
            this.textEditBackupFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditBackupFile.Location = new System.Drawing.Point(93, 32);
            this.textEditBackupFile.Name = "textEditBackupFile";
            this.textEditBackupFile.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditBackupFile.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.textEditBackupFile.Properties.ReadOnly = true;
            this.textEditBackupFile.Size = new System.Drawing.Size(508, 20);
            this.textEditBackupFile.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(303, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(91, 13);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Datenbank-Version";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(303, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(69, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Backup-Datum";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 87);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(74, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Datenbank-Typ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Backup-Grösse";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(63, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Backup-Datei";
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Zusammenfassung";
            // 
            // RestoreDatabaseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 370);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RestoreDatabaseView.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreDatabaseView";
            this.SaveAndRestoreClientSize = false;
            this.Text = "Datenbank wiederherstellen";
            this.WindowTitle = "Datenbank wiederherstellen";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageDatabaseInfo.ResumeLayout(false);
            this.xtraTabPageDatabaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).EndInit();
            this.popupSqlServerFolderStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditRestoreFile.Properties)).EndInit();
            this.xtraTabPageRestoreError.ResumeLayout(false);
            this.xtraTabPageRestoreError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).EndInit();
            this.xtraTabPageDatabaseCopySuccess.ResumeLayout(false);
            this.xtraTabPageDatabaseCopySuccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            this.xtraTabPageFileError.ResumeLayout(false);
            this.xtraTabPageFileError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditFileError.Properties)).EndInit();
            this.xtraTabPageConfirmation.ResumeLayout(false);
            this.xtraTabPageConfirmation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBoxWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIgnoreWarnings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditWarnings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackupFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container the SvgImageCollection is created with, so Dispose releases that collection
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelSourceInfo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Holds the six wizard pages. Navigation sets SelectedTabPage directly, so the order in
        /// which the pages were added plays no part.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyProgress;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRestoreError;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopySuccess;
        private DevExpress.XtraEditors.LabelControl verticalLine;
        private DevExpress.XtraEditors.SimpleButton btnZurueck;
        private DevExpress.XtraEditors.LabelControl labelMessageTitleCopyError;
        private DevExpress.XtraEditors.LabelControl labelMessageTitleCopySuccess;
        private DevExpress.XtraEditors.MemoEdit memoEditMessageBodyCopyError;
        /// <summary>
        /// Editor for the backup path. Its popup hosts the folder tree, and its Text is what
        /// GetBackupFile and the restore read.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupEditRestoreFile;
        private DevExpress.XtraEditors.PopupContainerControl popupSqlServerFolderStructure;
        /// <summary>
        /// Each node shows one value, its display name. What the node stands for lives in its Tag:
        /// a path string, a WmiFile or the placeholder's dummyTag.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListSqlServerFolderStructure;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFolder;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFileError;
        private DevExpress.XtraEditors.MemoEdit memoEditFileError;
        private DevExpress.XtraEditors.LabelControl labelControlFileError;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageConfirmation;
        private DevExpress.XtraEditors.TextEdit textEditBackupDate;
        private DevExpress.XtraEditors.TextEdit textEditBackupSize;
        private DevExpress.XtraEditors.TextEdit textEditBackupFile;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditBackupVersion;
        private DevExpress.XtraEditors.TextEdit textEditBackupType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Its Visible flag also serves as the "has warnings" signal that the page-change handler
        /// reads.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditIgnoreWarnings;
        private DevExpress.XtraEditors.MemoEdit memoEditWarnings;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox4;
        private DevExpress.XtraEditors.SvgImageBox svgImageBoxWarning;
        /// <summary>
        /// Set as the tree's SelectImageList, so the nodes' ImageIndex and SelectImageIndex values
        /// refer to its entries.
        /// </summary>
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;
        #endregion
    }
}
