using System.ComponentModel;
using DevExpress.Accessibility;
using DevExpress.Data.ChartDataSources;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Menu;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Forms;
using CriteriaOperator = DevExpress.Data.Filtering.CriteriaOperator;
using GroupControl = DevExpress.XtraEditors.GroupControl;
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : FormXpoRibbonData
    {
        private void InitializeComponentDetailTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderEditView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            //
            // textEditAuftragPosRabatt
            //
            this.textEditAuftragPosRabatt.FireRequestSelection = true;
            this.textEditAuftragPosRabatt.Location = new System.Drawing.Point(99, 31);
            this.textEditAuftragPosRabatt.Name = "textEditAuftragPosRabatt";
            this.textEditAuftragPosRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditAuftragPosRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditAuftragPosRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAuftragPosRabatt.Properties.Mask.EditMask = "n4";
            this.textEditAuftragPosRabatt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosRabatt.Size = new System.Drawing.Size(106, 20);
            this.textEditAuftragPosRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosRabatt.TabIndex = 7;
            this.textEditAuftragPosRabatt.Validation.Mandatory = false;
            this.textEditAuftragPosRabatt.Value = null;
            //
            // labelAuftragPosUnitText
            //
            this.labelAuftragPosUnitText.AutoSize = true;
            this.labelAuftragPosUnitText.LinkedEditControl = null;
            this.labelAuftragPosUnitText.Location = new System.Drawing.Point(211, 8);
            this.labelAuftragPosUnitText.Name = "labelAuftragPosUnitText";
            this.labelAuftragPosUnitText.Size = new System.Drawing.Size(31, 13);
            this.labelAuftragPosUnitText.TabIndex = 0;
            this.labelAuftragPosUnitText.Text = "[Eht]";
            //
            // textEditAuftragPosEinstandspreis
            //
            this.textEditAuftragPosEinstandspreis.AllowNegativeValues = true;
            this.textEditAuftragPosEinstandspreis.FireRequestSelection = true;
            this.textEditAuftragPosEinstandspreis.Location = new System.Drawing.Point(330, 31);
            this.textEditAuftragPosEinstandspreis.Name = "textEditAuftragPosEinstandspreis";
            this.textEditAuftragPosEinstandspreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditAuftragPosEinstandspreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditAuftragPosEinstandspreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAuftragPosEinstandspreis.Properties.Mask.EditMask = "n4";
            this.textEditAuftragPosEinstandspreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosEinstandspreis.Size = new System.Drawing.Size(106, 20);
            this.textEditAuftragPosEinstandspreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosEinstandspreis.TabIndex = 7;
            this.textEditAuftragPosEinstandspreis.Validation.Mandatory = false;
            this.textEditAuftragPosEinstandspreis.Value = null;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.LinkedEditControl = null;
            this.label5.Location = new System.Drawing.Point(442, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Total Deckungsbeitrag";
            //
            // textEditAuftragPosPreis
            //
            this.textEditAuftragPosPreis.AllowNegativeValues = true;
            this.textEditAuftragPosPreis.FireRequestSelection = true;
            this.textEditAuftragPosPreis.Location = new System.Drawing.Point(330, 5);
            this.textEditAuftragPosPreis.Name = "textEditAuftragPosPreis";
            this.textEditAuftragPosPreis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditAuftragPosPreis.Properties.Appearance.Options.UseBackColor = true;
            this.textEditAuftragPosPreis.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAuftragPosPreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAuftragPosPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            editorButtonImageOptions1.EnableTransparency = false;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Übernimmt den aktuellen Preis des Artikels.";
            toolTipTitleItem1.Text = "Preis aktualisieren";

            this.textEditAuftragPosPreis.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                        "",
                        -1,
                        true,
                        true,
                        false,
                        editorButtonImageOptions1,
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                        serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "__PREIS__",
                        superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)
                });
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.textEditAuftragPosPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditAuftragPosPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAuftragPosPreis.Properties.Mask.EditMask = "n4";
            this.textEditAuftragPosPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosPreis.Size = new System.Drawing.Size(106, 20);
            this.textEditAuftragPosPreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosPreis.TabIndex = 7;
            this.textEditAuftragPosPreis.Validation.Mandatory = true;
            this.textEditAuftragPosPreis.Value = null;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(213, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Deckungsbeitrag/Eht.";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(248, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Einstandspreis";
            //
            // labelAuftragPosDiscountAmount
            //
            this.labelAuftragPosDiscountAmount.AutoSize = true;
            this.labelAuftragPosDiscountAmount.LinkedEditControl = null;
            this.labelAuftragPosDiscountAmount.Location = new System.Drawing.Point(517, 8);
            this.labelAuftragPosDiscountAmount.Name = "labelAuftragPosDiscountAmount";
            this.labelAuftragPosDiscountAmount.Size = new System.Drawing.Size(39, 13);
            this.labelAuftragPosDiscountAmount.TabIndex = 0;
            this.labelAuftragPosDiscountAmount.Text = "Betrag";
            //
            // labelAuftragPosPrice
            //
            this.labelAuftragPosPrice.AutoSize = true;
            this.labelAuftragPosPrice.LinkedEditControl = null;
            this.labelAuftragPosPrice.Location = new System.Drawing.Point(252, 8);
            this.labelAuftragPosPrice.Name = "labelAuftragPosPrice";
            this.labelAuftragPosPrice.Size = new System.Drawing.Size(72, 13);
            this.labelAuftragPosPrice.TabIndex = 0;
            this.labelAuftragPosPrice.Text = "Verkaufspreis";
            //
            // labelAuftragPosTotal
            //
            this.labelAuftragPosTotal.AutoSize = true;
            this.labelAuftragPosTotal.LinkedEditControl = null;
            this.labelAuftragPosTotal.Location = new System.Drawing.Point(525, 34);
            this.labelAuftragPosTotal.Name = "labelAuftragPosTotal";
            this.labelAuftragPosTotal.Size = new System.Drawing.Size(31, 13);
            this.labelAuftragPosTotal.TabIndex = 0;
            this.labelAuftragPosTotal.Text = "Total";
            //
            // labelAuftragPosDiscountPercent
            //
            this.labelAuftragPosDiscountPercent.AutoSize = true;
            this.labelAuftragPosDiscountPercent.LinkedEditControl = null;
            this.labelAuftragPosDiscountPercent.Location = new System.Drawing.Point(30, 34);
            this.labelAuftragPosDiscountPercent.Name = "labelAuftragPosDiscountPercent";
            this.labelAuftragPosDiscountPercent.Size = new System.Drawing.Size(54, 13);
            this.labelAuftragPosDiscountPercent.TabIndex = 0;
            this.labelAuftragPosDiscountPercent.Text = "Rabatt %";
            //
            // labelControl5
            //
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(197, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(489, 10);
            this.labelControl5.TabIndex = 11;
            //
            // xtraTabPagePositionsBelege
            //
            this.xtraTabPagePositionsBelege.Controls.Add(this.splitContainerControl1);
            this.xtraTabPagePositionsBelege.ImageOptions.ImageIndex = 3;
            this.xtraTabPagePositionsBelege.Name = "xtraTabPagePositionsBelege";
            this.xtraTabPagePositionsBelege.Size = new System.Drawing.Size(831, 295);
            this.xtraTabPagePositionsBelege.Text = "Verknüpfte Belege";
            //
            // splitContainerControl1
            //
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.AppearanceCaption.Options.UseTextOptions = true;
            this.splitContainerControl1.Panel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlDeliveryNotes);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Lieferscheine";
            this.splitContainerControl1.Panel2.AppearanceCaption.Options.UseTextOptions = true;
            this.splitContainerControl1.Panel2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlPositionsRechnungen);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Rechnungen";
            this.splitContainerControl1.ShowCaption = true;
            this.splitContainerControl1.Size = new System.Drawing.Size(831, 295);
            this.splitContainerControl1.SplitterPosition = 141;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            //
            // gridControlDeliveryNotes
            //
            this.gridControlDeliveryNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDeliveryNotes.Location = new System.Drawing.Point(0, 0);
            this.gridControlDeliveryNotes.MainView = this.gridViewDeliveryNotes;
            this.gridControlDeliveryNotes.Name = "gridControlDeliveryNotes";
            this.gridControlDeliveryNotes.Size = new System.Drawing.Size(805, 138);
            this.gridControlDeliveryNotes.TabIndex = 0;
            this.gridControlDeliveryNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeliveryNotes});
            //
            // gridViewDeliveryNotes
            //
            this.gridViewDeliveryNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDeliveryNotesMenge,
            this.gridColumnDeliveryNotesNr,
            this.gridColumnDeliveryNotesDate});
            this.gridViewDeliveryNotes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewDeliveryNotes.GridControl = this.gridControlDeliveryNotes;
            this.gridViewDeliveryNotes.Name = "gridViewDeliveryNotes";
            this.gridViewDeliveryNotes.OptionsBehavior.Editable = false;
            this.gridViewDeliveryNotes.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDeliveryNotes.OptionsCustomization.AllowFilter = false;
            this.gridViewDeliveryNotes.OptionsCustomization.AllowGroup = false;
            this.gridViewDeliveryNotes.OptionsCustomization.AllowSort = false;
            this.gridViewDeliveryNotes.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDeliveryNotes.OptionsFilter.AllowFilterEditor = false;
            this.gridViewDeliveryNotes.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDeliveryNotes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDeliveryNotes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDeliveryNotes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDeliveryNotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDeliveryNotes.OptionsView.ColumnAutoWidth = false;
            this.gridViewDeliveryNotes.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDeliveryNotes.OptionsView.ShowDetailButtons = false;
            this.gridViewDeliveryNotes.OptionsView.ShowGroupPanel = false;
            this.gridViewDeliveryNotes.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDeliveryNotes.OptionsView.ShowIndicator = false;
            this.gridViewDeliveryNotes.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            //
            // gridColumnDeliveryNotesMenge
            //
            this.gridColumnDeliveryNotesMenge.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDeliveryNotesMenge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDeliveryNotesMenge.Caption = "Menge";
            this.gridColumnDeliveryNotesMenge.FieldName = "Menge";
            this.gridColumnDeliveryNotesMenge.Name = "gridColumnDeliveryNotesMenge";
            this.gridColumnDeliveryNotesMenge.Visible = true;
            this.gridColumnDeliveryNotesMenge.VisibleIndex = 1;
            this.gridColumnDeliveryNotesMenge.Width = 102;
            //
            // gridColumnDeliveryNotesNr
            //
            this.gridColumnDeliveryNotesNr.Caption = "Lieferschein Nr";
            this.gridColumnDeliveryNotesNr.FieldName = "Nr";
            this.gridColumnDeliveryNotesNr.Name = "gridColumnDeliveryNotesNr";
            this.gridColumnDeliveryNotesNr.Visible = true;
            this.gridColumnDeliveryNotesNr.VisibleIndex = 0;
            this.gridColumnDeliveryNotesNr.Width = 99;
            //
            // gridColumnDeliveryNotesDate
            //
            this.gridColumnDeliveryNotesDate.Caption = "Lieferdatum";
            this.gridColumnDeliveryNotesDate.DisplayFormat.FormatString = "d";
            this.gridColumnDeliveryNotesDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDeliveryNotesDate.FieldName = "Lieferdatum";
            this.gridColumnDeliveryNotesDate.Name = "gridColumnDeliveryNotesDate";
            this.gridColumnDeliveryNotesDate.Visible = true;
            this.gridColumnDeliveryNotesDate.VisibleIndex = 2;
            this.gridColumnDeliveryNotesDate.Width = 104;
            //
            // gridControlPositionsRechnungen
            //
            this.gridControlPositionsRechnungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPositionsRechnungen.Location = new System.Drawing.Point(0, 0);
            this.gridControlPositionsRechnungen.MainView = this.gridViewPositionsRechnungen;
            this.gridControlPositionsRechnungen.Name = "gridControlPositionsRechnungen";
            this.gridControlPositionsRechnungen.Size = new System.Drawing.Size(805, 141);
            this.gridControlPositionsRechnungen.TabIndex = 0;
            this.gridControlPositionsRechnungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositionsRechnungen});
            //
            // gridViewPositionsRechnungen
            //
            this.gridViewPositionsRechnungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRechnungNr,
            this.gridColumnRechnungDatum});
            this.gridViewPositionsRechnungen.GridControl = this.gridControlPositionsRechnungen;
            this.gridViewPositionsRechnungen.Name = "gridViewPositionsRechnungen";
            this.gridViewPositionsRechnungen.OptionsBehavior.Editable = false;
            this.gridViewPositionsRechnungen.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPositionsRechnungen.OptionsView.ColumnAutoWidth = false;
            this.gridViewPositionsRechnungen.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPositionsRechnungen.OptionsView.ShowDetailButtons = false;
            this.gridViewPositionsRechnungen.OptionsView.ShowGroupPanel = false;
            this.gridViewPositionsRechnungen.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPositionsRechnungen.OptionsView.ShowIndicator = false;
            this.gridViewPositionsRechnungen.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            //
            // gridColumnRechnungNr
            //
            this.gridColumnRechnungNr.Caption = "Nr";
            this.gridColumnRechnungNr.FieldName = "Nr";
            this.gridColumnRechnungNr.Name = "gridColumnRechnungNr";
            this.gridColumnRechnungNr.Visible = true;
            this.gridColumnRechnungNr.VisibleIndex = 0;
            //
            // gridColumnRechnungDatum
            //
            this.gridColumnRechnungDatum.Caption = "Rechnungsdatum";
            this.gridColumnRechnungDatum.FieldName = "RechnungsDatum";
            this.gridColumnRechnungDatum.Name = "gridColumnRechnungDatum";
            this.gridColumnRechnungDatum.Visible = true;
            this.gridColumnRechnungDatum.VisibleIndex = 1;
            this.gridColumnRechnungDatum.Width = 109;
            //
            // xtraTabPageStructure
            // 
            this.xtraTabPageStructure.AutoScroll = true;
            this.xtraTabPageStructure.Controls.Add(this.checkEditSeitenumbruch);
            this.xtraTabPageStructure.Controls.Add(this.memoEditAuftragsStructSchlusstext);
            this.xtraTabPageStructure.Controls.Add(this.memoEditAuftragsStructAnfangstext);
            this.xtraTabPageStructure.Controls.Add(this.memoEditAuftragsStructTitel);
            this.xtraTabPageStructure.Controls.Add(this.checkEditAuftragsStructTotalisiert);
            this.xtraTabPageStructure.Controls.Add(this.labelAuftragsStructTextEnding);
            this.xtraTabPageStructure.Controls.Add(this.labelAuftragsStructTextBeginning);
            this.xtraTabPageStructure.Controls.Add(this.labelAuftragsStructTitle);
            this.xtraTabPageStructure.ImageOptions.ImageIndex = 0;
            this.xtraTabPageStructure.Name = "xtraTabPageStructure";
            this.xtraTabPageStructure.Size = new System.Drawing.Size(831, 295);
            this.xtraTabPageStructure.Text = "Struktur";
            //
            // checkEditSeitenumbruch
            //
            this.checkEditSeitenumbruch.Location = new System.Drawing.Point(140, 201);
            this.checkEditSeitenumbruch.MenuManager = this.ribbon;
            this.checkEditSeitenumbruch.Name = "checkEditSeitenumbruch";
            this.checkEditSeitenumbruch.Properties.Caption = "Seitenumbruch";
            this.checkEditSeitenumbruch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditSeitenumbruch.Size = new System.Drawing.Size(103, 18);
            this.checkEditSeitenumbruch.TabIndex = 3;
            this.checkEditSeitenumbruch.Validation.Mandatory = false;
            this.checkEditSeitenumbruch.Value = false;
            //
            // memoEditAuftragsStructSchlusstext
            //
            this.memoEditAuftragsStructSchlusstext.Location = new System.Drawing.Point(93, 139);
            this.memoEditAuftragsStructSchlusstext.Name = "memoEditAuftragsStructSchlusstext";
            this.memoEditAuftragsStructSchlusstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditAuftragsStructSchlusstext.RaiseAnyChangeEvent = true;
            this.memoEditAuftragsStructSchlusstext.Size = new System.Drawing.Size(681, 56);
            this.memoEditAuftragsStructSchlusstext.TabIndex = 2;
            this.memoEditAuftragsStructSchlusstext.Validation.Mandatory = false;
            this.memoEditAuftragsStructSchlusstext.Value = null;
            //
            // memoEditAuftragsStructAnfangstext
            //
            this.memoEditAuftragsStructAnfangstext.Location = new System.Drawing.Point(93, 75);
            this.memoEditAuftragsStructAnfangstext.Name = "memoEditAuftragsStructAnfangstext";
            this.memoEditAuftragsStructAnfangstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditAuftragsStructAnfangstext.RaiseAnyChangeEvent = true;
            this.memoEditAuftragsStructAnfangstext.Size = new System.Drawing.Size(681, 56);
            this.memoEditAuftragsStructAnfangstext.TabIndex = 2;
            this.memoEditAuftragsStructAnfangstext.Validation.Mandatory = false;
            this.memoEditAuftragsStructAnfangstext.Value = null;
            //
            // memoEditAuftragsStructTitel
            //
            this.memoEditAuftragsStructTitel.Location = new System.Drawing.Point(93, 13);
            this.memoEditAuftragsStructTitel.Name = "memoEditAuftragsStructTitel";
            this.memoEditAuftragsStructTitel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditAuftragsStructTitel.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditAuftragsStructTitel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditAuftragsStructTitel.RaiseAnyChangeEvent = true;
            this.memoEditAuftragsStructTitel.Size = new System.Drawing.Size(681, 56);
            this.memoEditAuftragsStructTitel.TabIndex = 2;
            this.memoEditAuftragsStructTitel.Validation.Mandatory = true;
            this.memoEditAuftragsStructTitel.Value = null;
            //
            // checkEditAuftragsStructTotalisiert
            //
            this.checkEditAuftragsStructTotalisiert.Location = new System.Drawing.Point(6, 201);
            this.checkEditAuftragsStructTotalisiert.Name = "checkEditAuftragsStructTotalisiert";
            this.checkEditAuftragsStructTotalisiert.Properties.Caption = "Totalisiert";
            this.checkEditAuftragsStructTotalisiert.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAuftragsStructTotalisiert.Size = new System.Drawing.Size(103, 18);
            this.checkEditAuftragsStructTotalisiert.TabIndex = 1;
            this.checkEditAuftragsStructTotalisiert.Validation.Mandatory = false;
            this.checkEditAuftragsStructTotalisiert.Value = false;
            //
            // labelAuftragsStructTextEnding
            //
            this.labelAuftragsStructTextEnding.AutoEllipsis = true;
            this.labelAuftragsStructTextEnding.LinkedEditControl = null;
            this.labelAuftragsStructTextEnding.Location = new System.Drawing.Point(3, 141);
            this.labelAuftragsStructTextEnding.Name = "labelAuftragsStructTextEnding";
            this.labelAuftragsStructTextEnding.Size = new System.Drawing.Size(84, 54);
            this.labelAuftragsStructTextEnding.TabIndex = 0;
            this.labelAuftragsStructTextEnding.Text = "Schlusstext";
            //
            // labelAuftragsStructTextBeginning
            //
            this.labelAuftragsStructTextBeginning.AutoEllipsis = true;
            this.labelAuftragsStructTextBeginning.LinkedEditControl = null;
            this.labelAuftragsStructTextBeginning.Location = new System.Drawing.Point(3, 77);
            this.labelAuftragsStructTextBeginning.Name = "labelAuftragsStructTextBeginning";
            this.labelAuftragsStructTextBeginning.Size = new System.Drawing.Size(84, 54);
            this.labelAuftragsStructTextBeginning.TabIndex = 0;
            this.labelAuftragsStructTextBeginning.Text = "Anfangstext";
            //
            // labelAuftragsStructTitle
            //
            this.labelAuftragsStructTitle.AutoEllipsis = true;
            this.labelAuftragsStructTitle.LinkedEditControl = null;
            this.labelAuftragsStructTitle.Location = new System.Drawing.Point(3, 15);
            this.labelAuftragsStructTitle.Name = "labelAuftragsStructTitle";
            this.labelAuftragsStructTitle.Size = new System.Drawing.Size(84, 54);
            this.labelAuftragsStructTitle.TabIndex = 0;
            this.labelAuftragsStructTitle.Text = "Titel";
            //
            // xtraTabPageTextposition
            //
            this.xtraTabPageTextposition.Controls.Add(this.rtfEditTextposition);
            this.xtraTabPageTextposition.ImageOptions.ImageIndex = 5;
            this.xtraTabPageTextposition.Name = "xtraTabPageTextposition";
            this.xtraTabPageTextposition.Size = new System.Drawing.Size(831, 295);
            this.xtraTabPageTextposition.Text = "Textposition";
            //
            // rtfEditTextposition
            //
            this.rtfEditTextposition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfEditTextposition.Location = new System.Drawing.Point(0, 0);
            this.rtfEditTextposition.Name = "rtfEditTextposition";
            this.rtfEditTextposition.ReadOnly = false;
            this.rtfEditTextposition.Size = new System.Drawing.Size(831, 295);
            this.rtfEditTextposition.TabIndex = 0;
            this.rtfEditTextposition.Validation.Mandatory = false;
            //
            // standaloneBarDockControl1
            //
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManagerDetail;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(833, 26);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            //
            // barManagerDetail
            //
            this.barManagerDetail.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDetail});
            this.barManagerDetail.DockControls.Add(this.barDockControl1);
            this.barManagerDetail.DockControls.Add(this.barDockControl2);
            this.barManagerDetail.DockControls.Add(this.barDockControl3);
            this.barManagerDetail.DockControls.Add(this.barDockControl4);
            this.barManagerDetail.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerDetail.Form = this;
            this.barManagerDetail.Images = this.svgImageCollectionPositions;
            this.barManagerDetail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonDetailNewPosition,
            this.barButtonDetailNewStructure,
            this.barButtonDetailUndo,
            this.barButtonDetailSave,
            this.barButtonDetailDelete,
            this.barButtonDetailNewTextposition,
            this.barButtonDetailCopy,
            this.barHeaderItem1});
            this.barManagerDetail.MaxItemId = 8;
            //
            // barDetail
            //
            this.barDetail.BarName = "Toolbar Detail";
            this.barDetail.DockCol = 0;
            this.barDetail.DockRow = 0;
            this.barDetail.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barDetail.FloatLocation = new System.Drawing.Point(520, 394);
            this.barDetail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailNewPosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailNewStructure),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailNewTextposition),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailCopy, true)});
            this.barDetail.OptionsBar.AllowQuickCustomization = false;
            this.barDetail.OptionsBar.DisableCustomization = true;
            this.barDetail.OptionsBar.DrawDragBorder = false;
            this.barDetail.OptionsBar.UseWholeRow = true;
            this.barDetail.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.barDetail.Text = "Toolbar Detail";
            //
            // barHeaderItem1
            //
            this.barHeaderItem1.Caption = "Neu:";
            this.barHeaderItem1.Id = 7;
            this.barHeaderItem1.Name = "barHeaderItem1";
            //
            // barButtonDetailNewPosition
            //
            this.barButtonDetailNewPosition.Caption = "Position";
            this.barButtonDetailNewPosition.Id = 0;
            this.barButtonDetailNewPosition.ImageOptions.ImageIndex = 1;
            this.barButtonDetailNewPosition.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.N))));
            this.barButtonDetailNewPosition.Name = "barButtonDetailNewPosition";
            this.barButtonDetailNewPosition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            //
            // barButtonDetailNewStructure
            //
            this.barButtonDetailNewStructure.Caption = "Struktur";
            this.barButtonDetailNewStructure.Id = 1;
            this.barButtonDetailNewStructure.ImageOptions.ImageIndex = 0;
            this.barButtonDetailNewStructure.Name = "barButtonDetailNewStructure";
            this.barButtonDetailNewStructure.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            //
            // barButtonDetailNewTextposition
            //
            this.barButtonDetailNewTextposition.Caption = "Textposition";
            this.barButtonDetailNewTextposition.Id = 5;
            this.barButtonDetailNewTextposition.ImageOptions.ImageIndex = 5;
            this.barButtonDetailNewTextposition.Name = "barButtonDetailNewTextposition";
            this.barButtonDetailNewTextposition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            //
            // barButtonDetailDelete
            //
            this.barButtonDetailDelete.Caption = "Position löschen";
            this.barButtonDetailDelete.Id = 4;
            this.barButtonDetailDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDetailDelete.ImageOptions.SvgImage")));
            this.barButtonDetailDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.RButton))));
            this.barButtonDetailDelete.Name = "barButtonDetailDelete";
            this.barButtonDetailDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            //
            // barButtonDetailCopy
            //
            this.barButtonDetailCopy.Caption = "Position kopieren";
            this.barButtonDetailCopy.Id = 6;
            this.barButtonDetailCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDetailCopy.ImageOptions.SvgImage")));
            this.barButtonDetailCopy.Name = "barButtonDetailCopy";
            this.barButtonDetailCopy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManagerDetail;
            this.barDockControl1.Size = new System.Drawing.Size(1042, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 767);
            this.barDockControl2.Manager = this.barManagerDetail;
            this.barDockControl2.Size = new System.Drawing.Size(1042, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManagerDetail;
            this.barDockControl3.Size = new System.Drawing.Size(0, 767);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1042, 0);
            this.barDockControl4.Manager = this.barManagerDetail;
            this.barDockControl4.Size = new System.Drawing.Size(0, 767);
            //
            // barButtonDetailUndo
            //
            this.barButtonDetailUndo.Caption = "Rückgängig";
            this.barButtonDetailUndo.Id = 2;
            this.barButtonDetailUndo.ImageOptions.ImageIndex = 9;
            this.barButtonDetailUndo.Name = "barButtonDetailUndo";
            //
            // barButtonDetailSave
            //
            this.barButtonDetailSave.Caption = "Speichern";
            this.barButtonDetailSave.Id = 3;
            this.barButtonDetailSave.ImageOptions.ImageIndex = 15;
            this.barButtonDetailSave.Name = "barButtonDetailSave";
            //
            // xtraTabPageDiscount_Mwst
            //
            this.xtraTabPageDiscount_Mwst.Controls.Add(this.groupControl6);
            this.xtraTabPageDiscount_Mwst.Controls.Add(this.groupControl5);
            this.xtraTabPageDiscount_Mwst.Name = "xtraTabPageDiscount_Mwst";
            this.xtraTabPageDiscount_Mwst.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPageDiscount_Mwst.Size = new System.Drawing.Size(833, 533);
            this.xtraTabPageDiscount_Mwst.Text = "Rabatte / Mwst";
            //
            // groupControl6
            //
            this.groupControl6.Controls.Add(this.gridControlMainMwstSummary);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl6.Location = new System.Drawing.Point(5, 255);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl6.Size = new System.Drawing.Size(823, 200);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "Mwst-Zusammenfassung";
            //
            // gridControlMainMwstSummary
            //
            this.gridControlMainMwstSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMainMwstSummary.Location = new System.Drawing.Point(7, 28);
            this.gridControlMainMwstSummary.MainView = this.gridViewMainMwstSummary;
            this.gridControlMainMwstSummary.Name = "gridControlMainMwstSummary";
            this.gridControlMainMwstSummary.Size = new System.Drawing.Size(809, 165);
            this.gridControlMainMwstSummary.TabIndex = 1;
            this.gridControlMainMwstSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMainMwstSummary});
            //
            // gridViewMainMwstSummary
            //
            this.gridViewMainMwstSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMwstSatzBezeichnung,
            this.colMwstSatz,
            this.colNetto,
            this.colMwst,
            this.colBrutto});
            this.gridViewMainMwstSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMainMwstSummary.GridControl = this.gridControlMainMwstSummary;
            this.gridViewMainMwstSummary.Name = "gridViewMainMwstSummary";
            this.gridViewMainMwstSummary.OptionsBehavior.Editable = false;
            this.gridViewMainMwstSummary.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMainMwstSummary.OptionsCustomization.AllowFilter = false;
            this.gridViewMainMwstSummary.OptionsCustomization.AllowGroup = false;
            this.gridViewMainMwstSummary.OptionsDetail.AllowZoomDetail = false;
            this.gridViewMainMwstSummary.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMainMwstSummary.OptionsDetail.ShowDetailTabs = false;
            this.gridViewMainMwstSummary.OptionsDetail.SmartDetailExpand = false;
            this.gridViewMainMwstSummary.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewMainMwstSummary.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMainMwstSummary.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewMainMwstSummary.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMainMwstSummary.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMainMwstSummary.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMainMwstSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMainMwstSummary.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewMainMwstSummary.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewMainMwstSummary.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMainMwstSummary.OptionsView.ShowFooter = true;
            this.gridViewMainMwstSummary.OptionsView.ShowGroupPanel = false;
            this.gridViewMainMwstSummary.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            //
            // colMwstSatzBezeichnung
            //
            this.colMwstSatzBezeichnung.Caption = "Mwst";
            this.colMwstSatzBezeichnung.FieldName = "MwstSatz.MwstGruppe.Bezeichnung1";
            this.colMwstSatzBezeichnung.Name = "colMwstSatzBezeichnung";
            this.colMwstSatzBezeichnung.Visible = true;
            this.colMwstSatzBezeichnung.VisibleIndex = 0;
            this.colMwstSatzBezeichnung.Width = 217;
            //
            // colMwstSatz
            //
            this.colMwstSatz.AppearanceCell.Options.UseTextOptions = true;
            this.colMwstSatz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwstSatz.AppearanceHeader.Options.UseTextOptions = true;
            this.colMwstSatz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwstSatz.Caption = "Mwst-Satz";
            this.colMwstSatz.DisplayFormat.FormatString = "#,##0.00";
            this.colMwstSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMwstSatz.FieldName = "MwstSatz.Satz";
            this.colMwstSatz.Name = "colMwstSatz";
            this.colMwstSatz.Visible = true;
            this.colMwstSatz.VisibleIndex = 1;
            this.colMwstSatz.Width = 65;
            //
            // colNetto
            //
            this.colNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.colNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetto.Caption = "Netto";
            this.colNetto.DisplayFormat.FormatString = "#,##0.00";
            this.colNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetto.FieldName = "NettoBetrag";
            this.colNetto.Name = "colNetto";
            this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NettoBetrag", "{0:#,##0.00}")});
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 2;
            this.colNetto.Width = 167;
            //
            // colMwst
            //
            this.colMwst.AppearanceHeader.Options.UseTextOptions = true;
            this.colMwst.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwst.Caption = "Mwst-Betrag";
            this.colMwst.DisplayFormat.FormatString = "#,##0.00";
            this.colMwst.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMwst.FieldName = "MwstBetrag";
            this.colMwst.Name = "colMwst";
            this.colMwst.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MwstBetrag", "{0:#,##0.00}")});
            this.colMwst.Visible = true;
            this.colMwst.VisibleIndex = 3;
            this.colMwst.Width = 167;
            //
            // colBrutto
            //
            this.colBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBrutto.Caption = "Brutto";
            this.colBrutto.DisplayFormat.FormatString = "#,##0.00";
            this.colBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBrutto.FieldName = "BruttoBetrag";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BruttoBetrag", "{0:#,##0.00}")});
            this.colBrutto.Visible = true;
            this.colBrutto.VisibleIndex = 4;
            this.colBrutto.Width = 170;
            //
            // groupControl5
            //
            this.groupControl5.Controls.Add(this.discountControl1);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControl5.Location = new System.Drawing.Point(5, 5);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl5.Size = new System.Drawing.Size(823, 250);
            this.groupControl5.TabIndex = 2;
            this.groupControl5.Text = "Dokumenten-Rabatte";
            //
            // discountControl1
            //
            this.discountControl1.BusinessLogic = null;
            this.discountControl1.Datamanager = null;
            this.discountControl1.DataSource = null;
            this.discountControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.discountControl1.IgnoreClearValue = false;
            this.discountControl1.IgnoreReadOnly = false;
            this.discountControl1.Location = new System.Drawing.Point(7, 28);
            this.discountControl1.Name = "discountControl1";
            this.discountControl1.RaiseAnyChangeEvent = false;
            this.discountControl1.ReadOnly = false;
            this.discountControl1.Size = new System.Drawing.Size(809, 215);
            this.discountControl1.TabIndex = 0;
            //
            // xtraTabPageTexte
            //
            this.xtraTabPageTexte.Controls.Add(this.memoEditMainSchlussText);
            this.xtraTabPageTexte.Controls.Add(this.memoEditMainAnfangstext);
            this.xtraTabPageTexte.Controls.Add(this.labelMainSchlusstext);
            this.xtraTabPageTexte.Controls.Add(this.labelMainAnfangstext);
            this.xtraTabPageTexte.Name = "xtraTabPageTexte";
            this.xtraTabPageTexte.Size = new System.Drawing.Size(833, 533);
            this.xtraTabPageTexte.Text = "Texte";
            //
            // memoEditMainSchlussText
            //
            this.memoEditMainSchlussText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMainSchlussText.Location = new System.Drawing.Point(6, 250);
            this.memoEditMainSchlussText.Name = "memoEditMainSchlussText";
            this.memoEditMainSchlussText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainSchlussText.RaiseAnyChangeEvent = true;
            this.memoEditMainSchlussText.Size = new System.Drawing.Size(788, 179);
            this.memoEditMainSchlussText.TabIndex = 1;
            this.memoEditMainSchlussText.Validation.Mandatory = false;
            this.memoEditMainSchlussText.Value = null;
            //
            // memoEditMainAnfangstext
            //
            this.memoEditMainAnfangstext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMainAnfangstext.Location = new System.Drawing.Point(8, 36);
            this.memoEditMainAnfangstext.Name = "memoEditMainAnfangstext";
            this.memoEditMainAnfangstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainAnfangstext.RaiseAnyChangeEvent = true;
            this.memoEditMainAnfangstext.Size = new System.Drawing.Size(786, 178);
            this.memoEditMainAnfangstext.TabIndex = 1;
            this.memoEditMainAnfangstext.Validation.Mandatory = false;
            this.memoEditMainAnfangstext.Value = null;
            //
            // labelMainSchlusstext
            //
            this.labelMainSchlusstext.AutoSize = true;
            this.labelMainSchlusstext.LinkedEditControl = null;
            this.labelMainSchlusstext.Location = new System.Drawing.Point(5, 234);
            this.labelMainSchlusstext.Name = "labelMainSchlusstext";
            this.labelMainSchlusstext.Size = new System.Drawing.Size(62, 13);
            this.labelMainSchlusstext.TabIndex = 0;
            this.labelMainSchlusstext.Text = "Schlusstext";
            //
            // labelMainAnfangstext
            //
            this.labelMainAnfangstext.AutoSize = true;
            this.labelMainAnfangstext.LinkedEditControl = null;
            this.labelMainAnfangstext.Location = new System.Drawing.Point(5, 20);
            this.labelMainAnfangstext.Name = "labelMainAnfangstext";
            this.labelMainAnfangstext.Size = new System.Drawing.Size(67, 13);
            this.labelMainAnfangstext.TabIndex = 0;
            this.labelMainAnfangstext.Text = "Anfangstext";
            //
            // AuftragsDatamanager
            //
            this.AuftragsDatamanager.Filter = null;
            this.AuftragsDatamanager.FirstEditControl = this.spinEditCustomerNr;
            this.AuftragsDatamanager.Repository = null;

            //
            // panelNavigation
            //
            this.panelNavigation.Controls.Add(this.navBarControlMain);
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavigation.Location = new System.Drawing.Point(0, 189);
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(207, 556);
            this.panelNavigation.TabIndex = 11;
            // 
            // navBarControlMain
            // 
            this.navBarControlMain.ActiveGroup = this.navBarGroupActions;//Wenn nichts gesetzt ist, kann man die Navigationsbar nicht aufklappen, nachdem man das erste Mal zugeklappt hat.
            this.navBarControlMain.AllowDrop = false;
            this.navBarControlMain.ContentButtonHint = null;
            this.navBarControlMain.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControlMain.Controls.Add(this.navBarGroupControlContainerOrderInfo);
            this.navBarControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlMain.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControlMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupActions,
            this.navBarGroupTotal,
            this.navBarGroupDataStateInfo,
            this.navBarGroupLieferscheine,
            this.navBarGroupRechnungen});
            this.navBarControlMain.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemCreateDeliveryRceipts,
            this.navBarItemDeleteDeliveryReceipts,
            this.navBarItemReEditOrder,
            this.navBarItemFinishOrderProcessing,
            this.navBarItemInvoiceOrder,
            this.navBarItemFinishOrder,
            this.navBarSeparatorItem1,
            this.navBarSeparatorItem2,
            this.navBarSeparatorItem3,
            this.navBarItemCalculatePositions,
            this.navBarItemCalculateShippingCosts});
            this.navBarControlMain.Location = new System.Drawing.Point(2, 2);
            this.navBarControlMain.Name = "navBarControlMain";
            this.navBarControlMain.OptionsNavPane.ExpandedWidth = 203;
            this.navBarControlMain.OptionsNavPane.ShowExpandButton = false;
            this.navBarControlMain.Size = new System.Drawing.Size(203, 552);
            this.navBarControlMain.TabIndex = 0;
            this.navBarControlMain.Text = "Navigation";
            this.navBarControlMain.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // navBarGroupActions
            // 
            this.navBarGroupActions.Appearance.Options.UseTextOptions = true;
            this.navBarGroupActions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarGroupActions.Caption = "Aktionen";
            this.navBarGroupActions.Expanded = true;
        }
    }
}
