/*
 * Handles the detail part of an order edit form: creating, deleting and copying the three kinds of
 * detail entity (positions, structures and text positions), each through its own detail data
 * manager, and binding the selected entity to its editors. The new-commands ask a data manager to
 * create an entity and, only if it agrees, record the matching AuftragsPositionType and refresh
 * the buttons; delete later switches on that same value. Copy saves the whole order, rebuilds the
 * tree and refocuses the copy. Each binding method suppresses its data manager's change
 * notifications and resumes them in a finally block; the position binding also detaches and
 * reattaches the editor event handlers. The command methods show errors in a dialog instead of
 * passing them on, while the binding methods let them propagate.
 */
using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Exceptions;
using Lorsanix.Framework.Xpo;


namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
	public partial class OrderEditView : FormXpoRibbonData
	{
		private const int ImageIndex_FolderClosedPageBreak = 6;

		/// <summary>
		/// Set back to false at the end of every SetDataBindingsOrderPosition call, even when
		/// binding throws, so a dirty state left by the previously bound position never carries
		/// over to the next one.
		/// </summary>
		bool isTotalPosDirty = false;

		private IAddressFormatter addressFormatter;

		#region internal status info
		/// <summary>
		/// Pairs of status bar items, a caption and a value each, for the net, VAT and gross
		/// totals.
		/// </summary>
		private DevExpress.XtraBars.BarStaticItem dummy;
		private DevExpress.XtraBars.BarStaticItem nettoText;
		private DevExpress.XtraBars.BarStaticItem nettoValue;
		private DevExpress.XtraBars.BarStaticItem mwstText;
		private DevExpress.XtraBars.BarStaticItem mwstValue;
		private DevExpress.XtraBars.BarStaticItem bruttoText;
		private DevExpress.XtraBars.BarStaticItem bruttoValue;
		#endregion

		#region internal buttons/commands
		private Command commandNewPosition;
		private Command commandNewStructure;
		private Command commandNewTextposition;
		private Command commandDeleteDetailPosition;
		private Command commandCopyDetailPosition;
		private Command commandNewFromInvoice;
		private Command cmdCreateDeliveryReceipts;
		private Command cmdDeleteDeliveryReceipts;
		private Command cmdFinishOrderProcessing;
		private Command cmdFinishOrder;
		private Command cmdReEditOrder;
		private Command cmdInvoiceOrder;
		private Command commandCalculatePositions;
		private Command commandCalculateShippingCosts;
		#endregion

		#region internal repositories
		private IInvoiceRepository blRechnung;

		#endregion

		#region internal fields
		/// <summary>
		/// Kind of detail entity being worked on. The AuftragsPositionType property is set by the
		/// three new-commands and read by the delete command to choose which data manager receives
		/// Delete.
		/// </summary>
		private AuftragPositionTypes auftragsPositionType;
		private DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode;
		#endregion

		#region internal controllers
		private Controllers.OrderMgmtPositionController detailPositionsController;
		#endregion

		#region loaded entities
		private Firma lastUsedCompany;
		#endregion

		#region controls
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tabControlMain;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageMain;
		private DevExpress.XtraEditors.PanelControl panelNavigation;
		private DevExpress.XtraEditors.PanelControl panelControlMain;
		private DevExpress.XtraNavBar.NavBarControl navBarControlMain;
		/// <summary>
		/// Master data manager for the order itself. Its CurrentObject is cast to Auftrag to take
		/// the delivery date for new positions, and the copy command saves it and, on failure,
		/// undoes it.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager AuftragsDatamanager;
		/// <summary>
		/// Detail data manager for ordinary positions. SetDataBindingsOrderPosition suppresses its
		/// change notifications while a position is being bound.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager PositionDatamanager;
		private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainAuftragsDatum;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainAuftragsDatum;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePositions;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageTexte;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainReferenz;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainReferenz;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainIhrZeichen;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainIhrZeichen;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainLieferart;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainMwstCode;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainZahlungskondition;
		private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditMainLieferart;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainMwstCode;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainZahlungskondition;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainFirma;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainFirma;
		private DevExpress.XtraEditors.GroupControl groupControlAuftragsDaten;
		private DevExpress.XtraEditors.GroupControl groupControlAuftragsKunde;
		/// <summary>
		/// Tree of the order's detail entities. Each node's Tag holds the entity it shows, which
		/// the copy command relies on to find and focus the copied entity after the tree is
		/// rebuilt.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld detailTreeListPositions;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainSchlusstext;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainAnfangstext;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainSchlussText;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainAnfangstext;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerStructures;
		private DevExpress.XtraEditors.PanelControl panelControlDetailRight;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStruktur;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMenge;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVerkaufspreis;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlAuftragPositions;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePosition;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageStructure;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragsStructTextBeginning;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragsStructTitle;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragsStructTextEnding;
		private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditAuftragsStructTotalisiert;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosDrucktext;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosQuantity;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosMwst;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosDeliveryWeek;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosDeliveryDate;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosPrice;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosUnitText;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragsPosText;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosTotal;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosDiscountAmount;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosDiscountPercent;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosMenge;
		private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditAuftragPosLieferdatum;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosPreis;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditAuftragsPosText;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosTotal;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosRabatt;
		private DevExpress.XtraEditors.SimpleButton buttonMoveStructureDown;
		private DevExpress.XtraEditors.SimpleButton buttonMoveStructureUp;
		/// <summary>
		/// Detail data manager for structure (container) positions, used by the new, delete and
		/// structure binding code.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager StructureDatamanager;
		private DevExpress.XtraEditors.SimpleButton buttonMoveStructureLeft;
		private DevExpress.XtraEditors.PanelControl panelControlAuftragsdaten;
		private DevExpress.XtraEditors.PanelControl panelControlKunde;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainUnserZeichen;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelUnserZeichen;
		private DevExpress.XtraEditors.PanelControl panelCustomerSelection;
		private DevExpress.XtraBars.BarManager barManagerDetail;
		private DevExpress.XtraBars.Bar barDetail;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailNewPosition;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailNewStructure;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailUndo;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailSave;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailDelete;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraEditors.GroupControl groupControlPositionArtikel;
		private DevExpress.XtraEditors.GroupControl groupControlPositionPreise;
		private DevExpress.XtraEditors.GroupControl groupControlPositionText;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditAuftragPosArtikelBez;
		private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditAuftragPosMwstSatz;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditMwstSatzView;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colSatz;
		private DevExpress.XtraGrid.Columns.GridColumn colGueltigAb;
		private DevExpress.XtraGrid.Columns.GridColumn colGruppenBezeichnung;
		private DevExpress.XtraEditors.SpinEdit spinEditAuftragPosLieferwoche;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEinheit;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTotal;
		private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditAuftragPosArtikelNr;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditAuftragsStructSchlusstext;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditAuftragsStructAnfangstext;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditAuftragsStructTitel;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelAuftragPosMwstSatzProzent;
		private DevExpress.XtraBars.BarStaticItem barStaticItemTotalNettoText;
		private DevExpress.XtraBars.BarStaticItem barStaticItemTotalNettoValue;
		private DevExpress.XtraBars.BarStaticItem barStaticItemTotalMwstText;
		private DevExpress.XtraBars.BarStaticItem barStaticItemTotalMwstValue;
		private DevExpress.XtraBars.BarStaticItem barStaticItemTotalBruttoText;
		private DevExpress.XtraBars.BarStaticItem barStaticItemTotalBruttoValue;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItem3;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditAuftragPosDrucktext;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupDataStateInfo;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelInfoOfferDataManager;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelInfoStructDataManager;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelInfoPositionDatamanager;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnArtikelNr;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainLieferbemerkungen;
		private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainLieferdatum;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainLieferdatum;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainLieferbemerkungen;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupLieferscheine;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupActions;
		private DevExpress.XtraNavBar.NavBarItem navBarItemCreateDeliveryRceipts;
		private DevExpress.XtraNavBar.NavBarItem navBarItemDeleteDeliveryReceipts;
		private DevExpress.XtraNavBar.NavBarItem navBarItemReEditOrder;
		private DevExpress.XtraNavBar.NavBarItem navBarItemFinishOrderProcessing;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMengeOffen;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMengeGeliefert;
		private DevExpress.XtraTab.XtraTabPage xtraTabPagePositionsBelege;
		private DevExpress.XtraGrid.GridControl gridControlDeliveryNotes;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeliveryNotes;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeliveryNotesMenge;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeliveryNotesNr;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeliveryNotesDate;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLieferabweichung;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageDiscount_Mwst;
		private DevExpress.XtraGrid.GridControl gridControlMainMwstSummary;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMainMwstSummary;
		private DevExpress.XtraGrid.Columns.GridColumn colMwstSatzBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colMwstSatz;
		private DevExpress.XtraGrid.Columns.GridColumn colNetto;
		private DevExpress.XtraGrid.Columns.GridColumn colMwst;
		private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
		private DevExpress.XtraNavBar.NavBarItem navBarItemInvoiceOrder;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupRechnungen;
		private DevExpress.XtraGrid.GridControl gridControlPositionsRechnungen;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositionsRechnungen;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungNr;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRechnungDatum;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRabatt;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditAuftragPosArtikelBeschreibung;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerOrderInfo;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupTotal;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelTotalBrutto;
		private DevExpress.XtraEditors.LabelControl labelTotalMwst;
		private DevExpress.XtraEditors.LabelControl labelTotalNetto;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private OrderStatusControl auftragStatusControl1;
		private InvoiceStatusOfOrderControl auftragRechnungStatusControl1;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainBezeichnung;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainBezeichnung;
		private DevExpress.XtraNavBar.NavBarItem navBarItemFinishOrder;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label9;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label7;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxMailAddressContact;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMailAddressOverride;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMailAddress;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxShippingAddressContact;
		private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditMailAddressNr;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditCustomerContact;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditShippingAddressOverride;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditShippingAddress;
		private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditShippingAddressNr;
		private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditCustomerAddress;
		private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditCustomerNr;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label6;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainNr;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCurrencyRate;
		private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxCurrency;
		private Lorsanix.Framework.UI.WinForms.Controls.Label labelCurrencyRate;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label12;
		/// <summary>
		/// Detail data manager for text positions, used by the new, delete and text position
		/// binding code.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager TextpositionDatamanager;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageTextposition;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private Lorsanix.Framework.UI.WinForms.Controls.RtfEdit rtfEditTextposition;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailNewTextposition;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DiscountControl discountControl1;
		private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditOrderPosDokumentenRabattAktiv;
		private DevExpress.XtraBars.BarButtonItem barButtonDetailCopy;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNewFromInvoice;
		private DevExpress.XtraBars.PopupMenu popupMenuNew;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;
		private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditSeitenumbruch;
		private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
		private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem1;
		private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem2;
		private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem3;
		private DevExpress.XtraNavBar.NavBarItem navBarItemCalculatePositions;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosTotalDeckungsbeitrag;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosDeckungsbeitragProEht;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosBetrag;
		private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAuftragPosEinstandspreis;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label5;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
		private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEinstandspreis;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDokumentenRabatt;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTotalDeckungsbeitrag;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEmpty;
		private DevExpress.XtraNavBar.NavBarItem navBarItemCalculateShippingCosts;
		private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		#endregion

		#region internal workspace commands
		/// <summary>
		/// Creates a new ordinary position. Without a position data manager it returns silently and
		/// changes nothing.
		/// </summary>
		private void DoCommandNewPosition()
		{
			if (PositionDatamanager == null)
			{
				return;
			}

			try
			{
				// DataProcessing reports whether the New command went ahead. Only on true are the
				// type and the button states switched, so a refused New leaves the previous type
				// in place, and a later delete still targets the previously chosen data manager.
				if (PositionDatamanager.DataProcessing(XpoDatamanagerCommands.New))
				{
					AuftragsPositionType = AuftragPositionTypes.Position;
					UpdateOrderPositionTypesButtonState();
				}
			}
			catch (Exception ex)
			{
				// The error is shown and not rethrown, so the caller continues as if the command
				// had simply done nothing.
				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Same pattern as DoCommandNewPosition, but for a structure. It records
		/// AuftragPositionTypes.Structure only when the structure data manager accepts New.
		/// </summary>
		private void DoCommandNewStructure()
		{
			if (StructureDatamanager == null)
			{
				return;
			}

			try
			{
				if (StructureDatamanager.DataProcessing(XpoDatamanagerCommands.New))
				{
					AuftragsPositionType = AuftragPositionTypes.Structure;
					UpdateOrderPositionTypesButtonState();
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Same pattern as DoCommandNewPosition, but for a text position. It records
		/// AuftragPositionTypes.Textposition only when the text position data manager accepts New.
		/// </summary>
		private void DoCommandNewTextposition()
		{
			if (TextpositionDatamanager == null)
			{
				return;
			}

			try
			{
				if (TextpositionDatamanager.DataProcessing(XpoDatamanagerCommands.New))
				{
					AuftragsPositionType = AuftragPositionTypes.Textposition;
					UpdateOrderPositionTypesButtonState();
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Deletes the current detail entity through whichever data manager matches
		/// AuftragsPositionType. For example, after a successful DoCommandNewStructure, Delete goes
		/// to StructureDatamanager.
		/// </summary>
		private void DoCommandDeleteDetailPosition()
		{
			try
			{
				switch (AuftragsPositionType)
				{
					case AuftragPositionTypes.Position:
						PositionDatamanager.DataProcessing(XpoDatamanagerCommands.Delete);
						break;
					case AuftragPositionTypes.Structure:
						StructureDatamanager.DataProcessing(XpoDatamanagerCommands.Delete);
						break;
					case AuftragPositionTypes.Textposition:
						TextpositionDatamanager.DataProcessing(XpoDatamanagerCommands.Delete);
						break;
					// Any other type value deletes nothing.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
		}

		/// <summary>
		/// Duplicates the current detail entity. It copies the entity through the active detail
		/// data manager's repository, saves the whole order, rebuilds the position tree from the
		/// order and focuses the node of the copy. Totals and state are refreshed whether or not
		/// this succeeds.
		/// </summary>
		private void DoCommandCopyDetailPosition()
		{
			try
			{
				// GetCurrentDetailDatamanager picks the data manager for the entity being edited.
				// Its repository makes the copy, and its CurrentObject is the entity that gets
				// copied.
				XpoDetailDataManager currentDetailDatamanager = GetCurrentDetailDatamanager();

				// The copy is kept in copiedObject so the rebuilt tree can be searched for that
				// exact instance afterwards.
				BusinessEntity copiedObject = currentDetailDatamanager.Repository.Copy(currentDetailDatamanager.CurrentObject);

				// The current OrderEdit is not saved yet, so we need to save it.
				DataManager.Repository.Save(DataManager.CurrentObject);

				// Die Positionsansicht aktualisieren.
				FillPositionsTree(this.DataManager.CurrentObject as Auftrag);

				// Die kopierte Position auswählen.
				detailTreeListPositions.NodesIterator.DoOperation
				(
					delegate (DevExpress.XtraTreeList.Nodes.TreeListNode node)
					{
						// Casting to object makes this a reference comparison, so only the node
						// whose Tag is this very copied instance gets focus. If no node matches,
						// the focus stays wherever the rebuild left it.
						if (node.Tag == (object)copiedObject)
						{
							detailTreeListPositions.FocusedNode = node;
						}
					}
				);

			}
			catch (Exception ex)
			{
				// The user sees the error before the order's pending changes are rolled back.
				ExceptionDialog.ShowException(ex);
				// Undo goes to the master order data manager, not the detail one, so the order's
				// unsaved changes are reverted along with the failed copy.
				DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
			}
			finally
			{
				// Runs on success and on failure, so the totals and the form state reflect
				// whatever the order holds after the save or the undo.
				SetTotalInfo();

				RefreshState();
			}
		}
		#endregion

		#region internal functions
		/// <summary>
		/// Shows an order position in the position editors. Handlers for user edits are detached
		/// and the data manager's change notifications suppressed first. The entity is then bound,
		/// and the delivery notes, invoices, amount, unit, product selection mode and delivery week
		/// are refreshed. The finally block restores notifications and handlers and clears the
		/// dirty flag. There is no catch, so exceptions reach the caller, but only after that
		/// cleanup has run.
		/// </summary>
		private void SetDataBindingsOrderPosition(Lorsanix.Business.Entities.OrderMgmt.Auftragposition orderPosition)
		{
			try
			{
				// Detached before any value is written, so values pushed into the editors by
				// binding and by the helper calls below do not reach the handlers meant for user
				// edits. They are attached again in the finally block.
				UnregisterDetailUserEvents();

				// The binding manager remains the same! Therefore, the events must be supressed.
				PositionDatamanager.SuppressAnyChange();

				// With null, the previous position stays bound and only the refresh helpers after
				// this block run.
				if (orderPosition != null)
				{
					// Only a position that has not been saved yet takes the order's delivery date;
					// an existing position keeps its stored date. The date is set before binding
					// so the date editor shows it at once.
					if (orderPosition.State == BusinessEntityState.New)
					{
						// Das Lieferdatum aus dem Auftag holen
						orderPosition.Lieferdatum = (AuftragsDatamanager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Auftrag).Lieferdatum;
					}

					// Binding comes before the delivery note and invoice refreshes, which are
					// passed the same position explicitly.
					bindingContextDetailPosition.BusinessObject = orderPosition;
					UpdateDeliveryNotesForPosition(orderPosition);
					UpdateInvoicesForPosition(orderPosition);
				}

				// These refreshes run for a null position as well, and always while the editor
				// handlers are still detached.
				SetDetailPositionAmount();

				SetDetailPositionUnit();

				SetProductSelectionEditMode();
				UpdateLieferwoche();
			}
			finally
			{
				// Reset the binding manager behaviour to allow the events
				PositionDatamanager.ResumeAnyChange();

				// Reattached only after ResumeAnyChange, so the handlers are active again once the
				// data manager is back to its normal behaviour.
				this.RegisterDetailUserEvents();

				// Cleared last, after the handlers are back, so nothing raised during binding can
				// leave the freshly bound position marked dirty.
				isTotalPosDirty = false;
			}
		}

		/// <summary>
		/// Binds a structure position to its editors while the structure data manager's change
		/// notifications are suppressed. Unlike the position binding, it detaches no editor
		/// handlers. A null argument leaves the previous structure bound.
		/// </summary>
		private void SetDataBindingsOrderStructure(Lorsanix.Business.Entities.OrderMgmt.AuftragContainerposition orderStructure)
		{
			try
			{
				// The binding manager remains the same! Therefore, the events must be supressed.
				this.StructureDatamanager.SuppressAnyChange();

				if (orderStructure != null)
				{
					bindingContextDetailStructure.BusinessObject = orderStructure;
				}
			}
			finally
			{
				// Reset the binding manager behaviour to allow the events
				this.StructureDatamanager.ResumeAnyChange();
			}
		}

		/// <summary>
		/// Binds a text position to its editors while the text position data manager's change
		/// notifications are suppressed. A null argument leaves the previous text position bound,
		/// and notifications are resumed even if the assignment throws.
		/// </summary>
		private void SetDataBindingsTextposition(Lorsanix.Business.Entities.OrderMgmt.Auftragtextposition textposition)
		{
			try
			{
				this.TextpositionDatamanager.SuppressAnyChange();

				if (textposition != null)
				{
					bindingContextDetailTextposition.BusinessObject = textposition;
				}
			}
			finally
			{
				// Reset the binding manager behaviour to allow the events
				this.TextpositionDatamanager.ResumeAnyChange();
			}
		}

		/// <summary>
		/// Detaches the handlers that react to user edits in the position editors. Removing with a
		/// newly created delegate works because delegate removal matches on target and method, and
		/// removing a handler that is not attached does nothing. SetDataBindingsOrderPosition calls
		/// RegisterDetailUserEvents in its finally block, so any handler added to or dropped from
		/// this list must be changed there too.
		/// </summary>
		private void UnregisterDetailUserEvents()
		{
			dateEditAuftragPosLieferdatum.EditValueChanged -=
				new System.EventHandler(this.dateEditAuftragPosLieferdatum_EditValueChanged);
			spinEditAuftragPosLieferwoche.EditValueChanged -= 
				new System.EventHandler(this.spinEditAuftragPosLieferwoche_EditValueChanged);
			textEditAuftragPosMenge.EditValueChanged -=
				new System.EventHandler(this.textEditAuftragPosMenge_EditValueChanged);
			// Focus handling on the quantity editor is removed as well, not just its value change.
			textEditAuftragPosMenge.GotFocus -=
				new System.EventHandler(this.textEditAuftragPosMenge_GotFocus);
			textEditAuftragPosPreis.EditValueChanged -=
				new System.EventHandler(this.textEditAuftragPosPreis_EditValueChanged);
			textEditAuftragPosRabatt.EditValueChanged -=
				new System.EventHandler(this.textEditAuftragPosRabatt_EditValueChanged);
			textEditAuftragPosTotal.EditValueChanged -=
				new System.EventHandler(this.textEditAuftragPosTotal_EditValueChanged);
			// The total editor's validation handler is removed too. It uses CancelEventHandler, so
			// it must be removed with that delegate type to match.
			textEditAuftragPosTotal.Validating -=
				new System.ComponentModel.CancelEventHandler(this.textEditAuftragPosTotal_Validating);
			// The price editor's button click handler is part of the detached set, so its button
			// action is also inactive while a position is being bound.
			textEditAuftragPosPreis.ButtonClick -=
				new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEditAuftragPosPreis_ButtonClick);
		}
		#endregion
	}
}
