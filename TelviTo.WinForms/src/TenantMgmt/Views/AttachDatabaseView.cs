/*
 * Attaches an existing SQL Server database file on the server of the given master database and
 * registers it there as a tenant. The user picks the file in a popup tree that browses the
 * server's drives through SqlServerFileManager, then enters a name and description. Ok validates
 * the input and starts DoDatabaseAttach, which moves the tab control from the progress page to the
 * success or the error page. Every page switch runs xtraTabControlMain_SelectedPageChanged, which
 * sets the footer buttons for that page. Folder nodes are filled lazily on BeforeExpand. File
 * nodes carry WmiFile tags, which QueryResultValue turns into the value of the file edit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Database.SqlServer.Migrations.Maintenance;
using Lorsanix.Database.SqlServer.Tasks;
using Lorsanix.Database.SqlServer.TSql;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Core.Images;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Framework.UI.WinForms.Controls;

using TreeNode = System.Windows.Forms.TreeNode;

namespace TelviTo.WinForms.TenantMgmt.Views
{
    /// <summary>
    /// Provides a wizard that adds an existing tenant database.
    /// </summary>
    internal class AttachDatabaseView : FormXpoBase
    {
        #region Fields

        /// <summary>
        /// These three indices match the order in which the constructor adds the images to
        /// svgImageCollectionMain: hard disk, then folder, then file. Reordering those Add calls
        /// means changing these constants too.
        /// </summary>
        private const int imageIndexHardDisk = 0;
        private const int imageIndexFolder = 1;
        private const int imageIndexFile = 2;

        /// <summary>
        /// The master database's Server supplies the connection for the attach and the machine name
        /// for the tree scan. It also supplies the default text of the file edit, and its name and
        /// version fill the header label.
        /// </summary>
        private IMasterDatabaseInfo masterDatabase;
        /// <summary>
        /// Built from the master session store's connection string. It lists the fixed drives, sub
        /// folders and files that the popup tree shows.
        /// </summary>
        private SqlServerFileManager fileManager;
        /// <summary>
        /// A sentinel compared by reference in BeforeExpand. Only the placeholder child of a not
        /// yet scanned folder node carries it, so no real node can be mistaken for a placeholder.
        /// </summary>
        private object dummyTag = new object();

        #endregion

        #region Designer Fields

        /// <summary>
        /// Holds components created with it in InitializeComponent, such as svgImageCollectionMain,
        /// and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelFooter;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelSourceInfo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyProgress;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyError;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopySuccess;
        private DevExpress.XtraEditors.LabelControl verticalLine;
        private DevExpress.XtraEditors.SimpleButton btnZurueck;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelMessageTitleCopyError;
        private DevExpress.XtraEditors.LabelControl labelMessageTitleCopySuccess;
        private DevExpress.XtraEditors.MemoEdit memoEditMessageBodyCopyError;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditDatabaseFile;
        private DevExpress.XtraEditors.PopupContainerControl popupSqlServerFolderStructure;
        private DevExpress.XtraTreeList.TreeList treeListSqlServerFolderStructure;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFolder;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDatabaseName;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDatabaseDescription;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="AttachDatabaseView"/>.
        /// </summary>
        public AttachDatabaseView(IMasterDatabaseInfo masterDatabase)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Remember the master database.
            this.masterDatabase = masterDatabase;

            // Get the Xpo session manager.
            SessionManager sm = IoC.Resolve<SessionManager>();

            // Create the file manager.
            fileManager = new SqlServerFileManager(sm.MasterSessionStore.ConnectionString);
            // Dispose in this class only disposes components, so the file manager is handed to the
            // base form's RegisterDisposable instead.
            RegisterDisposable(fileManager);

            // Create the source info display.
            labelSourceInfo.Text = $"{masterDatabase.Name}, Version {masterDatabase.Version}";

            // Do not continue, when this component is in design mode.
            if (this.DesignMode)
            {
                // In design mode the event wiring, the image registration and the server folder
                // scan below are all skipped.
                return;
            }
            
            // Create the tab header of the tab control.
            xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;

            // Select the default tab page.
            xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;

            // Register the event handlers.
            btnOk.Click += btnOk_Click;
            btnAbbrechen.Click += btnAbbrechen_Click;
            btnZurueck.Click += btnZurueck_Click;
            // The info page was selected above, before this handler was registered, so the handler
            // is then called once by hand to put the buttons into the info-page state.
            xtraTabControlMain.SelectedPageChanged += xtraTabControlMain_SelectedPageChanged;

            // Initialize the buttons.
            xtraTabControlMain_SelectedPageChanged(xtraTabControlMain, new DevExpress.XtraTab.TabPageChangedEventArgs(null, xtraTabPageDatabaseInfo)); ;

            // Register the event handlers.
            treeListSqlServerFolderStructure.BeforeExpand += treeListSqlServerFolderStructure_BeforeExpand;
            // Closing the popup queries its result through this handler, which turns a selected
            // file node into the edit's text.
            popupEditDatabaseFile.QueryResultValue += popupEditBackupPath_QueryResultValue;
            treeListSqlServerFolderStructure.MouseDoubleClick += treeListSqlServerFolderStructure_MouseDoubleClick;

            // Register the small images for each node type.
            svgImageCollectionMain.Add(Core.Images.SvgImages.Custom_Computer_HardDisk);
            // Added second and third, so the folder image gets index 1 and the file image index 2,
            // matching the constants. The hard disk image added just before gets index 0.
            svgImageCollectionMain.Add(Core.Images.SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
            svgImageCollectionMain.Add(Core.Images.SvgImages.DevExpress_Actions_New);

            // Initialize the database file name.
            popupEditDatabaseFile.Text = this.masterDatabase.Server.DefaultBackupDirectory;

            // Fill the first page of the node tree with hard disks.
            FillSqlServerFolderTree();
        }

        #endregion

        #region Execution Logic

        /// <summary>
        /// This method is async void, so btnOk_Click returns at the first await. Every exception
        /// inside, including one rethrown from the worker at the await, ends in the catch below.
        /// Code after the await resumes on the UI thread, so the tab switches there touch the
        /// controls safely.
        /// </summary>
        private async void DoDatabaseAttach()
        {
            try
            {
                // The progress page disables Ok and Cancel through the page-changed handler, and
                // the form has no control box. The user therefore can neither start a second
                // attach nor close the dialog while this one runs.
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyProgress;
                // Read the input on the UI thread; the worker only gets the captured strings.
                string databaseFile = popupEditDatabaseFile.Text;
                string databaseName = textEditDatabaseName.Text;
                string databaseDescription = textEditDatabaseDescription.Text;

                // Whatever the outcome, the indicator is hidden again in the finally block.
                xtraTabPageDatabaseCopyProgress.ShowWaitIndicator("Bitte warten", $"Datenbank {databaseName} wird hinzugefügt...", 400, 80, false);

                // The SQL work runs on a thread pool thread so the dialog stays responsive. The
                // lambda only reads the captured strings and masterDatabase.
                await Task.Run(() =>
                {
                    // The tenant's type and version as its creation marked them; without marks the
                    // defaults of a tenant without info (Mandant, version 13).
                    var marks = new Dictionary<string, string> { [SqlHelper.LorsanixDbTypeName] = DatabaseInfoBase.ClientDbType, [SqlHelper.ShemaVersionName] = "13" };
                    // The cast requires CreateConnection to return a SqlConnection. Otherwise an
                    // InvalidCastException reaches the error page like any other failure. Both
                    // using blocks close the connection before registration starts.
                    using (var connection = (SqlConnection)masterDatabase.Server.CreateConnection())
                    using (var command = connection.CreateCommand())
                    {
                        connection.Open();
                        // The database name and the file path are passed as command parameters
                        // rather than placed in the SQL text. Only one file is given, as
                        // @filename1.
                        command.CommandText = "EXEC sp_attach_db @dbname = @name, @filename1 = @file";
                        command.Parameters.AddWithValue("@name", databaseName);
                        command.Parameters.AddWithValue("@file", databaseFile);
                        // If the name is already taken or the file cannot be attached, the
                        // SqlException thrown here skips registration entirely and shows on the
                        // error page.
                        command.ExecuteNonQuery();

                        // Reads the attached database's extended properties and overwrites the
                        // defaults key by key. Keys that are not returned keep their defaults: if
                        // only the type mark is found, the version stays "13".
                        foreach (var mark in SqlHelper.GetLorsanixExtendedProperties(connection, databaseName))
                        {
                            // Indexer assignment rather than Add, so a key that already holds a
                            // default is replaced instead of raising a duplicate-key exception.
                            marks[mark.Key] = mark.Value;
                        }
                    }

                    // Enter the attached database into the master database as a tenant.
                    var scripts = new MasterMaintenanceScriptRepository().GetMasterMaintenanceScripts(ApplContext.Instance.ExpectedMasterDatabaseVersion);
                    // Uses the register script for the master version the application expects. The
                    // version and type marks are converted from their stored strings, so an
                    // unconvertible mark fails here and shows on the error page.
                    new RegisterClientTask(masterDatabase.Server)
                    {
                        RegisterClientScript = scripts.RegisterClientScript,
                        ClientDatabaseVersion = VersionConverter.ToVersion(marks[SqlHelper.ShemaVersionName]),
                        MasterDatabaseName = masterDatabase.Name,
                        ClientDatabaseName = databaseName,
                        ClientDatabaseDescription = databaseDescription,
                        ApplicationId = ApplContext.Instance.ApplicationId,
                        ClientType = DatabaseInfoBase.GetDbType(marks[SqlHelper.LorsanixDbTypeName])
                    }.Execute();
                });

                // The success page turns Ok into a close button and disables Cancel.
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopySuccess;
            }
            catch (Exception ex)
            {
                // The error page enables Cancel and shows Back, which returns to the info page
                // with all input kept for a retry.
                xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyError;

                // Shows the formatted exception text in the read-only memo on the error page.
                memoEditMessageBodyCopyError.Text = ExceptionDialog.GetFormattedErrorMessage(ex);
            }
            finally
            {
                // Runs after the page switch in both outcomes, so the indicator never stays on the
                // progress page.
                xtraTabPageDatabaseCopyProgress.HideWaitIndicator();
            }
        }

        #endregion        

        #region Event Logic

        /// <summary>
        /// Validates the input of the dialog.
        /// </summary>
        private bool ValidateInput(bool showMessage)
        {
            // The checks run in order and return at the first failure, so the user sees one
            // message box at most.
            bool valid = true;

            // At least the database file name must be filled.
            if (string.IsNullOrEmpty(popupEditDatabaseFile.Text) == true)
            {
                // Show the error message.
                XtraMessageBox.Show("Der Datenbankdatei-Name darf nicht leer sein.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
                // The file path is only checked for being non-empty. Whether it names an existing
                // file is left to the attach call.
                return false;
            }

            // At least the database name must be filled.
            if (string.IsNullOrEmpty(textEditDatabaseName.Text) == true)
            {
                // Show the error message.
                XtraMessageBox.Show("Der Datenbank-Name darf nicht leer sein.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
                return false;
            }

            // Check for a white space.
            if (textEditDatabaseName.Text.Contains(" "))
            {
                // Show the error message.
                XtraMessageBox.Show("Der Datenbank-Name darf keine Leerschläge enthalten.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
                // Only the plain space character is tested. Other whitespace, such as a tab, is
                // not rejected here.
                return false;
            }

            // Check that the first letter may not be a digit.
            if (char.IsNumber(textEditDatabaseName.Text[0]))
            {
                // Show the error message.
                XtraMessageBox.Show("Der Datenbank-Name darf nicht mit einer Ziffer beginnen.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
                // Text[0] cannot throw here, because an empty name already returned above.
                // char.IsNumber also matches non-ASCII numeric characters. For example, "1Mandant"
                // is rejected while "Mandant1" passes.
                return false;
            }

            // At least the database description must be filled.
            if (string.IsNullOrEmpty(textEditDatabaseDescription.Text) == true)
            {
                // Show the error message.
                XtraMessageBox.Show("Die Datenbank-Bezeichnung darf nicht leer sein.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
                return false;                
            }

            // Always true at this point, since every failed check returns false early.
            return valid;
        }

        /// <summary>
        /// Fills a tree visualizing the folder tree of all known drives / folders to obtain the backup content for the current sql server instance.
        /// </summary>
        private void FillSqlServerFolderTree()
        {
            // Called once from the constructor. It builds only the drive level plus each drive's
            // direct folders and files.
            string computerName = this.masterDatabase.Server.MachineName;
            foreach (string dr in fileManager.GetFixedDrives())
            {
                // Formatting with "{0}" yields the drive string unchanged; a null drive becomes an
                // empty string.
                string driveName = String.Format(@"{0}", dr);

                // A null parent makes a root node. No tag is given, which is harmless, because
                // BeforeExpand only reads the tag of a node with a single dummy child and drive
                // nodes never get one.
                TreeListNode rootNode = treeListSqlServerFolderStructure.AppendNode(new object[] { driveName }, null);
                rootNode.ImageIndex = rootNode.SelectImageIndex = imageIndexHardDisk;

                // Drives are scanned eagerly. Each sub folder receives a dummy child and is
                // scanned only when first expanded.
                ListSubFolders(rootNode, computerName, driveName);
                ListFiles(rootNode, computerName, driveName);

                // The drive's children are real nodes, so the dummy check in BeforeExpand does not
                // match and no rescan happens.
                rootNode.Expanded = true;
            }
        }        

        /// <summary>
        /// Expands the node at the given <paramref name="parentNode"/> with sub folders by accessing the file information of the given <paramref name="computerName"/> and the given <paramref name="parentFolder"/>.
        /// </summary>
        /// <param name="parentNode">The parent node, that shall be expanded with sub folders.</param>
        /// <param name="computerName">The name of the computer to search the sub folders for.</param>
        /// <param name="parentFolder">The parent folder.</param>
        private void ListSubFolders(TreeListNode parentNode, string computerName, string parentFolder)
        {
            // Get the sub folders from the server.
            string[] folders = fileManager.GetSubfolders(parentFolder).ToArray();

            // Loop through all results and add them to the tree view.
            foreach (string folder in folders)
            {
                // Get the file information.
                string ord = new DirectoryInfo(folder).Name;

                // Create the tree node.
                TreeListNode node = treeListSqlServerFolderStructure.AppendNode(new object[] { ord }, parentNode, folder);
                // The node created above carries the full folder path as its tag, which
                // BeforeExpand casts back to string. DirectoryInfo.Name only supplies the display
                // text: for "D:\Backup\Old" it yields "Old".
                node.ImageIndex = node.SelectImageIndex = imageIndexFolder;

                // Add a dummy node, so a plus icon will be displayed to expand the next hierarchical level.
                treeListSqlServerFolderStructure.AppendNode(new object[] { String.Empty }, node, dummyTag);
            }
        }

        /// <summary>
        /// Expands the node at the given <paramref name="parentNode"/> with files by accessing the file information of the given <paramref name="computerName"/> and the given <paramref name="folder"/>.
        /// </summary>
        /// <param name="parentNode">The parent node, that shall be expanded with files.</param>
        /// <param name="computerName">The name of the computer to search the files for.</param>
        /// <param name="folder">The folder.</param>
        private void ListFiles(TreeListNode parentNode, string computerName, string folder)
        {
            // Get the files from the server.
            string[] files = fileManager.GetFiles(folder).ToArray();

            // Loop through all results and add them to the tree view.
            foreach (string file in files)
            {
                // Get the file information.
                string fileName = new DirectoryInfo(file).Name;

                // Create the wmi file.
                WmiFile wmiFile = new WmiFile { File = file };

                // Create the file node.
                TreeListNode node = treeListSqlServerFolderStructure.AppendNode(new object[] { fileName }, parentNode, wmiFile);
                // File nodes get a WmiFile tag holding the full path, for example
                // "D:\Data\Tenant.mdf" shown as "Tenant.mdf". They get no dummy child, so they
                // show no expand glyph. The WmiFile tag is what QueryResultValue and the
                // double-click handler look for.
                node.ImageIndex = node.SelectImageIndex = imageIndexFile;
            }
        }      

        /// <summary>
        /// Raised, when the selected tab of the tab control has changed.
        /// </summary>
        private void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Check, whether the selected tab is the source connect page.
            if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo)
            {
                // Set the captions of the buttons.
                btnOk.Text = "&Ok";
                // Info page: Ok starts the attach, and Back is hidden because there is no earlier
                // page.
                btnOk.Enabled = true;
                btnAbbrechen.Enabled = true;
                btnZurueck.Visible = false;
                verticalLine.Visible = false;
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess)
            {
                // Set the captions of the buttons.
                btnOk.Text = "&Schliessen";
                // Success page: Cancel is disabled and the form has no control box, so the dialog
                // can only be closed through this button, which returns DialogResult.OK.
                btnOk.Enabled = true;
                btnAbbrechen.Enabled = false;
                btnZurueck.Visible = false;
                verticalLine.Visible = false;
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyError)
            {
                // Set the states of the buttons.
                btnOk.Enabled = false;
                // Error page: Ok is disabled, so the only ways on are Back to retry or Cancel to
                // leave.
                btnAbbrechen.Enabled = true;
                btnZurueck.Visible = true;
                verticalLine.Visible = true;
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyProgress)
            {
                // Set the states of the buttons.
                btnOk.Enabled = false;
                // Progress page: every footer button is unusable until DoDatabaseAttach switches
                // to the success or the error page.
                btnAbbrechen.Enabled = false;
                btnZurueck.Visible = false;
                verticalLine.Visible = false;
            }
        }

        /// <summary>
        /// Raised, when the user presses the back button.
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // The input controls keep their text, so the user can correct the input and press Ok
            // again.
            xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;
        }

        /// <summary>
        /// Raised, when the user presses the cancel button.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Close the dialog.
            this.DialogResult = DialogResult.Cancel;
            // Closes the dialog with a Cancel result.
            this.Close();
        }

        /// <summary>
        /// Raised, when the user presses the ok button.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validate the input.
            if (ValidateInput(true) == false)
            {
                // Validation runs before the page check, so it also runs on the success page,
                // where the unchanged input still passes.
                return;
            }

            // Check, whether the selected tab is the source connect page.
            if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo)
            {
                // Returns as soon as the attach reaches its first await. The result is shown
                // through the page switches inside DoDatabaseAttach.
                DoDatabaseAttach();
            }
            else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess)
            {
                // OK is returned only after the success page was reached.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Raised, when the user expands a new sub node at the folder tree.
        /// </summary>
        private void treeListSqlServerFolderStructure_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Check wether the node contains a dummy child node, indicating, that this node has not been scanned yet.
            // If so, fill the node with its sub folders and files.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == dummyTag)
            {
                // Exactly one child tagged with dummyTag marks a folder that has not been scanned
                // yet. Later expansions find real children and skip the rescan.
                try
                {
                    // The scan below calls the file manager synchronously on the UI thread, so the
                    // wait cursor is shown meanwhile and restored in finally, even if the scan
                    // throws.
                    this.Cursor = Cursors.WaitCursor;

                    // Get the folder of the node to expand.
                    string folder = (string)e.Node.Tag;
                    // Clear the node to remove the dummy child node being there to indicate, that a + shall be displayed at the node.
                    e.Node.Nodes.Clear();

                    // List all sub folders and files of the folder.
                    ListSubFolders(e.Node, masterDatabase.Server.MachineName, folder);
                    // The same two calls that fill a drive level in FillSqlServerFolderTree fill
                    // this folder level, so each new folder again gets its own dummy child.
                    ListFiles(e.Node, masterDatabase.Server.MachineName, folder);
                }
                finally
                {
                    // Restores the cursor whether the scan succeeded or threw.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Raised, when the popup of the database file edit control is closed and its value is queried.
        /// </summary>
        private void popupEditBackupPath_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Get the wmi file stored in the tag of the node.
            WmiFile wmiFile = treeListSqlServerFolderStructure.FocusedNode.Tag as WmiFile;
            // A drive or folder node has no WmiFile tag. In that case e.Value is left untouched
            // and the edit keeps its previous text.
            if (wmiFile != null)
            {
                // Use the file as the value of the edit control.
                e.Value = wmiFile.File;
            }            
        }

        /// <summary>
        /// Raised, when the user double clicked at the folder tree.
        /// This method closes the popup, in case the user clicked a node with a file.
        /// </summary>
        private void treeListSqlServerFolderStructure_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Check, whether the popup is open.
            if (popupEditDatabaseFile.IsPopupOpen == false)
            {
                // Double-clicks on the tree outside an open popup are ignored.
                return;
            }

            // Get the clicked node.
            TreeListHitInfo nodeHit = treeListSqlServerFolderStructure.CalcHitInfo(e.Location);

            // Check, whether we clicked at a file node.
            if (nodeHit.Node != null && nodeHit.Node.Tag is WmiFile)
            {
                // Close the popup. The value to set will be obtained through the value query event handler.
                popupEditDatabaseFile.ClosePopup();
            }
        }

        #endregion

        #region Sub Classes

        /// <summary>
        /// Provides a class storing infos about a WMI file.
        /// </summary>
        private class WmiFile
        {
            #region Properties

            /// <summary>
            /// Gets or sets the file name.
            /// </summary>
            public string File
            {
                get;
                set;
            }

            #endregion
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The file manager is handed to
            // RegisterDisposable in the constructor instead.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the image collection created with it.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachDatabaseView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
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
            this.textEditDatabaseName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDatabaseDescription = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.popupSqlServerFolderStructure = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListSqlServerFolderStructure = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnFolder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.popupEditDatabaseFile = new DevExpress.XtraEditors.PopupContainerEdit();
            this.xtraTabPageDatabaseCopyProgress = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtraTabPageDatabaseCopyError = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            this.memoEditMessageBodyCopyError = new DevExpress.XtraEditors.MemoEdit();
            this.labelMessageTitleCopyError = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageDatabaseCopySuccess = new DevExpress.XtraTab.XtraTabPage();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelMessageTitleCopySuccess = new DevExpress.XtraEditors.LabelControl();
            this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageDatabaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).BeginInit();
            this.popupSqlServerFolderStructure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditDatabaseFile.Properties)).BeginInit();
            this.xtraTabPageDatabaseCopyProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.xtraTabPageDatabaseCopyError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).BeginInit();
            this.xtraTabPageDatabaseCopySuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.Controls.Add(this.svgImageBox3);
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
            // svgImageBox3
            // 
            this.svgImageBox3.Location = new System.Drawing.Point(12, 7);
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.Size = new System.Drawing.Size(49, 49);
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabIndex = 4;
            this.svgImageBox3.Text = "svgImageBox3";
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
            this.labelControl1.Size = new System.Drawing.Size(150, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Mandant hinzufügen";
            // 
            // panelFooter
            // 
            this.panelFooter.Controls.Add(this.verticalLine);
            this.panelFooter.Controls.Add(this.btnZurueck);
            this.panelFooter.Controls.Add(this.btnAbbrechen);
            this.panelFooter.Controls.Add(this.btnOk);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 266);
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
            this.labelControl3.Location = new System.Drawing.Point(16, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(81, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Datenbank-Datei";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 66);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
            this.xtraTabControlMain.Size = new System.Drawing.Size(614, 200);
            this.xtraTabControlMain.TabIndex = 5;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDatabaseInfo,
            this.xtraTabPageDatabaseCopyProgress,
            this.xtraTabPageDatabaseCopyError,
            this.xtraTabPageDatabaseCopySuccess});
            // 
            // xtraTabPageDatabaseInfo
            // 
            this.xtraTabPageDatabaseInfo.Controls.Add(this.textEditDatabaseName);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.textEditDatabaseDescription);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl2);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl5);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.popupSqlServerFolderStructure);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.popupEditDatabaseFile);
            this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl3);
            this.xtraTabPageDatabaseInfo.Name = "xtraTabPageDatabaseInfo";
            this.xtraTabPageDatabaseInfo.Size = new System.Drawing.Size(612, 177);
            this.xtraTabPageDatabaseInfo.Text = "Input";
            // 
            // textEditDatabaseName
            // 
            this.textEditDatabaseName.Location = new System.Drawing.Point(105, 12);
            this.textEditDatabaseName.Name = "textEditDatabaseName";
            this.textEditDatabaseName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDatabaseName.Size = new System.Drawing.Size(471, 20);
            this.textEditDatabaseName.TabIndex = 8;
            this.textEditDatabaseName.Validation.Mandatory = false;
            this.textEditDatabaseName.Value = null;
            // 
            // textEditDatabaseDescription
            // 
            this.textEditDatabaseDescription.Location = new System.Drawing.Point(105, 38);
            this.textEditDatabaseDescription.Name = "textEditDatabaseDescription";
            this.textEditDatabaseDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDatabaseDescription.Size = new System.Drawing.Size(471, 20);
            this.textEditDatabaseDescription.TabIndex = 9;
            this.textEditDatabaseDescription.Validation.Mandatory = false;
            this.textEditDatabaseDescription.Value = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Datenbank-Name";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Bezeichnung";
            // 
            // popupSqlServerFolderStructure
            // 
            this.popupSqlServerFolderStructure.Controls.Add(this.treeListSqlServerFolderStructure);
            this.popupSqlServerFolderStructure.Location = new System.Drawing.Point(105, 92);
            this.popupSqlServerFolderStructure.Name = "popupSqlServerFolderStructure";
            this.popupSqlServerFolderStructure.Size = new System.Drawing.Size(471, 73);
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
            this.treeListSqlServerFolderStructure.Size = new System.Drawing.Size(471, 73);
            this.treeListSqlServerFolderStructure.TabIndex = 0;
            // 
            // treeListColumnFolder
            // 
            this.treeListColumnFolder.Caption = "Ordner";
            this.treeListColumnFolder.FieldName = "Ordner";
            this.treeListColumnFolder.MinWidth = 33;
            this.treeListColumnFolder.Name = "treeListColumnFolder";
            this.treeListColumnFolder.Visible = true;
            this.treeListColumnFolder.VisibleIndex = 0;
            // 
            // popupEditDatabaseFile
            // 
            this.popupEditDatabaseFile.Location = new System.Drawing.Point(105, 64);
            this.popupEditDatabaseFile.Name = "popupEditDatabaseFile";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            this.popupEditDatabaseFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupEditDatabaseFile.Properties.PopupControl = this.popupSqlServerFolderStructure;
            this.popupEditDatabaseFile.Properties.PopupFormMinSize = new System.Drawing.Size(335, 100);
            this.popupEditDatabaseFile.Properties.PopupFormSize = new System.Drawing.Size(335, 240);
            this.popupEditDatabaseFile.Properties.ShowPopupCloseButton = false;
            this.popupEditDatabaseFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupEditDatabaseFile.Size = new System.Drawing.Size(471, 22);
            this.popupEditDatabaseFile.TabIndex = 4;
            // 
            // xtraTabPageDatabaseCopyProgress
            // 
            this.xtraTabPageDatabaseCopyProgress.Controls.Add(this.labelControl4);
            this.xtraTabPageDatabaseCopyProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.xtraTabPageDatabaseCopyProgress.Name = "xtraTabPageDatabaseCopyProgress";
            this.xtraTabPageDatabaseCopyProgress.Size = new System.Drawing.Size(612, 177);
            this.xtraTabPageDatabaseCopyProgress.Text = "Progress";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(346, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Füge Mandant hinzu. Dies kann einige Minuten dauern. Bitte warten Sie.";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(9, 45);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(590, 18);
            this.marqueeProgressBarControl1.TabIndex = 0;
            // 
            // xtraTabPageDatabaseCopyError
            // 
            this.xtraTabPageDatabaseCopyError.Controls.Add(this.svgImageBox2);
            this.xtraTabPageDatabaseCopyError.Controls.Add(this.memoEditMessageBodyCopyError);
            this.xtraTabPageDatabaseCopyError.Controls.Add(this.labelMessageTitleCopyError);
            this.xtraTabPageDatabaseCopyError.Name = "xtraTabPageDatabaseCopyError";
            this.xtraTabPageDatabaseCopyError.Size = new System.Drawing.Size(612, 177);
            this.xtraTabPageDatabaseCopyError.Text = "Error";
            // 
            // svgImageBox2
            // 
            this.svgImageBox2.Location = new System.Drawing.Point(11, 13);
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.Size = new System.Drawing.Size(49, 49);
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabIndex = 4;
            this.svgImageBox2.Text = "svgImageBox2";
            // 
            // memoEditMessageBodyCopyError
            // 
            this.memoEditMessageBodyCopyError.Location = new System.Drawing.Point(70, 48);
            this.memoEditMessageBodyCopyError.Name = "memoEditMessageBodyCopyError";
            this.memoEditMessageBodyCopyError.Properties.ReadOnly = true;
            this.memoEditMessageBodyCopyError.Size = new System.Drawing.Size(529, 96);
            this.memoEditMessageBodyCopyError.TabIndex = 1;
            // 
            // labelMessageTitleCopyError
            // 
            this.labelMessageTitleCopyError.Location = new System.Drawing.Point(70, 24);
            this.labelMessageTitleCopyError.Name = "labelMessageTitleCopyError";
            this.labelMessageTitleCopyError.Size = new System.Drawing.Size(345, 13);
            this.labelMessageTitleCopyError.TabIndex = 0;
            this.labelMessageTitleCopyError.Text = "Beim Versuch, den Mandanten hinzuzufügen, ist ein Fehler aufgetreten.";
            // 
            // xtraTabPageDatabaseCopySuccess
            // 
            this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.svgImageBox1);
            this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.labelMessageTitleCopySuccess);
            this.xtraTabPageDatabaseCopySuccess.Name = "xtraTabPageDatabaseCopySuccess";
            this.xtraTabPageDatabaseCopySuccess.Size = new System.Drawing.Size(612, 177);
            this.xtraTabPageDatabaseCopySuccess.Text = "Success";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(11, 14);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(49, 49);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 4;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelMessageTitleCopySuccess
            // 
            this.labelMessageTitleCopySuccess.Location = new System.Drawing.Point(70, 26);
            this.labelMessageTitleCopySuccess.Name = "labelMessageTitleCopySuccess";
            this.labelMessageTitleCopySuccess.Size = new System.Drawing.Size(213, 13);
            this.labelMessageTitleCopySuccess.TabIndex = 2;
            this.labelMessageTitleCopySuccess.Text = "Der Mandant wurde erfolgreich hinzugefügt.";
            // 
            // AttachDatabaseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 313);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AttachDatabaseView.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AttachDatabaseView";
            this.Text = "Datenbank hinzufügen";
            this.WindowTitle = "Datenbank hinzufügen";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageDatabaseInfo.ResumeLayout(false);
            this.xtraTabPageDatabaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).EndInit();
            this.popupSqlServerFolderStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditDatabaseFile.Properties)).EndInit();
            this.xtraTabPageDatabaseCopyProgress.ResumeLayout(false);
            this.xtraTabPageDatabaseCopyProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.xtraTabPageDatabaseCopyError.ResumeLayout(false);
            this.xtraTabPageDatabaseCopyError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).EndInit();
            this.xtraTabPageDatabaseCopySuccess.ResumeLayout(false);
            this.xtraTabPageDatabaseCopySuccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
