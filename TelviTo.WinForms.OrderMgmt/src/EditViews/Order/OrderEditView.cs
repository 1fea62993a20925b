/*
 * Manages the order form's tree of detail entries (Auftragposition, Auftragstrukturposition,
 * Auftragtextposition), which is built from the order's Containerpositionen. The
 * AuftragsPositionType value chooses which of PositionDatamanager, StructureDatamanager or
 * TextpositionDatamanager holds the entry being edited. FillPositionsTree and
 * SetCurrentDetailObject keep that choice and the tree focus in step. Button and editor state is
 * derived from ReadOnly, the order's AuftragStatus, the detail DataState and the position's
 * delivery/invoicing state. The Saving methods attach a newly created entry to the order before
 * sorting it, and SetDetailPositionAmount recomputes the amount editor from Menge and Preis.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

using Lorsanix;
using Lorsanix.Data.Contracts;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Controllers;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : FormXpoRibbonData, Lorsanix.Framework.UI.IEditView
    {
        private void RegisterDetailUserEvents()
        {
            // Unregistering first means a repeated call does not attach the same handler twice. A
            // C# event invokes a handler once for each += it received.
            UnregisterDetailUserEvents();

            dateEditAuftragPosLieferdatum.EditValueChanged += dateEditAuftragPosLieferdatum_EditValueChanged;

            spinEditAuftragPosLieferwoche.EditValueChanged += spinEditAuftragPosLieferwoche_EditValueChanged;
            textEditAuftragPosMenge.EditValueChanged += textEditAuftragPosMenge_EditValueChanged;
            textEditAuftragPosMenge.GotFocus += textEditAuftragPosMenge_GotFocus;
            textEditAuftragPosPreis.EditValueChanged += textEditAuftragPosPreis_EditValueChanged;
            textEditAuftragPosRabatt.EditValueChanged += textEditAuftragPosRabatt_EditValueChanged;
            textEditAuftragPosTotal.EditValueChanged += textEditAuftragPosTotal_EditValueChanged;
            textEditAuftragPosTotal.Validating += textEditAuftragPosTotal_Validating;
            textEditAuftragPosPreis.ButtonClick += textEditAuftragPosPreis_ButtonClick;
        }

        private void UpdateOrderPositionTypesButtonState()
        {
            // The manager is chosen by AuftragsPositionType, so this reflects the DataState of
            // whichever detail kind is currently active.
            XpoDetailDataManager detailDatamanager = GetCurrentDetailDatamanager();

            UpdateOrderPositionTypesButtonState(detailDatamanager.DataState);
        }

        /// <summary>
        /// Sets the detail command and editor state. In read-only mode every structural command and
        /// drag-and-drop is switched off, and only the simple text controls may stay editable.
        /// Otherwise the commands follow dataState and the LookUpTableHelper tables keyed by
        /// AuftragStatus, and the numeric editors follow either the order status or the position
        /// state.
        /// </summary>
        private void UpdateOrderPositionTypesButtonState(DataState dataState)
        {
            // These eight controls are touched only in the read-only branch. On the editable path
            // they keep whatever ReadOnly value they already have.
            List<IXpoEditable> editableControls = new List<IXpoEditable>() { memoEditAuftragPosDrucktext, memoEditAuftragsPosText,
                                                                             memoEditAuftragsStructTitel, memoEditAuftragsStructSchlusstext,
                                                                             memoEditAuftragsStructAnfangstext, rtfEditTextposition, checkEditAuftragsStructTotalisiert, checkEditSeitenumbruch };

            if (ReadOnly)
            {
                commandDeleteDetailPosition.Disable();
                commandCopyDetailPosition.Disable();

                commandNewPosition.Disable();
                commandNewStructure.Disable();
                commandNewTextposition.Disable();

                detailTreeListPositions.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
                spinEditAuftragPosLieferwoche.Enabled = false;
                panelControlDetailRight.Enabled = false;

                bool allowEditSimpleTextControls = false;

                // GetCurrentDetailDatamanager depends on AuftragsPositionType, so the focused
                // object is the one of the active detail kind.
                var detailFocusedObject = GetCurrentDetailDatamanager().CurrentObject;
                var order = DataManager.CurrentObject as Auftrag;

                if (order != null && detailFocusedObject != null)
                {
                    // Example: an order in InBearbeitung whose focused detail is already persisted
                    // gives true, so the text controls become editable. The same order with an
                    // unsaved detail gives false. A new order gives true whatever the detail's
                    // state.
                    allowEditSimpleTextControls = order.IsNew() || (order.AuftragStatus == AuftragStatus.InBearbeitung && detailFocusedObject.IsNew() == false);
                }

                editableControls.ForEach(x => { x.ReadOnly = allowEditSimpleTextControls == false; });

                return;
            }

            // Without a current Auftrag the method returns here, leaving the commands as they were
            // and skipping SetProductSelectionEditMode.
            var order2 = DataManager.CurrentObject as Auftrag;

            if (order2 == null)
            {
                return;
            }

            detailTreeListPositions.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            spinEditAuftragPosLieferwoche.Enabled = true;

            // Computed once: it decides delete permission in the Exists case and field editability
            // when the order is not InBearbeitung.
            PositionState positionState = GetPositionState();

            switch (dataState)
            {
                // Empty is the state of a fresh position (after a new order or "Neu: Position").
                case DataState.Empty:
                    commandDeleteDetailPosition.Disable();
                    commandCopyDetailPosition.Disable();

                    // The tables are indexed by AuftragStatus, so every status the order can have
                    // must be a key; the dictionary indexer throws for a missing key.
                    commandNewPosition.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    commandNewStructure.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    commandNewTextposition.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    panelControlDetailRight.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    break;
                case DataState.Exists:
                    // Deleting needs both the order status and the position state to allow it. For
                    // structures and text positions the state is NichtAufLieferschein. The chained
                    // assignment gives copy and new-position the same flag.
                    commandDeleteDetailPosition.Enabled = LookUpTableHelper.LookUpAllowDeletePosition[order2.AuftragStatus] && LookUpTableHelperPosition.LookUpAllowDeletePosition[positionState];
                    commandCopyDetailPosition.Enabled = commandNewPosition.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    commandNewStructure.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    commandNewTextposition.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    panelControlDetailRight.Enabled = LookUpTableHelper.LookUpAllowAddPosition[order2.AuftragStatus];
                    break;
                // New (a fresh position typed into, saved with its order), Modified and Undefined
                // disable every structural command and the right-hand panel, so the user cannot
                // add or delete while a detail entry is being edited.
                case DataState.New:
                case DataState.Modified:
                    commandDeleteDetailPosition.Disable();
                    commandCopyDetailPosition.Disable();

                    commandNewPosition.Disable();
                    commandNewStructure.Disable();
                    commandNewTextposition.Disable();
                    panelControlDetailRight.Enabled = false;
                    break;
                case DataState.Undefined:
                    commandDeleteDetailPosition.Disable();
                    commandCopyDetailPosition.Disable();

                    commandNewPosition.Disable();
                    commandNewStructure.Disable();
                    commandNewTextposition.Disable();
                    panelControlDetailRight.Enabled = false;
                    break;
            }

            // While the order is InBearbeitung all listed editors are writable regardless of
            // delivery or invoicing state. In every other status only Menge, Preis, Rabatt, Total
            // and MwstSatz are set, from the position-state tables, and the date and text editors
            // keep their previous ReadOnly value.
            if (order2.AuftragStatus == AuftragStatus.InBearbeitung)
            {
                //Auftragserfassung
                dateEditAuftragPosLieferdatum.ReadOnly = 
                memoEditAuftragPosDrucktext.ReadOnly = rtfEditTextposition.ReadOnly = gridLookUpEditAuftragPosMwstSatz.ReadOnly = 
                    textEditAuftragPosTotal.ReadOnly = textEditAuftragPosRabatt.ReadOnly = textEditAuftragPosPreis.ReadOnly = textEditAuftragPosMenge.ReadOnly = false;
            }
            else
            {
                textEditAuftragPosMenge.ReadOnly = !LookUpTableHelperPosition.LookUpAllowEditMenge[positionState];
                textEditAuftragPosPreis.ReadOnly = !LookUpTableHelperPosition.LookUpAllowEditPreis[positionState];
                textEditAuftragPosRabatt.ReadOnly = !LookUpTableHelperPosition.LookUpAllowEditRabatt[positionState];
                textEditAuftragPosTotal.ReadOnly = !LookUpTableHelperPosition.LookUpAllowEditTotal[positionState];
                gridLookUpEditAuftragPosMwstSatz.ReadOnly = !LookUpTableHelperPosition.LookUpAllowEditMwstSatz[positionState];
            }

            // Runs only on the editable path; the read-only branch and the missing-order return
            // both skip it.
            SetProductSelectionEditMode();
        }


        /// <summary>
        /// Returns NichtAufLieferschein for structures, text positions or when no position is
        /// current. Example: a position that is on a delivery note and invoiced yields
        /// AufLieferschein, then the increment below.
        /// </summary>
        private PositionState GetPositionState()
        {
            PositionState posState = PositionState.NichtAufLieferschein;

            if (AuftragsPositionType == AuftragPositionTypes.Position)
            {
                var order = PositionDatamanager.CurrentObject as Auftragposition;

                if (order != null)
                {
                    posState = order.IstAufLieferschein() ? PositionState.AufLieferschein : PositionState.NichtAufLieferschein;

                    if (order.IstFakturiert())
                    {
                        // PositionState.AufLieferscheinFakturiert hat immer den Wert 1 mehr als PositionState.AufLieferschein
                        // PositionState.NichtAufLieferscheinFakturiert hat immer den Wert 1 mehr als PositionState.NichtAufLieferschein
                        posState++;
                    }
                }
            }

            return posState;
        }

        /// <summary>
        /// Acts only for a structure that was just created and not yet persisted. It adds that
        /// structure to the order's Containerpositionen, then lets the controller place it relative
        /// to the focused tree node. The position and text-position variants below follow the same
        /// steps.
        /// </summary>
        private void SavingOrderStructure(CancelEventArgs e)
        {
            if (StructureDatamanager.CurrentObject == null || StructureDatamanager.Repository == null)
            {
                return;
            }

            // Both tests are needed: the manager must be in New state and the object itself
            // unsaved. An existing entry, or any other state, is already part of the order and
            // must not be added again.
            if (StructureDatamanager.DataState != DataState.New || StructureDatamanager.CurrentObject.IsNew() == false)
            {
                return;
            }

            var structure = StructureDatamanager.CurrentObject as Auftragstrukturposition;
            var order = AuftragsDatamanager.CurrentObject as Auftrag;

            if (order != null && structure != null)
            {
                order.Containerpositionen.Add(structure);
            }

            detailPositionsController.ApplySorting(structure, detailTreeListPositions.FocusedNode);
        }

        /// <summary>
        /// Same flow as SavingOrderStructure for an Auftragposition: only a new, unsaved position
        /// is added to the order and then sorted.
        /// </summary>
        private void SavingOrderPosition(CancelEventArgs e)
        {
            if (PositionDatamanager.CurrentObject == null || PositionDatamanager.Repository == null)
            {
                return;
            }

            if (PositionDatamanager.DataState != DataState.New || PositionDatamanager.CurrentObject.IsNew() == false)
            {
                return;
            }

            Auftragposition position = PositionDatamanager.CurrentObject as Auftragposition;
            Auftrag order = AuftragsDatamanager.CurrentObject as Auftrag;

            if (order != null && position != null)
            {
                order.Containerpositionen.Add(position);
            }

            detailPositionsController.ApplySorting(position, detailTreeListPositions.FocusedNode);
        }

        /// <summary>
        /// Same flow as SavingOrderStructure for an Auftragtextposition.
        /// </summary>
        private void SavingOrderTextposition(CancelEventArgs e)
        {
            if (TextpositionDatamanager.CurrentObject == null || TextpositionDatamanager.Repository == null)
            {
                return;
            }

            if (TextpositionDatamanager.DataState != DataState.New || TextpositionDatamanager.CurrentObject.IsNew() == false)
            {
                return;
            }

            Auftragtextposition textposition = TextpositionDatamanager.CurrentObject as Auftragtextposition;
            Auftrag order = AuftragsDatamanager.CurrentObject as Auftrag;

            if (order != null && textposition != null)
            {
                order.Containerpositionen.Add(textposition);
            }

            detailPositionsController.ApplySorting(textposition, detailTreeListPositions.FocusedNode);
        }

        /// <summary>
        /// Rebuilds the whole tree from the order and restores focus. The finally block ends the
        /// unbound load and resumes the order manager's change handling even if building fails. A
        /// null order yields an empty tree.
        /// </summary>
        private void FillPositionsTree(Auftrag order)
        {
            try
            {
                AuftragsDatamanager.SuppressAnyChange();

                // Cleared so that only a node matched by CheckForFocusedNode during this rebuild
                // is preferred as the new focus.
                this.focusedNode = null;
                this.detailTreeListPositions.BeginUnboundLoad();
                this.detailTreeListPositions.ClearNodes();

                if (order != null)
                {
                    // Only root entries (Parent null) are inserted here, in Reihenfolge order;
                    // InsertNodes adds their children recursively.
                    var orderStructures = order.Containerpositionen.OrderBy(x => x.Reihenfolge);

                    foreach (AuftragContainerposition orderStructure in orderStructures)
                    {
                        if (orderStructure.Parent == null)
                        {
                            InsertNodes(orderStructure, null);
                        }
                    }
                }

                this.detailTreeListPositions.ExpandAll();

                // If no node matched the current detail object, the tree's own focused node after
                // reloading is used instead.
                TreeListNode focusNode = this.focusedNode ?? this.detailTreeListPositions.FocusedNode;
                if (this.detailTreeListPositions.FocusedNode != focusNode)
                {
                    this.detailTreeListPositions.FocusedNode = focusNode;
                }

                // The focused entity is pushed into the manager of its type and
                // AuftragsPositionType is switched to match, so later calls to
                // GetCurrentDetailDatamanager see the same kind.
                if (focusNode != null && focusNode.Tag != null)
                {
                    if (focusNode.Tag is Auftragposition)
                    {
                        PositionDatamanager.CurrentObject = focusNode.Tag as BusinessEntity;
                        AuftragsPositionType = AuftragPositionTypes.Position;
                    }

                    if (focusNode.Tag is Auftragstrukturposition)
                    {
                        StructureDatamanager.CurrentObject = focusNode.Tag as BusinessEntity;
                        AuftragsPositionType = AuftragPositionTypes.Structure;
                    }

                    if (focusNode.Tag is Auftragtextposition)
                    {
                        TextpositionDatamanager.CurrentObject = focusNode.Tag as BusinessEntity;
                        AuftragsPositionType = AuftragPositionTypes.Textposition;
                    }
                }
            }
            finally
            {
                this.detailTreeListPositions.EndUnboundLoad();
                AuftragsDatamanager.ResumeAnyChange();
            }

            // Outside the try, so column sizing happens only after a rebuild that completed
            // without an exception.
            this.detailTreeListPositions.BestFitColumns();
        }

        /// <summary>
        /// Depth-first: each entry is appended under parentNode, then its Childs are inserted under
        /// the new node in Reihenfolge order. Each node is checked for focus as it is created.
        /// </summary>
        private void InsertNodes(AuftragContainerposition orderStruct, TreeListNode parentNode)
        {
            TreeListNode node = null;

            if (orderStruct is Auftragposition)
            {
                node = InsertNode(parentNode, orderStruct as Auftragposition);
            }
            else if(orderStruct is Auftragstrukturposition)
            {
                node = InsertNode(parentNode, orderStruct as Auftragstrukturposition);
            }
            else if(orderStruct is Auftragtextposition)
            {
                node = InsertNode(parentNode, orderStruct as Auftragtextposition);
            }

            CheckForFocusedNode(node);


            var strucs = orderStruct.Childs.OrderBy(x => x.Reihenfolge);

            foreach (AuftragContainerposition structPart in strucs)
            {
                InsertNodes(structPart, node);
            }
        }

        private TreeListNode InsertNode(TreeListNode parentNode, Auftragposition pos)
        {
            // Stays empty when the position has no Produkt or the Produkt has no Einheit.
            string einheit = string.Empty;
            if (pos.Produkt != null && pos.Produkt.Einheit != null)
            {
                einheit = pos.Produkt.Einheit.Kurzbezeichnung1;
            }

            // Thirteen values whose order must match the tree's column order; structure nodes use
            // the same layout.
            var data = new object[] { pos.Text, 
                                      pos.Produkt?.Nr,
                                      pos.Menge,
                                      einheit,
                                      pos.MengeOffen,
                                      pos.MengeGeliefert,
                                      pos.Lieferabweichung,
                                      pos.Preis, 
                                      pos.Einstandspreis, 
                                      pos.RabattProzent, 
                                      pos.DokumentenRabattAktiv, 
                                      pos.TotalDeckungsbeitrag, 
                                      pos.Total };
            TreeListNode node = this.detailTreeListPositions.AppendNode(data, parentNode);

            node.Tag = pos;

            // Positions get a computed image index, while structure nodes always use 0 and text
            // nodes 5.
            int imageIndex = GetImageIndexPosition(pos);

            node.ImageIndex = node.SelectImageIndex = imageIndex;

            return node;
        }

        private TreeListNode InsertNode(TreeListNode parentNode, Auftragstrukturposition orderStructureText)
        {
            object[] data = null;

            // Only the title and the last two columns (TotalDeckungsbeitrag and Total) carry
            // values. The eleven empty strings keep those two values aligned with the same columns
            // as in position rows.
            data = new object[] { orderStructureText.Titel, 
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      string.Empty,
                                      orderStructureText.TotalDeckungsbeitrag,
                                      orderStructureText.Total };

            TreeListNode node = this.detailTreeListPositions.AppendNode(data, parentNode);

            node.Tag = orderStructureText;
            node.ImageIndex = node.SelectImageIndex = 0;

            return node;
        }

        /// <summary>
        /// Labels a text node with the first line of the plain text rendered from RtfText, or
        /// "Text-Position" if there is none. The shared rtfServer is overwritten on every call.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode, Auftragtextposition textposition)
        {
            object[] data = null;

            string node_text = "Text-Position";

            // Aus dem 'RtfText' eine PlainText-Darstellung erstellen. Dafür den Wert (string) an den RtfServer zuweisen -> er erstellt einen PlainText der real gerendert wird.
            // Diesen verwenden wir, wenn es um die Darstellung geht.
            rtfServer.RtfText = textposition.RtfText;
            if (!string.IsNullOrWhiteSpace(rtfServer.Text))
            {
                // RemoveEmptyEntries drops blank lines, but a line of only spaces survives.
                // Example: "   " + NewLine + "Intro" gives parts ["   ", "Intro"]; firstLine is "
                // ", which fails the check below, so the label stays "Text-Position".
                var parts = rtfServer.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                string firstLine = parts.FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(firstLine))
                {
                    node_text = firstLine;
                }
            }

            // Only the first column is filled; the other columns of a text node stay empty.
            data = new object[] { node_text };

            TreeListNode node = this.detailTreeListPositions.AppendNode(data, parentNode);

            node.Tag = textposition;
            node.ImageIndex = node.SelectImageIndex = 5;

            return node;
        }


        /// <summary>
        /// Remembers a node as the one to focus when its entity is the current object of the
        /// manager for the active kind. Nodes of other kinds, or a null node, are ignored. If
        /// several nodes matched, the last one inserted would win.
        /// </summary>
        private void CheckForFocusedNode(TreeListNode node)
        {
            if (node != null && node.Tag != null)
            {
                if (auftragsPositionType == AuftragPositionTypes.Position && node.Tag is Auftragposition)
                {         
                    if (node.Tag as Auftragposition == PositionDatamanager.CurrentObject)
                    {
                        focusedNode = node;
                    }
                }
                else if (auftragsPositionType == AuftragPositionTypes.Structure && node.Tag is Auftragstrukturposition)
                {
                    if (node.Tag as Auftragstrukturposition == StructureDatamanager.CurrentObject)
                    {
                        focusedNode = node;
                    }
                }
                else if (auftragsPositionType == AuftragPositionTypes.Textposition && node.Tag is Auftragtextposition)
                {
                    if (node.Tag as Auftragtextposition == TextpositionDatamanager.CurrentObject)
                    {
                        focusedNode = node;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks moving focus while the active detail entry is New or Modified, so an unsaved
        /// entry cannot be left. Empty, Exists and Undefined allow the move.
        /// </summary>
        private void CanFocusNode(BeforeFocusNodeEventArgs e)
        {
            XpoDetailDataManager detailDatamanager = GetCurrentDetailDatamanager();

            if (detailDatamanager.DataState == DataState.New
                || detailDatamanager.DataState == DataState.Modified)
            {
                e.CanFocus = false;
            }
        }

        /// <summary>
        /// Returns null when AuftragsPositionType is none of the three handled kinds.
        /// </summary>
        private XpoDetailDataManager GetCurrentDetailDatamanager()
        {
            XpoDetailDataManager detailDatamanager = null;
            if (this.AuftragsPositionType == AuftragPositionTypes.Position)
            {
                detailDatamanager = PositionDatamanager;
            }
            else if (this.AuftragsPositionType == AuftragPositionTypes.Structure)
            {
                detailDatamanager = StructureDatamanager;
            }
            else if (this.AuftragsPositionType == AuftragPositionTypes.Textposition)
            {
                detailDatamanager = TextpositionDatamanager;
            }

            return detailDatamanager;
        }

        /// <summary>
        /// Makes the entity behind a tree node the current detail object: the manager and the
        /// AuftragsPositionType are chosen from the tag's runtime type. A null node or tag changes
        /// nothing.
        /// </summary>
        private void SetCurrentDetailObject(TreeListNode node)
        {
            if (node == null || node.Tag == null)
            {
                return;
            }

            IXpoDataManager detailDatamanager = null;
            AuftragPositionTypes newPositionTypes = AuftragPositionTypes.Position;
            if (node.Tag is Auftragposition)
            {
                detailDatamanager = PositionDatamanager;
                newPositionTypes = AuftragPositionTypes.Position;
            }
            else if (node.Tag is Auftragstrukturposition)
            {
                detailDatamanager = StructureDatamanager;
                newPositionTypes = AuftragPositionTypes.Structure;
            }
            else if (node.Tag is Auftragtextposition)
            {
                detailDatamanager = TextpositionDatamanager;
                newPositionTypes = AuftragPositionTypes.Textposition;
            }

            try
            {
                // The object is assigned before AuftragsPositionType changes. Both happen while
                // the order manager's change handling is suppressed.
                AuftragsDatamanager.SuppressAnyChange();
                detailDatamanager.CurrentObject = node.Tag as BusinessEntity;
                AuftragsPositionType = newPositionTypes;
            }
            finally
            {
                AuftragsDatamanager.ResumeAnyChange();
                // In finally, so button state is refreshed for the newly selected kind even if
                // assigning the object throws.
                UpdateOrderPositionTypesButtonState();
            }
        }

        /// <summary>
        /// Fills the amount editor with Menge times Preis, rounded with the Rundung of the chosen
        /// MwstSatz or 0.05 when none is chosen. An empty or null editor counts as 0. Example:
        /// Menge 3 and Preis 2.35 give 7.05, which is passed to Math.Round with the rounding value.
        /// A conversion error is logged and leaves the amount unchanged.
        /// </summary>
        private void SetDetailPositionAmount()
        {
            try
            {

                decimal rundung = 0.05M;
                MwstSatz satz = gridLookUpEditAuftragPosMwstSatz.Value as MwstSatz;
                if (satz != null)
                {
                    rundung = satz.Rundung;
                }

                decimal menge = 0M;
                if (textEditAuftragPosMenge.EditValue != null && string.IsNullOrEmpty(textEditAuftragPosMenge.EditValue.ToString()) == false)
                {
                    menge = Convert.ToDecimal(textEditAuftragPosMenge.EditValue);
                }
                decimal preis = 0M;
                if (textEditAuftragPosPreis.EditValue != null && string.IsNullOrEmpty(textEditAuftragPosPreis.EditValue.ToString()) == false)
                {
                    preis = Convert.ToDecimal(textEditAuftragPosPreis.EditValue);
                }

                decimal positionAmount = menge * preis;

                textEditAuftragPosBetrag.EditValue = Lorsanix.Framework.Utilities.Math.Round(positionAmount, rundung);
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't set detail position's amount.", ex);
            }
        }

    }
}
