/*
 * Shows a post-calculation dialog for one document's positions: a tree of structure and
 * calculation positions, a read-only header with document data, and a vertical grid of totals, all
 * bound to a CalculationViewModel. OnLoad loads the view model, binds both grids and sets column
 * editability from the positions' CanEditMenge and CanEditPreis flags. Tree-list event handlers
 * then gate editing row by row, colour editable cells and defer a full refresh until the cell
 * editor closes, while the view model's TotalValuesChanged event refreshes the totals grid. Only
 * when the dialog closes with OK are pending edits posted and written back through
 * UpdateBusinessObjects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.WinForms.OrderMgmt.ViewModels;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace TelviTo.WinForms.OrderMgmt.Views
{
    /// <summary>
    /// Dialog with OK and Cancel that edits quantities, prices and discounts of calculation
    /// positions and can export the tree to an Excel file.
    /// </summary>
    public class PositionCalculationView : FormXpoOkCancel
    {
        #region Public Members

        /// <summary>
        /// Builds the controls, orders tab stops across first and binds the export button to
        /// DoExcelExport through a Command.
        /// </summary>
        public PositionCalculationView()
        {
            InitializeComponent();

            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.AcrossFirst);

            this.commandExcelExport = new Command(DoExcelExport, buttonExcelExport);
        }

        /// <summary>
        /// Must be assigned before the form loads, because OnLoad throws an ArgumentException when
        /// it is null.
        /// </summary>
        public CalculationViewModel ViewModel { get; set; }

        #endregion

        #region Member Variables

        /// <summary>
        /// Set by CellValueChanged and cleared in HiddenEditor, so the tree is refreshed once per
        /// closed editor rather than on every value change.
        /// </summary>
        private bool isDirty;
        private Command commandExcelExport;

        /// <summary>
        /// These indices must match the order of images added to svgImageCollectionPositions:
        /// Folder_Closed is 0, Book_Blue is 2, open is 4 and Bullet_Ball_Blue is 5.
        /// </summary>
        private const int ImageIndex_FolderClosed = 0;
        private const int ImageIndex_BookBlue = 2;
        private const int ImageIndex_FolderOpen = 4;
        private const int ImageIndex_BulletBallBlue = 5;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraTreeList.TreeList treeListCalculation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBezeichnung;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMenge;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEinheit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colVerkaufspreis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRabattProzent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalVerkaufspreis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEinkaufspreis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDeckungsbeitrag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalDeckungsbeitrag;
        private DevExpress.XtraEditors.LabelControl labelDocumentType;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDiscountEdit;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEdit1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDocumentNr;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMwst;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVariante;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalVerkaufspreis;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalEinstandspreis;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalDokumentenRabatt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalDokumentenRabattFaktor;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalDeckungsbeitrag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDokumentenRabatt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEmpty;
        internal DevExpress.XtraEditors.SimpleButton buttonExcelExport;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;

        #endregion

        #region Private Methods

        /// <summary>
        /// Reloads all node values, such as recomputed totals, while keeping the user in the same
        /// column with an open editor. Without saving and restoring FocusedColumn, the refresh
        /// could move focus away from the cell the user was working in.
        /// </summary>
        private void UpdateTreeList(TreeList treeList)
        {
            var focusedColumn = treeList.FocusedColumn;
            // Closes the active editor before the data source is refreshed underneath it.
            treeList.CloseEditor();
            treeList.BeginUpdate();
            treeList.RefreshDataSource();
            treeList.EndUpdate();

            treeList.FocusedColumn = focusedColumn;
            treeList.ShowEditor();
        }


        /// <summary>
        /// Asks for a target file and exports the whole tree as xlsx or xls, chosen by the
        /// extension the user gives. Any exception, from the dialog, the export or opening the
        /// file, is shown in an ExceptionDialog instead of being thrown.
        /// </summary>
        private void DoExcelExport()
        {
            try
            {
                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.Filter = 
                        "Excel files (*.xlsx)|*.xlsx|Excel 2003 files (*.xls)|*.xls|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so the xlsx filter is preselected.
                    saveFileDialog.FilterIndex = 1;
                    // With a null ViewModel the null-conditionals yield empty parts, so the
                    // suggested name becomes "Kalkulation_-".
                    saveFileDialog.FileName = $"Kalkulation_{ViewModel?.DocumentType}-{ViewModel?.DocumentNumber}";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (new WaitCursor())
                        {
                            var extension = Path.GetExtension(saveFileDialog.FileName);

                            // ".xlsx" does not end with "xls" and ".xls" does not end with "xlsx",
                            // so the two branches cannot both match.
                            if (extension.EndsWith("xlsx", StringComparison.CurrentCultureIgnoreCase))
                            {
                                var options = new XlsxExportOptions(TextExportMode.Value, false, true) { SheetName = "Kalkulation" };
                                this.treeListCalculation.ExportToXlsx(saveFileDialog.FileName, options);
                            }
                            else if (extension.EndsWith("xls", StringComparison.CurrentCultureIgnoreCase))
                            {
                                var options = new XlsExportOptions(TextExportMode.Value, false, true) { SheetName = "Kalkulation" };
                                this.treeListCalculation.ExportToXls(saveFileDialog.FileName, options);
                            }
                            else
                            {
                                // Any other extension, for example a name ending in ".csv" under
                                // "All files", ends the method silently without writing a file or
                                // asking to open one.
                                return;
                            }

                            if (XtraMessageBox.Show("Wollen Sie die Datei '" + saveFileDialog.FileName + "' öffnen?",
                                    "Oeffnen?",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) ==
                                DialogResult.Yes)
                            {
                                // Runs only after the export has written the file.
                                System.Diagnostics.Process.Start(saveFileDialog.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (ViewModel == null)
            {
                // Fails fast, since every step after this one dereferences ViewModel.
                throw new ArgumentException("ViewModel ist not set properly.");
            }

            // Load must run before the header fields and grids read DocumentType, Positions or
            // Totals.
            ViewModel.Load();

            this.labelDocumentType.Text = ViewModel.DocumentType;
            this.textEditDocumentNr.EditValue = ViewModel.DocumentNumber;
            this.textEditMwst.EditValue = ViewModel.TaxCode;
            this.memoEdit1.EditValue = ViewModel.CustomerAddress;

            try
            {
                // The finally block ensures EndUpdate follows BeginUpdate even if binding or
                // ExpandAll throws.
                treeListCalculation.BeginUpdate();

                treeListCalculation.DataSource = ViewModel;
                vGridControl1.DataSource = ViewModel.Totals;

                var calculationPositions = ViewModel.Positions.OfType<CalculationPosition>();

                // A column becomes editable when at least one position allows it. Rows that do not
                // allow it are still blocked one at a time in treeListCalculation_ShowingEditor.
                var canEdit = calculationPositions.Any(x => x.CanEditMenge);
                var canEditPrice = calculationPositions.Any(x => x.CanEditPreis);

                colMenge.OptionsColumn.AllowEdit = colMenge.OptionsColumn.AllowFocus = canEdit;

                new List<TreeListColumn> { colVerkaufspreis, colRabattProzent, colDokumentenRabatt }
                    .ForEach(x => { x.OptionsColumn.AllowEdit = x.OptionsColumn.AllowFocus = canEditPrice; });

                // The Variante row appears only when there are several totals records, for example
                // one per variant. With a single record it stays hidden.
                rowVariante.Visible = ViewModel.Totals.Count > 1;

                treeListCalculation.ExpandAll();
            }
            finally
            {
                treeListCalculation.EndUpdate();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // Cancelled or otherwise closed dialogs leave the business objects untouched.
            if (DialogResult == DialogResult.OK)
            {
                // Commits a value still held in an open cell editor, so UpdateBusinessObjects sees
                // the user's last change.
                treeListCalculation.PostEditor();
                ViewModel.UpdateBusinessObjects();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Dereferences ViewModel, so the view model must already be set when the base class
        /// invokes this method.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            ViewModel.TotalValuesChanged += ViewModel_TotalValuesChanged;

            treeListCalculation.ShowingEditor += treeListCalculation_ShowingEditor;
            treeListCalculation.CellValueChanged += treeListCalculation_CellValueChanged;
            treeListCalculation.HiddenEditor += treeListCalculation_HiddenEditor;
            treeListCalculation.GetSelectImage += TreeListCalculation_GetSelectImage;
            treeListCalculation.CustomNodeCellEdit += treeListCalculation_CustomNodeCellEdit;
            treeListCalculation.CustomDrawNodeCell += treeListCalculation_CustomDrawNodeCell;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            ViewModel.TotalValuesChanged -= ViewModel_TotalValuesChanged;

            treeListCalculation.ShowingEditor -= treeListCalculation_ShowingEditor;
            treeListCalculation.CellValueChanged -= treeListCalculation_CellValueChanged;
            treeListCalculation.HiddenEditor -= treeListCalculation_HiddenEditor;
            treeListCalculation.GetSelectImage -= TreeListCalculation_GetSelectImage;
            treeListCalculation.CustomNodeCellEdit -= treeListCalculation_CustomNodeCellEdit;
        }

        /// <summary>
        /// Ctrl+Enter confirms the dialog by clicking the OK button.
        /// </summary>
        private void CalculationView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    this.buttonOk.PerformClick();
                }
            }
        }

        /// <summary>
        /// Keeps the totals grid in step with position edits, since the view model raises this
        /// event when totals change.
        /// </summary>
        private void ViewModel_TotalValuesChanged(object sender, EventArgs e)
        {
            this.vGridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Refreshes the tree only after a changed editor closes, so refreshing never replaces the
        /// value while it is still being typed.
        /// </summary>
        private void treeListCalculation_HiddenEditor(object sender, EventArgs e)
        {
            if (isDirty)
            {
                isDirty = false;
                UpdateTreeList(treeListCalculation);
            }
        }

        private void treeListCalculation_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            isDirty = true;
        }

        /// <summary>
        /// Cancels editing of structure rows in every column. For calculation positions it applies
        /// the per-row CanEditMenge flag to the quantity column and CanEditPreis to the price,
        /// discount and document-discount columns. Other columns are left to their own column
        /// options.
        /// </summary>
        private void treeListCalculation_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Zwischensummen dürfen nicht bearbeitet werden
            var record = treeListCalculation.GetDataRecordByNode(treeListCalculation.FocusedNode);

            if (record is StructurePosition)
            {
                e.Cancel = true;
            }
            else if (record is CalculationPosition position)
            {
                if (treeListCalculation.FocusedColumn == colMenge)
                {
                    e.Cancel = !position.CanEditMenge;
                }
                else if (treeListCalculation.FocusedColumn == colVerkaufspreis ||
                         treeListCalculation.FocusedColumn == colDokumentenRabatt ||
                         treeListCalculation.FocusedColumn == colRabattProzent)
                {
                    e.Cancel = !position.CanEditPreis;
                }
            }
        }

        /// <summary>
        /// Chooses the node icon: calculation positions get the blue bullet, and every other
        /// record, including a node without a CalculationPositionBase record, gets the closed
        /// folder. A structure position whose Position is an Offertstrukturposition with Variante
        /// set gets the blue book instead.
        /// </summary>
        private void TreeListCalculation_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            var calculationPosition = treeListCalculation.GetDataRecordByNode(e.Node) as CalculationPositionBase;

            var imageIndex = calculationPosition is CalculationPosition ? ImageIndex_BulletBallBlue : ImageIndex_FolderClosed;

            if (calculationPosition != null)
            {
                if (calculationPosition.Position is Offertstrukturposition varianteStruktur &&
                    varianteStruktur.Variante)
                {
                    imageIndex = ImageIndex_BookBlue;
                }
            }

            e.NodeImageIndex = imageIndex;
        }

        /// <summary>
        /// Structure rows show a plain text editor in the document-discount column in place of that
        /// column's Boolean editor, so no checkbox is offered there.
        /// </summary>
        private void treeListCalculation_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (treeListCalculation.GetDataRecordByNode(e.Node) is CalculationPositionBase cpb)
            {
                // Bei einer Zwischensumme darf der Dokumenten Rabatt nicht bearbeitet werden
                if (cpb is StructurePosition && 
                    e.Column == colDokumentenRabatt)
                {
                    e.RepositoryItem = this.repositoryItemEmpty;
                }
            }
        }

        /// <summary>
        /// Paints editability: on calculation positions the quantity, price, discount and
        /// document-discount cells turn LemonChiffon when editable and White when not. Structure
        /// rows are painted White except in the two total columns, which keep their Gainsboro
        /// background from the designer. Cells not covered here keep their designer appearance.
        /// </summary>
        private void treeListCalculation_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (treeListCalculation.GetDataRecordByNode(e.Node) is CalculationPositionBase cpb)
            {
                if (cpb is StructurePosition)
                {
                    if (e.Column != this.colTotalDeckungsbeitrag && e.Column != this.colTotalVerkaufspreis)
                    {
                        e.Appearance.BackColor = Color.White;
                    }
                }
                else if (cpb is CalculationPosition position)
                {
                    bool? editable = null;

                    if (e.Column == colMenge)
                    {
                        editable = position.CanEditMenge;
                    }
                    else if (e.Column == this.colVerkaufspreis || e.Column == this.colRabattProzent ||
                             e.Column == this.colDokumentenRabatt)
                    {
                        editable = position.CanEditPreis;
                    }

                    if (editable != null)
                    {
                        e.Appearance.BackColor = (bool)editable ? Color.LemonChiffon : Color.White;
                    }
                }
            }
        }

        #endregion

        #region Dispose

        // Dispose() calls Dispose(true)
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, such as the SVG image collection, before
            // the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///     This method is required for Windows Forms designer support.
        ///     Do not change the method contents inside the source code editor. The Forms designer might
        ///     not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(PositionCalculationView));
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition
                styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.colTotalDeckungsbeitrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.buttonExcelExport = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.textEditMwst = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDocumentNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.rowVariante = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalVerkaufspreis = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalEinstandspreis = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalDokumentenRabatt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalDokumentenRabattFaktor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTotalDeckungsbeitrag = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.labelDocumentType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.treeListCalculation = new DevExpress.XtraTreeList.TreeList();
            this.colBezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMenge = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEinheit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colVerkaufspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRabattProzent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDiscountEdit =
                new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTotalVerkaufspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEinkaufspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDeckungsbeitrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDokumentenRabatt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemEmpty =
                new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.svgImageCollectionPositions =
                new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMwst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentNr.Properties))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDiscountEdit))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions))
                .BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 681);
            this.panelFooter.Size = new System.Drawing.Size(1061, 34);
            // 
            // colTotalDeckungsbeitrag
            // 
            this.colTotalDeckungsbeitrag.AppearanceCell.BackColor =
                System.Drawing.Color.Gainsboro;
            this.colTotalDeckungsbeitrag.AppearanceCell.Font =
                new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalDeckungsbeitrag.AppearanceCell.Options.UseBackColor = true;
            this.colTotalDeckungsbeitrag.AppearanceCell.Options.UseFont = true;
            this.colTotalDeckungsbeitrag.AppearanceHeader.Font =
                new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalDeckungsbeitrag.AppearanceHeader.Options.UseFont = true;
            this.colTotalDeckungsbeitrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalDeckungsbeitrag.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colTotalDeckungsbeitrag.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colTotalDeckungsbeitrag.Caption =
                "Total DB<br><size=-1>(Deckungsbeitrag)</size>";
            this.colTotalDeckungsbeitrag.FieldName = "TotalDeckungsbeitrag";
            this.colTotalDeckungsbeitrag.Format.FormatString = "#,##0.00";
            this.colTotalDeckungsbeitrag.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.colTotalDeckungsbeitrag.Name = "colTotalDeckungsbeitrag";
            this.colTotalDeckungsbeitrag.OptionsColumn.AllowEdit = false;
            this.colTotalDeckungsbeitrag.OptionsColumn.AllowFocus = false;
            this.colTotalDeckungsbeitrag.OptionsColumn.AllowSort = false;
            this.colTotalDeckungsbeitrag.OptionsColumn.ReadOnly = true;
            this.colTotalDeckungsbeitrag.UnboundType =
                DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colTotalDeckungsbeitrag.Visible = true;
            this.colTotalDeckungsbeitrag.VisibleIndex = 9;
            this.colTotalDeckungsbeitrag.Width = 120;
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.buttonExcelExport);
            this.panelHeader.Controls.Add(this.memoEdit1);
            this.panelHeader.Controls.Add(this.textEditMwst);
            this.panelHeader.Controls.Add(this.textEditDocumentNr);
            this.panelHeader.Controls.Add(this.vGridControl1);
            this.panelHeader.Controls.Add(this.labelDocumentType);
            this.panelHeader.Controls.Add(this.labelControl13);
            this.panelHeader.Controls.Add(this.labelControl8);
            this.panelHeader.Controls.Add(this.labelControl12);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHeader.LookAndFeel.UseWindowsXPTheme = true;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1061, 165);
            this.panelHeader.TabIndex = 0;
            // 
            // buttonExcelExport
            // 
            this.buttonExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcelExport.ImageOptions.SvgImage =
                ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonExcelExport.ImageOptions.SvgImage")));
            this.buttonExcelExport.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonExcelExport.Location = new System.Drawing.Point(12, 100);
            this.buttonExcelExport.Name = "buttonExcelExport";
            this.buttonExcelExport.Size = new System.Drawing.Size(202, 45);
            this.buttonExcelExport.TabIndex = 6;
            this.buttonExcelExport.Text = "Export nach Excel...";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(225, 34);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles
                .NoBorder;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.RaiseAnyChangeEvent = true;
            this.memoEdit1.Size = new System.Drawing.Size(215, 111);
            this.memoEdit1.TabIndex = 5;
            this.memoEdit1.TabStop = false;
            this.memoEdit1.Validation.Mandatory = false;
            this.memoEdit1.Value = null;
            // 
            // textEditMwst
            // 
            this.textEditMwst.Location = new System.Drawing.Point(112, 60);
            this.textEditMwst.Name = "textEditMwst";
            this.textEditMwst.Properties.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMwst.Properties.ReadOnly = true;
            this.textEditMwst.Size = new System.Drawing.Size(102, 20);
            this.textEditMwst.TabIndex = 4;
            this.textEditMwst.TabStop = false;
            this.textEditMwst.Validation.Mandatory = false;
            this.textEditMwst.Value = null;
            // 
            // textEditDocumentNr
            // 
            this.textEditDocumentNr.Location = new System.Drawing.Point(112, 34);
            this.textEditDocumentNr.Name = "textEditDocumentNr";
            this.textEditDocumentNr.Properties.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDocumentNr.Properties.ReadOnly = true;
            this.textEditDocumentNr.Size = new System.Drawing.Size(102, 20);
            this.textEditDocumentNr.TabIndex = 4;
            this.textEditDocumentNr.TabStop = false;
            this.textEditDocumentNr.Validation.Mandatory = false;
            this.textEditDocumentNr.Value = null;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)
                ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                   | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
            this.vGridControl1.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.vGridControl1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.vGridControl1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.vGridControl1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.vGridControl1.Appearance.RowHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vGridControl1.Appearance.RowHeaderPanel.Options.UseBackColor = true;
            this.vGridControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vGridControl1.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.vGridControl1.Location = new System.Drawing.Point(462, 34);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.Editable = false;
            this.vGridControl1.OptionsView.ShowFocusedFrame = false;
            this.vGridControl1.OptionsView.ShowHorzLines = false;
            this.vGridControl1.OptionsView.ShowVertLines = false;
            this.vGridControl1.RecordsInterval = 10;
            this.vGridControl1.RecordWidth = 126;
            this.vGridControl1.RowHeaderWidth = 166;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.rowVariante, this.rowTotalVerkaufspreis, this.rowTotalEinstandspreis,
                this.rowTotalDokumentenRabatt,
                this.rowTotalDeckungsbeitrag});
            this.vGridControl1.Size = new System.Drawing.Size(587, 120);
            this.vGridControl1.TabIndex = 3;
            // 
            // rowVariante
            // 
            this.rowVariante.Appearance.Font =
                new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.rowVariante.Appearance.Options.UseFont = true;
            this.rowVariante.Appearance.Options.UseTextOptions = true;
            this.rowVariante.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.rowVariante.Name = "rowVariante";
            this.rowVariante.Properties.Caption = "Variante";
            this.rowVariante.Properties.FieldName = "Variante";
            // 
            // rowTotalVerkaufspreis
            // 
            this.rowTotalVerkaufspreis.Name = "rowTotalVerkaufspreis";
            this.rowTotalVerkaufspreis.Properties.Caption = "Total Verkaufspreis";
            this.rowTotalVerkaufspreis.Properties.FieldName = "TotalVerkaufspreis";
            this.rowTotalVerkaufspreis.Properties.Format.FormatString = "n2";
            this.rowTotalVerkaufspreis.Properties.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTotalEinstandspreis
            // 
            this.rowTotalEinstandspreis.Name = "rowTotalEinstandspreis";
            this.rowTotalEinstandspreis.Properties.Caption = "Total Einstandspreis";
            this.rowTotalEinstandspreis.Properties.FieldName = "TotalEinstandspreis";
            this.rowTotalEinstandspreis.Properties.Format.FormatString = "n2";
            this.rowTotalEinstandspreis.Properties.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTotalDokumentenRabatt
            // 
            this.rowTotalDokumentenRabatt.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows
                .BaseRow[] { this.rowTotalDokumentenRabattFaktor });
            this.rowTotalDokumentenRabatt.Height = 19;
            this.rowTotalDokumentenRabatt.Name = "rowTotalDokumentenRabatt";
            this.rowTotalDokumentenRabatt.Properties.Caption = "Total Dokumenten Rabatt";
            this.rowTotalDokumentenRabatt.Properties.FieldName = "TotalDokumentenRabatt";
            this.rowTotalDokumentenRabatt.Properties.Format.FormatString = "n2";
            this.rowTotalDokumentenRabatt.Properties.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTotalDokumentenRabattFaktor
            // 
            this.rowTotalDokumentenRabattFaktor.Name = "rowTotalDokumentenRabattFaktor";
            this.rowTotalDokumentenRabattFaktor.Properties.Caption =
                "Dokumenten Rabatt Faktor";
            this.rowTotalDokumentenRabattFaktor.Properties.FieldName = "DokumentenRabattFaktor";
            this.rowTotalDokumentenRabattFaktor.Properties.Format.FormatString = "0.00##";
            this.rowTotalDokumentenRabattFaktor.Properties.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTotalDeckungsbeitrag
            // 
            this.rowTotalDeckungsbeitrag.Appearance.Font =
                new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.rowTotalDeckungsbeitrag.Appearance.Options.UseFont = true;
            this.rowTotalDeckungsbeitrag.Name = "rowTotalDeckungsbeitrag";
            this.rowTotalDeckungsbeitrag.Properties.Caption = "Total Deckungsbeitrag";
            this.rowTotalDeckungsbeitrag.Properties.FieldName = "TotalDeckungsbeitrag";
            this.rowTotalDeckungsbeitrag.Properties.Format.FormatString = "n2";
            this.rowTotalDeckungsbeitrag.Properties.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDocumentType
            // 
            this.labelDocumentType.Location = new System.Drawing.Point(12, 37);
            this.labelDocumentType.Name = "labelDocumentType";
            this.labelDocumentType.Size = new System.Drawing.Size(80, 13);
            this.labelDocumentType.TabIndex = 2;
            this.labelDocumentType.Text = "[DocumentType]";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)
                (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Appearance.Font =
                new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(462, 12);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(578, 16);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Zusammenfassung Total";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(29, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Preise";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font =
                new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(12, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 16);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Nachkalkulation";
            // 
            // treeListCalculation
            // 
            this.treeListCalculation.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeListCalculation.Appearance.HeaderPanel.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.treeListCalculation.ColumnPanelRowHeight = 35;
            this.treeListCalculation.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                this.colBezeichnung, this.colMenge, this.colEinheit,
                this.colVerkaufspreis, this.colRabattProzent, this.colTotalVerkaufspreis,
                this.colEinkaufspreis, this.colDeckungsbeitrag,
                this.colTotalDeckungsbeitrag, this.colDokumentenRabatt});
            this.treeListCalculation.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListCalculation.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colTotalDeckungsbeitrag;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = new decimal(new int[] { 0, 0, 0, 0 });
            this.treeListCalculation.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
                styleFormatCondition1});
            this.treeListCalculation.Location = new System.Drawing.Point(0, 165);
            this.treeListCalculation.Name = "treeListCalculation";
            this.treeListCalculation.OptionsCustomization.AllowQuickHideColumns = false;
            this.treeListCalculation.OptionsFilter.AllowFilterEditor = false;
            this.treeListCalculation.OptionsMenu.EnableColumnMenu = false;
            this.treeListCalculation.OptionsMenu.EnableFooterMenu = false;
            this.treeListCalculation.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeListCalculation.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeListCalculation.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListCalculation.OptionsView.AllowHtmlDrawHeaders = true;
            this.treeListCalculation.OptionsView.AutoWidth = false;
            this.treeListCalculation.OptionsView.ShowHorzLines = false;
            this.treeListCalculation.OptionsView.ShowIndicator = false;
            this.treeListCalculation.OptionsView.ShowVertLines = false;
            this.treeListCalculation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository
                .RepositoryItem[] { this.repositoryItemDiscountEdit, this.repositoryItemEmpty });
            this.treeListCalculation.SelectImageList = this.svgImageCollectionPositions;
            this.treeListCalculation.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum
                .Default;
            this.treeListCalculation.Size = new System.Drawing.Size(1061, 516);
            this.treeListCalculation.TabIndex = 2;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Text";
            this.colBezeichnung.MinWidth = 34;
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.AllowEdit = false;
            this.colBezeichnung.OptionsColumn.AllowFocus = false;
            this.colBezeichnung.OptionsColumn.AllowSort = false;
            this.colBezeichnung.OptionsColumn.ReadOnly = true;
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            this.colBezeichnung.Width = 299;
            // 
            // colMenge
            // 
            this.colMenge.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colMenge.AppearanceCell.Options.UseBackColor = true;
            this.colMenge.AppearanceHeader.Options.UseTextOptions = true;
            this.colMenge.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colMenge.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colMenge.Caption = "Menge";
            this.colMenge.FieldName = "Menge";
            this.colMenge.Format.FormatString = "#,##0.00##";
            this.colMenge.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMenge.Name = "colMenge";
            this.colMenge.OptionsColumn.AllowSort = false;
            this.colMenge.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colMenge.Visible = true;
            this.colMenge.VisibleIndex = 1;
            this.colMenge.Width = 64;
            // 
            // colEinheit
            // 
            this.colEinheit.Caption = "Einheit";
            this.colEinheit.FieldName = "Einheit";
            this.colEinheit.Name = "colEinheit";
            this.colEinheit.OptionsColumn.AllowEdit = false;
            this.colEinheit.OptionsColumn.AllowFocus = false;
            this.colEinheit.OptionsColumn.AllowSort = false;
            this.colEinheit.OptionsColumn.ReadOnly = true;
            this.colEinheit.Visible = true;
            this.colEinheit.VisibleIndex = 2;
            this.colEinheit.Width = 42;
            // 
            // colVerkaufspreis
            // 
            this.colVerkaufspreis.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colVerkaufspreis.AppearanceCell.Options.UseBackColor = true;
            this.colVerkaufspreis.AppearanceHeader.Options.UseTextOptions = true;
            this.colVerkaufspreis.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colVerkaufspreis.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colVerkaufspreis.Caption =
                "VP / Stk.<br><size=-1>(Verkaufspreis)</size>";
            this.colVerkaufspreis.FieldName = "Preis";
            this.colVerkaufspreis.Format.FormatString = "#,##0.00##";
            this.colVerkaufspreis.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.colVerkaufspreis.Name = "colVerkaufspreis";
            this.colVerkaufspreis.OptionsColumn.AllowSort = false;
            this.colVerkaufspreis.UnboundType =
                DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colVerkaufspreis.Visible = true;
            this.colVerkaufspreis.VisibleIndex = 3;
            this.colVerkaufspreis.Width = 79;
            // 
            // colRabattProzent
            // 
            this.colRabattProzent.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colRabattProzent.AppearanceCell.Options.UseBackColor = true;
            this.colRabattProzent.AppearanceHeader.Options.UseTextOptions = true;
            this.colRabattProzent.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colRabattProzent.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colRabattProzent.Caption = "Rabatt %";
            this.colRabattProzent.ColumnEdit = this.repositoryItemDiscountEdit;
            this.colRabattProzent.FieldName = "Rabatt";
            this.colRabattProzent.Format.FormatString = "#,##0.00##";
            this.colRabattProzent.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.colRabattProzent.Name = "colRabattProzent";
            this.colRabattProzent.OptionsColumn.AllowSort = false;
            this.colRabattProzent.UnboundType =
                DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colRabattProzent.Visible = true;
            this.colRabattProzent.VisibleIndex = 5;
            this.colRabattProzent.Width = 61;
            // 
            // repositoryItemDiscountEdit
            // 
            this.repositoryItemDiscountEdit.AutoHeight = false;
            this.repositoryItemDiscountEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls
                    .ButtonPredefines.Combo)});
            this.repositoryItemDiscountEdit.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.repositoryItemDiscountEdit.Name = "repositoryItemDiscountEdit";
            // 
            // colTotalVerkaufspreis
            // 
            this.colTotalVerkaufspreis.AppearanceCell.BackColor =
                System.Drawing.Color.Gainsboro;
            this.colTotalVerkaufspreis.AppearanceCell.Options.UseBackColor = true;
            this.colTotalVerkaufspreis.AppearanceHeader.Font =
                new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalVerkaufspreis.AppearanceHeader.Options.UseFont = true;
            this.colTotalVerkaufspreis.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalVerkaufspreis.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colTotalVerkaufspreis.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colTotalVerkaufspreis.Caption =
                "Total VP<br><size=-1>(Verkaufspreis)</size>";
            this.colTotalVerkaufspreis.FieldName = "Total";
            this.colTotalVerkaufspreis.Format.FormatString = "#,##0.00";
            this.colTotalVerkaufspreis.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalVerkaufspreis.Name = "colTotalVerkaufspreis";
            this.colTotalVerkaufspreis.OptionsColumn.AllowEdit = false;
            this.colTotalVerkaufspreis.OptionsColumn.AllowFocus = false;
            this.colTotalVerkaufspreis.OptionsColumn.AllowSort = false;
            this.colTotalVerkaufspreis.OptionsColumn.ReadOnly = true;
            this.colTotalVerkaufspreis.UnboundType =
                DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colTotalVerkaufspreis.Visible = true;
            this.colTotalVerkaufspreis.VisibleIndex = 8;
            this.colTotalVerkaufspreis.Width = 119;
            // 
            // colEinkaufspreis
            // 
            this.colEinkaufspreis.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colEinkaufspreis.AppearanceCell.Options.UseBackColor = true;
            this.colEinkaufspreis.AppearanceHeader.Options.UseTextOptions = true;
            this.colEinkaufspreis.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colEinkaufspreis.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colEinkaufspreis.Caption =
                "EP / Stk.<br><size=-1>(Einstandspreis)</size>";
            this.colEinkaufspreis.FieldName = "Einstandspreis";
            this.colEinkaufspreis.Format.FormatString = "#,##0.00##";
            this.colEinkaufspreis.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.colEinkaufspreis.Name = "colEinkaufspreis";
            this.colEinkaufspreis.OptionsColumn.AllowSort = false;
            this.colEinkaufspreis.UnboundType =
                DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colEinkaufspreis.Visible = true;
            this.colEinkaufspreis.VisibleIndex = 4;
            this.colEinkaufspreis.Width = 91;
            // 
            // colDeckungsbeitrag
            // 
            this.colDeckungsbeitrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeckungsbeitrag.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.colDeckungsbeitrag.AppearanceHeader.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            this.colDeckungsbeitrag.Caption =
                "DB / Stk.<br><size=-1>(Deckungsbeitrag)</size>";
            this.colDeckungsbeitrag.FieldName = "Deckungsbeitrag";
            this.colDeckungsbeitrag.Format.FormatString = "#,##0.00";
            this.colDeckungsbeitrag.Format.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.colDeckungsbeitrag.Name = "colDeckungsbeitrag";
            this.colDeckungsbeitrag.OptionsColumn.AllowEdit = false;
            this.colDeckungsbeitrag.OptionsColumn.AllowFocus = false;
            this.colDeckungsbeitrag.OptionsColumn.AllowSort = false;
            this.colDeckungsbeitrag.OptionsColumn.ReadOnly = true;
            this.colDeckungsbeitrag.UnboundType =
                DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colDeckungsbeitrag.Visible = true;
            this.colDeckungsbeitrag.VisibleIndex = 7;
            this.colDeckungsbeitrag.Width = 100;
            // 
            // colDokumentenRabatt
            // 
            this.colDokumentenRabatt.AppearanceCell.BackColor =
                System.Drawing.Color.LemonChiffon;
            this.colDokumentenRabatt.AppearanceCell.Options.UseBackColor = true;
            this.colDokumentenRabatt.AppearanceCell.Options.UseTextOptions = true;
            this.colDokumentenRabatt.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.colDokumentenRabatt.AppearanceHeader.Options.UseTextOptions = true;
            this.colDokumentenRabatt.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.colDokumentenRabatt.Caption = "Dok. Rabatt";
            this.colDokumentenRabatt.FieldName = "DokumentenRabattAktiv";
            this.colDokumentenRabatt.Name = "colDokumentenRabatt";
            this.colDokumentenRabatt.OptionsColumn.AllowSort = false;
            this.colDokumentenRabatt.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType
                .Boolean;
            this.colDokumentenRabatt.Visible = true;
            this.colDokumentenRabatt.VisibleIndex = 6;
            // 
            // repositoryItemEmpty
            // 
            this.repositoryItemEmpty.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemEmpty.AutoHeight = false;
            this.repositoryItemEmpty.Name = "repositoryItemEmpty";
            // 
            // svgImageCollectionPositions
            // 
            this.svgImageCollectionPositions.Add("Folder_Closed",
                "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Green",
                ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Green"))));
            this.svgImageCollectionPositions.Add("Book_Blue",
                "Core.Images.SvgImages.Custom.Basics.Book_Blue.svg",
                "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollectionPositions.Add("Document_RTF",
                "image://svgimages/richedit/inserttextbox.svg");
            this.svgImageCollectionPositions.Add("open",
                "image://svgimages/actions/open.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Blue",
                "Core.Images.SvgImages.Custom.Basics.Bullet_Ball_Blue.svg",
                "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            // 
            // PositionCalculationView
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 715);
            this.Controls.Add(this.treeListCalculation);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.Icon =
                ((System.Drawing.Icon)(resources.GetObject("PositionCalculationView.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PositionCalculationView";
            this.Text = "Nachkalkulation";
            this.WindowTitle = "Nachkalkulation";
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.panelFooter, 0);
            this.Controls.SetChildIndex(this.treeListCalculation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMwst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentNr.Properties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDiscountEdit))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions))
                .EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
