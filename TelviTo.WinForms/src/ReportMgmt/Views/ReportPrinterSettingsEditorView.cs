/*
 * Edits the printer settings of one report: the paper tray and the watermark flag for the
 * standard, first and last page of each printer. UpdateReport loads the report into a session
 * owned by the form and builds the level tree shown in the ribbon popup. The level editor's
 * EditValueChanged then fills the printer tree, which groups settings by print server. Focusing a
 * printer node binds its setting to the editors through bindingContext and loads the tray lists
 * from the printer service. The report, the selected level and both node dictionaries are shared
 * state that FillTree and UpdateLayoutLevelTree rebuild, so a node is valid only until the next
 * rebuild.
 */
namespace TelviTo.WinForms.ReportMgmt.Views
{
	using DevExpress.Xpo;
	using System.Collections.Generic;
	using Lorsanix.Business.Entities.ReportMgmt;
	using Lorsanix.Framework;
	using Lorsanix.Framework.Xpo;
	using Lorsanix.Framework.UI.WinForms.Forms;
	using Lorsanix.Business.Entities.ReportMgmt.Helpers;
	using Lorsanix.Data.Contracts.ReportMgmt;
	using Lorsanix.Framework.Printing;
	using DevExpress.Printing.Native;
	using DevExpress.XtraEditors.Controls;
	using System;
	using System.Drawing.Printing;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;

	internal class ReportPrinterSettingsEditorView : 
		Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonBase
	{
		/// <summary>
		/// Zuordnung von BusinessObjekt <-> TreeList-Node
		/// </summary>
		private Dictionary<ReportPrinterSetting, DevExpress.XtraTreeList.Nodes.TreeListNode> boToNodes = new Dictionary<ReportPrinterSetting, DevExpress.XtraTreeList.Nodes.TreeListNode>();


		/// <summary>
		/// These are indices into svgImageCollectionMain: 0 is "print" and 1 is
		/// "electronics_desktopmac". Reordering that collection changes the icons.
		/// </summary>
		const int networkPrinterImageIndex = 0;
		const int workstationImageIndex = 1;


		/// <summary>
		/// Resolved against the form's own session. Loading, saving, reloading and the session used
		/// to create and delete settings all go through this repository.
		/// </summary>
		private IReportRepository blReport;
		/// <summary>
		/// Asked for the printer details and trays each time a setting is bound to the editors.
		/// </summary>
		private IPrinterService printService;
		
		/// <summary>
		/// The report as loaded in this form's session. It stays null until UpdateReport receives a
		/// non-null report.
		/// </summary>
		private Report report;
		
		/// <summary>
		/// Flat list of every level wrapper. Roots have a null Parent, and their children are
		/// reached through Childs.
		/// </summary>
		private List<BaseLayoutWrapper> layoutWrapperList;
		/// <summary>
		/// Maps each level wrapper to its node in the popup tree, so QueryPopUp can focus the
		/// current level again. It is cleared and refilled together with that tree.
		/// </summary>
		private Dictionary<BaseLayoutWrapper, DevExpress.XtraTreeList.Nodes.TreeListNode> nodesDictionary = new Dictionary<BaseLayoutWrapper, DevExpress.XtraTreeList.Nodes.TreeListNode>();

		
		private Dictionary<PrinterKey, PrinterInfo> printerInfos = new Dictionary<PrinterKey, PrinterInfo>();

		/// <summary>
		/// The tray combos and watermark checkboxes are bound to whichever setting is its
		/// BusinessObject. The print buttons and DoRemovePrinter also read it as the current
		/// setting.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

		/// <summary>
		/// Each command ties a Do method to its ribbon button. Only cmdRemovePrinter has its
		/// Enabled state changed, by Init and SetBusinessObject.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Forms.Command cmdSave;
		private Lorsanix.Framework.UI.WinForms.Forms.Command cmdAddPrinter;
		private Lorsanix.Framework.UI.WinForms.Forms.Command cmdRemovePrinter;
		private Lorsanix.Framework.UI.WinForms.Forms.Command cmdClose;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrayFirstPage;
		private DevExpress.XtraEditors.CheckEdit checkEditPrintWatermarksOnFirstPage;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAddPrinter;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupStart;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDeletePrinter;
		private DevExpress.XtraBars.BarEditItem barEditItemPrinterLevel;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupPrinterSettingLevel;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLevel;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePrinterSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageInfoPage;
		private DevExpress.XtraTreeList.TreeList treeListPrinters;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrinterName;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageDummy;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerControlReportLevel;
		private DevExpress.XtraTreeList.TreeList treeListReportLevel;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSettingLevel;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
		private DevExpress.XtraEditors.GroupControl groupControlFollowingPages;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrayStandard;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrayLastPage;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.MemoEdit memoEditPrinterInfo;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrintTrayInformationStandard;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrintTrayInformationFirstPage;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrintTrayInformationLastPage;
		private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuMain;
		private DevExpress.XtraEditors.CheckEdit checkEditPrintWatermakrsOnLastPage;
		private DevExpress.XtraEditors.CheckEdit checkEditPrintWatermarksOnStandardPage;
		private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;

		/// <summary>
		/// InitializeComponent must run first, because Init binds and wraps controls that it
		/// creates. No report is loaded here; UpdateReport has to be called afterwards.
		/// </summary>
		public ReportPrinterSettingsEditorView()
		{
			InitializeComponent();
			Init();
		}

		private void Init()
		{
			
			// The session lives as long as the form and is disposed with it.
			var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
			base.RegisterDisposable(session);
			// The repository shares the session, so entities it loads and the settings created in
			// AddPrinter or deleted in DoRemovePrinter live in the same session.
			this.blReport = IoC.Resolve<IReportRepository>(session);
			this.printService = IoC.Resolve<IPrinterService>();


			// Each editor's EditValue is tied to one field name. The values move to a setting only
			// once SetBusinessObject assigns it.
			bindingContext.Add(comboBoxEditTrayFirstPage, "EditValue", ReportPrinterSetting.Fields.TrayFirstPage);
			bindingContext.Add(comboBoxEditTrayStandard, "EditValue", ReportPrinterSetting.Fields.TrayStandard);
			bindingContext.Add(comboBoxEditTrayLastPage, "EditValue", ReportPrinterSetting.Fields.TrayLastPage);
			bindingContext.Add(checkEditPrintWatermarksOnStandardPage, "EditValue", ReportPrinterSetting.Fields.PrintWatermarksOnStandardPage);
			bindingContext.Add(checkEditPrintWatermarksOnFirstPage, "EditValue", ReportPrinterSetting.Fields.PrintWatermarksOnFirstPage);
			bindingContext.Add(checkEditPrintWatermakrsOnLastPage, "EditValue", ReportPrinterSetting.Fields.PrintWatermarksOnLastPage);

			//Commands
			cmdSave = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoSave, this.barButtonItemSave);
			cmdAddPrinter = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoAddPrinter, this.barButtonItemAddPrinter);
			cmdRemovePrinter = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoRemovePrinter, this.barButtonItemDeletePrinter);
			cmdClose = new Lorsanix.Framework.UI.WinForms.Forms.Command(DoClose, this.barButtonItemClose);

			this.cmdRemovePrinter.Enabled = false;
			// The form starts on the info page with "remove" disabled, until a printer node is
			// focused.
			SetBusinessObject(null);
		}

		/// <summary>
		/// The binding switches before the null check, so a null value also detaches the editors
		/// from the previous setting.
		/// </summary>
		private void SetBusinessObject(ReportPrinterSetting bo)
		{
			bindingContext.BusinessObject = bo;

			if (bo is null)
			{
				xtraTabControl1.SelectedTabPage = xtraTabPageInfoPage;
				this.cmdRemovePrinter.Enabled = false;
				return;
			}

			// This runs before the page switch. If it throws, treeListPrinters_FocusedNodeChanged
			// shows the error, and the visible page and the remove command keep their previous
			// state.
			PopulatePrinterInfo(bo);

			xtraTabControl1.SelectedTabPage = xtraTabPagePrinterSettings;
			this.cmdRemovePrinter.Enabled = true;
		}

		/// <summary>
		/// Rebuilds the printer tree from scratch for the current level. It adds one root per
		/// server group with the workstation icon, and under it one child per setting, tagged with
		/// that setting.
		/// </summary>
		private void FillTree()
		{
			treeListPrinters.Nodes.Clear();
			boToNodes.Clear();

			var query = this.GetReportSettingsQuery();
			// A null query means no level is selected, so the tree stays empty after the clear.
			if (query is null)
				return;

			foreach (var group in query)
			{
				// The root shows the upper-cased group key, not the raw server name of any
				// setting.
				DevExpress.XtraTreeList.Nodes.TreeListNode rootNode = treeListPrinters.AppendNode(
					new object[] { group.Key }, null);

				rootNode.ImageIndex = rootNode.SelectImageIndex = workstationImageIndex;

				foreach (var setting in group.OrderBy(x => x.PrinterName))
				{
					var appendedNode = treeListPrinters.AppendNode(new object[] { setting.PrinterName }, rootNode);
					appendedNode.ImageIndex = appendedNode.SelectImageIndex = networkPrinterImageIndex;
					appendedNode.Tag = setting;

					// Add throws if the same setting appears twice. Each setting belongs to
					// exactly one server group, so within one fill it is added only once.
					boToNodes.Add(setting, appendedNode);
				}
			}

			treeListPrinters.ExpandAll();
		}

		/// <summary>
		/// Returns the settings of the selected level grouped by server, or null when EditValue is
		/// neither wrapper type. For example, the servers null, "srv01" and "SRV01" on a machine
		/// named "pc7" sort with null first. That gives the roots "PC7" and then "SRV01", and the
		/// second holds two settings.
		/// </summary>
		private IEnumerable<IGrouping<string, ReportPrinterSetting>> GetReportSettingsQuery()
		{
			var editValue = barEditItemPrinterLevel.EditValue;
			// The category level is tested before the report level, the same order AddPrinter
			// uses, so both methods decide the level in the same way.
			if (editValue is ReportCategoryLayoutWrapper categoryLevel)
			{
				var printerSettings = report.PrinterSettings
					.OfType<ReportCategoryPrinterSetting>()
					.Where(s => s.ReportCategory.Id == categoryLevel.ReportCategory.Id
					&& s.ReportCategoryKeyValue == categoryLevel.PrimaryKeyValue)
					.OrderBy(s => s.PrintServer);
					
				// Settings are grouped by upper-cased print server, so "srv01" and "SRV01" share
				// one root node. A null server counts as the local machine. The OrderBy above runs
				// on the raw value, and groups appear in the order of their first element.
				var groups = printerSettings.GroupBy(s => s.PrintServer?.ToUpper() ?? Environment.MachineName.ToUpper());
					
				// The query is deferred, so it runs when FillTree enumerates it, against the
				// report's settings at that moment.
				return groups.Select(g => g);
			}

			if (barEditItemPrinterLevel.EditValue is ReportLayoutWrapper)
			{
				// The report level takes every setting of the report without filtering by type, so
				// category settings are listed here as well.
				var printerSettings = report.PrinterSettings
					.OrderBy(s => s.PrintServer);

				var groups = printerSettings.GroupBy(s => s.PrintServer?.ToUpper() ?? Environment.MachineName.ToUpper());

				return groups.Select(g => g);
			}

			return null;
		}

		/// <summary>
		/// This is a struct, so it can be used as a dictionary key by comparing the server and
		/// queue values.
		/// </summary>
		private struct PrinterKey
		{
			public string PrintServer { get; set; }
			public string Queue { get; set; }
		}

		/// <summary>
		/// Creates a setting for the chosen printer at the selected level, adds it to the report
		/// and focuses its node in the rebuilt tree. It returns without change on null input, on a
		/// duplicate or when no level is selected. The duplicate check maps a null server to the
		/// machine name. A stored null server therefore matches a new printer whose server equals
		/// that name.
		/// </summary>
		private void AddPrinter(PrinterInfo printerInfo)
		{
			if (printerInfo is null)
				return;

			// This duplicate check treats two servers as the same when either name is a
			// case-insensitive prefix of the other. For example, "SRV01" and "srv01.corp" match,
			// so the same printer name on both is not added twice. The check runs over all
			// settings of the report, whatever their level.
			if (report.PrinterSettings.Any(x =>
				((x.PrintServer ?? Environment.MachineName).StartsWith(printerInfo.PrintServer ?? Environment.MachineName, StringComparison.CurrentCultureIgnoreCase)
				|| (printerInfo.PrintServer ?? Environment.MachineName).StartsWith(x.PrintServer ?? Environment.MachineName, StringComparison.CurrentCultureIgnoreCase))
				&& x.PrinterName.Equals(printerInfo.Name, StringComparison.CurrentCultureIgnoreCase)))
				return;

			var layoutWrapper = barEditItemPrinterLevel.EditValue as ReportLayoutWrapper;
			ReportPrinterSetting setting = null;

			var categoryLevel = barEditItemPrinterLevel.EditValue as ReportCategoryLayoutWrapper;
			// The category level is tested first. If EditValue matches both wrapper types, a
			// category setting is created.
			if (categoryLevel !=null)
			{
				// The category and key value are stored because GetReportSettingsQuery filters on
				// them. The new setting therefore appears under this category level and under the
				// report level.
				var categorySetting = new ReportCategoryPrinterSetting(blReport.Session)
				{
					PrinterName = printerInfo.Name,
					PrinterQueue = printerInfo.FullName,
					Report = report,
					PrintServer = printerInfo.PrintServer,
					ReportCategory = categoryLevel.ReportCategory,
					ReportCategoryKeyValue = categoryLevel.PrimaryKeyValue
				};
				report.PrinterSettings.Add(categorySetting);
				setting = categorySetting;
			}
			else if (layoutWrapper !=null)
			{
				var layoutSetting = new ReportPrinterSetting(blReport.Session)
				{
					PrinterName = printerInfo.Name,
					PrinterQueue = printerInfo.FullName,
					Report = report,
					PrintServer = printerInfo.PrintServer
				};
				report.PrinterSettings.Add(layoutSetting);
				setting = layoutSetting;
			}
			
			// When neither level is selected, nothing is added and the tree is left as it is.
			if (setting is null)
				return;

			// Nothing is written to the database yet. The new setting stays in the session until
			// Save runs.
			FillTree();

			// Focus is cleared first so that FocusedNodeChanged resets the binding. After that,
			// the rebuilt node of the new setting is focused and its settings page is shown.
			// FillTree creates new nodes, so a node found before the rebuild cannot be reused.
			treeListPrinters.FocusedNode = null;
			if (boToNodes.ContainsKey(setting))
			{
				treeListPrinters.FocusedNode = boToNodes[setting];
			}
		}

		/// <summary>
		/// Fills the read-only info text and the three tray lists for a setting. A null setting
		/// only clears them.
		/// </summary>
		private void PopulatePrinterInfo(ReportPrinterSetting bo)
		{
			memoEditPrinterInfo.Text = string.Empty;
			// The tray lists and the info text are cleared before the null check, so trays of a
			// previously selected printer never remain selectable.
			comboBoxEditTrayFirstPage.Properties.Items.Clear();
			comboBoxEditTrayStandard.Properties.Items.Clear();
			comboBoxEditTrayLastPage.Properties.Items.Clear();

			if (bo is null)
				return;

			// The printer is looked up by server and queue, not by its display name.
			var printerInfo = printService.GetPrinterInfo(bo.PrintServer, bo.PrinterQueue);

			var str = new StringBuilder();
			// When the printer service returns null, only a message is shown and all three tray
			// lists stay empty.
			if (printerInfo is null)
			{
				str.AppendLine("Druckerinformationen können nicht gelesen werden!");
			}
			else
			{
				str.AppendLine("Drucker         : " + bo.PrinterName);
				str.AppendLine("Queue           : " + bo.PrinterQueue);
				str.AppendLine("Print-Server    : " + bo.PrintServer);
				str.AppendLine();

				if (!printerInfo.Trays.Any())
				{
					str.AppendLine(" - Drucker-Schächte konnten nicht ermittelt werden.");
				}
				else
				{
					// Each combo box gets its own list built from the printer's trays.
					comboBoxEditTrayStandard.Properties.Items.AddRange(printerInfo.Trays.ToList());
					comboBoxEditTrayFirstPage.Properties.Items.AddRange(printerInfo.Trays.ToList());
					comboBoxEditTrayLastPage.Properties.Items.AddRange(printerInfo.Trays.ToList());

					str.AppendLine("Drucker-Schächte :");
					// Each tray appears on its own line, for example " - 'Tray 1'".
					str.AppendLine(string.Join(Environment.NewLine, printerInfo.Trays.Select(x => " - '" + x + "'")));
				}
			}
			

			memoEditPrinterInfo.Text = str.ToString();
		}

		/// <summary>
		/// Loads the level wrappers for the current report, or an empty list when there is none,
		/// and rebuilds the popup tree from them. It then selects a default level.
		/// </summary>
		private void UpdateLayoutLevelTree()
		{
			if (report is null)
			{
				this.layoutWrapperList = new List<BaseLayoutWrapper>();
			}
			else
			{
				this.layoutWrapperList = blReport.CreateLayoutWrapperList(this.report);
			}
			
			try
			{
				// The handler is detached while the level tree is rebuilt, so clearing EditValue
				// below does not run FillTree against a half-built tree. The finally block
				// attaches it again before assigning the new level, so exactly one FillTree runs
				// for the final selection.
				barEditItemPrinterLevel.EditValueChanged -= barEditItemPrinterLevel_EditValueChanged;

				treeListReportLevel.Nodes.Clear();

				barEditItemPrinterLevel.EditValue = null;
				nodesDictionary.Clear();
				this.FillTreeListLayoutLevel();
			}
			catch (Exception ex)
			{
				// Errors are only logged. The finally block still attaches the handler again and
				// selects the first root that was built, so a partly built tree can still set a
				// level.
				this.Log().Error("Can't update lyout level tree", ex);
			}
			finally
			{
				// Every level is expanded, so the whole hierarchy is visible when the popup opens.
				treeListReportLevel.ExpandAll();

				barEditItemPrinterLevel.EditValueChanged += barEditItemPrinterLevel_EditValueChanged;
				// The first root node's wrapper becomes the default level. With no nodes the level
				// stays null, and GetReportSettingsQuery then returns null, which leaves the
				// printer tree empty.
				barEditItemPrinterLevel.EditValue = treeListReportLevel.Nodes.Count > 0 ? treeListReportLevel.Nodes[0].Tag : null;
			}
		}

		/// <summary>
		/// Roots are added in list order. AppendNode then descends into Childs, so each root's
		/// subtree is built depth first. A wrapper with a Parent is shown only if it is reachable
		/// through some root's Childs.
		/// </summary>
		private void FillTreeListLayoutLevel()
		{
			var rootWrappers = layoutWrapperList.Where(l => l.Parent is null);
			foreach (var rootWrapper in rootWrappers)
			{
				AppendNode(rootWrapper, null);
			}
		}

		/// <summary>
		/// Recursion depth equals the nesting depth of the levels.
		/// </summary>
		private void AppendNode(BaseLayoutWrapper lw, DevExpress.XtraTreeList.Nodes.TreeListNode parent)
		{
			// The wrapper is stored as the node tag. QueryResultValue returns this tag as the
			// selected level.
			var node = treeListReportLevel.AppendNode(new object[] { lw.Text }, parent, lw);
			// Add throws if a wrapper is reached twice. The tree relies on each wrapper having at
			// most one parent.
			nodesDictionary.Add(lw, node);

			foreach (var child in lw.Childs)
			{
				AppendNode(child, node);
			}
		}




		/// <summary>
		/// Returns false after the error has been shown, so callers can stop a close.
		/// </summary>
		private bool Save()
		{
			bool success = true;
			try
			{
				// Without a report there is nothing to save, and the method reports success. After
				// a failed save the pending changes stay in the session.
				if (this.report != null)
				{
					blReport.Save(report);
				}
			}
			catch (Exception err)
			{
				ExceptionDialog.ShowException(err);
				success = false;
			}

			return success;
		}




		/// <summary>
		/// Sends one test page to the setting's queue that names the printer, server, queue and
		/// tray, so a user can see which physical tray the name selects.
		/// </summary>
		private void PrintTrayInformation(ReportPrinterSetting printerSettings, string tray)
		{
			using (PrintDocument document = new PrintDocument())
			{
				// The queue, not the display name, is used to address the printer.
				document.PrinterSettings.PrinterName = printerSettings.PrinterQueue;
				document.PrintPage += (psender, pe) =>
				{
					// Text is drawn at fixed page coordinates: the heading at y 100, the three
					// detail lines at 140, 160 and 180, and the tray at 220, all at x 100.
					pe.Graphics.DrawString("Drucker-Informationen", new Font("Consolas", 12.0f), new SolidBrush(Color.Black), 100, 100);


					pe.Graphics.DrawString("Drucker       : " + printerSettings.PrinterName, new Font("Consolas", 10.0f), new SolidBrush(Color.Black), 100, 140);
					pe.Graphics.DrawString("Print-Server  : " + printerSettings.PrintServer, new Font("Consolas", 10.0f), new SolidBrush(Color.Black), 100, 160);
					pe.Graphics.DrawString("Queue         : " + printerSettings.PrinterQueue, new Font("Consolas", 10.0f), new SolidBrush(Color.Black), 100, 180);


					pe.Graphics.DrawString("Schacht       : " + (tray), new Font("Consolas", 10.0f), new SolidBrush(Color.Black), 100, 220);
				};
				// Runs before the page is printed and picks the paper source from the printer
				// chosen above.
				document.QueryPageSettings += (qsender, qe) =>
				{
					foreach (PaperSource ps in qe.PageSettings.PrinterSettings.PaperSources)
					{
						// Tray names are compared trimmed and case-insensitively. If no paper
						// source matches, the page keeps the printer's default source, so the test
						// page may come out of a different tray.
						if (ps.SourceName.Trim().Equals(tray?.Trim(), StringComparison.CurrentCultureIgnoreCase))
						{
							qe.PageSettings.PaperSource = ps;
							break;
						}
					}
				};

				// This sends one page synchronously. Errors from the print system propagate to the
				// caller, because the click handlers do not catch them.
				document.Print();
			}
		}

		#region Commands

		/// <summary>
		/// The result is not used, because Save has already shown any error.
		/// </summary>
		private void DoSave()
		{
			Save();
		}

		/// <summary>
		/// Opens the printer selection dialog and adds the chosen printer. Errors are shown, and
		/// the cursor is reset in every case.
		/// </summary>
		private void DoAddPrinter()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				FormPrinterSelection selectrionForm = new FormPrinterSelection();

				if (selectrionForm.ShowDialog() == DialogResult.OK
					&& selectrionForm.SelectedPrinter != null)
				{
					// AddPrinter rebuilds the tree and loads the new printer's trays.
					// treeListPrinters_FocusedNodeChanged sets the cursor back to Default in its
					// own finally block, so the wait cursor can end before AddPrinter returns.
					this.Cursor = Cursors.WaitCursor;
					AddPrinter(selectrionForm.SelectedPrinter);
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void DoRemovePrinter()
		{
			try
			{

				// Only the currently bound setting is deleted. The tree is refilled afterwards,
				// and that moves the focus and the binding.
				if (!(this.bindingContext.BusinessObject is ReportPrinterSetting ps))
					return;

				// The delete goes through the form's session and, like other edits, is saved only
				// by Save.
				blReport.Session.Delete(ps);

				this.FillTree();
			}
			catch (Exception ex)
			{
				// After a failed delete, the report is reloaded so that the session and the tree
				// no longer hold the partial change.
				if (this.report != null)
				{
					blReport.Reload(report);
				}

				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Close runs OnFormClosing, which can ask to save and cancel the close.
		/// </summary>
		private void DoClose()
		{
			this.Close();
		}
		#endregion

		public void UpdateReport(Report report)
		{
			// A null report is ignored, so a report that is already loaded stays shown.
			if (report is null)
				return;

			// The report is fetched again through this form's own session. All edits and saves
			// therefore go through blReport and not the caller's object.
			this.report = blReport.Get(report.GetKeyValue());
			// FillTree runs before the level tree exists, so it shows nothing.
			// UpdateLayoutLevelTree then sets the default level, and that refills the tree through
			// EditValueChanged.
			this.FillTree();
			this.UpdateLayoutLevelTree();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// Without a report there is nothing to ask about.
			if (report is null)
				return;

			// The prompt only appears when a setting is New or Changed. Choosing "Yes" cancels the
			// close if saving fails. Choosing "No" closes the form without saving.
			if (report.PrinterSettings.Where(x => x.State == BusinessEntityState.New || x.State == BusinessEntityState.Changed).Count() > 0)
			{
				var dialogResult = Lorsanix.Framework.UI.WinForms.MessageBox.ShowQuestionSaveCurrentData();

				if (dialogResult == DialogResult.Yes)
				{
					if (!Save())
						e.Cancel = true;
				}
				else if (dialogResult == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Each handler added here is removed in UnregisterEvents, so the two lists must stay in
		/// step. The print buttons are wired in InitializeComponent. The level editor's
		/// EditValueChanged is attached by UpdateLayoutLevelTree.
		/// </summary>
		protected override void RegisterEvents()
		{
			base.RegisterEvents();
			this.treeListPrinters.FocusedNodeChanged += treeListPrinters_FocusedNodeChanged;
			this.repositoryItemPopupPrinterSettingLevel.QueryPopUp += repositoryItemPopupPrinterSettingLevel_QueryPopUp;
			this.repositoryItemPopupPrinterSettingLevel.QueryDisplayText += repositoryItemPopupPrinterSettingLevel_QueryDisplayText;
			this.repositoryItemPopupPrinterSettingLevel.QueryResultValue += repositoryItemPopupPrinterSettingLevel_QueryResultValue;
			this.treeListReportLevel.MouseDoubleClick += treeListReportLevel_MouseDoubleClick;
			this.simpleButtonOk.Click += simpleButtonOk_Click;
			this.simpleButtonCancel.Click += simpleButtonCancel_Click;
		}

		protected override void UnregisterEvents()
		{
			base.UnregisterEvents();
			this.treeListPrinters.FocusedNodeChanged -= treeListPrinters_FocusedNodeChanged;
			this.repositoryItemPopupPrinterSettingLevel.QueryPopUp -= repositoryItemPopupPrinterSettingLevel_QueryPopUp;
			this.repositoryItemPopupPrinterSettingLevel.QueryDisplayText -= repositoryItemPopupPrinterSettingLevel_QueryDisplayText;
			this.repositoryItemPopupPrinterSettingLevel.QueryResultValue -= repositoryItemPopupPrinterSettingLevel_QueryResultValue;
			this.treeListReportLevel.MouseDoubleClick -= treeListReportLevel_MouseDoubleClick;
			this.simpleButtonOk.Click -= simpleButtonOk_Click;
			this.simpleButtonCancel.Click -= simpleButtonCancel_Click;
		}

		/// <summary>
		/// Fires on every focus change, including the ones caused by tree rebuilds and by setting
		/// the focus to null in AddPrinter.
		/// </summary>
		private void treeListPrinters_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Server root nodes have no tag, so focusing them falls back to the info page.
				ReportPrinterSetting bo = e.Node != null ? e.Node.Tag as ReportPrinterSetting : null;
				SetBusinessObject(bo);
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Supplies the value that closing the popup with ClosePopup assigns, as the OK button and
		/// a double-click on a node do. A new value raises EditValueChanged and so refills the
		/// printer tree.
		/// </summary>
		private void repositoryItemPopupPrinterSettingLevel_QueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListReportLevel.FocusedNode;
			if (node == null)
			{
				e.Value = null;
				return;
			}
			// Closing the popup with nothing focused clears the level, and that empties the
			// printer tree.
			e.Value = node.Tag;
		}

		/// <summary>
		/// Shows the wrapper's Text in the ribbon editor instead of the object's default string.
		/// </summary>
		private void repositoryItemPopupPrinterSettingLevel_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
		{
			var layoutWrapper = e.EditValue as BaseLayoutWrapper;
			if (layoutWrapper is null)
			{
				// Values that are not wrappers keep the editor's default display text.
				return; 
			}
			e.DisplayText = layoutWrapper.Text;
		}

		/// <summary>
		/// With no level selected, the focus is cleared, so OK without a choice returns null.
		/// </summary>
		private void repositoryItemPopupPrinterSettingLevel_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (barEditItemPrinterLevel.EditValue is null)
			{
				treeListReportLevel.FocusedNode = null;
				return;
			}

			// Opening the popup focuses the node of the current level, so OK without changes keeps
			// it.
			if (nodesDictionary.ContainsKey(barEditItemPrinterLevel.EditValue as BaseLayoutWrapper))
			{
				var node = nodesDictionary[barEditItemPrinterLevel.EditValue as BaseLayoutWrapper];
				treeListReportLevel.FocusedNode = node;
			}
		}

		private void repositoryItemPopupPrinterSettingLevel_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				barEditItemPrinterLevel.EditValue = null;
			}
		}

		/// <summary>
		/// Commits the focused level through QueryResultValue.
		/// </summary>
		private void simpleButtonOk_Click(object sender, EventArgs e)
		{
			this.popupContainerControlReportLevel.OwnerEdit.ClosePopup();
		}

		/// <summary>
		/// Closes the popup without taking a new value.
		/// </summary>
		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			this.popupContainerControlReportLevel.OwnerEdit.CancelPopup();
		}

		private void treeListReportLevel_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			DevExpress.XtraTreeList.TreeListHitInfo hit = treeListReportLevel.CalcHitInfo(e.Location);
			if (hit is null)
			{
				return;
			}

			// Only a double-click on a node confirms the selection. Clicks on empty space are
			// ignored.
			if (hit.Node != null)
			{
				popupContainerControlReportLevel.OwnerEdit.ClosePopup();
			}
		}

		/// <summary>
		/// Each change of level rebuilds the printer tree, which also moves the focus and the
		/// binding.
		/// </summary>
		private void barEditItemPrinterLevel_EditValueChanged(object sender, EventArgs e)
		{
			FillTree();
		}

		/// <summary>
		/// The combo's displayed text is used, not the bound field, so a tray name typed into the
		/// combo is tested as well.
		/// </summary>
		private void simpleButtonPrintTrayInformationStandard_Click(object sender, EventArgs e)
		{

			if (!(this.bindingContext.BusinessObject is ReportPrinterSetting ps))
				return;

			var tray = comboBoxEditTrayStandard.Text;

			// With no tray chosen, no test page is printed.
			if (string.IsNullOrEmpty(tray))
				return;

			this.PrintTrayInformation(ps, tray);
		}

		/// <summary>
		/// Same flow as the standard button, using the first-page tray.
		/// </summary>
		private void simpleButtonPrintTrayInformationFirstPage_Click(object sender, EventArgs e)
		{
			if (!(this.bindingContext.BusinessObject is ReportPrinterSetting ps))
				return;

			var tray = comboBoxEditTrayFirstPage.Text;

			if (string.IsNullOrEmpty(tray))
				return;

			this.PrintTrayInformation(ps, tray);
		}

		/// <summary>
		/// Same flow as the standard button, using the last-page tray.
		/// </summary>
		private void simpleButtonPrintTrayInformationLastPage_Click(object sender, EventArgs e)
		{
			if (!(this.bindingContext.BusinessObject is ReportPrinterSetting ps))
				return;

			var tray = comboBoxEditTrayLastPage.Text;

			if (string.IsNullOrEmpty(tray))
				return;

			this.PrintTrayInformation(ps, tray);
		}

		/// <summary>
		/// components holds the application menu and the image collection that InitializeComponent
		/// creates with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the ribbon with five items (Ids 0 to 4, MaxItemId 5) and a split view: the
		/// printer tree is on the left, and a tab control without headers is on the right, its
		/// pages switched in code. The level popup is hosted on a hidden tab page. The images are
		/// added to svgImageCollectionMain in the order that the icon index constants depend on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPrinterSettingsEditorView));
			this.simpleButtonPrintTrayInformationFirstPage = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditPrintWatermarksOnFirstPage = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditTrayFirstPage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ribbonPageGroupStart = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAddPrinter = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDeletePrinter = new DevExpress.XtraBars.BarButtonItem();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.treeListPrinters = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnPrinterName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPagePrinterSettings = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.memoEditPrinterInfo = new DevExpress.XtraEditors.MemoEdit();
			this.groupControlFollowingPages = new DevExpress.XtraEditors.GroupControl();
			this.checkEditPrintWatermakrsOnLastPage = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditPrintWatermarksOnStandardPage = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButtonPrintTrayInformationLastPage = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonPrintTrayInformationStandard = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxEditTrayLastPage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditTrayStandard = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageInfoPage = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageDummy = new DevExpress.XtraTab.XtraTabPage();
			this.popupContainerControlReportLevel = new DevExpress.XtraEditors.PopupContainerControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.treeListReportLevel = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnSettingLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.ribbonPageGroupLevel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barEditItemPrinterLevel = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemPopupPrinterSettingLevel = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
			this.applicationMenuMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
			this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnFirstPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayFirstPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListPrinters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPagePrinterSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEditPrinterInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlFollowingPages)).BeginInit();
			this.groupControlFollowingPages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermakrsOnLastPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnStandardPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayLastPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayStandard.Properties)).BeginInit();
			this.xtraTabPageInfoPage.SuspendLayout();
			this.xtraTabPageDummy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControlReportLevel)).BeginInit();
			this.popupContainerControlReportLevel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListReportLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupPrinterSettingLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationButtonDropDownControl = this.applicationMenuMain;
			this.ribbon.ApplicationCaption = "Druckereinstellungen";
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barButtonItemAddPrinter,
				this.barButtonItemDeletePrinter,
				this.barEditItemPrinterLevel,
				this.barButtonItemSave,
				this.barButtonItemClose});
			this.ribbon.MaxItemId = 5;
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemPopupPrinterSettingLevel});
			this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.ribbon.SearchEditItem.EditWidth = 150;
			this.ribbon.SearchEditItem.Id = -5000;
			this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.ribbon.SearchEditItem.UseEditorPadding = false;
			this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.Size = new System.Drawing.Size(1068, 131);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// ribbonPageHome
			// 
			this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.ribbonPageGroupStart,
				this.ribbonPageGroupLevel,
				this.ribbonPageGroup1});
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 701);
			this.ribbonStatusBar.Size = new System.Drawing.Size(1068, 22);
			// 
			// simpleButtonPrintTrayInformationFirstPage
			// 
			this.simpleButtonPrintTrayInformationFirstPage.Appearance.Options.UseTextOptions = true;
			this.simpleButtonPrintTrayInformationFirstPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.simpleButtonPrintTrayInformationFirstPage.Location = new System.Drawing.Point(512, 51);
			this.simpleButtonPrintTrayInformationFirstPage.Name = "simpleButtonPrintTrayInformationFirstPage";
			this.simpleButtonPrintTrayInformationFirstPage.Size = new System.Drawing.Size(157, 22);
			this.simpleButtonPrintTrayInformationFirstPage.TabIndex = 6;
			this.simpleButtonPrintTrayInformationFirstPage.Text = "Drucke Schachtinformationen";
			this.simpleButtonPrintTrayInformationFirstPage.Click += new System.EventHandler(this.simpleButtonPrintTrayInformationFirstPage_Click);
			// 
			// checkEditPrintWatermarksOnFirstPage
			// 
			this.checkEditPrintWatermarksOnFirstPage.Location = new System.Drawing.Point(349, 53);
			this.checkEditPrintWatermarksOnFirstPage.Name = "checkEditPrintWatermarksOnFirstPage";
			this.checkEditPrintWatermarksOnFirstPage.Properties.Caption = "Wasserzeichen drucken";
			this.checkEditPrintWatermarksOnFirstPage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.checkEditPrintWatermarksOnFirstPage.Size = new System.Drawing.Size(157, 18);
			this.checkEditPrintWatermarksOnFirstPage.TabIndex = 2;
			// 
			// comboBoxEditTrayFirstPage
			// 
			this.comboBoxEditTrayFirstPage.Location = new System.Drawing.Point(119, 53);
			this.comboBoxEditTrayFirstPage.Name = "comboBoxEditTrayFirstPage";
			this.comboBoxEditTrayFirstPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditTrayFirstPage.Size = new System.Drawing.Size(224, 20);
			this.comboBoxEditTrayFirstPage.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(5, 56);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(108, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Erste Seite (Deckblatt)";
			// 
			// ribbonPageGroupStart
			// 
			this.ribbonPageGroupStart.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupStart.ItemLinks.Add(this.barButtonItemSave);
			this.ribbonPageGroupStart.ItemLinks.Add(this.barButtonItemAddPrinter, true);
			this.ribbonPageGroupStart.ItemLinks.Add(this.barButtonItemDeletePrinter);
			this.ribbonPageGroupStart.Name = "ribbonPageGroupStart";
			this.ribbonPageGroupStart.Text = "Start";
			// 
			// barButtonItemSave
			// 
			this.barButtonItemSave.Caption = "Speichern";
			this.barButtonItemSave.Id = 3;
			this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
			this.barButtonItemSave.Name = "barButtonItemSave";
			// 
			// barButtonItemAddPrinter
			// 
			this.barButtonItemAddPrinter.Caption = "Drucker hinzufügen...";
			this.barButtonItemAddPrinter.Id = 0;
			this.barButtonItemAddPrinter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddPrinter.ImageOptions.SvgImage")));
			this.barButtonItemAddPrinter.Name = "barButtonItemAddPrinter";
			// 
			// barButtonItemDeletePrinter
			// 
			this.barButtonItemDeletePrinter.Caption = "Drucker löschen";
			this.barButtonItemDeletePrinter.Id = 1;
			this.barButtonItemDeletePrinter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeletePrinter.ImageOptions.SvgImage")));
			this.barButtonItemDeletePrinter.Name = "barButtonItemDeletePrinter";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 131);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.treeListPrinters);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1068, 570);
			this.splitContainerControl1.SplitterPosition = 350;
			this.splitContainerControl1.TabIndex = 4;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// treeListPrinters
			// 
			this.treeListPrinters.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.treeListColumnPrinterName});
			this.treeListPrinters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListPrinters.Location = new System.Drawing.Point(0, 0);
			this.treeListPrinters.Name = "treeListPrinters";
			this.treeListPrinters.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treeListPrinters.OptionsBehavior.Editable = false;
			this.treeListPrinters.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListPrinters.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
			this.treeListPrinters.OptionsView.ShowColumns = false;
			this.treeListPrinters.OptionsView.ShowHorzLines = false;
			this.treeListPrinters.OptionsView.ShowIndicator = false;
			this.treeListPrinters.OptionsView.ShowVertLines = false;
			this.treeListPrinters.SelectImageList = this.svgImageCollectionMain;
			this.treeListPrinters.Size = new System.Drawing.Size(350, 570);
			this.treeListPrinters.TabIndex = 3;
			// 
			// treeListColumnPrinterName
			// 
			this.treeListColumnPrinterName.Caption = "treeListColumn1";
			this.treeListColumnPrinterName.FieldName = "treeListColumn1";
			this.treeListColumnPrinterName.MinWidth = 34;
			this.treeListColumnPrinterName.Name = "treeListColumnPrinterName";
			this.treeListColumnPrinterName.Visible = true;
			this.treeListColumnPrinterName.VisibleIndex = 0;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePrinterSettings;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtraTabControl1.Size = new System.Drawing.Size(708, 570);
			this.xtraTabControl1.TabIndex = 4;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPagePrinterSettings,
				this.xtraTabPageInfoPage,
				this.xtraTabPageDummy});
			// 
			// xtraTabPagePrinterSettings
			// 
			this.xtraTabPagePrinterSettings.Controls.Add(this.groupControl1);
			this.xtraTabPagePrinterSettings.Controls.Add(this.groupControlFollowingPages);
			this.xtraTabPagePrinterSettings.Name = "xtraTabPagePrinterSettings";
			this.xtraTabPagePrinterSettings.Size = new System.Drawing.Size(706, 568);
			this.xtraTabPagePrinterSettings.Text = "xtraTabPage1";
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.memoEditPrinterInfo);
			this.groupControl1.Location = new System.Drawing.Point(3, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(695, 206);
			this.groupControl1.TabIndex = 4;
			this.groupControl1.Text = "Drucker Informationen";
			// 
			// memoEditPrinterInfo
			// 
			this.memoEditPrinterInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEditPrinterInfo.Location = new System.Drawing.Point(2, 23);
			this.memoEditPrinterInfo.Name = "memoEditPrinterInfo";
			this.memoEditPrinterInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoEditPrinterInfo.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memoEditPrinterInfo.Properties.Appearance.Options.UseBackColor = true;
			this.memoEditPrinterInfo.Properties.Appearance.Options.UseFont = true;
			this.memoEditPrinterInfo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.memoEditPrinterInfo.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.memoEditPrinterInfo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
			this.memoEditPrinterInfo.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.memoEditPrinterInfo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.memoEditPrinterInfo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.memoEditPrinterInfo.Properties.ReadOnly = true;
			this.memoEditPrinterInfo.Properties.UseReadOnlyAppearance = false;
			this.memoEditPrinterInfo.Size = new System.Drawing.Size(691, 181);
			this.memoEditPrinterInfo.TabIndex = 0;
			// 
			// groupControlFollowingPages
			// 
			this.groupControlFollowingPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupControlFollowingPages.Controls.Add(this.checkEditPrintWatermakrsOnLastPage);
			this.groupControlFollowingPages.Controls.Add(this.checkEditPrintWatermarksOnStandardPage);
			this.groupControlFollowingPages.Controls.Add(this.checkEditPrintWatermarksOnFirstPage);
			this.groupControlFollowingPages.Controls.Add(this.simpleButtonPrintTrayInformationLastPage);
			this.groupControlFollowingPages.Controls.Add(this.simpleButtonPrintTrayInformationFirstPage);
			this.groupControlFollowingPages.Controls.Add(this.simpleButtonPrintTrayInformationStandard);
			this.groupControlFollowingPages.Controls.Add(this.comboBoxEditTrayLastPage);
			this.groupControlFollowingPages.Controls.Add(this.labelControl7);
			this.groupControlFollowingPages.Controls.Add(this.comboBoxEditTrayStandard);
			this.groupControlFollowingPages.Controls.Add(this.comboBoxEditTrayFirstPage);
			this.groupControlFollowingPages.Controls.Add(this.labelControl1);
			this.groupControlFollowingPages.Controls.Add(this.labelControl5);
			this.groupControlFollowingPages.Location = new System.Drawing.Point(3, 215);
			this.groupControlFollowingPages.Name = "groupControlFollowingPages";
			this.groupControlFollowingPages.Size = new System.Drawing.Size(695, 108);
			this.groupControlFollowingPages.TabIndex = 3;
			this.groupControlFollowingPages.Text = "Schachtsteuerung";
			// 
			// checkEditPrintWatermakrsOnLastPage
			// 
			this.checkEditPrintWatermakrsOnLastPage.Location = new System.Drawing.Point(349, 79);
			this.checkEditPrintWatermakrsOnLastPage.Name = "checkEditPrintWatermakrsOnLastPage";
			this.checkEditPrintWatermakrsOnLastPage.Properties.Caption = "Wasserzeichen drucken";
			this.checkEditPrintWatermakrsOnLastPage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.checkEditPrintWatermakrsOnLastPage.Size = new System.Drawing.Size(157, 18);
			this.checkEditPrintWatermakrsOnLastPage.TabIndex = 2;
			// 
			// checkEditPrintWatermarksOnStandardPage
			// 
			this.checkEditPrintWatermarksOnStandardPage.Location = new System.Drawing.Point(349, 27);
			this.checkEditPrintWatermarksOnStandardPage.Name = "checkEditPrintWatermarksOnStandardPage";
			this.checkEditPrintWatermarksOnStandardPage.Properties.Caption = "Wasserzeichen drucken";
			this.checkEditPrintWatermarksOnStandardPage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.checkEditPrintWatermarksOnStandardPage.Size = new System.Drawing.Size(157, 18);
			this.checkEditPrintWatermarksOnStandardPage.TabIndex = 2;
			// 
			// simpleButtonPrintTrayInformationLastPage
			// 
			this.simpleButtonPrintTrayInformationLastPage.Appearance.Options.UseTextOptions = true;
			this.simpleButtonPrintTrayInformationLastPage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.simpleButtonPrintTrayInformationLastPage.Location = new System.Drawing.Point(512, 77);
			this.simpleButtonPrintTrayInformationLastPage.Name = "simpleButtonPrintTrayInformationLastPage";
			this.simpleButtonPrintTrayInformationLastPage.Size = new System.Drawing.Size(157, 22);
			this.simpleButtonPrintTrayInformationLastPage.TabIndex = 6;
			this.simpleButtonPrintTrayInformationLastPage.Text = "Drucke Schachtinformationen";
			this.simpleButtonPrintTrayInformationLastPage.Click += new System.EventHandler(this.simpleButtonPrintTrayInformationLastPage_Click);
			// 
			// simpleButtonPrintTrayInformationStandard
			// 
			this.simpleButtonPrintTrayInformationStandard.Appearance.Options.UseTextOptions = true;
			this.simpleButtonPrintTrayInformationStandard.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.simpleButtonPrintTrayInformationStandard.Location = new System.Drawing.Point(512, 25);
			this.simpleButtonPrintTrayInformationStandard.Name = "simpleButtonPrintTrayInformationStandard";
			this.simpleButtonPrintTrayInformationStandard.Size = new System.Drawing.Size(157, 22);
			this.simpleButtonPrintTrayInformationStandard.TabIndex = 6;
			this.simpleButtonPrintTrayInformationStandard.Text = "Drucke Schachtinformationen";
			this.simpleButtonPrintTrayInformationStandard.Click += new System.EventHandler(this.simpleButtonPrintTrayInformationStandard_Click);
			// 
			// comboBoxEditTrayLastPage
			// 
			this.comboBoxEditTrayLastPage.Location = new System.Drawing.Point(119, 79);
			this.comboBoxEditTrayLastPage.Name = "comboBoxEditTrayLastPage";
			this.comboBoxEditTrayLastPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditTrayLastPage.Size = new System.Drawing.Size(224, 20);
			this.comboBoxEditTrayLastPage.TabIndex = 1;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(5, 82);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(57, 13);
			this.labelControl7.TabIndex = 0;
			this.labelControl7.Text = "Letzte Seite";
			// 
			// comboBoxEditTrayStandard
			// 
			this.comboBoxEditTrayStandard.Location = new System.Drawing.Point(119, 27);
			this.comboBoxEditTrayStandard.Name = "comboBoxEditTrayStandard";
			this.comboBoxEditTrayStandard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditTrayStandard.Size = new System.Drawing.Size(224, 20);
			this.comboBoxEditTrayStandard.TabIndex = 1;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(5, 30);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(44, 13);
			this.labelControl5.TabIndex = 0;
			this.labelControl5.Text = "Standard";
			// 
			// xtraTabPageInfoPage
			// 
			this.xtraTabPageInfoPage.Controls.Add(this.labelControl3);
			this.xtraTabPageInfoPage.Name = "xtraTabPageInfoPage";
			this.xtraTabPageInfoPage.Size = new System.Drawing.Size(706, 568);
			this.xtraTabPageInfoPage.Text = "xtraTabPage2";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(32, 39);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(232, 13);
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "Wählen Sie einen Drucker in der Liste (links) aus.";
			// 
			// xtraTabPageDummy
			// 
			this.xtraTabPageDummy.Controls.Add(this.popupContainerControlReportLevel);
			this.xtraTabPageDummy.Name = "xtraTabPageDummy";
			this.xtraTabPageDummy.PageVisible = false;
			this.xtraTabPageDummy.Size = new System.Drawing.Size(706, 568);
			this.xtraTabPageDummy.Text = "xtraTabPage3";
			// 
			// popupContainerControlReportLevel
			// 
			this.popupContainerControlReportLevel.Controls.Add(this.simpleButtonCancel);
			this.popupContainerControlReportLevel.Controls.Add(this.simpleButtonOk);
			this.popupContainerControlReportLevel.Controls.Add(this.treeListReportLevel);
			this.popupContainerControlReportLevel.Location = new System.Drawing.Point(39, 38);
			this.popupContainerControlReportLevel.Name = "popupContainerControlReportLevel";
			this.popupContainerControlReportLevel.Size = new System.Drawing.Size(381, 253);
			this.popupContainerControlReportLevel.TabIndex = 5;
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonCancel.Location = new System.Drawing.Point(283, 224);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonCancel.TabIndex = 1;
			this.simpleButtonCancel.Text = "&Abbrechen";
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonOk.Location = new System.Drawing.Point(202, 224);
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonOk.TabIndex = 1;
			this.simpleButtonOk.Text = "&Ok";
			// 
			// treeListReportLevel
			// 
			this.treeListReportLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.treeListReportLevel.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.treeListColumnSettingLevel});
			this.treeListReportLevel.Location = new System.Drawing.Point(0, 0);
			this.treeListReportLevel.Name = "treeListReportLevel";
			this.treeListReportLevel.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treeListReportLevel.OptionsBehavior.Editable = false;
			this.treeListReportLevel.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListReportLevel.OptionsView.EnableAppearanceEvenRow = true;
			this.treeListReportLevel.OptionsView.EnableAppearanceOddRow = true;
			this.treeListReportLevel.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
			this.treeListReportLevel.OptionsView.ShowColumns = false;
			this.treeListReportLevel.OptionsView.ShowHorzLines = false;
			this.treeListReportLevel.OptionsView.ShowIndicator = false;
			this.treeListReportLevel.OptionsView.ShowVertLines = false;
			this.treeListReportLevel.Size = new System.Drawing.Size(381, 221);
			this.treeListReportLevel.TabIndex = 0;
			// 
			// treeListColumnSettingLevel
			// 
			this.treeListColumnSettingLevel.Caption = "Level";
			this.treeListColumnSettingLevel.FieldName = "treeListColumn1";
			this.treeListColumnSettingLevel.Name = "treeListColumnSettingLevel";
			this.treeListColumnSettingLevel.Visible = true;
			this.treeListColumnSettingLevel.VisibleIndex = 0;
			// 
			// ribbonPageGroupLevel
			// 
			this.ribbonPageGroupLevel.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupLevel.ItemLinks.Add(this.barEditItemPrinterLevel);
			this.ribbonPageGroupLevel.Name = "ribbonPageGroupLevel";
			this.ribbonPageGroupLevel.Text = "Level";
			// 
			// barEditItemPrinterLevel
			// 
			this.barEditItemPrinterLevel.Caption = "Report Level";
			this.barEditItemPrinterLevel.Edit = this.repositoryItemPopupPrinterSettingLevel;
			this.barEditItemPrinterLevel.EditWidth = 200;
			this.barEditItemPrinterLevel.Id = 2;
			this.barEditItemPrinterLevel.Name = "barEditItemPrinterLevel";
			// 
			// repositoryItemPopupPrinterSettingLevel
			// 
			this.repositoryItemPopupPrinterSettingLevel.AutoHeight = false;
			this.repositoryItemPopupPrinterSettingLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemPopupPrinterSettingLevel.Name = "repositoryItemPopupPrinterSettingLevel";
			this.repositoryItemPopupPrinterSettingLevel.PopupControl = this.popupContainerControlReportLevel;
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemClose);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "Formular";
			// 
			// barButtonItemClose
			// 
			this.barButtonItemClose.Caption = "Schliessen";
			this.barButtonItemClose.Id = 4;
			this.barButtonItemClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClose.ImageOptions.SvgImage")));
			this.barButtonItemClose.Name = "barButtonItemClose";
			// 
			// applicationMenuMain
			// 
			this.applicationMenuMain.ItemLinks.Add(this.barButtonItemSave);
			this.applicationMenuMain.ItemLinks.Add(this.barButtonItemAddPrinter, true);
			this.applicationMenuMain.ItemLinks.Add(this.barButtonItemDeletePrinter);
			this.applicationMenuMain.ItemLinks.Add(this.barButtonItemClose, true);
			this.applicationMenuMain.Name = "applicationMenuMain";
			this.applicationMenuMain.Ribbon = this.ribbon;
			// 
			// svgImageCollectionMain
			// 
			this.svgImageCollectionMain.Add("print", "image://svgimages/dashboards/print.svg");
			this.svgImageCollectionMain.Add("electronics_desktopmac", "image://svgimages/icon builder/electronics_desktopmac.svg");
			// 
			// ReportPrinterSettingsEditorView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1068, 723);
			this.Controls.Add(this.splitContainerControl1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReportPrinterSettingsEditorView.IconOptions.Icon")));
			this.Name = "ReportPrinterSettingsEditorView";
			this.Text = "Druckereinstellungen";
			this.WindowTitle = "Druckereinstellungen";
			this.Controls.SetChildIndex(this.ribbon, 0);
			this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
			this.Controls.SetChildIndex(this.splitContainerControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnFirstPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayFirstPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeListPrinters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPagePrinterSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEditPrinterInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlFollowingPages)).EndInit();
			this.groupControlFollowingPages.ResumeLayout(false);
			this.groupControlFollowingPages.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermakrsOnLastPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnStandardPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayLastPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayStandard.Properties)).EndInit();
			this.xtraTabPageInfoPage.ResumeLayout(false);
			this.xtraTabPageInfoPage.PerformLayout();
			this.xtraTabPageDummy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupContainerControlReportLevel)).EndInit();
			this.popupContainerControlReportLevel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeListReportLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupPrinterSettingLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
