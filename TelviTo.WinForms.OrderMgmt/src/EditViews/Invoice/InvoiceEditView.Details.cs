/*
 * Manages the detail positions of the invoice shown in this edit view. Each position type has its
 * own detail control and data manager. The New commands start a record on one of those managers,
 * or run the invoice wizard, and record the active type in RechnungPosType. The Saving handlers
 * attach a newly saved position to the current invoice's Containerpositionen and sort it relative
 * to the focused tree node. Button state comes from the detail data state plus lookup tables keyed
 * by the invoice status. FillPositionsTree rebuilds the tree and points the matching detail data
 * manager at the focused node.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Design;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;

using Lorsanix.Data.Contracts.OrderMgmt;

using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Controllers;
using Lorsanix.Business.Entities;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraBars;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
	public partial class InvoiceEditView
	{
		#region Commands für die Rechnungpositionstypen
		/// <summary>
		/// Does nothing when the control has no data manager. RechnungPosType changes only if New
		/// reports success, but the buttons are refreshed with DataState.Empty either way. Delete
		/// and copy are therefore disabled, and the New commands follow LookUpAddNewDetailPosition.
		/// </summary>
		private void DoCommandNewRechnungsposition()
		{
			if (rechnungspositionsControl.Datamanager == null) { return; }
			try {
				if (rechnungspositionsControl.Datamanager.DataProcessing(XpoDatamanagerCommands.New)) {
					RechnungPosType = RechnungPositionType.Position;
				}
				UpdateRechnungPositionTypesButtonState(DataState.Empty);
			} catch (Exception ex) { ExceptionDialog.ShowException(ex); }
		}

		/// <summary>
		/// Same steps as the plain position command, for structure positions on the
		/// rechnungStructure data manager.
		/// </summary>
		private void DoCommandNewRechnungStructureText()
		{
			if (rechnungStructure.Datamanager == null) { return; }
			try {
				if (rechnungStructure.Datamanager.DataProcessing(XpoDatamanagerCommands.New)) {
					RechnungPosType = RechnungPositionType.Structure;
				}
				UpdateRechnungPositionTypesButtonState(DataState.Empty);
			} catch (Exception ex) { ExceptionDialog.ShowException(ex); }
		}

		/// <summary>
		/// Same steps for on-account positions on the rechnungAkontoposition1 data manager.
		/// </summary>
		private void DoCommandNewRechnungAkontoposition()
		{
			if (rechnungAkontoposition1.Datamanager == null) { return; }
			try {
				if (rechnungAkontoposition1.Datamanager.DataProcessing(XpoDatamanagerCommands.New)) {
					RechnungPosType = RechnungPositionType.Akontoposition;
				}
				UpdateRechnungPositionTypesButtonState(DataState.Empty);
			} catch (Exception ex) { ExceptionDialog.ShowException(ex); }
		}

		/// <summary>
		/// Unlike the other New commands, this one neither sets RechnungPosType nor refreshes the
		/// button state; the reload of the invoice at the end stands in for that.
		/// </summary>
		private void DoCommandNewRechnungAkontoverrechnungsposition()
		{
			if (rechnungAkontoverrechnungsposition.Datamanager == null) { return; }
			try {
				// If the current object is not a Rechnung, rechnung is null and reading its Kunde
				// below throws; the catch then shows that exception in the dialog.
				Rechnung rechnung = base.DataManager.CurrentObject as Rechnung;
				// The target data manager is refreshed before the wizard runs and holds no unsaved
				// line, so the reload below asks nothing. Unlike the other New commands, positions
				// of this type are created by the invoice wizard in offset mode, not by a New on
				// the data manager.
				rechnungAkontoverrechnungsposition.Datamanager.DataProcessing(XpoDatamanagerCommands.Reload);

				// The wizard comes from the IoC container and gets the invoice repository, the
				// invoice and its customer before it runs.
				IShowInvoiceWizard showRechnungAkontoverrechnung = IoC.Resolve<IShowInvoiceWizard>();
				showRechnungAkontoverrechnung.InvoiceRepository = base.DataManager.Repository as IInvoiceRepository;
				showRechnungAkontoverrechnung.Invoice = rechnung;
				showRechnungAkontoverrechnung.Customer = rechnung.Kunde;
				// This mode limits the wizard to offsetting earlier on-account amounts against
				// this invoice.
				showRechnungAkontoverrechnung.WizardMode = InvoiceWizardMode.InvoicingOnAccountOnly;
				showRechnungAkontoverrechnung.Execute();
				// Loads the invoice again by Id after the wizard, so that positions it created
				// show up in this view.
				DatamanagerRechnung.LoadObject(rechnung.Id);
			} catch (Exception ex) { ExceptionDialog.ShowException(ex); }
		}

		/// <summary>
		/// Same steps for text positions on the invoiceTextpositionControl1 data manager.
		/// </summary>
		private void DoCommandNewRechnungTextposition()
		{
			if (invoiceTextpositionControl1.Datamanager == null) { return; }
			try {
				if (invoiceTextpositionControl1.Datamanager.DataProcessing(XpoDatamanagerCommands.New)) {
					RechnungPosType = RechnungPositionType.Textposition;
				}
				UpdateRechnungPositionTypesButtonState(DataState.Empty);
			}  catch (Exception ex) { ExceptionDialog.ShowException(ex); }
		}
		

		#endregion

		#region globale Commands 

		// Kommando zum löschen einer Detailposition
		private void DoCommandDeleteDetailPosition()
		{
			// Dispatches on rechnungPositionType to the matching control's data manager.
			// Auftragsposition and Lieferscheinposition can be deleted here even though this file
			// has no New command for them. A type not listed deletes nothing. There is no null
			// check on the data manager; any exception ends in the exception dialog.
			try {

					if (rechnungPositionType == RechnungPositionType.Position) {
						rechnungspositionsControl.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					} else if (rechnungPositionType == RechnungPositionType.Structure) {
						rechnungStructure.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					} else if (rechnungPositionType == RechnungPositionType.Akontoposition) {
						rechnungAkontoposition1.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					} else if (rechnungPositionType == RechnungPositionType.Akontoverrechnungsposition) {
						rechnungAkontoverrechnungsposition.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					} else if (rechnungPositionType == RechnungPositionType.Auftragsposition) {
						rechnungAuftragsposition.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					} else if (rechnungPositionType == RechnungPositionType.Lieferscheinposition) {
						rechnungLieferscheinposition.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					} else if (rechnungPositionType == RechnungPositionType.Textposition) {
						invoiceTextpositionControl1.Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
					}
					
			} catch (Exception ex) { ExceptionDialog.ShowException(ex); }
		}

		// Kommando um eine Rechnungsposition zu kopieren
		private void DoCommandCopyDetailPosition()
		{
			// Declared outside the try block so the lambda below can compare tree node tags
			// against the copy.
			BusinessEntity copiedObject;
			try {
				XpoDetailDataManager dm = GetCurrentDetailDatamanager();
				// The copy is made by the repository of the detail data manager for the active
				// position type.
				copiedObject = dm.Repository.Copy(dm.CurrentObject);
				// The parent invoice is saved through its own repository, and the tree is then
				// rebuilt from it.
				base.DataManager.Repository.Save(base.DataManager.CurrentObject);
				FillPositionsTree(base.DataManager.CurrentObject as Rechnung);
				// Walks every node and focuses the one whose Tag is the copied object, compared by
				// reference.
				detailTreeListPositions.NodesIterator.DoOperation(node => { if (node.Tag == copiedObject) { detailTreeListPositions.FocusedNode = node; } });
			} catch (Exception ex) { ExceptionDialog.ShowException(ex); base.DataManager.DataProcessing(XpoDatamanagerCommands.Undo); }
			finally { UpdateTotalInfo(); RefreshState(); }
		}

		// aktualisiert die Rechnungpositionstypenbuttons anhand des aktuellen Detail-Datamanagers
		private void UpdateRechnungPositionTypesButtonState()
		{
			// Uses the state of the active detail data manager instead of a state passed in by the
			// caller.
			XpoDetailDataManager currentDm = GetCurrentDetailDatamanager();
			UpdateRechnungPositionTypesButtonState(currentDm.DataState);
		}

		/// <summary>
		/// Aktualisiert den Zustand der Commands für die Rechnungpositionen
		/// </summary>
		/// <param name="dataState">DataState</param>
		private void UpdateRechnungPositionTypesButtonState(DataState dataState)
		{
			// One invoice status drives every lookup below. Each table maps that status to a yes
			// or no for one action.
			Status detailDataStatus = GetState(base.DataManager.CurrentObject as Rechnung);

			// Panel access and single-node drag both follow LookUpAllowChangeStructure. The
			// Modified, New and Undefined cases below switch the panel off again.
			panelControlDetailRight.Enabled = LookUpTableHelper.LookUpAllowChangeStructure[detailDataStatus];
			detailTreeListPositions.OptionsDragAndDrop.DragNodesMode = LookUpTableHelper.LookUpAllowChangeStructure[detailDataStatus] ? DragNodesMode.Single : DragNodesMode.None;
			// da ich die Kommandos bei den Buttons nicht auf null setzen will, weil es dann zu Problemen beim Ribbon kommt.
			// werden sie hier auf false gesetzt.
			if (ReadOnly) {
				// In read-only mode every command is disabled and the method returns. Data state,
				// lookups and the on-account rule below are not checked. The panel and drag mode
				// keep the values set above.
				commandNewRechnungsposition.Disable();
				commandNewRechnungsstructure.Disable();
				commandNewRechnungAkontoposition.Disable();
				commandNewRechnungAkontoverrechnungsposition.Disable();
				commandNewRechnungTextposition.Disable();
				commandDeleteDetailPosition.Disable();
				commandCopyDetailPosition.Disable();
				return;
			}


			// Empty means no position is selected, so only New commands can apply. Exists enables
			// delete through LookUpDeleteDetailPosition; copy follows the same table as New.
			switch (dataState) {
				// wenn der Datamanager von der DetailpositionsForm verwendet wird
				case DataState.Empty:
					// die Commands zum Kopieren und Löschen, werden hier in jedem Fall deaktiviert.
					commandDeleteDetailPosition.Disable();
					commandCopyDetailPosition.Disable();
					// wird hier mittels Lookuptable entschieden, ob dem Benutzer die Commands zum hinzufügen einer Rechnungsposition zugelässig sind.
					commandNewRechnungsposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungsstructure.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungTextposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungAkontoposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungAkontoverrechnungsposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					break;
				case DataState.Exists:
					// wird hier mittels Lookup entschieden, ob dem Benutzer der Command zum löschen einer Detailposition zuglässig ist.
					commandDeleteDetailPosition.Enabled = LookUpTableHelper.LookUpDeleteDetailPosition[detailDataStatus];
					// wird hier mittels Lookuptable entschieden, ob dem Benutzer der Command zum kopieren einer Rechnungsposition zugelässig ist.
					commandCopyDetailPosition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					// wird hier mittels Lookuptable entschieden, ob dem Benutzer der Command zum hinzufügen einer Rechnungsposition zugelässig ist.
					commandNewRechnungsposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungsstructure.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungTextposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungAkontoposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					commandNewRechnungAkontoverrechnungsposition.Enabled = LookUpTableHelper.LookUpAddNewDetailPosition[detailDataStatus];
					break;
				// Modified, New and Undefined all disable every command and lock the panel. While
				// a position is being edited, no other add, copy or delete can start.
				case DataState.Modified:
					commandDeleteDetailPosition.Disable();
					commandCopyDetailPosition.Disable();
					commandNewRechnungsposition.Disable();
					commandNewRechnungsstructure.Disable();
					commandNewRechnungTextposition.Disable();
					commandNewRechnungAkontoposition.Disable();
					commandNewRechnungAkontoverrechnungsposition.Disable();
					// und der PanelControlDetail wird blockiert
					panelControlDetailRight.Enabled = false;
					break;
				// wenn eine neue RechnungPosition in die DetailpositionsForm eigefügt wird
				case DataState.New:
					commandDeleteDetailPosition.Disable();
					commandCopyDetailPosition.Disable();
					commandNewRechnungsposition.Disable();
					commandNewRechnungsstructure.Disable();
					commandNewRechnungTextposition.Disable();
					commandNewRechnungAkontoposition.Disable();
					commandNewRechnungAkontoverrechnungsposition.Disable();
					// und der PanelControlDetail wird blockiert
					panelControlDetailRight.Enabled = false;
					break;
				case DataState.Undefined:
					commandDeleteDetailPosition.Disable();
					commandCopyDetailPosition.Disable();
					commandNewRechnungsposition.Disable();
					commandNewRechnungsstructure.Disable();
					commandNewRechnungTextposition.Disable();
					commandNewRechnungAkontoposition.Disable();
					commandNewRechnungAkontoverrechnungsposition.Disable();
					// und der PanelControlDetail wird blockiert
					panelControlDetailRight.Enabled = false;
					break;
			}

			// Runs after the switch, so copying is off for both on-account types whatever the
			// state allows. Example: state Exists with copy allowed by lookup, but RechnungPosType
			// is Akontoposition, gives a disabled copy.
			if (RechnungPosType == RechnungPositionType.Akontoposition ||
				RechnungPosType == RechnungPositionType.Akontoverrechnungsposition) { commandCopyDetailPosition.Disable();}
		}

		#endregion

		#region SavingRechnungPosition
		/// <summary>
		/// The guards let only a record that is both in New state and a new business object get
		/// through, so an edited existing position is not added a second time. The event args are
		/// never read, so this handler never cancels the save. ApplySorting is called even when
		/// rechnung or the cast result is null.
		/// </summary>
		private void SavingRechnungStructure(CancelEventArgs e)
		{
			if (rechnungStructure.Datamanager.CurrentObject == null || rechnungStructure.Datamanager.Repository == null){ return; }
			if (rechnungStructure.Datamanager.DataState != DataState.New ||
			!rechnungStructure.Datamanager.IsBusinessObjectNew) { return; }

			Rechnungstrukturposition newRechnungstrukturposition = rechnungStructure.Datamanager.CurrentObject as Rechnungstrukturposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungstrukturposition != null) { rechnung.Containerpositionen.Add(newRechnungstrukturposition); }

			detailPositionsController.ApplySorting(newRechnungstrukturposition, detailTreeListPositions.FocusedNode);
		}

		/// <summary>
		/// Same guards and steps as the structure handler, for positions of the plain position
		/// control, cast as RechnungBasisposition.
		/// </summary>
		private void SavingRechnungsposition(CancelEventArgs e)
		{
			if (rechnungspositionsControl.Datamanager.CurrentObject == null || rechnungspositionsControl.Datamanager.Repository == null) { return; }
			if (rechnungspositionsControl.Datamanager.DataState != DataState.New ||
			!rechnungspositionsControl.Datamanager.IsBusinessObjectNew) { return; }

			RechnungBasisposition newRechnungsposition = rechnungspositionsControl.Datamanager.CurrentObject as RechnungBasisposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungsposition != null) { rechnung.Containerpositionen.Add(newRechnungsposition); }

			detailPositionsController.ApplySorting(newRechnungsposition, detailTreeListPositions.FocusedNode);
		}

		/// <summary>
		/// Same guards and steps, for the rechnungLieferscheinposition control.
		/// </summary>
		private void SavingRechnungLieferscheinposition(CancelEventArgs e)
		{
			if (rechnungLieferscheinposition.Datamanager.CurrentObject == null || rechnungLieferscheinposition.Datamanager.Repository == null) { return; }
			if (rechnungLieferscheinposition.Datamanager.DataState != DataState.New ||
			!rechnungLieferscheinposition.Datamanager.IsBusinessObjectNew) { return; }

			RechnungBasisposition newRechnungLieferscheinposition = rechnungLieferscheinposition.Datamanager.CurrentObject as RechnungBasisposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungLieferscheinposition != null) { rechnung.Containerpositionen.Add(newRechnungLieferscheinposition); }

			detailPositionsController.ApplySorting(newRechnungLieferscheinposition, detailTreeListPositions.FocusedNode);
		}

		/// <summary>
		/// Same guards and steps, for the rechnungAuftragsposition control.
		/// </summary>
		private void SavingRechnungAuftragsposition(CancelEventArgs e)
		{
			if (rechnungAuftragsposition.Datamanager.CurrentObject == null || rechnungAuftragsposition.Datamanager.Repository == null) { return; }
			if (rechnungAuftragsposition.Datamanager.DataState != DataState.New ||
			!rechnungAuftragsposition.Datamanager.IsBusinessObjectNew) { return; }

			RechnungBasisposition newRechnungAuftragsposition = rechnungAuftragsposition.Datamanager.CurrentObject as RechnungBasisposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungAuftragsposition != null) { rechnung.Containerpositionen.Add(newRechnungAuftragsposition); }

			detailPositionsController.ApplySorting(newRechnungAuftragsposition, detailTreeListPositions.FocusedNode);
		}

		/// <summary>
		/// Same guards and steps, for the rechnungAkontoverrechnungsposition control.
		/// </summary>
		private void SavingRechnungAkontoverrechnungsposition(CancelEventArgs e)
		{
			if (rechnungAkontoverrechnungsposition.Datamanager.CurrentObject == null || rechnungAkontoverrechnungsposition.Datamanager.Repository == null) { return; }
			if (rechnungAkontoverrechnungsposition.Datamanager.DataState != DataState.New ||
			!rechnungAkontoverrechnungsposition.Datamanager.IsBusinessObjectNew) { return; }

			RechnungBasisposition newRechnungAkontoverrechnungsposition = rechnungAkontoverrechnungsposition.Datamanager.CurrentObject as RechnungBasisposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungAkontoverrechnungsposition != null) { rechnung.Containerpositionen.Add(newRechnungAkontoverrechnungsposition); }

			detailPositionsController.ApplySorting(newRechnungAkontoverrechnungsposition, detailTreeListPositions.FocusedNode);
		}

		/// <summary>
		/// Same guards and steps, for the rechnungAkontoposition1 control.
		/// </summary>
		private void SavingRechnungAkontoposition(CancelEventArgs e)
		{
			if (rechnungAkontoposition1.Datamanager.CurrentObject == null || rechnungAkontoposition1.Datamanager.Repository == null) { return; }
			if (rechnungAkontoposition1.Datamanager.DataState != DataState.New ||
			!rechnungAkontoposition1.Datamanager.IsBusinessObjectNew) { return; }

			RechnungBasisposition newRechnungAkontoposition = rechnungAkontoposition1.Datamanager.CurrentObject as RechnungBasisposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungAkontoposition != null) { rechnung.Containerpositionen.Add(newRechnungAkontoposition); }

			detailPositionsController.ApplySorting(newRechnungAkontoposition, detailTreeListPositions.FocusedNode);
		}

		/// <summary>
		/// Same guards and steps, for text positions, cast as Rechnungtextposition.
		/// </summary>
		private void SavingRechnungTextposition(CancelEventArgs e)
		{
			if (invoiceTextpositionControl1.Datamanager.CurrentObject == null || invoiceTextpositionControl1.Datamanager.Repository == null) { return; }
			if (invoiceTextpositionControl1.Datamanager.DataState != DataState.New ||
			!invoiceTextpositionControl1.Datamanager.IsBusinessObjectNew) { return; }

			Rechnungtextposition newRechnungTextposition = invoiceTextpositionControl1.Datamanager.CurrentObject as Rechnungtextposition;
			Rechnung rechnung = DatamanagerRechnung.CurrentObject as Rechnung;

			if (rechnung != null && newRechnungTextposition != null) { rechnung.Containerpositionen.Add(newRechnungTextposition); }

			detailPositionsController.ApplySorting(newRechnungTextposition, detailTreeListPositions.FocusedNode);
		}
		#endregion
		private void FillPositionsTree(Rechnung rechnung)
		{
			// Change tracking on the invoice data manager is suppressed while the tree is rebuilt
			// and the detail CurrentObjects are set. The finally block resumes it, even after the
			// early return.
			DatamanagerRechnung.SuppressAnyChange();
			// Cleared so that only a node chosen during this rebuild can override the tree's
			// current focus.
			focusedNode = null;
			// Node changes are batched until EndUnboundLoad in the finally block.
			detailTreeListPositions.BeginUnboundLoad();
			try {
				detailTreeListPositions.ClearNodes();
				if (rechnung != null) {
					// Only top-level positions, those with a null Parent, are inserted here, in
					// ascending Reihenfolge. Example: roots with Reihenfolge 2, 1, 3 are inserted
					// as 1, 2, 3.
					foreach (RechnungContainerposition rechnungposition in rechnung.Containerpositionen.Where(x => x.Parent == null).OrderBy(x => x.Reihenfolge)) {
						InsertNodes(rechnungposition, null);
					}
				}
				detailTreeListPositions.ExpandAll();
				// Wenn focusedNode gesetzt wurde, wird dieser verwendet, ansonsten der bisher Focussierte Node
				TreeListNode node = focusedNode ?? detailTreeListPositions.FocusedNode;

				if (detailTreeListPositions.FocusedNode != node) { detailTreeListPositions.FocusedNode = node; }

				// A missing node or an empty Tag leaves every detail data manager and
				// RechnungPosType unchanged.
				if (node == null || node.Tag == null) { return; }

				// The first type test that matches picks the detail data manager and the position
				// type. A RechnungAuftragverarbeitungsPosition goes to the Lieferschein control. A
				// Tag matching none of the listed types changes nothing.
				if (node.Tag is Rechnungposition) { rechnungspositionsControl.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Position; }
				else if (node.Tag is Rechnungstrukturposition) { rechnungStructure.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Structure; }
				else if (node.Tag is RechnungAkontoposition) { rechnungAkontoposition1.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Akontoposition;}
				else if (node.Tag is RechnungAkontoverrechnungsposition) { rechnungAkontoverrechnungsposition.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Akontoverrechnungsposition; }
				else if (node.Tag is RechnungAuftragsposition) { rechnungAuftragsposition.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Auftragsposition; }
				else if (node.Tag is RechnungAuftragverarbeitungsPosition) { rechnungLieferscheinposition.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Lieferscheinposition; }
				else if (node.Tag is Rechnungtextposition) { invoiceTextpositionControl1.Datamanager.CurrentObject = node.Tag as BusinessEntity; RechnungPosType = RechnungPositionType.Textposition;}
				
			} finally {
				detailTreeListPositions.EndUnboundLoad();
				DatamanagerRechnung.ResumeAnyChange();
				// Column widths are fitted after the batch load ends, so they are measured against
				// the loaded nodes.
				detailTreeListPositions.BestFitColumns();
			}
		}
	}
}
