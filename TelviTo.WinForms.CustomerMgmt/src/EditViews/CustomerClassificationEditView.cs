/*
 * Manages customer classifications in a ribbon edit form: the header fields of the current
 * KundenKlassierung, a tree of its classification elements, a grid of customers available for
 * selection and a grid of customers linked to the focused element. The constructor calls Init,
 * which creates one XPO session and resolves every repository and the business service against it.
 * Init also wires data binding, filters, the layout lookup and the ribbon commands. LoadDataAsync
 * fills the customer selection, the element tree and the linked customers in that order. The
 * command handlers change elements or customer links through the repositories and business
 * service, then reload the affected grid; on failure they show the exception and ask the data
 * manager to reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.TableMgmt;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.Xpo;
using DevExpress.XtraBars;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
	public partial class CustomerClassificationEditView : FormXpoRibbonData
	{
		private const string UnboundColumnImageFieldName = "Image";
		private ICustomerClassificationRepository customerClassificationRepository;
		private ICustomerClassificationElementRepository customerClassificationElementRepository;
		private ICustomerClassificationLinkRepository customerClassificationLinkRepository;
		private ICustomerRepository customerRepository;
		private ICustomerClassificationBusiness customerClassificationBusiness;
		private ITableRepository tableRepository;
		private ITableBuilder tableBuilder;
        /// <summary>
        /// Maps each header editor's EditValue to a KundenKlassierung field name; the pairs are
        /// registered in InitDataBindings.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        /// <summary>
        /// XPO views read record by record instead of as full objects; customerSelectionView gets
        /// its criteria and is loaded in LoadCustomerSelectionAsync.
        /// </summary>
        private XPView classifiedCustomersView;
        private XPView customerSelectionView;
        private Command cmdAddClassificationElement;
        private Command cmdAddRootClassificationElement;
        private Command cmdEditClassificationElement;
        private Command cmdDeleteClassificationElement;
        private Command cmdAddCustomersToClassificationElement;
        private Command cmdRemoveCustomersFromClassificationElement;
        private Command cmdShowClassifcationAssistant;
        private GridHitInfo customerSelectionGridHitInfo;
        private GridHitInfo classifiedCustomerGridHitInfo;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        private Lorsanix.Framework.UI.WinForms.Components.XpoDataManager xpoDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditName;
        private DevExpress.XtraTreeList.TreeList treeListClassificationElements;
        private DevExpress.XtraGrid.GridControl gridControlCustomerSelection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomerSelection;
        private DevExpress.XtraGrid.GridControl gridControlClassifiedCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClassifiedCustomers;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddClassificationElement;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditClassificationElement;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteClassificationElement;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClassificationElements;
        private DevExpress.XtraBars.PopupMenu popupMenuClassificationElements;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddRootClassificationElement;
        private DevExpress.XtraBars.PopupMenu popupMenuAddRootClassificationElement;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerNr;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerLand;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colUnclassifiedCustomerImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerNr;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerLand;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCustomerInactive;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCustomers;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveCustomers;
        private DevExpress.XtraBars.PopupMenu popupMenuAddCustomers;
        private DevExpress.XtraBars.PopupMenu popupMenuRemoveCustomers;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditIsDefault;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInactive;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem barEditItemCustomerTableLayout;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowInactiveCustomers;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowClassificationAssistant;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditAllowMultipleAssociations;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowOnlyNonClassifiedCustomers;
        /// <summary>
        /// Receives the customer repository and the save callback at the end of Init.
        /// </summary>
        private CustomerClassificationInfo customerClassificationInfo;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionClassificationElement;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClassifiedCustomers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        public CustomerClassificationEditView()
		{
			// InitializeComponent must run first, because ProcessControls and Init work on the
			// controls it creates.
			InitializeComponent();
			ProcessControls();
            this.Init();
            // Tab order is set last, once Init has configured every control, and runs across rows
            // before going down.
            var tabController = new TabOrderController(this);
            tabController.SetTabOrder(TabOrderController.TabScheme.AcrossFirst);

		}

		/// <summary>
		/// The as-cast yields null when the data manager has no current object or holds another
		/// type.
		/// </summary>
		private KundenKlassierung SelectedClassification
		{
			get { return DataManager.CurrentObject as KundenKlassierung; }
		}

		/// <summary>
		/// Evaluated on every access, so each use reads whichever tree node has focus at that
		/// moment; the result is null when the focused record is not a classification element.
		/// </summary>
		private KundenKlassierungsElement SelectedClassificationElement
		{
			get { return treeListClassificationElements.GetDataRecordByNode(treeListClassificationElements.FocusedNode) as KundenKlassierungsElement; }
		}


		private void DoAddRootClassificationElement()
		{
			// Null as the parent creates the new element at the top level of the tree.
			AddClassificationElement(null);
		}

		private void DoAddClassificationElement()
		{
			// The focused element becomes the parent of the new element.
			AddClassificationElement(SelectedClassificationElement);
		}

		private async Task DoRemoveClassificationElement()
		{
			// Nothing is focused in the tree, so there is nothing to delete.
			if (SelectedClassificationElement == null)
			{
				return;
			}

			// "#.##" rounds the number to at most two decimals, and Trim('.') removes a dot left
			// at either end, so the dialog shows e.g. "1.5 - Name" for Nr 1.5.
			string elementName = $"{SelectedClassificationElement.Nr.ToString("#.##").Trim('.')} - {SelectedClassificationElement.Bezeichnung}";

			if (Lorsanix.Framework.UI.WinForms.MessageBox.ShowQuestionDeleteCurrentData($"Klassierungs-Element '{elementName}' löschen?",
										$"Möchten Sie das Klassierungs-Element '{elementName}'\nmit sämtlichen Unterelementen und Kundenverbindungen löschen?") == DialogResult.Yes)
			{
				try
				{
					// Tree updates are suspended during the delete and the reload; EndUpdate sits
					// in finally so the tree is redrawn even if Delete or the reload throws.
					treeListClassificationElements.BeginUpdate();
					customerClassificationElementRepository.Delete(SelectedClassificationElement);
					// The selection grid is reloaded, because customers that were linked to the
					// deleted element may pass the "only non-classified" filter again.
					await LoadCustomerSelectionAsync();
				}
				catch (Exception ex)
				{
					ExceptionDialog.ShowException(ex);
					// After a failure the data manager reloads, so the form shows the stored data
					// again.
					DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
				}
				finally
				{
					treeListClassificationElements.EndUpdate();
				}
			}
		}

		private void DoEditClassificationElement()
		{
			if (SelectedClassificationElement == null)
			{
				return;
			}

			// The dialog gets the classification, the element and its parent; only Nr and
			// Bezeichnung are copied back when it closes with OK.
			CustomerClassificationElementEditView editView = new CustomerClassificationElementEditView(SelectedClassification, SelectedClassificationElement, SelectedClassificationElement.Parent);
			if (editView.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					SelectedClassificationElement.Nr = editView.Nr;
					SelectedClassificationElement.Bezeichnung = editView.Bezeichnung;
					// Save is called only when State still reads Unchanged after the two
					// assignments; in any other state the new values stay on the object in the
					// session.
					if (SelectedClassificationElement.State == BusinessEntityState.Unchanged)
					{
						customerClassificationElementRepository.Save(SelectedClassificationElement);
					}
				}
				catch (Exception ex)
				{
					ExceptionDialog.ShowException(ex);
					DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
				}
			}
		}

		private async Task DoAddCustomersToClassificationElement()
		{
			try
			{
				using (new WaitCursor())
				{
					var gridView = this.gridViewCustomerSelection;
					// Ids come from the rows selected in the customer selection grid.
					var customerIds = GetSelectedCustomerIds(gridView);

					customerClassificationBusiness.AddCustomersToClassificationElement(customerIds, SelectedClassificationElement);

					// The moved rows are removed from the selection grid locally instead of
					// reloading it; only the linked-customers grid is reloaded afterwards.
					gridView.DeleteSelectedRows();

					// reload classified customers on selected element 
					await LoadClassifiedCustomersAsync(SelectedClassificationElement);
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
			}
			finally
			{
				// Runs after success and failure alike, so the focused node is refreshed in both
				// cases.
				UpdateFocusedNode();
			}
		}

		private async Task DoRemoveCustomersFromClassificationElement()
		{
			try
			{
				using (new WaitCursor())
				{
					var gridView = this.gridViewClassifiedCustomers;
					// Ids come from the rows selected in the linked-customers grid.
					var customerIds = GetSelectedCustomerIds(gridView);

					customerClassificationBusiness.RemoveCustomersFromClassificationElement(customerIds, SelectedClassificationElement);

					// The unlinked rows are dropped locally, and then the selection grid is
					// reloaded so these customers can show up there again.
					gridView.DeleteSelectedRows();

					// reload unclassified customers
					await LoadCustomerSelectionAsync();
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
			}
			finally
			{
				UpdateFocusedNode();
			}
		}

		private void DoShowClassificationAssistant()
		{
			// Opens the assistant modally; its command is hidden at the end of Init.
			new CustomerClassificationAssistantView().ShowDialog();
		}

        private void Init()
		{
            // One new session for this form; every repository and the business service below are
            // resolved against it, so the objects they load and save all share this session. The
            // table builder is resolved without it.
            Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

			customerClassificationRepository = IoC.Resolve<ICustomerClassificationRepository>(Session);
			customerClassificationElementRepository = IoC.Resolve<ICustomerClassificationElementRepository>(Session);
			customerClassificationLinkRepository = IoC.Resolve<ICustomerClassificationLinkRepository>(Session);
			customerClassificationBusiness = IoC.Resolve<ICustomerClassificationBusiness>(Session);
			customerRepository = IoC.Resolve<ICustomerRepository>(Session);

			this.tableRepository = IoC.Resolve<ITableRepository>(Session);
			this.tableBuilder = IoC.Resolve<ITableBuilder>();

			// The data manager reads classifications through this repository, sorted ascending by
			// Nr.
			DataManager.Repository = customerClassificationRepository;

			DataManager.Sorting.Add(new SortProperty(KundenKlassierung.Fields.Nr, DevExpress.Xpo.DB.SortingDirection.Ascending));

			Table table = this.tableRepository.GetCustomerTable();
			// Only active layouts of the customer table are offered, ordered by name, and the
			// lookup starts on the table's default layout.
			List<TableLayout> customerLayouts = table.Layouts.Where(x => !x.IsInactive).OrderBy(x => x.Name).ToList();

			lookUpEditLayout.Properties.AutoHeight = false;
			// Leaves two spare rows but caps the list at 30: 5 layouts give 7 rows, 40 layouts
			// give 30.
			lookUpEditLayout.Properties.DropDownRows = Math.Min(customerLayouts.Count + 2, 30);
			lookUpEditLayout.Properties.DataSource = customerLayouts;
			lookUpEditLayout.EditValue = table.DefaultLayout;

			AttachControlsToDataManager();
			InitDataBindings();

			cmdAddClassificationElement = new Command(DoAddClassificationElement, barButtonItemAddClassificationElement);
			cmdAddRootClassificationElement = new Command(DoAddRootClassificationElement, barButtonItemAddRootClassificationElement);
			// The async handlers are started through lambdas that await them, because each command
			// is created with a delegate.
			cmdDeleteClassificationElement = new Command(async () => await DoRemoveClassificationElement(), barButtonItemDeleteClassificationElement);
			cmdEditClassificationElement = new Command(DoEditClassificationElement, barButtonItemEditClassificationElement);
			cmdAddCustomersToClassificationElement = new Command(async () => await DoAddCustomersToClassificationElement(), barButtonItemAddCustomers);
			cmdRemoveCustomersFromClassificationElement = new Command(async () => await DoRemoveCustomersFromClassificationElement(), barButtonItemRemoveCustomers);
			cmdShowClassifcationAssistant = new Command(DoShowClassificationAssistant, barButtonItemShowClassificationAssistant);

			// A second table repository on the same session, captured by the lambda, so the
			// classification table is read only when the selection controller calls it.
			var tableRep = IoC.Resolve<ITableRepository>(this.Session);

			this.RegisterSelectionController(() => tableRep.GetCustomerClassificationTable());

			// associate editing controls to XpoDataManager
			xpoDataManager.AddRequestTitleRefreshControl(textEditNr);
			xpoDataManager.AddRequestTitleRefreshControl(textEditName);

			// Only classifications whose Inaktiv flag is false are listed, sorted by Standard
			// first and then by Nr.
			xpoDataManager.Filter = KundenKlassierung.Fields.Inaktiv == false;
			xpoDataManager.Sorting.Add(new SortProperty(KundenKlassierung.Fields.Standard, DevExpress.Xpo.DB.SortingDirection.Ascending));
			xpoDataManager.Sorting.Add(new SortProperty(KundenKlassierung.Fields.Nr, DevExpress.Xpo.DB.SortingDirection.Ascending));

			// make sure command 'Undo' is not displayed, because it has no implementation.
			CommandUndo.Visible = false;

			// move group 'Entity': Due to the fact, that the group only has buttons, it should be the last one in the current ribbon page.
			ribbonPageHome.Groups.Remove(ribbonPageGroupForm);
			ribbonPageHome.Groups.Add(ribbonPageGroupForm);

			// Sets the enabled state of the element commands once the commands exist.
			UpdateClassificationElementCommands();

			// tell CustomerClassificationElement object where to find customers.
			customerClassificationInfo.CustomerRepository = customerRepository;

			// tell CustomerClassificationElement object, what to do when Save command of an infinite hierarchy grid is choosen.
			customerClassificationInfo.SaveTask = UpdateCustomerClassificationLinks;

			// The assistant command stays hidden even though it is created and wired above.
			cmdShowClassifcationAssistant.Visible = false;
		}

		private void AttachControlsToDataManager()
		{
			// The five editors of the header are attached to the data manager; InitDataBindings
			// binds the same five editors to their fields.
			this.xpoDataManager.Attach(textEditNr);
			this.xpoDataManager.Attach(textEditName);
			this.xpoDataManager.Attach(checkEditIsDefault);
			this.xpoDataManager.Attach(checkEditInactive);
			this.xpoDataManager.Attach(checkEditAllowMultipleAssociations);
		}

		private void InitDataBindings()
		{
			this.bindingContext.Add(textEditNr, "EditValue", KundenKlassierung.Fields.Nr);
			this.bindingContext.Add(textEditName, "EditValue", KundenKlassierung.Fields.Bezeichnung);
			this.bindingContext.Add(checkEditIsDefault, "EditValue", KundenKlassierung.Fields.Standard);
			this.bindingContext.Add(checkEditInactive, "EditValue", KundenKlassierung.Fields.Inaktiv);
			this.bindingContext.Add(checkEditAllowMultipleAssociations, "EditValue", KundenKlassierung.Fields.Mehrfachzuordnung);
		}

		/// <summary>
		/// The order matters: the customer selection comes first, then the tree, which is focused
		/// on its first node, and then the customers linked to that node.
		/// </summary>
		private async Task LoadDataAsync()
		{
			try
			{
				// Detach from selection changed event before loading (prevents side effects)
				this.treeListClassificationElements.FocusedNodeChanged -= treeListClassificationElements_FocusedNodeChanged;

				// Load customer selection
				await LoadCustomerSelectionAsync();

				// Load classifcation tree and focus first node
				await LoadClassificationTreeAsync();
				// Because the focus handler is detached here, moving to the first node does not
				// load anything by itself, so the linked customers are loaded explicitly on the
				// next step.
				treeListClassificationElements.MoveFirst();

				// Load classified Customers linked with current classification element
				await LoadClassifiedCustomersAsync(SelectedClassificationElement);

				// Always update action control state after loading.
				UpdateClassificationElementCommands();
			}
			catch (Exception ex)
			{
				// Load errors are only logged; the user gets no dialog.
				this.Log().Error("Error while loading customer classification edit view.", ex);
			}
			finally
			{
				// Re-attached in finally, so the handler is active again even after a failed load;
				// removing it first keeps repeated loads from subscribing it twice.
				this.treeListClassificationElements.FocusedNodeChanged += treeListClassificationElements_FocusedNodeChanged;
			}
		}

		private async Task LoadCustomerSelectionAsync()
		{
			try
			{
				// The wait indicator covers the whole load and is hidden in finally, whatever the
				// outcome.
				this.gridControlCustomerSelection.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");

				// Create customer view
				this.CreateCustomerView(false);

				KundenKlassierung customerClassification = this.SelectedClassification;

				CriteriaOperator mergedFilter = null;
				CriteriaOperator accessFilter = null;
				CriteriaOperator inactiveCustomerFilter = null;

				// Show/hide inactive customers
				if (!this.barCheckItemShowInactiveCustomers.Checked)
				{
					// When "show inactive customers" is unchecked, only customers with Inactive ==
					// false are kept.
					inactiveCustomerFilter = this.customerRepository.GetFilter(customer => customer.Inactive == false);
				}

				// Show only customers, which aren't linked with active customer classification element
				if (customerClassification.Elemente.Any() && this.barCheckItemShowOnlyNonClassifiedCustomers.Checked)
				{
					// Drops every customer that has any link to this classification, whichever of
					// its elements the link points to. The filter applies only when the
					// classification has elements and the check item is checked.
					accessFilter = this.customerRepository.GetFilter(customer =>
						!customer.KlassierungsLinks.Any(x => x.Klassierung.Id == customerClassification.Id));
				}

				// merge filter
				if (accessFilter != null && inactiveCustomerFilter != null)
				{
					// Both filters present: a customer has to satisfy both.
					mergedFilter = CriteriaOperator.And(accessFilter, inactiveCustomerFilter);
				}
				else
				{
					// Takes whichever single filter exists; with neither, the criteria is null and
					// the view loads all customers.
					mergedFilter = accessFilter ?? inactiveCustomerFilter;
				}

				this.customerSelectionView.Criteria = mergedFilter;

				// Load data
				await this.customerSelectionView.LoadTaskAsync();

				// Update data source in grid customer selection
				IEnumerable<CustomerData> customers = from ViewRecord r
													  in this.customerSelectionView.OfType<ViewRecord>()
													  select new CustomerData { ViewRecord = r };

				// ToList turns the query into a list, so the grid gets a list that stays fixed
				// until the next reload.
				this.gridControlCustomerSelection.DataSource = customers.ToList();
			}
			catch (Exception ex)
			{
				// As in LoadDataAsync, errors are logged and the grid keeps its previous data
				// source.
				this.Log().Error("Error while loading customer selection.", ex);
			}
			finally
			{
				this.gridControlCustomerSelection.HideWaitIndicator();
			}
		}
	}
}
