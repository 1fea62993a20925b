/*
 * Drives the detail side of the offer editor, where each offer holds a tree of positions,
 * structure positions and text positions, each edited through its own detail data manager. The
 * active manager is chosen by OfferPositionType, which the new, delete and copy commands, the
 * binding methods, the save handlers and the tree helpers all read or set. FillPositionsTree
 * rebuilds the tree list from the offer's root items and their children, each ordered by
 * Reihenfolge, and then makes the focused node's entity the current object of the matching
 * manager. Binding a position detaches the editors' change handlers and suppresses AnyChange until
 * the editors are filled, then reattaches them. The button states follow the active manager's
 * DataState.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.OrderMgmt.Commands;
using TelviTo.WinForms.OrderMgmt.Controllers;
using TelviTo.WinForms.OrderMgmt.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Linq;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    using Entities = Lorsanix.Business.Entities.OrderMgmt;
    using EntitiesMwst = Lorsanix.Business.Entities.MasterDataMgmt;

    public partial class OfferEditView
    {
        #region Commands

        /// <summary>
        /// Starts a new price position. OfferPositionType changes only when the manager accepts the
        /// New command, so a refused New leaves the previous type active. Without a manager it does
        /// nothing, and any exception is shown in a dialog instead of being thrown on.
        /// </summary>
        private void DoCommandNewOfferPosition()
        {
            try
            {
                if (this.PositionDatamanager != null)
                {
                    if (this.PositionDatamanager.DataProcessing(XpoDatamanagerCommands.New))
                    {
                        OfferPositionType = OfferPositionTypes.Position;
                    }
                }
            }
            catch(Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Same flow as the new-position command, for a structure position through
        /// StructureDatamanager.
        /// </summary>
        private void DoCommandNewOfferStructure()
        {
            try
            {
                if (this.StructureDatamanager != null)
                {
                    if (this.StructureDatamanager.DataProcessing(XpoDatamanagerCommands.New))
                    {
                        OfferPositionType = OfferPositionTypes.Structure;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Same flow as the new-position command, for a text position through
        /// TextpositionDatamanager.
        /// </summary>
        private void DoCommandNewOfferTextposition()
        {
            try
            {
                if (this.TextpositionDatamanager != null)
                {
                    if (this.TextpositionDatamanager.DataProcessing(XpoDatamanagerCommands.New))
                    {
                        OfferPositionType = OfferPositionTypes.Textposition;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Sends Delete only to the manager of the active type. If the type matches none of the
        /// three branches, nothing is deleted.
        /// </summary>
        private void DoCommandDeleteOfferPositionType()
        {
            try
            {
                if (offerPositionType == OfferPositionTypes.Position)
                {
                    this.PositionDatamanager.DataProcessing(XpoDatamanagerCommands.Delete);
                }
                else
                if (offerPositionType == OfferPositionTypes.Structure)
                {
                    this.StructureDatamanager.DataProcessing(XpoDatamanagerCommands.Delete);
                }
                else
                if (OfferPositionType == OfferPositionTypes.Textposition)
                {
                    this.TextpositionDatamanager.DataProcessing(XpoDatamanagerCommands.Delete);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Copies the current detail entity through its repository, saves and reloads the whole
        /// offer, then focuses the copy in the tree.
        /// </summary>
        private void DoCommandCopyOfferContainerposition()
        {
            try
            {
                XpoDetailDataManager dataManager = GetCurrentDetailDatamanager();

                var copiedObject = dataManager.Repository.Copy(dataManager.CurrentObject);

                // Edit mode before save, so the copy is stored also when the offer was unchanged.
                this.DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Save);
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);

                // Finds the copy by comparing each node's Tag with the reference returned by Copy,
                // so only a node that holds that same object gets focus.
                detailTreeListPositions.NodesIterator.DoOperation(node =>
                {
                    if (node.Tag == copiedObject)
                    {
                        detailTreeListPositions.FocusedNode = node;
                    }
                });
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);

                // If any step fails, the offer's pending changes are undone after the error is
                // shown.
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Undo);
            }
            finally
            {
                // Runs in finally, so the totals are refreshed after both success and failure.
                SetTotalInfo();
            }
        }

        #endregion Commands

        #region Private Methods

        /// <summary>
        /// Detaches every detail editor handler that RegisterDetailUserEvents attaches. Removing a
        /// delegate that was never attached has no effect, so calling this twice is harmless.
        /// </summary>
        private void UnregisterDetailUserEvents()
        {
            this.dateEditOfferPosLieferdatum.EditValueChanged -= new EventHandler(dateEditOfferPosLieferdatum_EditValueChanged);
            this.spinEditOfferPosLieferwoche.EditValueChanged -= new EventHandler(spinEditOfferPosLieferwoche_EditValueChanged);
            this.textEditOfferPosMenge.EditValueChanged -= new EventHandler(textEditOfferPosMenge_EditValueChanged);
            this.textEditOfferPosMenge.GotFocus -= new EventHandler(textEditOfferPosMenge_GotFocus);
            this.textEditOfferPosVerkaufspreis.EditValueChanged -= new EventHandler(textEditOfferPosPreis_EditValueChanged);
            this.textEditOfferPosRabatt.EditValueChanged -= new EventHandler(textEditOfferPosRabatt_EditValueChanged);
            this.textEditOfferPosTotal.EditValueChanged -= new EventHandler(textEditOfferPosTotal_EditValueChanged);
            this.textEditOfferPosTotal.Validating -= new CancelEventHandler(textEditOfferPosTotal_Validating);
            this.textEditOfferPosVerkaufspreis.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEditOfferPosPreis_ButtonClick);

        }

        private void RegisterDetailUserEvents()
        {
            // Detaching first means a repeated call never attaches a handler twice, which would
            // make each edit fire twice.
            UnregisterDetailUserEvents();

            this.dateEditOfferPosLieferdatum.EditValueChanged += new EventHandler(dateEditOfferPosLieferdatum_EditValueChanged);
            this.spinEditOfferPosLieferwoche.EditValueChanged += new EventHandler(spinEditOfferPosLieferwoche_EditValueChanged);
            this.textEditOfferPosMenge.EditValueChanged += new EventHandler(textEditOfferPosMenge_EditValueChanged);
            this.textEditOfferPosMenge.GotFocus += new EventHandler(textEditOfferPosMenge_GotFocus);
            this.textEditOfferPosVerkaufspreis.EditValueChanged += new EventHandler(textEditOfferPosPreis_EditValueChanged);
            this.textEditOfferPosRabatt.EditValueChanged += new EventHandler(textEditOfferPosRabatt_EditValueChanged);
            this.textEditOfferPosTotal.EditValueChanged += new EventHandler(textEditOfferPosTotal_EditValueChanged);
            this.textEditOfferPosTotal.Validating += new CancelEventHandler(textEditOfferPosTotal_Validating);
            this.textEditOfferPosVerkaufspreis.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEditOfferPosPreis_ButtonClick);
         }
        
        /// <summary>
        /// Binds a price position to the detail editors. Filling the editors must not fire their
        /// change handlers or count as a user change, so handlers are detached and AnyChange is
        /// suppressed until binding ends.
        /// </summary>
        private void SetDataBindingsOfferPosition(Entities.Offertposition offerPosition)
        {
            try
            {
                UnregisterDetailUserEvents();

                this.PositionDatamanager.SuppressAnyChange();

                if (offerPosition != null)
                {
                    // A new position takes its delivery date from the offer that is current in
                    // ProposalDatamanager.
                    if (offerPosition.State == BusinessEntityState.New)
                    {
                        offerPosition.Lieferdatum = (this.ProposalDatamanager.CurrentObject as Entities.Offerte).Lieferdatum;
                    }

                    bindingContextDetailPosition.BusinessObject = offerPosition;
                }

                // These run even when offerPosition is null, so the derived fields are worked out
                // again from whatever the editors still hold.
                SetDetailPositionAmount();
                SetDetailPositionUnit();
                UpdateLieferwoche();
                UpdateOfferPositionTypesButtonState();
            }
            finally
            {
                // Runs in finally, so handlers and change tracking come back even when binding
                // throws, and the total is marked not dirty because the editors now match the
                // entity.
                this.PositionDatamanager.ResumeAnyChange();

                RegisterDetailUserEvents();

                this.isTotalPosDirty = false;
            }
        }

        /// <summary>
        /// Binds a structure position. Only AnyChange is suppressed here, because this binding has
        /// no change handlers to detach. A null entity leaves the old binding in place.
        /// </summary>
        private void SetDataBindingsOfferStructure(Entities.OffertContainerposition offerStructure)
        {
            try
            {
                this.StructureDatamanager.SuppressAnyChange();

                if (offerStructure != null)
                {
                    bindingContextDetailStructure.BusinessObject = offerStructure;
                }
            }
            finally
            {
                this.StructureDatamanager.ResumeAnyChange();

                UpdateOfferPositionTypesButtonState();
            }
        }

        /// <summary>
        /// Same as the structure binding, for a text position. The button state is updated in
        /// finally, so it is refreshed even if binding fails.
        /// </summary>
        private void SetDataBindingsOfferTextposition(Entities.Offerttextposition offerttextposition)
        {
            try
            {
                this.TextpositionDatamanager.SuppressAnyChange();

                if (offerttextposition != null)
                {
                    bindingContextDetailTextposittion.BusinessObject = offerttextposition;
                }
            }
            finally
            {
                this.TextpositionDatamanager.ResumeAnyChange();

                UpdateOfferPositionTypesButtonState();
            }
        }

        /// <summary>
        /// Takes the DataState from the manager of the active type and applies it to the commands.
        /// </summary>
        private void UpdateOfferPositionTypesButtonState()
        {
            var dataManager = GetCurrentDetailDatamanager();

            UpdateOfferPositionTypesButtonState(dataManager.DataState);
        }

        /// <summary>
        /// Maps a DataState to the command states. Undefined and any other value change nothing.
        /// </summary>
        private void UpdateOfferPositionTypesButtonState(DataState dataState)
        {
            switch (dataState)
            {
                case DataState.Undefined:
                    break;

                // With nothing selected, delete and copy have no target, but all three new
                // commands stay available.
                case DataState.Empty:
                    commandDeleteOfferPositionType.Disable();
                    commandCopyOfferContainerposition.Disable();
                    commandNewOfferPosition.Enable();
                    commandNewOfferStructure.Enable();
                    commandNewOfferTextposition.Enable();
                    panelControlDetailRight.Enabled = true;
                    break;

                case DataState.Exists:
                case DataState.Modified:
                    commandDeleteOfferPositionType.Enable();
                    commandCopyOfferContainerposition.Enable();
                    commandNewOfferPosition.Enable();
                    commandNewOfferStructure.Enable();
                    commandNewOfferTextposition.Enable();
                    panelControlDetailRight.Enabled = true;
                    break;

                // While a new item is unsaved, every command is off and the right detail panel is
                // disabled, so no second item can be started before this one is saved or dropped.
                case DataState.New:
                    commandDeleteOfferPositionType.Disable();
                    commandCopyOfferContainerposition.Disable();
                    commandNewOfferPosition.Disable();
                    commandNewOfferStructure.Disable();
                    commandNewOfferTextposition.Disable();
                    panelControlDetailRight.Enabled = false;
                    break;

                default:
                    break;
            }
        }

        #region Event Handlers

        /// <summary>
        /// Save hook for structures. It acts only when the current object is new, both in the
        /// manager's DataState and in IsNew(), so editing an existing structure never adds it to
        /// the offer again.
        /// </summary>
        private void SavingOfferStructure(CancelEventArgs e)
        {
            if (StructureDatamanager.CurrentObject == null || StructureDatamanager.Repository == null)
            {
                return;
            }

            if (StructureDatamanager.DataState != DataState.New ||
                StructureDatamanager.CurrentObject.IsNew() == false)
            {
                return;
            }

            Entities.Offertstrukturposition structure = this.StructureDatamanager.CurrentObject as Entities.Offertstrukturposition;

            Entities.Offerte offerte = this.ProposalDatamanager.CurrentObject as Entities.Offerte;

            if (offerte != null &&
                structure != null)
            {
                // The new structure joins the offer's container positions only when both casts
                // succeed.
                offerte.Containerpositionen.Add(structure);
            }

            // Places the new item in order relative to the focused tree node.
            this.detailPositionController.ApplySorting(structure, this.detailTreeListPositions.FocusedNode);

        }

        /// <summary>
        /// Same steps as the structure save hook, for a price position.
        /// </summary>
        private void SavingOfferPosition(CancelEventArgs e)
        {
            if (PositionDatamanager.CurrentObject == null || PositionDatamanager.Repository == null)
            {
                return;
            }

            if (PositionDatamanager.DataState != DataState.New ||
                PositionDatamanager.CurrentObject.IsNew() == false)
            {
                return;
            }

            Entities.Offertposition position = this.PositionDatamanager.CurrentObject as Entities.Offertposition;

            Entities.Offerte offerte = this.ProposalDatamanager.CurrentObject as Entities.Offerte;

            if (offerte != null && position != null)
            {
                offerte.Containerpositionen.Add(position);
            }

            this.detailPositionController.ApplySorting( position, this.detailTreeListPositions.FocusedNode);            
        }

        /// <summary>
        /// Same steps as the structure save hook, for a text position.
        /// </summary>
        private void SavingOfferTextposition(CancelEventArgs e)
        {
            if (TextpositionDatamanager.CurrentObject == null ||
                TextpositionDatamanager.Repository == null)
            {
                return;
            }

            if (TextpositionDatamanager.DataState != DataState.New ||
                TextpositionDatamanager.CurrentObject.IsNew() == false)
            {
                return;
            }

            Entities.Offerttextposition textposition = this.TextpositionDatamanager.CurrentObject as Entities.Offerttextposition;

            Entities.Offerte offerte = this.ProposalDatamanager.CurrentObject as Entities.Offerte;

            if (offerte != null && textposition != null)
            {
                offerte.Containerpositionen.Add(textposition);
            }

            this.detailPositionController.ApplySorting(textposition, this.detailTreeListPositions.FocusedNode);
        }

        #endregion Event Handlers

        #region helper for tree list items

        /// <summary>
        /// Rebuilds the whole tree inside an unbound-load batch. focusedNode is cleared first so
        /// that only a node found in this pass can be chosen for focus.
        /// </summary>
        private void FillPositionsTree(Entities.Offerte offerte)
        {
            try
            {
                this.ProposalDatamanager.SuppressAnyChange();

                focusedNode = null;

                detailTreeListPositions.BeginUnboundLoad();
                detailTreeListPositions.ClearNodes();

                if (offerte != null)
                {
                    // Only items without a parent start a branch; InsertNodes adds their children,
                    // so each item is inserted once under its parent.
                    foreach (Entities.OffertContainerposition rootStruct in
                               offerte.Containerpositionen
                                      .Where(x => x.Parent == null)
                                      .OrderBy(x => x.Reihenfolge))
                    {
                        this.InsertNodes(rootStruct, null);
                    }
                }

                detailTreeListPositions.ExpandAll();

                // If no node matched the current object, the tree's own focused node is kept.
                // Example: after a reload that lost the current position, focus stays wherever the
                // tree placed it.
                var node = focusedNode ?? detailTreeListPositions.FocusedNode;
                if (detailTreeListPositions.FocusedNode != node)
                {
                    detailTreeListPositions.FocusedNode = node;
                }

                if (node != null && node.Tag != null)
                {
                    if (node.Tag is Entities.Offertposition)
                    {
                        PositionDatamanager.CurrentObject = node.Tag as BusinessEntity;
                        this.OfferPositionType = OfferPositionTypes.Position;
                    }
                    else
                    if (node.Tag is Entities.Offertstrukturposition)
                    {
                        StructureDatamanager.CurrentObject = node.Tag as BusinessEntity;
                        this.OfferPositionType = OfferPositionTypes.Structure;
                    }

                    // This check is not part of the else chain, but a Tag can only be one of the
                    // entity types, so at most one branch sets the current object.
                    if (node.Tag is Entities.Offerttextposition)
                    {
                        TextpositionDatamanager.CurrentObject = node.Tag as BusinessEntity;
                        this.OfferPositionType = OfferPositionTypes.Textposition;
                    }
                }
            }
            finally
            {
                // EndUnboundLoad and ResumeAnyChange are in finally so that a failed rebuild never
                // leaves the tree locked or change tracking off.
                detailTreeListPositions.EndUnboundLoad();
                this.ProposalDatamanager.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Inserts one item, then recurses depth-first into its children ordered by Reihenfolge.
        /// The new node becomes the parent, so the tree mirrors the Parent and Childs links.
        /// </summary>
        private void InsertNodes(Entities.OffertContainerposition offerStruct, TreeListNode parentNode)
        {
            TreeListNode currentNode = null;

            if (offerStruct is Entities.Offertposition)
            {
                currentNode = InsertNode(parentNode, offerStruct as Entities.Offertposition);
            }
            else
            if (offerStruct is Entities.Offertstrukturposition)
            {
                currentNode = InsertNode(parentNode, offerStruct as Entities.Offertstrukturposition);
            }
            else
            if(offerStruct is Entities.Offerttextposition)
            {
                currentNode = InsertNode(parentNode, offerStruct as Entities.Offerttextposition);
            }

            // Checked before the children are added, so the node holding the active manager's
            // current object is remembered during the walk.
            CheckForFocusedNode(currentNode);

            foreach (Entities.OffertContainerposition childStruct in offerStruct.Childs.OrderBy(x => x.Reihenfolge))
            {
                InsertNodes(childStruct, currentNode);
            }
        }

        /// <summary>
        /// Builds the ten column values of a price position. Their order must match the tree list's
        /// column order: text, product number, quantity, unit, price, cost price, discount percent,
        /// document discount flag, contribution margin and total.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode,
                                          Entities.Offertposition position)
        {
            // A product without a unit shows an empty unit text; a position without a product
            // shows an empty number as well.
            var einheit = position.Produkt != null && position.Produkt.Einheit != null ? position.Produkt.Einheit.Kurzbezeichnung1 : string.Empty;

            object[] nodeData = { position.Text,
                                  position.Produkt != null ? (object)position.Produkt.Nr : string.Empty,
                                  position.Menge,
                                  einheit,
                                  position.Preis,
                                  position.Einstandspreis,
                                  position.RabattProzent,
                                  position.DokumentenRabattAktiv,
                                  position.TotalDeckungsbeitrag,
                                  position.Total};

            var node = this.detailTreeListPositions.AppendNode(nodeData, parentNode);
            node.Tag = position;

            // Image 1 marks a price position in the tree.
            node.ImageIndex = node.SelectImageIndex = 1;

            return node;
        }

        /// <summary>
        /// A structure fills only the title and the two totals; the eight columns in between get
        /// empty strings, so quantity and price cells stay blank.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode,
                                          Entities.Offertstrukturposition structure)
        {
            object[] nodeData = null;

            nodeData = new object[] 
                      { structure.Titel,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        structure.TotalDeckungsbeitrag,
                        structure.Total };

            var node = this.detailTreeListPositions.AppendNode(nodeData, parentNode);
            node.Tag = structure;

            // Image 2 marks a structure flagged as Variante, image 0 a normal structure.
            node.ImageIndex =
                node.SelectImageIndex = structure.Variante
                                            ? 2
                                            : 0;

            return node;
        }

        /// <summary>
        /// Shows a text position by the first line of its plain text, which rtfServer extracts from
        /// the stored RTF.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode,
                                          Entities.Offerttextposition textposition)
        {
            object[] nodeData = null;

            var displayText = "Text-Position";

            this.rtfServer.RtfText = textposition.RtfText;
            if (!string.IsNullOrWhiteSpace(this.rtfServer.Text))
            {
                // Empty lines are dropped by the split, but a line of only spaces can still come
                // first. Example: a text of "   " then "Note" gives "   ", which fails the next
                // check, so "Text-Position" stays.
                var firstLine = this.rtfServer.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                                                  .FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(firstLine))
                {
                    displayText = firstLine;
                }
            }

            nodeData = new object[]
                      {
                            displayText
                      };

            var node = this.detailTreeListPositions.AppendNode(nodeData, parentNode);
            node.Tag = textposition;

            // Image 3 marks a text position.
            node.ImageIndex =
                node.SelectImageIndex = 3;

            return node;
        }

        /// <summary>
        /// Remembers the node whose Tag is the same object as the current object of the manager for
        /// the active type, and skips nodes of any other type. FillPositionsTree later focuses that
        /// node.
        /// </summary>
        private void CheckForFocusedNode(TreeListNode node)
        {
            if (node != null && node.Tag != null)
            {
                if (offerPositionType == OfferPositionTypes.Position &&
                    node.Tag is Entities.Offertposition)
                {
                    if ((node.Tag as Entities.Offertposition) == this.PositionDatamanager.CurrentObject)
                    {
                        focusedNode = node;
                    }
                }
                else
                if (offerPositionType == OfferPositionTypes.Structure &&
                    node.Tag is Entities.Offertstrukturposition)
                {
                    if ((node.Tag as Entities.Offertstrukturposition) == this.StructureDatamanager.CurrentObject)
                    {
                        focusedNode = node;
                    }
                }
                else
                if (OfferPositionType == OfferPositionTypes.Textposition &&
                    node.Tag is Entities.Offerttextposition)
                {
                    if ((node.Tag as Entities.Offerttextposition) == this.TextpositionDatamanager.CurrentObject)
                    {
                        focusedNode = node;
                    }
                }
            }
        }

        /// <summary>
        /// Refuses a node change while the active detail is Modified or New, so unsaved detail
        /// input is not left behind by clicking another node.
        /// </summary>
        private void CanFocusNode(BeforeFocusNodeEventArgs e)
        {
            var dataManager = GetCurrentDetailDatamanager();

            if(dataManager.DataState == DataState.Modified ||
               dataManager.DataState == DataState.New)
            {
                e.CanFocus = false;
            }
        }

        /// <summary>
        /// Returns the manager for OfferPositionType, or null when the type matches none of the
        /// three values.
        /// </summary>
        private XpoDetailDataManager GetCurrentDetailDatamanager()
        {
            XpoDetailDataManager dataManager = null;

            if (OfferPositionType == OfferPositionTypes.Position)
            {
                dataManager = PositionDatamanager;
            }
            else
            if (OfferPositionType == OfferPositionTypes.Structure)
            {
                dataManager = StructureDatamanager;
            }
            else
            if (OfferPositionType == OfferPositionTypes.Textposition)
            {
                dataManager = TextpositionDatamanager;
            }

            return dataManager;
        }


        /// <summary>
        /// SetCurrentDetailObject 
        /// - set the selected node (position or structure) as a current object
        /// - for operation like copy, delete
        /// </summary>
        private void SetCurrentDetailObject(TreeListNode node)
        {
            if (node == null || node.Tag == null)
            {
                return;
            }

            // Position is only the start value; the branch for the node's Tag type sets the
            // matching manager and type.
            IXpoDataManager dataManager = null;
            OfferPositionTypes newType = OfferPositionTypes.Position;

            if (node.Tag is Entities.Offertposition)
            {
                dataManager = PositionDatamanager;
                newType = OfferPositionTypes.Position;
            }
            else
            if (node.Tag is Entities.Offertstrukturposition)
            {
                dataManager = StructureDatamanager;
                newType = OfferPositionTypes.Structure;
            }
            else
            if (node.Tag is Entities.Offerttextposition)
            {
                dataManager = TextpositionDatamanager;
                newType = OfferPositionTypes.Textposition;
            }

            try
            {
                // The current object and type are switched while the offer's AnyChange is
                // suppressed, and resumed in finally, so merely selecting a node does not count as
                // a change to the offer.
                this.ProposalDatamanager.SuppressAnyChange();

                dataManager.CurrentObject = node.Tag as BusinessEntity;
                this.OfferPositionType = newType;
            }
            finally
            {
                this.ProposalDatamanager.ResumeAnyChange();
            }

            // Runs after OfferPositionType is set, so the command states follow the newly selected
            // manager.
            this.UpdateOfferPositionTypesButtonState();
        }

        #endregion helper for tree list items

        #region Helper

        /// <summary>
        /// Works out the line amount as quantity times sales price and shows it rounded. With no
        /// quantity entered it returns early and the amount editor keeps its value.
        /// </summary>
        private void SetDetailPositionAmount()
        {
            if (this.textEditOfferPosMenge.EditValue == null ||
               string.IsNullOrEmpty(this.textEditOfferPosMenge.EditValue.ToString()))
            {
                return;
            }

            try
            {
                decimal rundung;

                EntitiesMwst.MwstSatz mwst = this.gridLookUpEditOfferPosMwstSatz.Value as EntitiesMwst.MwstSatz;
                // With no VAT rate selected, 0.05 is used as the rounding value.
                rundung = mwst != null ? mwst.Rundung : 0.05M;

                decimal menge = Convert.ToDecimal(this.textEditOfferPosMenge.EditValue);
                // Convert.ToDecimal returns 0 for a null value, so an empty price gives an amount
                // of 0. Example: quantity 3 and price 12.34 give 37.02, which is then rounded with
                // rundung.
                decimal verkaufspreis = Convert.ToDecimal(this.textEditOfferPosVerkaufspreis.EditValue);
                decimal betrag = menge * verkaufspreis;

                this.textEditOfferPosBetrag.EditValue = Lorsanix.Framework.Utilities.Math.Round(betrag, rundung);
            }
            catch (Exception ex)
            {
                // A value that cannot be converted is logged and not thrown, so the amount editor
                // simply keeps its old value.
                this.Log().Error("Can't set detail position's amount.", ex);
            }
        }
    
        #endregion Helper
        #endregion Private Methods
    }
}
