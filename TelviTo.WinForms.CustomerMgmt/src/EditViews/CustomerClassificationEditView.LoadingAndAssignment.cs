/*
 * Loads the element tree of the current customer classification and the customers linked to the
 * focused element, and applies user actions that add, move, copy or remove customer links. Each
 * changing action shows a wait indicator, awaits a business or repository call, reloads the
 * affected grid, and on failure shows the exception and sends Undo to the data manager. Both
 * customer grids are backed by XPView instances created on demand by CreateCustomerView. Their
 * records are wrapped in CustomerData rows, so column field names get a "ViewRecord." prefix to
 * reach the view values. SetDataBindingsCore binds the current classification and starts loading,
 * and RegisterEvents wires the tree and grid handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.TableMgmt;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
	public partial class CustomerClassificationEditView :
		FormXpoRibbonData
	{
		/// <summary>
		/// Fills the classified customers grid with the customers linked to the given element. A
		/// null element, or one without links, clears the grid instead of querying.
		/// </summary>
		private async Task LoadClassifiedCustomersAsync(KundenKlassierungsElement classificationElement)
		{
			if(classificationElement != null && classificationElement.Links.Any())
			{
				try
				{
					// The tree stays disabled while the load is awaited and is re-enabled in the
					// finally block, so the user cannot move to another element mid-load.
					treeListClassificationElements.Enabled = false;
					gridControlClassifiedCustomers.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");
					// The view is only built on the first call; later calls reuse it and just
					// replace its criteria.
					CreateCustomerView();
					var classification = SelectedClassification;
					CriteriaOperator criteriaOperator = null;
					// If the selected classification has no elements, the criteria stays null and
					// the view loads without a filter.
					if(classification.Elemente.Any())
					{
						// The filter matches customers that have at least one classification link
						// whose element id equals the given element's id.
						criteriaOperator = customerRepository.GetFilter(customer => customer.KlassierungsLinks.Any(x => x.KlassierungsElement.Id == classificationElement.Id));
					}

					classifiedCustomersView.Criteria = criteriaOperator;
					await classifiedCustomersView.LoadTaskAsync();

					// Each view record is wrapped in a CustomerData so the columns renamed by
					// FixFieldNames resolve through its ViewRecord property.
					var rowData = from r in classifiedCustomersView.OfType<ViewRecord>()
								  select new CustomerData
								  {
									  ViewRecord = r
								  };

					gridControlClassifiedCustomers.DataSource = rowData.ToList();
				}
				catch(Exception ex)
				{
					// Errors are only logged here. Because the data source is assigned last, a
					// failed load leaves the grid showing its previous rows.
					this.Log().Error("Error while loading classified customers.", ex);
				}
				finally
				{
					gridControlClassifiedCustomers.HideWaitIndicator();
					treeListClassificationElements.Enabled = true;
				}
			}
			else
			{
				// Setting the data source to null and refreshing empties the grid.
				gridControlClassifiedCustomers.DataSource = null;
				gridControlClassifiedCustomers.RefreshDataSource();
			}
		}

		/// <summary>
		/// Loads the element collection of the data manager's current classification and binds it
		/// to the tree. When the current object is not a KundenKlassierung, the tree is cleared
		/// instead.
		/// </summary>
		private async Task LoadClassificationTreeAsync()
		{
			var classification = DataManager.CurrentObject as KundenKlassierung;
			if(classification != null)
			{
				try
				{
					treeListClassificationElements.ShowWaitIndicator("Bitte warten", "Daten werden geladen...");
					// BeginUpdate suppresses repainting while the source is set and the nodes are
					// expanded. EndUpdate sits in the finally block so the pair is balanced even
					// when loading throws.
					treeListClassificationElements.BeginUpdate();
					await classification.Elemente.LoadTaskAsync();
					treeListClassificationElements.DataSource = classification.Elemente;
					treeListClassificationElements.ExpandAll();
					// Focusing the first node means an element is selected as soon as the tree is
					// shown.
					treeListClassificationElements.MoveFirst();
				}
				catch(Exception ex)
				{
					this.Log().Error("Error while loading classification tree.", ex);
				}
				finally
				{
					treeListClassificationElements.EndUpdate();
					treeListClassificationElements.HideWaitIndicator();
				}
			}
			else
			{
				treeListClassificationElements.DataSource = null;
				treeListClassificationElements.RefreshDataSource();
			}
		}

		/// <summary>
		/// Builds one XPView over the customer class for each grid. Each view is created when it is
		/// null or when forceRecreateView is true, and the old one is disposed first. The order
		/// matters: BuildGrid creates the columns, FixFieldNames prefixes them, and only then is
		/// the image column inserted, so its unbound field name stays unprefixed.
		/// </summary>
		private void CreateCustomerView(Boolean forceRecreateView = false)
		{
			if(classifiedCustomersView == null || forceRecreateView)
			{
				classifiedCustomersView?.Dispose();
				classifiedCustomersView = new XPView(Session, customerRepository.ClassInfo);
				// The layout chosen in lookUpEditLayout is passed with as, so any other edit value
				// arrives as null.
				tableBuilder.BuildGrid(gridViewClassifiedCustomers, classifiedCustomersView, lookUpEditLayout.EditValue as TableLayout);
				FixFieldNames(gridViewClassifiedCustomers);
				AddUnboundImageColumn(gridViewClassifiedCustomers);
			}
			if(customerSelectionView == null || forceRecreateView)
			{
				customerSelectionView?.Dispose();
				customerSelectionView = new XPView(Session, customerRepository.ClassInfo);
				tableBuilder.BuildGrid(gridViewCustomerSelection, customerSelectionView, lookUpEditLayout.EditValue as TableLayout);
				FixFieldNames(gridViewCustomerSelection);
				AddUnboundImageColumn(gridViewCustomerSelection);
			}
		}

		/// <summary>
		/// Inserts a 34 pixel column at position 0 that cannot be edited, sorted or grouped. Its
		/// values come from GridView_CustomUnboundColumnData, which RegisterEvents attaches to both
		/// grids.
		/// </summary>
		private void AddUnboundImageColumn(GridView gridView)
		{
			gridView.BeginUpdate();
			var unboundImageField = gridView.Columns.Insert(0);
			unboundImageField.VisibleIndex = 0;
			unboundImageField.MinWidth = 34;
			unboundImageField.Width = 34;
			unboundImageField.Caption = " ";
			unboundImageField.FieldName = UnboundColumnImageFieldName;
			unboundImageField.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			// SVG images are drawn at 16 by 16 so they fit inside the 34 pixel column.
			unboundImageField.ColumnEdit = new RepositoryItemPictureEdit { SvgImageSize = new System.Drawing.Size(16, 16) };
			unboundImageField.AllowSummaryMenu = false;
			unboundImageField.OptionsColumn.AllowEdit = false;
			unboundImageField.OptionsColumn.AllowGroup = DefaultBoolean.False;
			unboundImageField.OptionsColumn.AllowSort = DefaultBoolean.False;
			gridView.EndUpdate();
		}

		/// <summary>
		/// Prefixes every column so it binds through CustomerData.ViewRecord; for example "Name"
		/// becomes "ViewRecord.Name". A second call on the same columns would produce
		/// "ViewRecord.ViewRecord.Name", so it runs only right after BuildGrid.
		/// </summary>
		private void FixFieldNames(GridView gridView)
		{
			foreach (GridColumn column in gridView.Columns)
			{
				column.FieldName = String.Format("ViewRecord.{0}", column.FieldName);
			}
		}

		/// <summary>
		/// Adding is always possible; editing and deleting need a selected element.
		/// </summary>
		private void  UpdateClassificationElementCommands()
		{
			if (SelectedClassificationElement == null)
			{
				cmdAddClassificationElement.Enabled = true;
				cmdDeleteClassificationElement.Enabled = false;
				cmdEditClassificationElement.Enabled = false;
			}
			else
			{
				cmdAddClassificationElement.Enabled = true;
				cmdEditClassificationElement.Enabled = true;
				cmdDeleteClassificationElement.Enabled = true;
			}
		}

		/// <summary>
		/// Opens the element edit dialog and, on OK, creates and saves a new element in the
		/// selected classification under the given parent, then focuses it. A null parent leaves
		/// the new element without a parent.
		/// </summary>
		private void AddClassificationElement(KundenKlassierungsElement parent)
		{
			if(treeListClassificationElements.FocusedNode != null)
			{
				// Expands the focused node so a new child is visible after the refresh. This is
				// the focused node, which need not be the parent.
				treeListClassificationElements.FocusedNode.Expanded = true;
			}
			var formClassificationElementEdit = new CustomerClassificationElementEditView(SelectedClassification, null, parent);
			if(formClassificationElementEdit.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					treeListClassificationElements.BeginUpdate();
					var classificationElement = customerClassificationElementRepository.Create();
					classificationElement.Nr = formClassificationElementEdit.Nr;
					classificationElement.Bezeichnung = formClassificationElementEdit.Bezeichnung;
					classificationElement.Parent = parent;
					classificationElement.Klassierung = SelectedClassification;
					customerClassificationElementRepository.Save(classificationElement);
					// The refresh must come before the node search so the tree already contains
					// the saved element.
					treeListClassificationElements.RefreshDataSource();

					// Select the new node in the tree.
					treeListClassificationElements.NodesIterator.DoOperation(node =>
					{
						// Each node's record is compared by reference with the new element, and
						// the matching node receives focus.
						if (treeListClassificationElements.GetDataRecordByNode(node) == classificationElement)
						{
							treeListClassificationElements.FocusedNode = node;
						}
					});
				}
				catch(Exception ex)
				{
					ExceptionDialog.ShowException(ex);
					// Undo discards the data manager's pending changes after a failed create or
					// save.
					DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
				}
				finally
				{
					treeListClassificationElements.EndUpdate();
					UpdateFocusedNode();
				}
			}
		}

		/// <summary>
		/// Handles customers dragged from the selection grid. Links are always added, whatever
		/// copyData says; copyData only decides whether the source's RemoveFromSource callback
		/// runs. The classified grid is reloaded only when the target is the element currently
		/// selected.
		/// </summary>
		private async Task AddCustomersToClassificationElement(CustomerSelectionDragData data, KundenKlassierungsElement classificationElement, Boolean copyData)
		{
			try
			{
				using (new WaitCursor())
				{
					// The form-level wait indicator is hidden in the finally block, even when the
					// business call throws.
					this.ShowWaitIndicator("Bitte warten", "Daten werden gespeichert.");
					await customerClassificationBusiness.AddCustomersToClassificationElementAsync(data.CustomerIds, classificationElement);

					if(data.RemoveFromSource != null && !copyData)
					{
						data.RemoveFromSource();
					}

					if (classificationElement == SelectedClassificationElement)
					{
						await LoadClassifiedCustomersAsync(classificationElement);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
			}
			finally
			{
				this.HideWaitIndicator();
				UpdateFocusedNode();
				customerClassificationInfo.UpdateInfo();
			}
		}

		/// <summary>
		/// Handles customers dragged out of the classified grid. Copying adds links to the target
		/// while keeping the existing ones; moving goes through
		/// MoveCustomersToClassificationElementAsync, and only a move removes the rows from the
		/// source.
		/// </summary>
		private async Task AddCustomersToClassificationElement(ClassifiedCustomersDragData data, KundenKlassierungsElement classificationElement, Boolean copyData)
		{
			try
			{
				using (new WaitCursor())
				{
					this.ShowWaitIndicator("Bitte warten", "Daten werden gespeichert.");
					if(copyData)
					{
						await customerClassificationBusiness.AddCustomersToClassificationElementAsync(data.CustomerIds, classificationElement);
					}
					else
					{
						await customerClassificationBusiness.MoveCustomersToClassificationElementAsync(data.CustomerIds, classificationElement);
					}

					if (data.RemoveFromSource != null && !copyData)
					{
						data.RemoveFromSource();
					}

					if (classificationElement == SelectedClassificationElement)
					{
						await LoadClassifiedCustomersAsync(classificationElement);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
			}
			finally
			{
				this.HideWaitIndicator();
				UpdateFocusedNode();
				customerClassificationInfo.UpdateInfo();
			}
		}

		private async Task UpdateCustomerClassificationLinks(Kunde customer, IEnumerable<KundenKlassierungsElement> selectedElements)
		{
			try
			{
				using (new WaitCursor())
				{
					this.ShowWaitIndicator("Bitte warten", "Daten werden gespeichert.");
					// The repository reports whether the customer's element set actually changed.
					// Only then are the customer saved and both grids and the info panel reloaded,
					// so an unchanged selection causes no save.
					var elementsChanged = customerRepository.UpdateClassificationElements(customer, SelectedClassification, selectedElements);
					if (elementsChanged)
					{
						customerRepository.Save(customer);
						await LoadCustomerSelectionAsync();
						await LoadClassifiedCustomersAsync(SelectedClassificationElement);
						customerClassificationInfo.UpdateInfo();
					}
				}
			}
			catch(Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
			}
			finally
			{
				this.HideWaitIndicator();
				UpdateFocusedNode();
			}
		}

		/// <summary>
		/// Removes the dragged customers' links to the element, drops their rows from the source
		/// grid through the callback, and reloads the selection grid.
		/// </summary>
		private async Task RemoveCustomersFromlassificationElement(ClassifiedCustomersDragData data, KundenKlassierungsElement classificationElement)
		{
			try
			{
				using (new WaitCursor())
				{
					this.ShowWaitIndicator("Bitte warten", "Daten werden gespeichert.");
					await customerClassificationBusiness.RemoveCustomersFromClassificationElementAsync(data.CustomerIds, classificationElement);
					data.RemoveFromSource();
					await LoadCustomerSelectionAsync();
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
			}
			finally
			{
				this.HideWaitIndicator();
				UpdateFocusedNode();
				customerClassificationInfo.UpdateInfo();
			}
		}

		/// <summary>
		/// Saves every element of the selected classification that is in the Changed state in a
		/// single call, then reloads the classified customers.
		/// </summary>
		private async Task SaveChangedClassificationElementsAsync()
		{
			try
			{
				// FocusedNodeChanged is detached while saving and reloading, and re-attached in
				// the finally block on every path.
				treeListClassificationElements.FocusedNodeChanged -= treeListClassificationElements_FocusedNodeChanged;
				var changedElements = SelectedClassification.Elemente.Where(x => x.State == BusinessEntityState.Changed).ToList();
				if (changedElements.Any())
				{
					customerClassificationElementRepository.Save(changedElements);
					await LoadClassifiedCustomersAsync(SelectedClassificationElement);
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
				DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
				// After Undo the tree is refreshed so it shows the restored element values.
				treeListClassificationElements.RefreshDataSource();
			}
			finally
			{
				treeListClassificationElements.FocusedNodeChanged += treeListClassificationElements_FocusedNodeChanged;
				UpdateFocusedNode();
				customerClassificationInfo.UpdateInfo();
			}
		}

		/// <summary>
		/// Redraws only the focused node, so changed values such as counts show without rebinding
		/// the tree.
		/// </summary>
		private void UpdateFocusedNode()
		{
			if(treeListClassificationElements.FocusedNode != null)
			{
				treeListClassificationElements.RefreshNode(treeListClassificationElements.FocusedNode);
			}
		}

		private IEnumerable<Guid> GetSelectedCustomerIds(GridView view)
		{
			// Maps the selected row handles to their CustomerData rows and ids. ToList takes the
			// ids immediately, before the grid can change.
			return view.GetSelectedRows().Select(x => view.GetRow(x) as CustomerData).Select(x => x.Id).ToList();
		}

		#region Overrides of FormBase

		/// <summary>
		/// The base load runs first, then the navigator is filled asynchronously. Because the
		/// method is async void, the caller does not wait for the fill.
		/// </summary>
		protected override async void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			await treeListDataNavigatorMain.FillAsync();
		}

		/// <summary>
		/// Binds the current object and starts loading only when one exists. Being async void, the
		/// base class does not wait for LoadDataAsync to finish.
		/// </summary>
		protected override async void SetDataBindingsCore()
		{
			var customerClassification = DataManager.CurrentObject;
			if(customerClassification != null)
			{
				bindingContext.BusinessObject = customerClassification;
				await LoadDataAsync();
			}
		}

		protected override void RemoveDataBindingsCore()
		{
			bindingContext.BusinessObject = null;
		}

		/// <summary>
		/// The Undo command is always hidden. The default check box is read-only on the
		/// classification that is already the standard, and the assistant is enabled only for a
		/// saved classification whose data state is Modified.
		/// </summary>
		protected override void ShowDataStateCore(DataStateChangedEventArgs e)
		{
			base.ShowDataStateCore(e);
			CommandUndo.Visible = false;
			var selectedClassification = DataManager.CurrentObject as KundenKlassierung;

			checkEditIsDefault.ReadOnly = selectedClassification != null && selectedClassification.Standard;
			cmdShowClassifcationAssistant.Enabled = !selectedClassification.IsNew() && e.CurrentDataState == DataState.Modified;
		}

		#endregion

		#region Overrides of FormBase

		/// <summary>
		/// Both grids share the FocusedRowChanged, RowClick and CustomUnboundColumnData handlers,
		/// while drag, drop, mouse and popup handling is separate per grid.
		/// </summary>
		protected override void RegisterEvents()
		{
			base.RegisterEvents();
			treeListClassificationElements.FocusedNodeChanged += treeListClassificationElements_FocusedNodeChanged;
			treeListClassificationElements.GetNodeDisplayValue += treeListClassificationElements_GetNodeDisplayValue;
			treeListClassificationElements.MouseUp += treeListClassificationElements_MouseUp;
			treeListClassificationElements.DragDrop += treeListClassificationElements_DragDrop;
			treeListClassificationElements.DragOver += treeListClassificationElements_DragOver;
			treeListClassificationElements.AfterDragNode += treeListClassificationElements_AfterDragNode;
			treeListClassificationElements.GetSelectImage += treeListClassificationElements_GetSelectImage;
			gridViewCustomerSelection.MouseDown += gridViewCustomerSelection_MouseDown;
			gridViewCustomerSelection.MouseMove += gridViewCustomersSelection_MouseMove;
			gridViewCustomerSelection.PopupMenuShowing += gridViewCustomersSelection_PopupMenuShowing;
			gridViewCustomerSelection.FocusedRowChanged += gridView_FocusedRowChanged;
			gridViewCustomerSelection.RowClick += gridView_RowClick;
			gridViewCustomerSelection.CustomUnboundColumnData += GridView_CustomUnboundColumnData;
			gridControlCustomerSelection.DragDrop += gridControlCustomerSelection_DragDrop;
			gridControlCustomerSelection.DragOver += gridControlCustomerSelection_DragOver;
			gridViewClassifiedCustomers.MouseDown += gridViewClassifiedCustomers_MouseDown;
			gridViewClassifiedCustomers.MouseMove += gridViewClassifiedCustomers_MouseMove;
			gridViewClassifiedCustomers.PopupMenuShowing += gridViewClassifiedCustomers_PopupMenuShowing;
			gridViewClassifiedCustomers.FocusedRowChanged += gridView_FocusedRowChanged;
			gridViewClassifiedCustomers.RowClick += gridView_RowClick;
			gridViewClassifiedCustomers.CustomUnboundColumnData += GridView_CustomUnboundColumnData;
			gridControlClassifiedCustomers.DragDrop += gridControlClassifiedCustomers_DragDrop;
			gridControlClassifiedCustomers.DragOver += gridControlClassifiedCustomers_DragOver;
			barCheckItemShowInactiveCustomers.CheckedChanged += barCheckItemShowInactiveCustomers_CheckedChanged;
			barCheckItemShowOnlyNonClassifiedCustomers.CheckedChanged += barCheckItemShowOnlyNonClassifiedCustomers_CheckedChanged;
			lookUpEditLayout.EditValueChanged += lookUpEditLayout_EditValueChanged;
		}

		#endregion
	}
}
