/*
 * Lets the user choose databases from the database store and back each one up to a folder picked
 * from a drive and folder tree that a SqlServerFileManager reads through the master session's
 * connection string. Init loads the store, creates the file manager, wires events, fills the tree
 * and builds one DatabaseBackupInfo row per database for the grid. The tree sits in the path
 * editor's popup, loads subfolders when a node is first expanded, and passes the focused node's
 * full path into the editor. On Ok the input is validated, then DoDatabaseBackupAsync backs up the
 * checked rows on a worker thread and shows the error or success page. The selected tab page is
 * the shared state that decides both the footer buttons and what Ok does.
 */
using Lorsanix.Database;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer.Data;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using LabelControl = DevExpress.XtraEditors.LabelControl;
using MemoEdit = DevExpress.XtraEditors.MemoEdit;
using PanelControl = DevExpress.XtraEditors.PanelControl;
using Core.Images;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Layout.Engine;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.TenantMgmt.Views
{



	public class MultipleDatabaseBackupView : FormXpoBase
	{
		#region fields
		/// <summary>
		/// Marker for placeholder tree nodes. BeforeExpand compares it by reference, and folder
		/// nodes carry path strings as tags, so no real folder can be mistaken for a placeholder.
		/// </summary>
		private object dummyTag = new object();
		/// <summary>
		/// These indexes must match the order in which Init adds the three images to
		/// svgImageCollectionMain.
		/// </summary>
		private const int imageIndexHardDisk = 0;
		private const int imageIndexFolderClosed = 1;
		private const int imageIndexFolderOpen = 2;

		private IDatabaseStore databaseStore;
		private SqlServerFileManager fileManager;
		/// <summary>
		/// Data source of the grid. The Backup checkbox and the filename cell write straight into
		/// these objects, which is how ValidateInput and DoDatabaseBackupAsync see the user's
		/// choices.
		/// </summary>
		private List<DatabaseBackupInfo> databaseBackupInfoList;

		#endregion


		#region + components +

		private IContainer components;
		private PanelControl panelHeader;
		private LabelControl labelControl1;
		private PanelControl panelFooter;
		private SimpleButton btnAbbrechen;
		private SimpleButton btnOk;
		private LabelControl labelControl3;
		private XtraTabControl xtraTabControlMain;
		private XtraTabPage xtraTabPageDatabaseInfo;
		private XtraTabPage xtraTabPageDatabaseCopyProgress;
		private XtraTabPage xtraTabPageDatabaseCopyError;
		private XtraTabPage xtraTabPageDatabaseCopySuccess;
		private LabelControl verticalLine;
		private SimpleButton btnZurueck;
		private LabelControl labelMessageTitleCopyError;
		private LabelControl labelMessageTitleCopySuccess;

		private MemoEdit memoEditMessageBodyCopyError;

		private PopupContainerEdit popupEditBackupPath;
		private GridControl gridControlDatabaseSelection;
		private GridView gridViewDatabaseSelection;
		private XtraTabPage xtraTabPage1;
		private PopupContainerControl popupSqlServerFolderStructure;
		private TreeList treeListSqlServerFolderStructure;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFolder;
		private GridColumn gridColumnBackupEnabled;
		private GridColumn gridColumnDbType;
		private GridColumn gridColumnDatabase;
		private GridColumn gridColumnBackupFilename;
		private GridColumn gridColumnLastBackup;
		private GridColumn gridColumnDaysSinceLastBackup;
		private MemoEdit memoEditSuccessfullBackupedDatabases;
		private SvgImageBox svgImageBox1;
		private SvgImageBox svgImageBox2;
		private SvgImageBox svgImageBox3;
		private SvgImageCollection svgImageCollectionMain;

		#endregion

		#region + constructors +
		/// <summary>
		/// InitializeComponent must run first, because Init works on the controls it creates.
		/// </summary>
		public MultipleDatabaseBackupView()
		{
			this.InitializeComponent();
			this.Init();
		}


		private void Init()
		{
			// The store is created only once, but Reload runs on every call, so the list of
			// databases is refreshed.
			if (databaseStore == null)
			{
				databaseStore = DatabaseFactory.CreateDatabaseFactory().CreateDatabaseStore();
			}
			databaseStore.Reload();

			var sessionManager = IoC.Resolve<SessionManager>();
			// Every drive, folder and file-existence query in this form goes through this manager.
			fileManager = new SqlServerFileManager(sessionManager.MasterSessionStore.ConnectionString);
			// The file manager is registered so that it is disposed together with the form.
			RegisterDisposable(fileManager);

			// The rest is skipped in the designer, so no events are wired and the tree and grid
			// stay empty there.
			if (this.DesignMode) return;
			// The tab headers are hidden because the pages serve as wizard steps that the code
			// switches between.
			this.xtraTabControlMain.ShowTabHeader = DefaultBoolean.False;
			this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
			this.btnOk.Click += btnOk_Click;
			this.btnAbbrechen.Click += btnAbbrechen_Click;
			this.btnZurueck.Click += btnZurueck_Click;
			this.xtraTabControlMain.SelectedPageChanged += xtraTabControlMain_SelectedPageChanged;
			// Called directly to set the buttons for the first page. Selecting a page that is
			// already selected does not raise the event.
			xtraTabControlMain_SelectedPageChanged(this.xtraTabControlMain, new TabPageChangedEventArgs(null, xtraTabPageDatabaseInfo));

			this.treeListSqlServerFolderStructure.BeforeExpand += treeListSqlServerFolderStructure_BeforeExpand;
			this.popupEditBackupPath.QueryResultValue += popupEditBackupPath_QueryResultValue;
			this.treeListSqlServerFolderStructure.MouseDoubleClick += treeListSqlServerFolderStructure_MouseDoubleClick;
			this.treeListSqlServerFolderStructure.GetSelectImage += treeListSqlServerFolderStructure_GetSelectImage;

			// The order of these Add calls gives the images the indexes 0, 1 and 2 that the
			// constants above rely on.
			this.svgImageCollectionMain.Add(SvgImages.Custom_Computer_HardDisk);
			this.svgImageCollectionMain.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
			this.svgImageCollectionMain.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderOpen);

			// Besides the tree, this also sets the starting folder in the path editor.
			FillSqlServerFolderTree();
			UpdateGridDataSource();
		}

		/// <summary>
		/// Builds one row per database. Master and client databases start checked and all others
		/// unchecked. A new call replaces the list, so earlier checkbox and filename changes are
		/// lost.
		/// </summary>
		private void UpdateGridDataSource()
		{
			// One timestamp is shared by all rows, so every file from a run gets the same suffix.
			var backupFilenameDate = DateTime.Now;
			databaseBackupInfoList = databaseStore.AllDatabases.Select(d => new DatabaseBackupInfo
			{
				DatabaseInfo = d,
				DatabaseType = d.DatabaseType.ToString(),
				Database = d.Name,
				DatabaseVersion = d.Version.ToString(),
				Backup = d.IsMaster || d.IsClient,
				BackupFilename = GetBackupFilename(d, backupFilenameDate),
				LastBackup = d.LastBackupDate

			}).ToList();

			gridControlDatabaseSelection.DataSource = databaseBackupInfoList;
			// The view groups by its first sort column, the database type. Expanding the groups
			// shows every database without extra clicks.
			gridViewDatabaseSelection.ExpandAllGroups();
			gridViewDatabaseSelection.BestFitColumns();
		}

		/// <summary>
		/// Runs the selected backups and shows the result page. All exceptions are caught here
		/// because an async void method has no caller to pass them to. The finally block hides the
		/// wait indicator on every path, including the early return after errors.
		/// </summary>
		private async void DoDatabaseBackupAsync()
		{
			try
			{
				try
				{
					// Selecting this page raises SelectedPageChanged, which disables Ok and Cancel
					// for the whole run, so no second run can start.
					this.xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyProgress;

					// Takes a copy of the checked rows at the start, so the list worked through is
					// fixed for this run.
					var backupList = databaseBackupInfoList.Where(x => x.Backup).ToList();
					// Read here on the UI thread, because the worker below must not touch the
					// controls.
					var backupFolder = popupEditBackupPath.Text;

					// One checked row gives the singular text, more give the plural.
					string waitMessage = backupList.Count > 1 ? "Datenbanken werden gesichert..." : "Datenbank wird gesichert";
					this.xtraTabPageDatabaseCopyProgress.ShowWaitIndicator("Bitte warten", waitMessage, 400, 80);

					// Backups run one after another on a worker thread so the dialog stays
					// responsive. Each BackupToFolder call catches its own exception, so one
					// failed database does not stop the rest.
					await Task.Run(() =>
					{
						foreach (var backupInfo in backupList)
						{
							backupInfo.BackupToFolder(backupFolder);
						}
					});

					// One failure is enough to show the error page. Databases that were backed up
					// without error are not listed there, and the early return leaves the saved
					// folder setting unchanged.
					if (backupList.Any(x => x.HasError))
					{
						this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseCopyError;
						var sbError = new System.Text.StringBuilder();
						foreach (var backupInfo in backupList.Where(x => x.HasError))
						{
							// Each failing database gets its name, the exception type name and the
							// message.
							sbError.AppendLine($"Datenbank Backup Fehler \r\nDatenbank: {backupInfo.Database}\r\nFehler {backupInfo.BackupException.GetType().Name}: \r\nFehler-Meldung:{backupInfo.BackupException.Message}");
							if (backupList.Last() != backupInfo) sbError.AppendLine("-----------------------------------------");
						}

						this.memoEditMessageBodyCopyError.Text = sbError.ToString();
						return;
					}

					this.xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopySuccess;

					var sbSuccess = new System.Text.StringBuilder();
					foreach (DatabaseBackupInfo backupInfo in backupList)
					{
						// Each entry lists the database name and the full target path, built the
						// same way as in BackupToFolder.
						sbSuccess.AppendLine($"- {backupInfo.Database} \r\n--> {Path.Combine(backupFolder, backupInfo.BackupFilename)}\r\n\r\n");
					}

					this.memoEditSuccessfullBackupedDatabases.Text = sbSuccess.ToString();
					// The folder is remembered only after a run with no errors.
					Properties.Settings.Default.DatabaseBackupDirectory = this.popupEditBackupPath.Text;
				}
				catch (Exception ex)
				{
					// Reached only for exceptions outside the per-database backups, for example
					// while building the messages, and shown as a single formatted error.
					this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseCopyError;
					this.memoEditMessageBodyCopyError.Text = ExceptionDialog.GetFormattedErrorMessage(ex);
				}

			}
			finally
			{
				this.xtraTabPageDatabaseCopyProgress.HideWaitIndicator();
			}
		}

		/// <summary>
		/// The result is only a suggestion. The grid's filename column stays editable, so the user
		/// may replace it before pressing Ok.
		/// </summary>
		private string GetBackupFilename(IDatabaseInfo databaseInfo, DateTime time)
		{
			// For example, database Shop at version 12 with the time 14:05 gives
			// "Shop_V12_<yyyyMMdd>_1405.bak". Two runs within the same minute produce the same
			// name.
			return $"{databaseInfo.Name}_V{databaseInfo.Version}_{time:yyyyMMdd}_{time:HHmm}.bak";
		}

		/// <summary>
		/// Uses the current editor text, so the path matches what BackupToFolder will build only if
		/// the folder is not changed in between.
		/// </summary>
		private string GetBackupFile(string backupFilename)
		{
			return Path.Combine(popupEditBackupPath.Text, backupFilename);
		}

		#endregion

		#region validate input
		/// <summary>
		/// Checks the target file of each checked row through the file manager and stops at the
		/// first file that already exists, with a message box and false. With no row checked it
		/// returns true, and the run then shows the success page with an empty list.
		/// </summary>
		private bool ValidateInput(bool showMessage)
		{

			bool valid = true;
			foreach (var backupInfo in databaseBackupInfoList.Where(x => x.Backup))
			{
				string backupFile = GetBackupFile(backupInfo.BackupFilename);
				if (fileManager.FileExists(backupFile))
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Die Backupdatei existiert bereit. Bitte wählen Sie einen anderen Backupdatei-Namen.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);
					return false;
				}
			}
			return valid;
		}
		#endregion

		#region sql server folder structure
		private void FillSqlServerFolderTree()
		{
			// Each fixed drive becomes a root node, shown with the hard disk image.
			IEnumerable<string> fixedDrivePaths = fileManager.GetFixedDrives();

			foreach (string drivePath in fixedDrivePaths)
			{
				string nodeText = string.Format("{0}", drivePath);
				TreeListNode node = treeListSqlServerFolderStructure.AppendNode(new object[] { nodeText }, (TreeListNode)null);
				// Drive nodes are appended without a tag argument, so the path is set here for the
				// same readers as the folder nodes.
				node.Tag = drivePath;
				node.ImageIndex = node.SelectImageIndex = imageIndexHardDisk;
				// Each drive's first folder level is read right away so the drives can be expanded
				// at once. Deeper levels load on demand.
				ListSubFolders(node, nodeText);
				// If this raises BeforeExpand, the handler leaves the node alone, because its
				// children are folder nodes tagged with paths and not a single placeholder.
				node.Expanded = true;
			}

			var backupFolder = Properties.Settings.Default.DatabaseBackupDirectory;
			// Uses the saved folder only if it still exists on the server. Otherwise it falls back
			// to the server's default backup directory, which may be null if there is no server.
			if (string.IsNullOrWhiteSpace(backupFolder) || !fileManager.FolderExists(backupFolder))
			{
				backupFolder = databaseStore.Server?.DefaultBackupDirectory;
			}

			this.popupEditBackupPath.Text = backupFolder;

			TreeListHelper.ExpandPath(this.treeListSqlServerFolderStructure, backupFolder);


		}

		/// <summary>
		/// Appends one node per subfolder of parentFolder below parentNode. Because every new node
		/// gets a placeholder, even an empty folder shows an expand button until it is first
		/// opened. After that it has no children and gets the open-folder image.
		/// </summary>
		private void ListSubFolders(TreeListNode parentNode, string parentFolder)
		{
			IEnumerable<string> subFolders = fileManager.GetSubfolders(parentFolder);
			foreach (string folder in subFolders)
			{
				// Only the last path segment is shown, for example "Daily" for C:\Backup\Daily.
				string nodeText = new DirectoryInfo(folder).Name;
				// The full path goes into the node tag. BeforeExpand casts it back to a string,
				// and QueryResultValue copies it into the path editor.
				TreeListNode node = treeListSqlServerFolderStructure.AppendNode(new object[] { nodeText }, parentNode, folder);

				node.ImageIndex = node.SelectImageIndex = imageIndexFolderClosed;
				// Adds a placeholder child tagged with dummyTag so the node shows an expand button
				// before its subfolders are read. BeforeExpand swaps it for the real subfolders on
				// first expansion.
				treeListSqlServerFolderStructure.AppendNode(new object[] { string.Empty }, node, dummyTag);
			}
		}




		#endregion

		#region event handler

		#region xtraTabControlMain events

		/// <summary>
		/// Sets which buttons are enabled or visible for each page. The error page offers only Back
		/// and Cancel, and the progress page disables everything while the backups run.
		/// </summary>
		private void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// Pages not handled here, such as the hidden xtraTabPage1, leave the buttons as they
			// were.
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
				// The error page keeps the Ok text from the page shown before it, but disables the
				// button, so only Back and Cancel act.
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
		#endregion

		/// <summary>
		/// The rows keep their checkboxes, filenames and errors. Databases written in the failed
		/// run keep their filenames, and those files now exist, so ValidateInput rejects a retry
		/// until those rows are unchecked or renamed.
		/// </summary>
		private void btnZurueck_Click(object sender, EventArgs e)
		{
			this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			// Cancel always closes with DialogResult.Cancel. It is disabled on the progress and
			// success pages.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// The meaning of Ok depends on the page: it starts the backup on the input page and closes
		/// the dialog on the success page. It does nothing on the other pages.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseInfo)
			{
				if (!ValidateInput(true)) return;
				// Not awaited: the click handler returns at once, while the backup continues and
				// later switches the page itself.
				DoDatabaseBackupAsync();
				return;
			}

			if (this.xtraTabControlMain.SelectedTabPage == this.xtraTabPageDatabaseCopySuccess)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}

		}

		private void treeListSqlServerFolderStructure_BeforeExpand(object sender, BeforeExpandEventArgs e)
		{
			// Loads subfolders only when the node's single child is the placeholder. Nodes that
			// have already been loaded, or that have no subfolders, are left alone.
			if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == dummyTag)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					// The tag holds the full path, set by ListSubFolders for folders and by
					// FillSqlServerFolderTree for drives.
					string sourceFolder = (string)e.Node.Tag;
					// Removes the placeholder before the real subfolders are added, so it never
					// shows up as an empty folder.
					e.Node.Nodes.Clear();

					ListSubFolders(e.Node, sourceFolder);
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		private void popupEditBackupPath_QueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			// The editor gets the full path from the focused node's tag, not the short folder name
			// that is shown.
			e.Value = this.treeListSqlServerFolderStructure.FocusedNode.Tag;
		}

		private void treeListSqlServerFolderStructure_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Closing the popup on double click commits the focused folder through
			// QueryResultValue.
			if (this.popupEditBackupPath.IsPopupOpen) this.popupEditBackupPath.ClosePopup();
		}

		private void treeListSqlServerFolderStructure_GetSelectImage(object sender, GetSelectImageEventArgs e)
		{
			// Root drive nodes keep the hard disk image. Folder nodes show the open image when
			// expanded or when they have no children.
			if (e.Node.ParentNode != null)
				e.NodeImageIndex = e.Node.Expanded == false && e.Node.HasChildren ? imageIndexFolderClosed : imageIndexFolderOpen;
		}

		#endregion

		#region dispose
		/// <summary>
		/// components holds designer-created components such as svgImageCollectionMain, which was
		/// constructed with that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// One grid row. It holds display strings for the type, name and version, plus the
		/// IDatabaseInfo that performs the backup, and the outcome of the last BackupToFolder call.
		/// </summary>
		public class DatabaseBackupInfo
		{
			public string Database { get; set; }
			public string DatabaseVersion { get; set; }
			public string DatabaseType { get; set; }
			public string DatabaseSize { get; set; }
			public string BackupFilename { get; set; }
			public bool Backup { get; set; }
			public DateTime? LastBackup { get; set; } = null;
			/// <summary>
			/// Only BackupToFolder sets this. HasError and the error page read it.
			/// </summary>
			public Exception BackupException { get; private set; }
			public bool HasError => this.BackupException != null;
			public int? DaysSinceLastBackup
			{
				get
				{
					int? result = null;
					// A missing date or DateTime.MinValue counts as never backed up and shows an
					// empty cell. Whole calendar days are counted, and Abs turns a date in the
					// future into a positive count. For example, a backup yesterday at 23:59 gives
					// 1.
					if (LastBackup != null && LastBackup.Value != DateTime.MinValue) result = Math.Abs(DateTime.Today.Subtract(LastBackup.Value.Date).Days);

					return result;
				}
			}

			public IDatabaseInfo DatabaseInfo { get; set; }

			/// <summary>
			/// Stores any failure in BackupException instead of throwing it, so the caller can
			/// collect the errors for each database after the loop.
			/// </summary>
			internal void BackupToFolder(string backupFolder)
			{
				// Cleared first, so a retry after Back does not report an error from an earlier
				// run.
				this.BackupException = null;
				try
				{
					// If the user typed an absolute path into the filename cell, Path.Combine
					// returns that path and ignores the folder, as ValidateInput's check does too.
					string backupPath = Path.Combine(backupFolder, this.BackupFilename);
					this.DatabaseInfo.BackupDatabaseTo(backupPath);
				}
				catch (Exception ex)
				{
					this.BackupException = ex;
				}
			}
		}


		#region designer stuff
		/// <summary>
		/// Designer layout. The hidden xtraTabPage1 gives the folder popup a parent while it is not
		/// open. Backup and BackupFilename are the only grid columns left editable, and a format
		/// condition shows rows whose Backup value is not true in italics.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultipleDatabaseBackupView));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.panelHeader = new DevExpress.XtraEditors.PanelControl();
			this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.panelFooter = new DevExpress.XtraEditors.PanelControl();
			this.verticalLine = new DevExpress.XtraEditors.LabelControl();
			this.btnZurueck = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageDatabaseInfo = new DevExpress.XtraTab.XtraTabPage();
			this.gridControlDatabaseSelection = new DevExpress.XtraGrid.GridControl();
			this.gridViewDatabaseSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnDbType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDatabase = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnBackupFilename = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnLastBackup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDaysSinceLastBackup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.popupEditBackupPath = new DevExpress.XtraEditors.PopupContainerEdit();
			this.popupSqlServerFolderStructure = new DevExpress.XtraEditors.PopupContainerControl();
			this.treeListSqlServerFolderStructure = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnFolder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
			this.xtraTabPageDatabaseCopyProgress = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageDatabaseCopyError = new DevExpress.XtraTab.XtraTabPage();
			this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
			this.memoEditMessageBodyCopyError = new DevExpress.XtraEditors.MemoEdit();
			this.labelMessageTitleCopyError = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageDatabaseCopySuccess = new DevExpress.XtraTab.XtraTabPage();
			this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
			this.memoEditSuccessfullBackupedDatabases = new DevExpress.XtraEditors.MemoEdit();
			this.labelMessageTitleCopySuccess = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.gridColumnBackupEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
			this.panelFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
			this.xtraTabControlMain.SuspendLayout();
			this.xtraTabPageDatabaseInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlDatabaseSelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDatabaseSelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupEditBackupPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).BeginInit();
			this.popupSqlServerFolderStructure.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
			this.xtraTabPageDatabaseCopyError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).BeginInit();
			this.xtraTabPageDatabaseCopySuccess.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditSuccessfullBackupedDatabases.Properties)).BeginInit();
			this.xtraTabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridColumnBackupEnabled
			// 
			this.gridColumnBackupEnabled.Caption = "Backup";
			this.gridColumnBackupEnabled.FieldName = "Backup";
			this.gridColumnBackupEnabled.Name = "gridColumnBackupEnabled";
			this.gridColumnBackupEnabled.OptionsColumn.FixedWidth = true;
			this.gridColumnBackupEnabled.Visible = true;
			this.gridColumnBackupEnabled.VisibleIndex = 0;
			this.gridColumnBackupEnabled.Width = 48;
			// 
			// panelHeader
			// 
			this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.panelHeader.Appearance.Options.UseBackColor = true;
			this.panelHeader.Controls.Add(this.svgImageBox1);
			this.panelHeader.Controls.Add(this.labelControl1);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelHeader.LookAndFeel.UseWindowsXPTheme = true;
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(636, 66);
			this.panelHeader.TabIndex = 0;
			// 
			// svgImageBox1
			// 
			this.svgImageBox1.Location = new System.Drawing.Point(7, 7);
			this.svgImageBox1.Name = "svgImageBox1";
			this.svgImageBox1.Size = new System.Drawing.Size(51, 40);
			this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
			this.svgImageBox1.TabIndex = 4;
			this.svgImageBox1.Text = "svgImageBox1";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(73, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(159, 18);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Sichere Datenbanken";
			// 
			// panelFooter
			// 
			this.panelFooter.Controls.Add(this.verticalLine);
			this.panelFooter.Controls.Add(this.btnZurueck);
			this.panelFooter.Controls.Add(this.btnAbbrechen);
			this.panelFooter.Controls.Add(this.btnOk);
			this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelFooter.Location = new System.Drawing.Point(0, 338);
			this.panelFooter.Name = "panelFooter";
			this.panelFooter.Size = new System.Drawing.Size(636, 47);
			this.panelFooter.TabIndex = 1;
			// 
			// verticalLine
			// 
			this.verticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.verticalLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.verticalLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
			this.verticalLine.LineVisible = true;
			this.verticalLine.Location = new System.Drawing.Point(454, 12);
			this.verticalLine.Name = "verticalLine";
			this.verticalLine.Size = new System.Drawing.Size(10, 23);
			this.verticalLine.TabIndex = 3;
			// 
			// btnZurueck
			// 
			this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZurueck.Location = new System.Drawing.Point(373, 12);
			this.btnZurueck.Name = "btnZurueck";
			this.btnZurueck.Size = new System.Drawing.Size(75, 23);
			this.btnZurueck.TabIndex = 2;
			this.btnZurueck.Text = "&Zurück";
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.Location = new System.Drawing.Point(549, 12);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(468, 12);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Ok";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(16, 6);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(71, 13);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "Backup Ordner";
			// 
			// xtraTabControlMain
			// 
			this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControlMain.Location = new System.Drawing.Point(0, 66);
			this.xtraTabControlMain.Name = "xtraTabControlMain";
			this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
			this.xtraTabControlMain.Size = new System.Drawing.Size(636, 272);
			this.xtraTabControlMain.TabIndex = 5;
			this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDatabaseInfo,
            this.xtraTabPageDatabaseCopyProgress,
            this.xtraTabPageDatabaseCopyError,
            this.xtraTabPageDatabaseCopySuccess,
            this.xtraTabPage1});
			// 
			// xtraTabPageDatabaseInfo
			// 
			this.xtraTabPageDatabaseInfo.Controls.Add(this.gridControlDatabaseSelection);
			this.xtraTabPageDatabaseInfo.Controls.Add(this.popupEditBackupPath);
			this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl3);
			this.xtraTabPageDatabaseInfo.Name = "xtraTabPageDatabaseInfo";
			this.xtraTabPageDatabaseInfo.Size = new System.Drawing.Size(634, 249);
			this.xtraTabPageDatabaseInfo.Text = "Input";
			// 
			// gridControlDatabaseSelection
			// 
			this.gridControlDatabaseSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridControlDatabaseSelection.Location = new System.Drawing.Point(16, 31);
			this.gridControlDatabaseSelection.MainView = this.gridViewDatabaseSelection;
			this.gridControlDatabaseSelection.Name = "gridControlDatabaseSelection";
			this.gridControlDatabaseSelection.Size = new System.Drawing.Size(607, 200);
			this.gridControlDatabaseSelection.TabIndex = 5;
			this.gridControlDatabaseSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDatabaseSelection});
			// 
			// gridViewDatabaseSelection
			// 
			this.gridViewDatabaseSelection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridViewDatabaseSelection.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDbType,
            this.gridColumnBackupEnabled,
            this.gridColumnDatabase,
            this.gridColumnBackupFilename,
            this.gridColumnLastBackup,
            this.gridColumnDaysSinceLastBackup});
			this.gridViewDatabaseSelection.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.gridColumnBackupEnabled;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
			styleFormatCondition1.Value1 = true;
			this.gridViewDatabaseSelection.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.gridViewDatabaseSelection.GridControl = this.gridControlDatabaseSelection;
			this.gridViewDatabaseSelection.GroupCount = 1;
			this.gridViewDatabaseSelection.GroupFormat = "[#image]{1} {2}";
			this.gridViewDatabaseSelection.Name = "gridViewDatabaseSelection";
			this.gridViewDatabaseSelection.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewDatabaseSelection.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewDatabaseSelection.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewDatabaseSelection.OptionsCustomization.AllowFilter = false;
			this.gridViewDatabaseSelection.OptionsCustomization.AllowGroup = false;
			this.gridViewDatabaseSelection.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewDatabaseSelection.OptionsDetail.AllowZoomDetail = false;
			this.gridViewDatabaseSelection.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewDatabaseSelection.OptionsDetail.ShowDetailTabs = false;
			this.gridViewDatabaseSelection.OptionsFind.AllowFindPanel = false;
			this.gridViewDatabaseSelection.OptionsMenu.EnableColumnMenu = false;
			this.gridViewDatabaseSelection.OptionsMenu.EnableFooterMenu = false;
			this.gridViewDatabaseSelection.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewDatabaseSelection.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewDatabaseSelection.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewDatabaseSelection.OptionsView.ShowDetailButtons = false;
			this.gridViewDatabaseSelection.OptionsView.ShowGroupPanel = false;
			this.gridViewDatabaseSelection.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewDatabaseSelection.OptionsView.ShowIndicator = false;
			this.gridViewDatabaseSelection.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDbType, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDatabase, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumnDbType
			// 
			this.gridColumnDbType.Caption = "DbType";
			this.gridColumnDbType.FieldName = "DatabaseType";
			this.gridColumnDbType.Name = "gridColumnDbType";
			this.gridColumnDbType.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnDatabase
			// 
			this.gridColumnDatabase.Caption = "Datenbank";
			this.gridColumnDatabase.FieldName = "Database";
			this.gridColumnDatabase.Name = "gridColumnDatabase";
			this.gridColumnDatabase.OptionsColumn.AllowEdit = false;
			this.gridColumnDatabase.OptionsColumn.FixedWidth = true;
			this.gridColumnDatabase.Visible = true;
			this.gridColumnDatabase.VisibleIndex = 1;
			this.gridColumnDatabase.Width = 192;
			// 
			// gridColumnBackupFilename
			// 
			this.gridColumnBackupFilename.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
			this.gridColumnBackupFilename.AppearanceCell.Options.UseBackColor = true;
			this.gridColumnBackupFilename.Caption = "Backup Dateiname";
			this.gridColumnBackupFilename.FieldName = "BackupFilename";
			this.gridColumnBackupFilename.Name = "gridColumnBackupFilename";
			this.gridColumnBackupFilename.Visible = true;
			this.gridColumnBackupFilename.VisibleIndex = 4;
			this.gridColumnBackupFilename.Width = 142;
			// 
			// gridColumnLastBackup
			// 
			this.gridColumnLastBackup.Caption = "Letzte Sicherung";
			this.gridColumnLastBackup.DisplayFormat.FormatString = "dd.MM.yyyy, HH:mm";
			this.gridColumnLastBackup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumnLastBackup.FieldName = "LastBackup";
			this.gridColumnLastBackup.Name = "gridColumnLastBackup";
			this.gridColumnLastBackup.OptionsColumn.AllowEdit = false;
			this.gridColumnLastBackup.OptionsColumn.FixedWidth = true;
			this.gridColumnLastBackup.Visible = true;
			this.gridColumnLastBackup.VisibleIndex = 2;
			this.gridColumnLastBackup.Width = 126;
			// 
			// gridColumnDaysSinceLastBackup
			// 
			this.gridColumnDaysSinceLastBackup.Caption = "Tage seit letzter Sicherung";
			this.gridColumnDaysSinceLastBackup.DisplayFormat.FormatString = "f0";
			this.gridColumnDaysSinceLastBackup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnDaysSinceLastBackup.FieldName = "DaysSinceLastBackup";
			this.gridColumnDaysSinceLastBackup.Name = "gridColumnDaysSinceLastBackup";
			this.gridColumnDaysSinceLastBackup.OptionsColumn.AllowEdit = false;
			this.gridColumnDaysSinceLastBackup.OptionsColumn.FixedWidth = true;
			this.gridColumnDaysSinceLastBackup.Visible = true;
			this.gridColumnDaysSinceLastBackup.VisibleIndex = 3;
			this.gridColumnDaysSinceLastBackup.Width = 99;
			// 
			// popupEditBackupPath
			// 
			this.popupEditBackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.popupEditBackupPath.Location = new System.Drawing.Point(105, 3);
			this.popupEditBackupPath.Name = "popupEditBackupPath";
			editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
			editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
			this.popupEditBackupPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.popupEditBackupPath.Properties.PopupControl = this.popupSqlServerFolderStructure;
			this.popupEditBackupPath.Properties.PopupFormMinSize = new System.Drawing.Size(335, 100);
			this.popupEditBackupPath.Properties.PopupFormSize = new System.Drawing.Size(335, 240);
			this.popupEditBackupPath.Properties.ShowPopupCloseButton = false;
			this.popupEditBackupPath.Size = new System.Drawing.Size(518, 22);
			this.popupEditBackupPath.TabIndex = 4;
			// 
			// popupSqlServerFolderStructure
			// 
			this.popupSqlServerFolderStructure.Controls.Add(this.treeListSqlServerFolderStructure);
			this.popupSqlServerFolderStructure.Location = new System.Drawing.Point(93, 64);
			this.popupSqlServerFolderStructure.Name = "popupSqlServerFolderStructure";
			this.popupSqlServerFolderStructure.Size = new System.Drawing.Size(335, 73);
			this.popupSqlServerFolderStructure.TabIndex = 6;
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
			this.treeListSqlServerFolderStructure.Size = new System.Drawing.Size(335, 73);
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
			// xtraTabPageDatabaseCopyProgress
			// 
			this.xtraTabPageDatabaseCopyProgress.Name = "xtraTabPageDatabaseCopyProgress";
			this.xtraTabPageDatabaseCopyProgress.Size = new System.Drawing.Size(634, 249);
			this.xtraTabPageDatabaseCopyProgress.Text = "Progress";
			// 
			// xtraTabPageDatabaseCopyError
			// 
			this.xtraTabPageDatabaseCopyError.Controls.Add(this.svgImageBox2);
			this.xtraTabPageDatabaseCopyError.Controls.Add(this.memoEditMessageBodyCopyError);
			this.xtraTabPageDatabaseCopyError.Controls.Add(this.labelMessageTitleCopyError);
			this.xtraTabPageDatabaseCopyError.Name = "xtraTabPageDatabaseCopyError";
			this.xtraTabPageDatabaseCopyError.Size = new System.Drawing.Size(634, 249);
			this.xtraTabPageDatabaseCopyError.Text = "Error";
			// 
			// svgImageBox2
			// 
			this.svgImageBox2.Location = new System.Drawing.Point(6, 24);
			this.svgImageBox2.Name = "svgImageBox2";
			this.svgImageBox2.Size = new System.Drawing.Size(51, 40);
			this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
			this.svgImageBox2.TabIndex = 4;
			this.svgImageBox2.Text = "svgImageBox2";
			// 
			// memoEditMessageBodyCopyError
			// 
			this.memoEditMessageBodyCopyError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.memoEditMessageBodyCopyError.Location = new System.Drawing.Point(70, 48);
			this.memoEditMessageBodyCopyError.Name = "memoEditMessageBodyCopyError";
			this.memoEditMessageBodyCopyError.Properties.ReadOnly = true;
			this.memoEditMessageBodyCopyError.Size = new System.Drawing.Size(553, 195);
			this.memoEditMessageBodyCopyError.TabIndex = 1;
			// 
			// labelMessageTitleCopyError
			// 
			this.labelMessageTitleCopyError.Location = new System.Drawing.Point(70, 24);
			this.labelMessageTitleCopyError.Name = "labelMessageTitleCopyError";
			this.labelMessageTitleCopyError.Size = new System.Drawing.Size(334, 13);
			this.labelMessageTitleCopyError.TabIndex = 0;
			this.labelMessageTitleCopyError.Text = "Beim Versuch, die Datenbank(en) zu sichern, sind Fehler aufgetreten.";
			// 
			// xtraTabPageDatabaseCopySuccess
			// 
			this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.svgImageBox3);
			this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.memoEditSuccessfullBackupedDatabases);
			this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.labelMessageTitleCopySuccess);
			this.xtraTabPageDatabaseCopySuccess.Name = "xtraTabPageDatabaseCopySuccess";
			this.xtraTabPageDatabaseCopySuccess.Size = new System.Drawing.Size(634, 249);
			this.xtraTabPageDatabaseCopySuccess.Text = "Success";
			// 
			// svgImageBox3
			// 
			this.svgImageBox3.Location = new System.Drawing.Point(6, 26);
			this.svgImageBox3.Name = "svgImageBox3";
			this.svgImageBox3.Size = new System.Drawing.Size(51, 40);
			this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
			this.svgImageBox3.TabIndex = 4;
			this.svgImageBox3.Text = "svgImageBox3";
			// 
			// memoEditSuccessfullBackupedDatabases
			// 
			this.memoEditSuccessfullBackupedDatabases.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.memoEditSuccessfullBackupedDatabases.Location = new System.Drawing.Point(70, 45);
			this.memoEditSuccessfullBackupedDatabases.Name = "memoEditSuccessfullBackupedDatabases";
			this.memoEditSuccessfullBackupedDatabases.Properties.Appearance.Options.UseTextOptions = true;
			this.memoEditSuccessfullBackupedDatabases.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.memoEditSuccessfullBackupedDatabases.Properties.ReadOnly = true;
			this.memoEditSuccessfullBackupedDatabases.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.memoEditSuccessfullBackupedDatabases.Properties.WordWrap = false;
			this.memoEditSuccessfullBackupedDatabases.Size = new System.Drawing.Size(553, 186);
			this.memoEditSuccessfullBackupedDatabases.TabIndex = 3;
			// 
			// labelMessageTitleCopySuccess
			// 
			this.labelMessageTitleCopySuccess.Location = new System.Drawing.Point(70, 26);
			this.labelMessageTitleCopySuccess.Name = "labelMessageTitleCopySuccess";
			this.labelMessageTitleCopySuccess.Size = new System.Drawing.Size(228, 13);
			this.labelMessageTitleCopySuccess.TabIndex = 2;
			this.labelMessageTitleCopySuccess.Text = "Die Datenbank(en) wurde erfolgreich gesichert.";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.popupSqlServerFolderStructure);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.PageVisible = false;
			this.xtraTabPage1.Size = new System.Drawing.Size(634, 249);
			this.xtraTabPage1.Text = "Dummy Page";
			// 
			// MultipleDatabaseBackupView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(636, 385);
			this.ControlBox = false;
			this.Controls.Add(this.xtraTabControlMain);
			this.Controls.Add(this.panelFooter);
			this.Controls.Add(this.panelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MultipleDatabaseBackupView.IconOptions.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MultipleDatabaseBackupView";
			this.Text = "Datenbank sichern";
			this.WindowTitle = "Datenbank sichern";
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
			((System.ComponentModel.ISupportInitialize)(this.gridControlDatabaseSelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDatabaseSelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupEditBackupPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupSqlServerFolderStructure)).EndInit();
			this.popupSqlServerFolderStructure.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeListSqlServerFolderStructure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
			this.xtraTabPageDatabaseCopyError.ResumeLayout(false);
			this.xtraTabPageDatabaseCopyError.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).EndInit();
			this.xtraTabPageDatabaseCopySuccess.ResumeLayout(false);
			this.xtraTabPageDatabaseCopySuccess.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditSuccessfullBackupedDatabases.Properties)).EndInit();
			this.xtraTabPage1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion



	}
}
