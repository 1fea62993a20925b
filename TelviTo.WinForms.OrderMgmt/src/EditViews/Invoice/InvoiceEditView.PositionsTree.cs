/*
 * Builds and drives the invoice positions tree of the invoice edit form. Invoice positions are
 * appended recursively as tree nodes, and each node carries its entity in Tag. Focusing a node
 * hands that entity to the detail data manager for its kind and records the kind in
 * RechnungPosType. A focus change is refused while the active detail manager holds a New or
 * Modified object, and each manager's data-state event updates the position-type buttons only when
 * its kind is the active one. Display events reformat cells without touching the entities, and
 * static tables decide per Status which invoice, position and payment actions are allowed.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Core.Images;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Adds orderStruct and then, depth first, all of its descendants under parentNode. Each
        /// call picks the InsertNode overload by runtime type and then recurses into Childs sorted
        /// by Reihenfolge, so sibling order in the tree follows Reihenfolge rather than collection
        /// order. Every created node passes through CheckForFocusedNode as soon as it exists, so
        /// the node of the current detail object is known once the whole tree is built.
        /// </summary>
        private void InsertNodes(RechnungContainerposition orderStruct, TreeListNode parentNode)
        {
            // Stays null when orderStruct is none of the three handled types; its children are
            // then appended with a null parent, which AppendNode places at the root level.
            TreeListNode structNode = null;

            // The RechnungBasisposition overload itself separates RechnungAkontoposition and
            // RechnungAkontoverrechnungsposition rows from priced rows.
            if (orderStruct is RechnungBasisposition)
            {
                structNode = InsertNode(parentNode, orderStruct as RechnungBasisposition);
            }
            else if (orderStruct is Rechnungstrukturposition)
            {
                structNode = InsertNode(parentNode, orderStruct as Rechnungstrukturposition);
            }
            else if (orderStruct is Rechnungtextposition)
            {
                structNode = InsertNode(parentNode, orderStruct as Rechnungtextposition);
            }

            // Runs after the node exists but before its children are appended, so parents are
            // checked before their descendants.
            CheckForFocusedNode(structNode);

            foreach (RechnungContainerposition pos in orderStruct.Childs.OrderBy(x => x.Reihenfolge))
            {
                InsertNodes(pos, structNode);
            }
        }

        /// <summary>
        /// Builds the eleven cell values of a position in the tree's column order. AppendNode
        /// assigns them to columns by index, so every row kind keeps the same positions.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode, RechnungBasisposition pos)
        {
            object[] values = null;

            if (pos is RechnungAkontoposition || pos is RechnungAkontoverrechnungsposition)
            {
                // Akonto rows show only Text and Total. The nine empty strings in between keep the
                // array at the eleven entries the other rows use, and GetNodeDisplayValue leaves
                // the Menge cell of these rows empty.
                values = new object[] { pos.Text, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, pos.Total };
            }
            else
            {
                // Reads pos.Produkt.Nr and pos.Produkt.Einheit.Kurzbezeichnung1, so each
                // non-Akonto RechnungBasisposition reaching this line needs a Produkt with an
                // Einheit.
                values = new object[] { pos.Text, pos.Produkt.Nr, pos.Menge, pos.Produkt.Einheit.Kurzbezeichnung1, pos.Preis, pos.Einstandspreis, pos.RabattProzent, pos.RabattBetrag, pos.DokumentenRabattAktiv, pos.TotalDeckungsbeitrag, pos.Total };
            }

            var node = detailTreeListPositions.AppendNode(values, parentNode);
            // Tag links the node back to its entity; focus handling, display formatting, image
            // choice and the editor choice all read the entity from here.
            node.Tag = pos;
            // Index 1 is used for priced and Akonto rows, 0 for structures and 5 for text rows.
            // ImageIndex and SelectImageIndex are kept equal so the icon is the same whether or
            // not the row is selected.
            node.ImageIndex = node.SelectImageIndex = 1;

            return node;
        }

        private TreeListNode InsertNode(TreeListNode parentNode, Rechnungstrukturposition pos)
        {
            // Structure rows show Titel plus TotalDeckungsbeitrag and Total, with eight empty
            // strings keeping the eleven-column layout.
            var values = new object[] { pos.Titel, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, pos.TotalDeckungsbeitrag, pos.Total };
            var node = detailTreeListPositions.AppendNode(values, parentNode);
            node.Tag = pos;
            // DetailTreeListPositions_GetSelectImage can replace this index for structures that
            // have Seitenumbruch set.
            node.ImageIndex = node.SelectImageIndex = 0;

            return node;
        }

        /// <summary>
        /// Labels a text position by the first non-blank line of its plain text, falling back to
        /// Text-Position when there is none.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode, Rechnungtextposition textposition)
        {
            object[] values = null;
            string text = "Text-Position";
            // The shared rtfServer is reloaded for every text node, so its content only reflects
            // the most recently inserted text position.
            rtfServer.RtfText = textposition.RtfText;
            if (!string.IsNullOrWhiteSpace(rtfServer.Text))
            {
                // Splits only on Environment.NewLine and drops empty entries, so the first entry
                // is the first non-empty line; for example, a blank line followed by the lines
                // Kopf and Zeile yields Kopf. A line made only of spaces survives the split, which
                // is why the result is checked again below.
                string value = rtfServer.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(value))
                    text = value;
            }

            // Only the first column gets a value; all other cells of text rows stay empty.
            values = new object[] { text };
            var node = detailTreeListPositions.AppendNode(values, parentNode);
            node.Tag = textposition;
            node.ImageIndex = node.SelectImageIndex = 5;

            return node;
        }

        /// <summary>
        /// Stores in focusedNode the node whose entity is the current object of the detail data
        /// manager for the active rechnungPositionType, so the node of the position shown in the
        /// detail editor is known after the tree is built. Only a matching pair of kind and entity
        /// sets the field; this method never resets it.
        /// </summary>
        private void CheckForFocusedNode(TreeListNode node)
        {
            if (node == null || node.Tag == null)
                return;
            // The kind-and-tag pairs mirror the mapping in SetCurrentDetailObject; for example,
            // Lieferscheinposition is paired with RechnungAuftragverarbeitungsPosition tags and
            // the manager of rechnungLieferscheinposition.
            if (rechnungPositionType == RechnungPositionType.Position && node.Tag is Rechnungposition)
            {
                if ((node.Tag as Rechnungposition) == rechnungspositionsControl.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
            else if (rechnungPositionType == RechnungPositionType.Structure && node.Tag is Rechnungstrukturposition)
            {
                if ((node.Tag as Rechnungstrukturposition) == rechnungStructure.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
            else if (rechnungPositionType == RechnungPositionType.Akontoposition && node.Tag is RechnungAkontoposition)
            {
                if ((node.Tag as RechnungAkontoposition) == rechnungAkontoposition1.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
            else if (rechnungPositionType == RechnungPositionType.Akontoverrechnungsposition && node.Tag is RechnungAkontoverrechnungsposition)
            {
                if ((node.Tag as RechnungAkontoverrechnungsposition) == rechnungAkontoverrechnungsposition.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
            else if (rechnungPositionType == RechnungPositionType.Auftragsposition && node.Tag is RechnungAuftragsposition)
            {
                if ((node.Tag as RechnungAuftragsposition) == rechnungAuftragsposition.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
            else if (rechnungPositionType == RechnungPositionType.Lieferscheinposition && node.Tag is RechnungAuftragverarbeitungsPosition)
            {
                if ((node.Tag as RechnungAuftragverarbeitungsPosition) == rechnungLieferscheinposition.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
            else if (rechnungPositionType == RechnungPositionType.Textposition && node.Tag is Rechnungtextposition)
            {
                if ((node.Tag as Rechnungtextposition) == invoiceTextpositionControl1.Datamanager.CurrentObject)
                {
                    focusedNode = node;
                    return;
                }
            }
        }

        /// <summary>
        /// Vetoes a focus change while the active detail manager holds a New or Modified object, so
        /// focus stays on the row whose changes are not yet saved.
        /// </summary>
        private void CanFocusNode(BeforeFocusNodeEventArgs e)
        {
            var datamanager = GetCurrentDetailDatamanager();
            if (datamanager.DataState == Lorsanix.Framework.DataState.New || datamanager.DataState == Lorsanix.Framework.DataState.Modified)
                e.CanFocus = false;
        }

        /// <summary>
        /// Maps RechnungPosType to the data manager of the matching detail control; a value without
        /// a case returns null.
        /// </summary>
        private XpoDetailDataManager GetCurrentDetailDatamanager()
        {
            XpoDetailDataManager datamanager = null;

            switch (RechnungPosType)
            {
                case RechnungPositionType.Position:
                    datamanager = rechnungspositionsControl.Datamanager;
                    break;
                case RechnungPositionType.Akontoposition:
                    datamanager = rechnungAkontoposition1.Datamanager;
                    break;
                case RechnungPositionType.Akontoverrechnungsposition:
                    datamanager = rechnungAkontoverrechnungsposition.Datamanager;
                    break;
                case RechnungPositionType.Auftragsposition:
                    datamanager = rechnungAuftragsposition.Datamanager;
                    break;
                case RechnungPositionType.Lieferscheinposition:
                    datamanager = rechnungLieferscheinposition.Datamanager;
                    break;
                case RechnungPositionType.Structure:
                    datamanager = rechnungStructure.Datamanager;
                    break;
                case RechnungPositionType.Textposition:
                    datamanager = invoiceTextpositionControl1.Datamanager;
                    break;
            }

            return datamanager;
        }

        /// <summary>
        /// Loads the entity of the given node into the detail data manager of its kind and switches
        /// RechnungPosType to that kind. Nodes without a Tag are ignored.
        /// </summary>
        private void SetCurrentDetailObject(TreeListNode node)
        {
            if (node == null || node.Tag == null)
                return;

            try
            {
                // Change handling on DatamanagerRechnung is suspended while the detail object and
                // the position kind are switched. The finally block resumes it on every path,
                // including an exception, and then refreshes the position-type buttons.
                DatamanagerRechnung.SuppressAnyChange();

                if (node == null || node.Tag == null)
                    return;

                // The first matching type test wins, so the order of this chain decides the kind
                // of an entity that would match several tests.
                if (node.Tag is Rechnungposition)
                {
                    rechnungspositionsControl.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Position;
                }
                else if (node.Tag is Rechnungstrukturposition)
                {
                    rechnungStructure.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Structure;
                }
                else if (node.Tag is RechnungAkontoposition)
                {
                    rechnungAkontoposition1.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Akontoposition;
                }
                else if (node.Tag is RechnungAkontoverrechnungsposition)
                {
                    rechnungAkontoverrechnungsposition.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Akontoverrechnungsposition;
                }
                else if (node.Tag is RechnungAuftragsposition)
                {
                    rechnungAuftragsposition.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Auftragsposition;
                }
                else if (node.Tag is RechnungAuftragverarbeitungsPosition)
                {
                    rechnungLieferscheinposition.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Lieferscheinposition;
                }
                else if (node.Tag is Rechnungtextposition)
                {
                    invoiceTextpositionControl1.Datamanager.CurrentObject = node.Tag as BusinessEntity;
                    RechnungPosType = RechnungPositionType.Textposition;
                }
            }
            finally
            {
                DatamanagerRechnung.ResumeAnyChange();
                UpdateRechnungPositionTypesButtonState();
            }
        }

        #region LookUp-Tables

        /// <summary>
        /// Per-status permission tables: each one maps the same six Status values to whether an
        /// action is allowed. Reading a table through its indexer with a Status that is not listed
        /// throws KeyNotFoundException.
        /// </summary>
        public static class LookUpTableHelper
        {
            public static Dictionary<InvoiceEditView.Status, bool> LookUpDeleteInvoice => lookUpDeleteInvoice;
            /// <summary>
            /// Invoice deletion is allowed for the three statuses without Journalisiert and refused
            /// for the three statuses with it.
            /// </summary>
            private static Dictionary<InvoiceEditView.Status, bool> lookUpDeleteInvoice = new Dictionary<InvoiceEditView.Status, bool>()
                    {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, false },
                { InvoiceEditView.Status.Erledigt, true },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
                    };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpInvoiceEditable => lookUpInvoiceEditable;
            /// <summary>
            /// Only InBearbeitung leaves the invoice editable.
            /// </summary>
            private static Dictionary<InvoiceEditView.Status, bool> lookUpInvoiceEditable = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, false },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpDeleteDetailPosition => lookUpDeleteDetailPosition;
            /// <summary>
            /// Deleting, adding and editing detail positions follow the same rule as editing the
            /// invoice itself: they are allowed in InBearbeitung only.
            /// </summary>
            private static Dictionary<InvoiceEditView.Status, bool> lookUpDeleteDetailPosition = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, false },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpAddNewDetailPosition => lookUpAddNewDetailPosition;
            private static Dictionary<InvoiceEditView.Status, bool> lookUpAddNewDetailPosition = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, false },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpDetailPositionEditable => lookUpDetailPositionEditable;
            private static Dictionary<InvoiceEditView.Status, bool> lookUpDetailPositionEditable = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, false },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpAllowDeletePayment => lookUpAllowDeletePayment;
            /// <summary>
            /// The three payment tables share one pattern: deleting, editing and adding payments is
            /// allowed for every status except Erledigt and ErledigtUndJournalisiert.
            /// </summary>
            private static Dictionary<InvoiceEditView.Status, bool> lookUpAllowDeletePayment = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, true },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpAllowEditPayment => lookUpAllowEditPayment;
            private static Dictionary<InvoiceEditView.Status, bool> lookUpAllowEditPayment = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, true },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpAllowAddPayment => lookUpAllowAddPayment;
            private static Dictionary<InvoiceEditView.Status, bool> lookUpAllowAddPayment = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, true },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };

            public static Dictionary<InvoiceEditView.Status, bool> LookUpAllowChangeStructure => lookUpAllowChangeStructure;
            /// <summary>
            /// Structure changes stay allowed in both InBearbeitung statuses, with or without
            /// Journalisiert, whereas position edits are blocked in InBearbeitungUndJournalisiert.
            /// </summary>
            private static Dictionary<InvoiceEditView.Status, bool> lookUpAllowChangeStructure = new Dictionary<InvoiceEditView.Status, bool>()
            {
                { InvoiceEditView.Status.InBearbeitung, true },
                { InvoiceEditView.Status.InBearbeitungUndJournalisiert, true },
                { InvoiceEditView.Status.BearbeitungAbgeschlossen, false },
                { InvoiceEditView.Status.BearbeitungAbgeschlossenUndJournalisiert, false },
                { InvoiceEditView.Status.Erledigt, false },
                { InvoiceEditView.Status.ErledigtUndJournalisiert, false },
            };
        }

        #endregion

        #region Commands

        /// <summary>
        /// The move buttons act on the tree's focused node and do nothing without one; the
        /// reordering itself is done by detailPositionsController.
        /// </summary>
        private void buttonMoveStructureUp_Click(object sender, EventArgs e)
        {
            TreeListNode focusedNode = detailTreeListPositions.FocusedNode;
            if (focusedNode == null)
                return;
            detailPositionsController.MoveNodeUp(focusedNode);
        }

        private void buttonMoveStructureDown_Click(object sender, EventArgs e)
        {
            TreeListNode focusedNode = detailTreeListPositions.FocusedNode;
            if (focusedNode == null)
                return;
            detailPositionsController.MoveNodeDown(focusedNode);
        }

        /// <summary>
        /// The left button calls MoveNodeOneLevelUp rather than a move among siblings.
        /// </summary>
        private void buttonMoveStructureLeft_Click(object sender, EventArgs e)
        {
            TreeListNode focusedNode = detailTreeListPositions.FocusedNode;
            if (focusedNode == null)
                return;
            detailPositionsController.MoveNodeOneLevelUp(focusedNode);
        }


        #endregion

        #region Events

        /// <summary>
        /// BeforeFocusNode and AfterFocusNode work as a pair: the first can refuse the change
        /// through CanFocusNode, and the second runs only when focus has moved and loads the new
        /// row into its detail manager.
        /// </summary>
        private void detailTreeListPositions_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            CanFocusNode(e);
        }

        private void detailTreeListPositions_AfterFocusNode(object sender, NodeEventArgs e)
        {
            SetCurrentDetailObject(e.Node);
        }

        /// <summary>
        /// Changes only the text shown in cells; the node values and the entities stay as they are.
        /// </summary>
        private void detailTreeListPositions_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            try
            {
                RechnungBasisposition resultStructurePosition = e.Node.Tag as RechnungBasisposition;

                // Menge shows the entity's MengeFormattiert instead of the raw number, except on
                // Akonto rows, whose Menge cell keeps its empty string.
                if (e.Column == treeListColumnMenge && resultStructurePosition != null)
                {
                    if (!(e.Node.Tag is RechnungAkontoposition) && !(e.Node.Tag is RechnungAkontoverrechnungsposition))
                    {
                        e.Value = resultStructurePosition.MengeFormattiert;
                    }
                }
                else if (e.Column == treeListColumnRabattBetrag || e.Column == treeListColumnRabattProzent || e.Column == treeListColumnEinstandspreis || e.Column == treeListColumnTotalDeckungsbeitrag)
                {
                    // The constant is decimal zero with scale one (0.0), and decimal equality
                    // ignores scale. A boxed 0m, 0.0m or 0.00m in these four columns is therefore
                    // shown as empty, while a 5m discount stays visible, and an empty string or a
                    // non-decimal zero does not match.
                    if (e.Value != null && e.Value.Equals(new Decimal(0, 0, 0, false, 1)))
                    {
                        e.Value = string.Empty;
                    }
                }
            }
            catch (Exception exception)
            {
                // On an exception the cell keeps its unformatted value and the error is only
                // logged, so drawing the tree continues.
                this.Log().Error("Can't get nodes display value (detailTreeListPositions)", exception);
            }
        }

        /// <summary>
        /// Clicking the row that already has focus does not change focus, so AfterFocusNode does
        /// not run. This handler reloads that row into the detail manager when the manager shows a
        /// different object and is neither New nor Modified.
        /// </summary>
        private void detailTreeListPositions_MouseClick(object sender, MouseEventArgs e)
        {
            var view = sender as TreeList;
            var hitInfo = view.CalcHitInfo(e.Location);

            if (hitInfo.Node == null)
                return;

            var businessEntityOnClickedRow = hitInfo.Node.Tag as BusinessEntity;
            if (businessEntityOnClickedRow == null)
                return;

            // Clicks on any other row are handled by the focus events.
            if (!view.FocusedNode.Equals(hitInfo.Node))
                return;

            var currentDetailDm = GetCurrentDetailDatamanager();

            // Applies the same unsaved-state guard as CanFocusNode, so a pending edit is not
            // replaced by the clicked row's entity.
            if (currentDetailDm.CurrentObject != businessEntityOnClickedRow && currentDetailDm.DataState != Lorsanix.Framework.DataState.Modified && currentDetailDm.DataState != Lorsanix.Framework.DataState.New)
            {
                SetCurrentDetailObject(hitInfo.Node);
            }
        }

        /// <summary>
        /// Setzt das Bild für die Struktur die einen Seitenumbruch eingestellt hat auf die "Seitenumbruch-Bilddaten".
        /// </summary>
        private void DetailTreeListPositions_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Only structures with Seitenumbruch set get a different image; all other nodes keep
            // the index set in InsertNode.
            var struktur = e.Node.Tag as Rechnungstrukturposition;
            if (struktur != null && struktur.Seitenumbruch)
            {
                e.NodeImageIndex = ImageIndex_FolderClosedPageBreak;
            }
        }

        #region RepositoryItem inaktiv schalten

        private void detailTreeListPositions_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // For example, a structure or text row that is not an IOrderMgmtPosition gets
            // repositoryItemEmpty in the DokumentenRabatt column instead of that column's own
            // editor; all other cells keep their column editor.
            bool nodeCellEditIsIOrderMgmtPosition = e.Node.Tag is IOrderMgmtPosition;

            // inaktiv schalten für alle Nodes, die keine IOrderMgmtPosition sind
            if (e.Column == treeListColumnDokumentenRabatt && !nodeCellEditIsIOrderMgmtPosition)
            {
                e.RepositoryItem = repositoryItemEmpty;
            }
        }

        #endregion

        /// <summary>
        /// Each data-state handler passes the new state to the button update only while its own
        /// position kind is active, so state changes of inactive detail managers leave the buttons
        /// untouched.
        /// </summary>
        private void DatamanagerRechnungsposition_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Position)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        /// <summary>
        /// This handler reacts only while the Structure kind is active.
        /// </summary>
        private void DatamanagerPositionstext_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Structure)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        private void DatamanagerAkontoposition_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Akontoposition)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        private void DatamanagerAkontoverrechnungsposition_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Akontoverrechnungsposition)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        private void DatamanagerAuftragsposition_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Auftragsposition)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        private void DatamanagerLieferscheinposition_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Lieferscheinposition)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        private void DatamanagerTextposition_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            if (RechnungPosType == RechnungPositionType.Textposition)
                UpdateRechnungPositionTypesButtonState(e.CurrentDataState);
        }

        /// <summary>
        /// Hinterlegung einer internen Prozedur zum Abruf des Mwst_Codes, da dieser über mehrere Tabs hinweg benutzt wird.
        /// </summary>
        private void GetMwstCode(object sender, DataEventArgs<MwstCode> e)
        {
            // The as-cast yields null when the combo box holds no MwstCode, and that null is
            // passed back through e.Data.
            e.Data = comboBoxEditMainMwstCode.Value as MwstCode;
        }

        #endregion

        #region Methods


        /// <summary>
        /// Wraps the current Rechnung in a one-element array for use as the report data source, or
        /// returns null when the data manager's current object is not a Rechnung.
        /// </summary>
        private object GetReportDataSource(Report report)
        {
            Rechnung BaseDataObject = base.DataManager.CurrentObject as Rechnung;
            if (BaseDataObject == null)
                return null;

            Rechnung[] baseDataObjectArray = { BaseDataObject };

            return baseDataObjectArray;
        }


        private void SetBezeichnungLabelText(string text)
        {
            labelBezeichnung.Text = text;
        }

        private void SetUnserZeichenLabelText(string text)
        {
            labelUnserZeichen.Text = text;
        }

        private void SetIhrZeichenLabelText(string text)
        {
            labelMainIhrZeichen.Text = text;
        }

        private void SetReferenzLabelText(string text)
        {
            labelMainReferenz.Text = text;
        }

        private void SetAnfangstextLabelText(string text)
        {
            labelMainAnfangstext.Text = text;
        }

        private void SetSchlusstextLabelText(string text)
        {
            labelMainSchlusstext.Text = text;
        }

        #endregion

        /// <summary>
        /// Sizes the invoice info group to fit its stacked controls: the heights of
        /// tablePanelTotals, the three status controls and panelControlInvoiceRun, plus 20 pixels.
        /// For example, 120 + 40 + 40 + 40 + 60 + 20 gives 320.
        /// </summary>
        private void UpdateInvoiceInfoHeight(object s, EventArgs e)
        {
            var height = this.tablePanelTotals.Height + rechnungStatusControl1.Height + zahlStatusControl1.Height + journalStatusControl1.Height + panelControlInvoiceRun.Height + 20;

            // The container and the group's client height both get the same sum, so the two stay
            // in step whenever this handler runs.
            this.navBarGroupControlContainerInvoiceInfo.Height = height;
            this.navBarGroupTotal.GroupClientHeight = height;
        }

    }
}
