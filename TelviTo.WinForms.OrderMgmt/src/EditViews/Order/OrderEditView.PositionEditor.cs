/*
 * Configures the positions part of the order edit view: the money and margin columns of the
 * positions tree list, the icon collection of the positions tab control, a narrow strip of move
 * buttons docked to the right, and the Position tab page with its four group boxes of editors.
 * Every statement dereferences a field of the OrderEditView partial class, so all these fields
 * must already be instantiated before this method runs, or the first assignment throws a
 * NullReferenceException. One resource manager supplies the SVG images for both the image
 * collection and the move buttons. Layout is purely by coordinates: inside each group box the
 * labels sit at x 30 and the editors at x 99, 330 and 562. The group boxes are stacked vertically
 * inside a scrollable panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Xpo;
using TelviTo.Contracts;
using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Common;
using DevExpress.LookAndFeel;
using System.Drawing;
using CustomColumnDisplayTextEventHandler = DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler;
using DevExpress.Xpo.DB;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Delivery week takes whole numbers from 1 to 53 and starts at 1, while the delivery date
        /// may stay empty. Contribution-margin and amount fields are read-only and accept negative
        /// values. Article number, print text, VAT rate, quantity and total are mandatory. The
        /// total tree column stays fixed at the right edge.
        /// </summary>
        private void InitializeComponentPositionEditor()
        {
            // The resource manager reads the resources compiled for OrderEditView, so every
            // GetObject key below, such as "buttonMoveStructureUp.ImageOptions.SvgImage", must
            // match an entry there by exact name. A missing key makes GetObject return null, and
            // the SvgImage cast lets null through instead of rejecting it.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderEditView));
            // The super tooltip and its two items are locals created up front. They are filled and
            // attached to checkEditOrderPosDokumentenRabattAktiv only near the end of the method,
            // and its SuperTip property is the only reference kept to them.
            DevExpress.Utils.SuperToolTip superToolTipCheckEditOrderPosDokumentenRabattAktiv = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemCheckEditOrderPosDokumentenRabattAktiv = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemCheckEditOrderPosDokumentenRabattAktiv = new DevExpress.Utils.ToolTipItem();
		    // UseTextOptions must be true for the HAlignment on the next line to take effect;
		    // without it the header keeps the default appearance's alignment. Far right-aligns the
		    // header text above the numbers.
		    this.treeListColumnVerkaufspreis.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnVerkaufspreis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnVerkaufspreis.Caption = "Verkaufspreis";
            this.treeListColumnVerkaufspreis.FieldName = "Verkaufspreis";
            // The custom format '#,##0.00' groups thousands and always shows two decimals, so
            // 1234.5 displays as 1,234.50 and 0.5 as 0.50, with separators taken from the current
            // culture.
            this.treeListColumnVerkaufspreis.Format.FormatString = "#,##0.00";
            this.treeListColumnVerkaufspreis.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnVerkaufspreis.Name = "treeListColumnVerkaufspreis";
            // AllowEdit false together with ReadOnly keeps the cell from opening an in-place
            // editor. The two customization-form flags stop the user from dragging the column into
            // the customization form or picking it from there, so it cannot be hidden that way.
            this.treeListColumnVerkaufspreis.OptionsColumn.AllowEdit = false;
            this.treeListColumnVerkaufspreis.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnVerkaufspreis.OptionsColumn.AllowSort = false;
            this.treeListColumnVerkaufspreis.OptionsColumn.ReadOnly = true;
            this.treeListColumnVerkaufspreis.OptionsColumn.ShowInCustomizationForm = false;
            // As an unbound Decimal column, its values do not come from a field of the bound data
            // source; FieldName only identifies the column, and the decimal type drives numeric
            // sorting and formatting.
            this.treeListColumnVerkaufspreis.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnVerkaufspreis.Visible = true;
            // VisibleIndex values 7 to 12 in this method place Verkaufspreis, Einstandspreis,
            // Rabatt, DokumentenRabatt, TotalDeckungsbeitrag and Total left to right in that
            // order, so changing one index moves the neighbouring columns.
            this.treeListColumnVerkaufspreis.VisibleIndex = 7;
            this.treeListColumnVerkaufspreis.Width = 74;
            
            // 
            // treeListColumnEinstandspreis
            // 
            this.treeListColumnEinstandspreis.AppearanceCell.Options.UseTextOptions = true;
            // Cells and header are both right-aligned, so the figures line up under their caption.
            this.treeListColumnEinstandspreis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnEinstandspreis.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnEinstandspreis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnEinstandspreis.Caption = "Einstandspreis";
            this.treeListColumnEinstandspreis.FieldName = "Einstandspreis";
            // '#,##0.00##' shows at least two and at most four decimals: 2.5 becomes 2.50, 2.12346
            // becomes 2.1235, and 2.12 stays 2.12.
            this.treeListColumnEinstandspreis.Format.FormatString = "#,##0.00##";
            this.treeListColumnEinstandspreis.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnEinstandspreis.Name = "treeListColumnEinstandspreis";
            // Unlike Verkaufspreis, this column sets neither AllowEdit false nor ReadOnly, so as
            // far as these options go its cells remain editable.
            this.treeListColumnEinstandspreis.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnEinstandspreis.Visible = true;
            this.treeListColumnEinstandspreis.VisibleIndex = 8;
            this.treeListColumnEinstandspreis.Width = 85;
            
            // 
            // treeListColumnRabatt
            // 
            this.treeListColumnRabatt.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnRabatt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnRabatt.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnRabatt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // The $ prefix has no placeholders, so the caption is exactly the literal text Rabatt
            // [%].
            this.treeListColumnRabatt.Caption = $"Rabatt [%]";
            // With no UnboundType set, this column reads its values from the RabattProzent field
            // of the bound data. The format '0.00' gives two decimals without grouping, so 12.5
            // shows as 12.50 and 1234.5 as 1234.50.
            this.treeListColumnRabatt.FieldName = "RabattProzent";
            this.treeListColumnRabatt.Format.FormatString = "0.00";
            this.treeListColumnRabatt.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnRabatt.Name = "treeListColumnRabatt";
            this.treeListColumnRabatt.Visible = true;
            this.treeListColumnRabatt.VisibleIndex = 9;
            
            // 
            // treeListColumnDokumentenRabatt
            // 
            this.treeListColumnDokumentenRabatt.AppearanceCell.Options.UseTextOptions = true;
            // Center alignment suits a column whose cells hold only a check mark, and the header
            // is centered over it to match.
            this.treeListColumnDokumentenRabatt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumnDokumentenRabatt.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnDokumentenRabatt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // WordWrap lets the header occupy two lines. The <br> tag in the caption marks the
            // break point, and it acts as a line break only where HTML formatting of headers is
            // enabled for the tree list.
            this.treeListColumnDokumentenRabatt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.treeListColumnDokumentenRabatt.Caption = $"Dokumenten-<br>Rabatt";
            this.treeListColumnDokumentenRabatt.FieldName = "treeListColumn1";
            this.treeListColumnDokumentenRabatt.Name = "treeListColumnDokumentenRabatt";
            // A Boolean unbound column gets a check box as its default in-place editor, so each
            // node shows a tick box instead of text. No format string is needed for true and
            // false.
            this.treeListColumnDokumentenRabatt.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            this.treeListColumnDokumentenRabatt.Visible = true;
            this.treeListColumnDokumentenRabatt.VisibleIndex = 10;
            this.treeListColumnDokumentenRabatt.Width = 77;

            // 
            // treeListColumnTotalDeckungsbeitrag
            //
            this.treeListColumnTotalDeckungsbeitrag.AppearanceCell.Options.UseTextOptions = true;
            // Like the other figure columns, the margin total is right-aligned in both cell and
            // header.
            this.treeListColumnTotalDeckungsbeitrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnTotalDeckungsbeitrag.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnTotalDeckungsbeitrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnTotalDeckungsbeitrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.treeListColumnTotalDeckungsbeitrag.Caption = $"Total<br>Deckungsbeitrag";
            this.treeListColumnTotalDeckungsbeitrag.FieldName = "Total<br>Deckungsbeitrag";
            // 'n2' is the standard numeric format with group separators and two decimals, so
            // -1234.567 shows as -1,234.57 and a negative margin keeps its leading minus.
            this.treeListColumnTotalDeckungsbeitrag.Format.FormatString = "n2";
            this.treeListColumnTotalDeckungsbeitrag.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnTotalDeckungsbeitrag.Name = "treeListColumnTotalDeckungsbeitrag";
            // No AllowEdit or ReadOnly flags are set on this column, unlike on Verkaufspreis and
            // Total.
            this.treeListColumnTotalDeckungsbeitrag.Visible = true;
            this.treeListColumnTotalDeckungsbeitrag.VisibleIndex = 11;
            this.treeListColumnTotalDeckungsbeitrag.Width = 93;

            // 
            // treeListColumnTotal
            // 
            this.treeListColumnTotal.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // <b> and <size=+2> are DevExpress HTML-style tags that make the caption bold and two
            // steps larger. They act as formatting only where HTML headers are allowed.
            this.treeListColumnTotal.Caption = "<b><size=+2>Total</size></b>";
            this.treeListColumnTotal.FieldName = "<b><size=+2>Total</size></b>";
            // A column fixed to the right is drawn after all non-fixed columns regardless of its
            // VisibleIndex, and it keeps its place while the other columns scroll horizontally.
            this.treeListColumnTotal.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.treeListColumnTotal.Format.FormatString = "#,##0.00";
            this.treeListColumnTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumnTotal.Name = "treeListColumnTotal";
            // This column has the same read-only and customization-form lockdown as Verkaufspreis.
            // The total cannot be edited in the tree, sorted by clicking its header, or removed
            // through the customization form.
            this.treeListColumnTotal.OptionsColumn.AllowEdit = false;
            this.treeListColumnTotal.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnTotal.OptionsColumn.AllowSort = false;
            this.treeListColumnTotal.OptionsColumn.ReadOnly = true;
            this.treeListColumnTotal.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnTotal.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnTotal.Visible = true;
            this.treeListColumnTotal.VisibleIndex = 12;
            this.treeListColumnTotal.Width = 86;

            // 
            // repositoryItemEmpty
            // 
            this.repositoryItemEmpty.AutoHeight = false;
            this.repositoryItemEmpty.Name = "repositoryItemEmpty";
            // 
            // svgImageCollectionPositions
            // 
            var svgImageCollectionPositions = this.svgImageCollectionPositions;
            svgImageCollectionPositions.Add("Folder_Closed", "image://svgimages/icon builder/actions_folderclose.svg");
            svgImageCollectionPositions.Add("Bullet_Ball_Green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Green"))));
            svgImageCollectionPositions.Add("Bullet_Ball_Yellow", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Yellow"))));
            svgImageCollectionPositions.Add("Document_Text", "image://svgimages/business objects/bo_list.svg");
            svgImageCollectionPositions.Add("Bullet_Ball_Red", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Red"))));
            svgImageCollectionPositions.Add("Document_RTF", "image://svgimages/richedit/inserttextbox.svg");
            // This entry depends on that assembly being resolvable by the full name given, and on
            // the resource path matching its embedded resource name character for character.
            svgImageCollectionPositions.Add("FolderClosed_PageBreak", "Core.Images.SvgImages.Custom.Basics.FolderClosed_PageBreak.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
			//
            // panelControlDetailRight
            //
            this.panelControlDetailRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The three move buttons are placed by absolute coordinates inside the strip. Each is
            // 21 pixels square at x 6, which centers it in the 32 pixel width to within half a
            // pixel ((32 - 21) / 2 = 5.5), and they are stacked 29 pixels apart at y 63, 34 and 5.
            this.panelControlDetailRight.Controls.Add(this.buttonMoveStructureLeft);
            this.panelControlDetailRight.Controls.Add(this.buttonMoveStructureDown);
            this.panelControlDetailRight.Controls.Add(this.buttonMoveStructureUp);
            this.panelControlDetailRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlDetailRight.Location = new System.Drawing.Point(801, 0);
            this.panelControlDetailRight.Name = "panelControlDetailRight";
            // The 176 pixel height only matters before docking takes effect, because right docking
            // stretches the strip to the full height of its parent.
            this.panelControlDetailRight.Size = new System.Drawing.Size(32, 176);
            this.panelControlDetailRight.TabIndex = 1;
            //
            // buttonMoveStructureLeft
            //
            this.buttonMoveStructureLeft.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonMoveStructureLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonMoveStructureLeft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMoveStructureLeft.ImageOptions.SvgImage")));
            this.buttonMoveStructureLeft.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.buttonMoveStructureLeft.Location = new System.Drawing.Point(6, 63);
            this.buttonMoveStructureLeft.Name = "buttonMoveStructureLeft";
            this.buttonMoveStructureLeft.Size = new System.Drawing.Size(21, 21);
            this.buttonMoveStructureLeft.TabIndex = 0;
            this.buttonMoveStructureLeft.ToolTip = "nach unten verschieben";
            //
            // buttonMoveStructureDown
            //
            this.buttonMoveStructureDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonMoveStructureDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonMoveStructureDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMoveStructureDown.ImageOptions.SvgImage")));
            this.buttonMoveStructureDown.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            // The middle button sits at y 34, between the up button at 5 and the left button at
            // 63.
            this.buttonMoveStructureDown.Location = new System.Drawing.Point(6, 34);
            this.buttonMoveStructureDown.Name = "buttonMoveStructureDown";
            this.buttonMoveStructureDown.Size = new System.Drawing.Size(21, 21);
            this.buttonMoveStructureDown.TabIndex = 0;
            this.buttonMoveStructureDown.ToolTip = "nach unten verschieben";
            //
            // buttonMoveStructureUp
            //
            this.buttonMoveStructureUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonMoveStructureUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonMoveStructureUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMoveStructureUp.ImageOptions.SvgImage")));
            this.buttonMoveStructureUp.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            // The up button is the topmost of the strip, at y 5.
            this.buttonMoveStructureUp.Location = new System.Drawing.Point(6, 5);
            this.buttonMoveStructureUp.Name = "buttonMoveStructureUp";
            this.buttonMoveStructureUp.Size = new System.Drawing.Size(21, 21);
            this.buttonMoveStructureUp.TabIndex = 0;
            this.buttonMoveStructureUp.ToolTip = "nach oben verschieben";
            //
            // xtraTabControlAuftragPositions
            //
            this.xtraTabControlAuftragPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            // Pointing Images at svgImageCollectionPositions makes each page's ImageIndex select
            // from the indices fixed by the Add calls above.
            this.xtraTabControlAuftragPositions.Images = this.svgImageCollectionPositions;
            this.xtraTabControlAuftragPositions.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlAuftragPositions.Name = "xtraTabControlAuftragPositions";
            // The Position page is set as the selected page, so it is the page shown when the view
            // opens.
            this.xtraTabControlAuftragPositions.SelectedTabPage = this.xtraTabPagePosition;
            this.xtraTabControlAuftragPositions.Size = new System.Drawing.Size(833, 321);
            this.xtraTabControlAuftragPositions.TabIndex = 0;
            // AddRange fixes the tab order left to right: Position, PositionsBelege, Structure,
            // Textposition.
            this.xtraTabControlAuftragPositions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePosition,
            this.xtraTabPagePositionsBelege,
            this.xtraTabPageStructure,
            this.xtraTabPageTextposition});
            //
            // xtraTabPagePosition
            //
            this.xtraTabPagePosition.Controls.Add(this.xtraScrollableControl1);
            // ImageIndex 1 picks the second image added to svgImageCollectionPositions, which is
            // Bullet_Ball_Green. Inserting another Add call before that one would silently change
            // this tab's icon.
            this.xtraTabPagePosition.ImageOptions.ImageIndex = 1;
            this.xtraTabPagePosition.Name = "xtraTabPagePosition";
            this.xtraTabPagePosition.Size = new System.Drawing.Size(831, 295);
            this.xtraTabPagePosition.Text = "Position";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 285);
            // The four group boxes are laid out by coordinates rather than by a layout control.
            // groupControlPositionArtikel is at y 3 with height 85, groupControlPositionPreise at
            // y 90 with height 84, and groupControlPositionText at y 177 with height 115.
            // groupControl1 forms a column on the right at x 700, spanning y 3 to 292.
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Controls.Add(this.groupControlPositionArtikel);
            this.xtraScrollableControl1.Controls.Add(this.groupControlPositionText);
            this.xtraScrollableControl1.Controls.Add(this.groupControlPositionPreise);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(831, 295);
            this.xtraScrollableControl1.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.memoEditAuftragPosArtikelBeschreibung);
            // Anchored on all four sides, the description column grows with the page in both
            // directions. At design width its right edge is 700 + 123 = 823, which is 8 pixels
            // inside the 831 pixel page, and MinimumSize stops it from shrinking below 100 pixels
            // wide when the page narrows.
            this.groupControl1.Location = new System.Drawing.Point(700, 3);
            this.groupControl1.MinimumSize = new System.Drawing.Size(100, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(123, 289);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Artikel Beschreibung";
            // 
            // memoEditAuftragPosArtikelBeschreibung
            // 
            this.memoEditAuftragPosArtikelBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditAuftragPosArtikelBeschreibung.IgnoreReadOnly = true;
            this.memoEditAuftragPosArtikelBeschreibung.Location = new System.Drawing.Point(2, 23);
            this.memoEditAuftragPosArtikelBeschreibung.Name = "memoEditAuftragPosArtikelBeschreibung";
            this.memoEditAuftragPosArtikelBeschreibung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditAuftragPosArtikelBeschreibung.Properties.ReadOnly = true;
            this.memoEditAuftragPosArtikelBeschreibung.RaiseAnyChangeEvent = false;
            this.memoEditAuftragPosArtikelBeschreibung.Size = new System.Drawing.Size(119, 264);
            this.memoEditAuftragPosArtikelBeschreibung.TabIndex = 2;
            this.memoEditAuftragPosArtikelBeschreibung.TabStop = false;
            this.memoEditAuftragPosArtikelBeschreibung.Validation.Mandatory = false;
            this.memoEditAuftragPosArtikelBeschreibung.Value = null;
            // 
            // groupControlPositionArtikel
            // 
            this.groupControlPositionArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupControlPositionArtikel.AppearanceCaption.Options.UseFont = true;
            this.groupControlPositionArtikel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPositionArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupControlPositionArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
            // Tab order comes from TabIndex, not from the order of these Add calls.
            // spinEditAuftragPosArtikelNr at 0 comes before memoEditAuftragPosDrucktext at 1;
            // spinEditAuftragPosArtikelBez is also at 0 but has TabStop false, so Tab skips it.
            this.groupControlPositionArtikel.Controls.Add(this.memoEditAuftragPosDrucktext);
            this.groupControlPositionArtikel.Controls.Add(this.spinEditAuftragPosArtikelBez);
            this.groupControlPositionArtikel.Controls.Add(this.label4);
            this.groupControlPositionArtikel.Controls.Add(this.label3);
            this.groupControlPositionArtikel.Controls.Add(this.labelAuftragPosDrucktext);
            this.groupControlPositionArtikel.Controls.Add(this.spinEditAuftragPosArtikelNr);
            this.groupControlPositionArtikel.Location = new System.Drawing.Point(4, 3);
            this.groupControlPositionArtikel.Name = "groupControlPositionArtikel";
            // The group is 85 pixels high and holds two rows, the number and Bezeichnung editors
            // at y 5 and the Drucktext memo at y 31.
            this.groupControlPositionArtikel.Size = new System.Drawing.Size(692, 85);
            this.groupControlPositionArtikel.TabIndex = 9;
            this.groupControlPositionArtikel.Text = "Artikel";
            // 
            // memoEditAuftragPosDrucktext
            // 
            this.memoEditAuftragPosDrucktext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored Top, Left and Right, the memo stretches horizontally with its group but
            // keeps its fixed 45 pixel height. At design width its right edge is 99 + 588 = 687,
            // which is 5 pixels inside the 692 pixel group.
            this.memoEditAuftragPosDrucktext.Location = new System.Drawing.Point(99, 31);
            this.memoEditAuftragPosDrucktext.Name = "memoEditAuftragPosDrucktext";
            // This back color is set on exactly the editors marked Validation.Mandatory = true in
            // this method: ArtikelNr, Drucktext, MwstSatz, Menge and Total. The UseBackColor flag
            // on the next line is needed for BackColor to override the skin, so an editor that
            // becomes mandatory needs both settings to look the same as the others.
            this.memoEditAuftragPosDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditAuftragPosDrucktext.Properties.Appearance.Options.UseBackColor = true;            

            this.memoEditAuftragPosDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditAuftragPosDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditAuftragPosDrucktext.Size = new System.Drawing.Size(588, 45);
            this.memoEditAuftragPosDrucktext.TabIndex = 1;
            this.memoEditAuftragPosDrucktext.Validation.Mandatory = true;
            this.memoEditAuftragPosDrucktext.Value = null;

            // 
            // spinEditAuftragPosArtikelBez
            // 
            this.spinEditAuftragPosArtikelBez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditAuftragPosArtikelBez.BusinessLogic = null;
            this.spinEditAuftragPosArtikelBez.DisplayLabel = null;
            this.spinEditAuftragPosArtikelBez.DisplayLabelPattern = "";
            // This editor shows the Kurzbezeichnung1 member, where spinEditAuftragPosArtikelNr
            // shows Nr. AllowFocused false and TabStop false keep it from taking focus by click or
            // by Tab, and it is not mandatory.
            this.spinEditAuftragPosArtikelBez.DisplayMember = "Kurzbezeichnung1";
            this.spinEditAuftragPosArtikelBez.EditValue = "";
            this.spinEditAuftragPosArtikelBez.Filter = null;
            this.spinEditAuftragPosArtikelBez.IgnoreClearValue = false;
            // Placed at x 330 with a width of 357, the editor ends at 687, in line with the right
            // edge of the Drucktext memo below it. The shared Top, Left and Right anchoring keeps
            // both edges moving together when the group widens.
            this.spinEditAuftragPosArtikelBez.Location = new System.Drawing.Point(330, 5);
            this.spinEditAuftragPosArtikelBez.Name = "spinEditAuftragPosArtikelBez";
            this.spinEditAuftragPosArtikelBez.Properties.AllowFocused = false;
            this.spinEditAuftragPosArtikelBez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditAuftragPosArtikelBez.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAuftragPosArtikelBez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditAuftragPosArtikelBez.Size = new System.Drawing.Size(357, 20);
            this.spinEditAuftragPosArtikelBez.TabIndex = 0;
            this.spinEditAuftragPosArtikelBez.TabStop = false;
            this.spinEditAuftragPosArtikelBez.Validation.Mandatory = false;
            this.spinEditAuftragPosArtikelBez.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(261, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Bezeichnung";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            // The labels of this group sit at x 30, on the baselines of their editors' rows: y 8
            // for the first row and y 33 for the Drucktext row.
            this.label3.Location = new System.Drawing.Point(30, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Nr";
            // 
            // labelAuftragPosDrucktext
            // 
            this.labelAuftragPosDrucktext.AutoSize = true;
            this.labelAuftragPosDrucktext.LinkedEditControl = null;
            this.labelAuftragPosDrucktext.Location = new System.Drawing.Point(30, 33);
            this.labelAuftragPosDrucktext.Name = "labelAuftragPosDrucktext";
            this.labelAuftragPosDrucktext.Size = new System.Drawing.Size(54, 13);
            this.labelAuftragPosDrucktext.TabIndex = 0;
            this.labelAuftragPosDrucktext.Text = "Drucktext";
            // 
            // spinEditAuftragPosArtikelNr
            // 
            this.spinEditAuftragPosArtikelNr.BusinessLogic = null;
            this.spinEditAuftragPosArtikelNr.DisplayLabel = null;
            this.spinEditAuftragPosArtikelNr.DisplayLabelPattern = "";
            this.spinEditAuftragPosArtikelNr.DisplayMember = "Nr";
            this.spinEditAuftragPosArtikelNr.EditValue = "";
            this.spinEditAuftragPosArtikelNr.Filter = null;
            this.spinEditAuftragPosArtikelNr.IgnoreClearValue = false;
            // At x 99 with a width of 156, the number editor ends at 255, just left of the
            // Bezeichnung label at x 261.
            this.spinEditAuftragPosArtikelNr.Location = new System.Drawing.Point(99, 5);
            this.spinEditAuftragPosArtikelNr.Name = "spinEditAuftragPosArtikelNr";
            this.spinEditAuftragPosArtikelNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditAuftragPosArtikelNr.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditAuftragPosArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditAuftragPosArtikelNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAuftragPosArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditAuftragPosArtikelNr.Size = new System.Drawing.Size(156, 20);
            this.spinEditAuftragPosArtikelNr.TabIndex = 0;
            this.spinEditAuftragPosArtikelNr.Validation.Mandatory = true;
            this.spinEditAuftragPosArtikelNr.Value = null;
            // 
            // groupControlPositionText
            // 
            this.groupControlPositionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // Anchored Top, Bottom and Left but not Right, this group keeps its 692 pixel width
            // and grows only downward with the page. The Positionstext memo inside it, anchored on
            // all sides, takes up the extra height.
            this.groupControlPositionText.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupControlPositionText.AppearanceCaption.Options.UseFont = true;
            this.groupControlPositionText.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPositionText.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupControlPositionText.CaptionLocation = DevExpress.Utils.Locations.Left;
            // The first row is at y 5: the MwstSatz lookup at x 99 with its percent label at 211,
            // Lieferdatum at 329 with its label at 259, and Lieferwoche at 562 with its label at
            // 491. The Positionstext memo starts the second row at y 31.
            this.groupControlPositionText.Controls.Add(this.spinEditAuftragPosLieferwoche);
            this.groupControlPositionText.Controls.Add(this.labelAuftragPosMwstSatzProzent);
            this.groupControlPositionText.Controls.Add(this.memoEditAuftragsPosText);
            this.groupControlPositionText.Controls.Add(this.gridLookUpEditAuftragPosMwstSatz);
            this.groupControlPositionText.Controls.Add(this.labelAuftragPosMwst);
            this.groupControlPositionText.Controls.Add(this.dateEditAuftragPosLieferdatum);
            this.groupControlPositionText.Controls.Add(this.labelAuftragPosDeliveryDate);
            this.groupControlPositionText.Controls.Add(this.labelAuftragsPosText);
            this.groupControlPositionText.Controls.Add(this.labelAuftragPosDeliveryWeek);
            this.groupControlPositionText.Location = new System.Drawing.Point(4, 177);
            this.groupControlPositionText.Name = "groupControlPositionText";
            this.groupControlPositionText.Size = new System.Drawing.Size(692, 115);
            this.groupControlPositionText.TabIndex = 0;
            this.groupControlPositionText.Text = "Diverses";
            // 
            // spinEditAuftragPosLieferwoche
            // 
            this.spinEditAuftragPosLieferwoche.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAuftragPosLieferwoche.Location = new System.Drawing.Point(562, 5);
            this.spinEditAuftragPosLieferwoche.Name = "spinEditAuftragPosLieferwoche";
            this.spinEditAuftragPosLieferwoche.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // IsFloatValue false makes both the spin buttons and typed input work in whole steps,
            // and the N00 mask shows no decimal places. MaxLength 2 caps typing at two characters,
            // but typed values from 54 to 99 still pass that limit and are held back only by
            // MaxValue.
            this.spinEditAuftragPosLieferwoche.Properties.IsFloatValue = false;
            this.spinEditAuftragPosLieferwoche.Properties.Mask.EditMask = "N00";
            this.spinEditAuftragPosLieferwoche.Properties.MaxLength = 2;
            // The constructor new decimal(int[]) takes the four 32-bit parts low, middle, high and
            // flags. {53, 0, 0, 0} is therefore 53 with scale 0, and the MinValue array {1, 0, 0,
            // 0} below is 1 in the same way.
            this.spinEditAuftragPosLieferwoche.Properties.MaxValue = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.spinEditAuftragPosLieferwoche.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAuftragPosLieferwoche.Size = new System.Drawing.Size(44, 20);
            this.spinEditAuftragPosLieferwoche.TabIndex = 2;
            // 
            // labelAuftragPosMwstSatzProzent
            // 
            this.labelAuftragPosMwstSatzProzent.AutoSize = true;
            this.labelAuftragPosMwstSatzProzent.LinkedEditControl = null;
            this.labelAuftragPosMwstSatzProzent.Location = new System.Drawing.Point(211, 8);
            this.labelAuftragPosMwstSatzProzent.Name = "labelAuftragPosMwstSatzProzent";
            this.labelAuftragPosMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
            this.labelAuftragPosMwstSatzProzent.TabIndex = 0;
            // 
            // memoEditAuftragsPosText
            // 
            this.memoEditAuftragsPosText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, the Positionstext memo is the part of this group that
            // stretches. At design size it spans x 99 to 689 and y 31 to 110 inside the 115 pixel
            // group, and its TabIndex of 8 puts it last in the group's tab order.
            this.memoEditAuftragsPosText.Location = new System.Drawing.Point(99, 31);
            this.memoEditAuftragsPosText.Name = "memoEditAuftragsPosText";
            this.memoEditAuftragsPosText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditAuftragsPosText.RaiseAnyChangeEvent = true;
            this.memoEditAuftragsPosText.Size = new System.Drawing.Size(590, 79);
            this.memoEditAuftragsPosText.TabIndex = 8;
            this.memoEditAuftragsPosText.Validation.Mandatory = false;
            this.memoEditAuftragsPosText.Value = null;
            // 
            // gridLookUpEditAuftragPosMwstSatz
            // 
            this.gridLookUpEditAuftragPosMwstSatz.DisplayFormat = "[Bezeichnung1] ";
            this.gridLookUpEditAuftragPosMwstSatz.DisplayLabel = this.labelAuftragPosMwstSatzProzent;
            this.gridLookUpEditAuftragPosMwstSatz.DisplayLabelFormat = "[Satz] %";
            this.gridLookUpEditAuftragPosMwstSatz.Filter = null;
            this.gridLookUpEditAuftragPosMwstSatz.InactiveProperty = "Inactive";
            this.gridLookUpEditAuftragPosMwstSatz.Location = new System.Drawing.Point(99, 5);
            this.gridLookUpEditAuftragPosMwstSatz.Name = "gridLookUpEditAuftragPosMwstSatz";
            this.gridLookUpEditAuftragPosMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditAuftragPosMwstSatz.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditAuftragPosMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            // The Combo button gives the lookup a dropdown arrow, and PopupView makes the grid
            // view configured below the content of that dropdown.
            this.gridLookUpEditAuftragPosMwstSatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditAuftragPosMwstSatz.Properties.PopupView = this.gridLookUpEditMwstSatzView;
            this.gridLookUpEditAuftragPosMwstSatz.Repository = null;
            this.gridLookUpEditAuftragPosMwstSatz.Size = new System.Drawing.Size(106, 20);
            // As a mandatory editor with TabIndex 1, the lookup carries the same back color as the
            // other mandatory editors.
            this.gridLookUpEditAuftragPosMwstSatz.TabIndex = 1;
            this.gridLookUpEditAuftragPosMwstSatz.Validation.Mandatory = true;
            this.gridLookUpEditAuftragPosMwstSatz.Value = null;
            // 
            // gridLookUpEditMwstSatzView
            // 
            this.gridLookUpEditMwstSatzView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colSatz,
            this.colGueltigAb,
            this.colGruppenBezeichnung});
            // CellFocus draws the focus rectangle around the focused cell, while
            // EnableAppearanceFocusedCell false keeps that cell from getting its own highlight
            // color.
            this.gridLookUpEditMwstSatzView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            // GroupCount 1 groups by the first entry of SortInfo, so the dropdown rows are grouped
            // by colGruppenBezeichnung in ascending order. GroupCount and that SortInfo entry
            // depend on each other: without a sort entry there is no column to group by. Hiding
            // the group panel keeps users from regrouping by drag and drop.
            this.gridLookUpEditMwstSatzView.GroupCount = 1;
            this.gridLookUpEditMwstSatzView.Name = "gridLookUpEditMwstSatzView";
            this.gridLookUpEditMwstSatzView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditMwstSatzView.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditMwstSatzView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGruppenBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending)});
            // Each column's FieldName names a property of the lookup's records. Caption is the
            // header text, and CustomizationCaption is the name shown in the column chooser.
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.CustomizationCaption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung1";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            // 
            // colSatz
            // 
            this.colSatz.Caption = "Satz";
            this.colSatz.CustomizationCaption = "Satz";
            // '0.00' shows the rate with exactly two decimals and no grouping, so 7.7 displays as
            // 7.70.
            this.colSatz.DisplayFormat.FormatString = "0.00";
            this.colSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSatz.FieldName = "Satz";
            this.colSatz.Name = "colSatz";
            this.colSatz.Visible = true;
            this.colSatz.VisibleIndex = 1;
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.Caption = "GueltigAb";
            this.colGueltigAb.CustomizationCaption = "GueltigAb";
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 2;
            // 
            // colGruppenBezeichnung
            // 
            this.colGruppenBezeichnung.Caption = "Mwst-Gruppe";
            this.colGruppenBezeichnung.CustomizationCaption = "Mwst-Gruppe";
            // The dotted FieldName follows the MwstGruppe reference of each record to its
            // Bezeichnung1 property. Rows that reach the same text through that path fall into one
            // group.
            this.colGruppenBezeichnung.FieldName = "MwstGruppe.Bezeichnung1";
            this.colGruppenBezeichnung.Name = "colGruppenBezeichnung";
            this.colGruppenBezeichnung.Visible = true;
            this.colGruppenBezeichnung.VisibleIndex = 3;
            // 
            // labelAuftragPosMwst
            // 
            this.labelAuftragPosMwst.AutoSize = true;
            this.labelAuftragPosMwst.LinkedEditControl = null;
            this.labelAuftragPosMwst.Location = new System.Drawing.Point(30, 8);
            this.labelAuftragPosMwst.Name = "labelAuftragPosMwst";
            this.labelAuftragPosMwst.Size = new System.Drawing.Size(32, 13);
            this.labelAuftragPosMwst.TabIndex = 0;
            this.labelAuftragPosMwst.Text = "Mwst";
            // 
            // dateEditAuftragPosLieferdatum
            // 
            this.dateEditAuftragPosLieferdatum.EditValue = null;
            // The date editor sits at x 329 in the first row, one pixel left of the Bezeichnung
            // editor column above it, and is 107 pixels wide.
            this.dateEditAuftragPosLieferdatum.Location = new System.Drawing.Point(329, 5);
            this.dateEditAuftragPosLieferdatum.Name = "dateEditAuftragPosLieferdatum";
            this.dateEditAuftragPosLieferdatum.Properties.AllowNullInput = DefaultBoolean.True;
            this.dateEditAuftragPosLieferdatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditAuftragPosLieferdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAuftragPosLieferdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // DateTimeAdvancingCaret moves the caret to the next date part as soon as the current
            // one is complete; for example, after the two digits of the day are typed, the caret
            // jumps to the month.
            this.dateEditAuftragPosLieferdatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // ShowWeekNumbers adds week numbers to the dropdown calendar, next to the Lieferwoche
            // editor in the same row.
            this.dateEditAuftragPosLieferdatum.Properties.ShowWeekNumbers = true;
            this.dateEditAuftragPosLieferdatum.Size = new System.Drawing.Size(107, 20);
            this.dateEditAuftragPosLieferdatum.TabIndex = 2;
            this.dateEditAuftragPosLieferdatum.Validation.Mandatory = false;
            this.dateEditAuftragPosLieferdatum.Value = null;
            // 
            // labelAuftragPosDeliveryDate
            // 
            this.labelAuftragPosDeliveryDate.AutoSize = true;
            this.labelAuftragPosDeliveryDate.LinkedEditControl = null;
            this.labelAuftragPosDeliveryDate.Location = new System.Drawing.Point(259, 8);
            this.labelAuftragPosDeliveryDate.Name = "labelAuftragPosDeliveryDate";
            this.labelAuftragPosDeliveryDate.Size = new System.Drawing.Size(64, 13);
            this.labelAuftragPosDeliveryDate.TabIndex = 0;
            this.labelAuftragPosDeliveryDate.Text = "Lieferdatum";
            // 
            // labelAuftragsPosText
            // 
            this.labelAuftragsPosText.AutoEllipsis = true;
            this.labelAuftragsPosText.LinkedEditControl = null;
            this.labelAuftragsPosText.Location = new System.Drawing.Point(30, 33);
            this.labelAuftragsPosText.Name = "labelAuftragsPosText";
            this.labelAuftragsPosText.Size = new System.Drawing.Size(71, 17);
            this.labelAuftragsPosText.TabIndex = 0;
            this.labelAuftragsPosText.Text = "Positionstext";
            // 
            // labelAuftragPosDeliveryWeek
            // 
            this.labelAuftragPosDeliveryWeek.AutoSize = true;
            this.labelAuftragPosDeliveryWeek.LinkedEditControl = null;
            this.labelAuftragPosDeliveryWeek.Location = new System.Drawing.Point(491, 8);
            this.labelAuftragPosDeliveryWeek.Name = "labelAuftragPosDeliveryWeek";
            this.labelAuftragPosDeliveryWeek.Size = new System.Drawing.Size(65, 13);
            this.labelAuftragPosDeliveryWeek.TabIndex = 0;
            this.labelAuftragPosDeliveryWeek.Text = "Lieferwoche";
            // 
            // groupControlPositionPreise
            // 
            this.groupControlPositionPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupControlPositionPreise.AppearanceCaption.Options.UseFont = true;
            this.groupControlPositionPreise.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPositionPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupControlPositionPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
            // The order of the Add calls only sets the z-order of the children; their positions
            // come from each control's Location.
            this.groupControlPositionPreise.Controls.Add(this.checkEditOrderPosDokumentenRabattAktiv);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosMenge);
            this.groupControlPositionPreise.Controls.Add(this.labelAuftragPosQuantity);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosTotalDeckungsbeitrag);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosDeckungsbeitragProEht);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosBetrag);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosTotal);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosRabatt);
            this.groupControlPositionPreise.Controls.Add(this.labelAuftragPosUnitText);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosEinstandspreis);
            this.groupControlPositionPreise.Controls.Add(this.label5);
            this.groupControlPositionPreise.Controls.Add(this.textEditAuftragPosPreis);
            this.groupControlPositionPreise.Controls.Add(this.label2);
            this.groupControlPositionPreise.Controls.Add(this.label1);
            this.groupControlPositionPreise.Controls.Add(this.labelAuftragPosDiscountAmount);
            this.groupControlPositionPreise.Controls.Add(this.labelAuftragPosPrice);
            this.groupControlPositionPreise.Controls.Add(this.labelAuftragPosTotal);
            this.groupControlPositionPreise.Controls.Add(this.labelAuftragPosDiscountPercent);
            this.groupControlPositionPreise.Controls.Add(this.labelControl5);
            this.groupControlPositionPreise.Location = new System.Drawing.Point(4, 90);
            this.groupControlPositionPreise.Name = "groupControlPositionPreise";
            this.groupControlPositionPreise.Size = new System.Drawing.Size(692, 84);
            this.groupControlPositionPreise.TabIndex = 0;
            this.groupControlPositionPreise.Text = "Preise";
            // 
            // checkEditOrderPosDokumentenRabattAktiv
            // 
            this.checkEditOrderPosDokumentenRabattAktiv.Location = new System.Drawing.Point(99, 60);
            // Setting MenuManager to the ribbon makes the editor's context menu use the ribbon's
            // menu manager, so it is painted in the same style as the ribbon menus.
            this.checkEditOrderPosDokumentenRabattAktiv.MenuManager = this.ribbon;
            this.checkEditOrderPosDokumentenRabattAktiv.Name = "checkEditOrderPosDokumentenRabattAktiv";
            this.checkEditOrderPosDokumentenRabattAktiv.Properties.Caption = "Dok.-Rabatt";
            this.checkEditOrderPosDokumentenRabattAktiv.Size = new System.Drawing.Size(91, 18);
            // The tooltip is assembled in order: the title item first, then the body item, and
            // only then is it assigned to SuperTip. LeftIndent 6 indents the body text by 6 pixels
            // relative to the title.
            toolTipTitleItemCheckEditOrderPosDokumentenRabattAktiv.Text = "Dokumenten Rabatt aktiv";
            toolTipItemCheckEditOrderPosDokumentenRabattAktiv.LeftIndent = 6;
            toolTipItemCheckEditOrderPosDokumentenRabattAktiv.Text = "Position für die Berechnung des Dokumenten Rabattes berücksichtigen.";
            superToolTipCheckEditOrderPosDokumentenRabattAktiv.Items.Add(toolTipTitleItemCheckEditOrderPosDokumentenRabattAktiv);
            superToolTipCheckEditOrderPosDokumentenRabattAktiv.Items.Add(toolTipItemCheckEditOrderPosDokumentenRabattAktiv);
            this.checkEditOrderPosDokumentenRabattAktiv.SuperTip = superToolTipCheckEditOrderPosDokumentenRabattAktiv;
            this.checkEditOrderPosDokumentenRabattAktiv.TabIndex = 10;
            this.checkEditOrderPosDokumentenRabattAktiv.Validation.Mandatory = false;
            // Value false starts the box unchecked, and the check box is not mandatory.
            this.checkEditOrderPosDokumentenRabattAktiv.Value = false;
            // 
            // textEditAuftragPosMenge
            // 
            this.textEditAuftragPosMenge.FireRequestSelection = true;
            this.textEditAuftragPosMenge.Location = new System.Drawing.Point(99, 5);
            this.textEditAuftragPosMenge.Name = "textEditAuftragPosMenge";
            this.textEditAuftragPosMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditAuftragPosMenge.Properties.Appearance.Options.UseBackColor = true;
            // UseTextOptions enables the Far alignment, so the quantity is right-aligned like the
            // other figures in this group.
            this.textEditAuftragPosMenge.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAuftragPosMenge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAuftragPosMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            // The mask 'f2' is fixed-point with two decimals and no group separator.
            // UseMaskAsDisplayFormat keeps that format while the field is unfocused, so 1234.5
            // reads as 1234.50 both during editing and afterwards.
            this.textEditAuftragPosMenge.Properties.Mask.EditMask = "f2";
            this.textEditAuftragPosMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditAuftragPosMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosMenge.Size = new System.Drawing.Size(106, 20);
            this.textEditAuftragPosMenge.TabIndex = 5;
            // Menge is one of the mandatory editors and carries their shared back color; its
            // TabIndex of 5 puts it ahead of the amount editors at 7.
            this.textEditAuftragPosMenge.Validation.Mandatory = true;
            this.textEditAuftragPosMenge.Value = null;
            // 
            // labelAuftragPosQuantity
            // 
            this.labelAuftragPosQuantity.AutoSize = true;
            this.labelAuftragPosQuantity.LinkedEditControl = null;
            this.labelAuftragPosQuantity.Location = new System.Drawing.Point(30, 8);
            this.labelAuftragPosQuantity.Name = "labelAuftragPosQuantity";
            this.labelAuftragPosQuantity.Size = new System.Drawing.Size(39, 13);
            this.labelAuftragPosQuantity.TabIndex = 0;
            this.labelAuftragPosQuantity.Text = "Menge";
            // 
            // textEditAuftragPosTotalDeckungsbeitrag
            // 
            this.textEditAuftragPosTotalDeckungsbeitrag.AllowNegativeValues = true;
            this.textEditAuftragPosTotalDeckungsbeitrag.FireRequestSelection = true;
            // Read-only with TabStop false, this editor cannot be typed into and Tab moves past
            // it.
            this.textEditAuftragPosTotalDeckungsbeitrag.IgnoreReadOnly = true;
            this.textEditAuftragPosTotalDeckungsbeitrag.Location = new System.Drawing.Point(562, 60);
            this.textEditAuftragPosTotalDeckungsbeitrag.Name = "textEditAuftragPosTotalDeckungsbeitrag";
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // With UseMaskAsDisplayFormat true, the n2 mask formats the text both in and out of
            // focus, so -1234.5 shows as -1,234.50.
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.Mask.EditMask = "n2";
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditAuftragPosTotalDeckungsbeitrag.Properties.ReadOnly = true;
            this.textEditAuftragPosTotalDeckungsbeitrag.Size = new System.Drawing.Size(124, 20);
            this.textEditAuftragPosTotalDeckungsbeitrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosTotalDeckungsbeitrag.TabIndex = 7;
            this.textEditAuftragPosTotalDeckungsbeitrag.TabStop = false;
            this.textEditAuftragPosTotalDeckungsbeitrag.Validation.Mandatory = false;
            this.textEditAuftragPosTotalDeckungsbeitrag.Value = null;
            // 
            // textEditAuftragPosDeckungsbeitragProEht
            // 
            this.textEditAuftragPosDeckungsbeitragProEht.AllowNegativeValues = true;
            this.textEditAuftragPosDeckungsbeitragProEht.FireRequestSelection = true;
            this.textEditAuftragPosDeckungsbeitragProEht.IgnoreReadOnly = true;
            // This editor is configured like the total margin editor except for its position in
            // the middle column and its width of 106 instead of 124.
            this.textEditAuftragPosDeckungsbeitragProEht.Location = new System.Drawing.Point(330, 60);
            this.textEditAuftragPosDeckungsbeitragProEht.Name = "textEditAuftragPosDeckungsbeitragProEht";
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.Mask.EditMask = "n2";
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditAuftragPosDeckungsbeitragProEht.Properties.ReadOnly = true;
            this.textEditAuftragPosDeckungsbeitragProEht.Size = new System.Drawing.Size(106, 20);
            this.textEditAuftragPosDeckungsbeitragProEht.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosDeckungsbeitragProEht.TabIndex = 7;
            this.textEditAuftragPosDeckungsbeitragProEht.TabStop = false;
            this.textEditAuftragPosDeckungsbeitragProEht.Validation.Mandatory = false;
            this.textEditAuftragPosDeckungsbeitragProEht.Value = null;
            // 
            // textEditAuftragPosBetrag
            // 
            this.textEditAuftragPosBetrag.AllowNegativeValues = true;
            this.textEditAuftragPosBetrag.FireRequestSelection = true;
            this.textEditAuftragPosBetrag.IgnoreReadOnly = true;
            // Betrag sits at the top right (562, 5), above the Total editor at (562, 31). Both are
            // 124 pixels wide, but Betrag is read-only and skipped by Tab, while Total accepts
            // input.
            this.textEditAuftragPosBetrag.Location = new System.Drawing.Point(562, 5);
            this.textEditAuftragPosBetrag.Name = "textEditAuftragPosBetrag";
            this.textEditAuftragPosBetrag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditAuftragPosBetrag.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditAuftragPosBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAuftragPosBetrag.Properties.Mask.EditMask = "n2";
            this.textEditAuftragPosBetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosBetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditAuftragPosBetrag.Properties.ReadOnly = true;
            this.textEditAuftragPosBetrag.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;

            this.textEditAuftragPosBetrag.Size = new System.Drawing.Size(124, 20);
            this.textEditAuftragPosBetrag.TabIndex = 7;
            this.textEditAuftragPosBetrag.TabStop = false;
            this.textEditAuftragPosBetrag.Validation.Mandatory = false;
            this.textEditAuftragPosBetrag.Value = null;
            // 
            // textEditAuftragPosTotal
            // 
            this.textEditAuftragPosTotal.AllowNegativeValues = true;
            this.textEditAuftragPosTotal.FireRequestSelection = true;
            this.textEditAuftragPosTotal.Location = new System.Drawing.Point(562, 31);
            this.textEditAuftragPosTotal.Name = "textEditAuftragPosTotal";
            this.textEditAuftragPosTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditAuftragPosTotal.Properties.Appearance.Options.UseBackColor = true;
            this.textEditAuftragPosTotal.Properties.Appearance.Options.UseTextOptions = true;
            // Right alignment keeps the editable total aligned with the read-only Betrag above it.
            this.textEditAuftragPosTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAuftragPosTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            // UseMaskAsDisplayFormat is not set here. While the field is focused the n2 mask
            // governs the text, and once focus leaves, DisplayFormat '#,##0.00' formats it; 1234.5
            // reads as 1,234.50 in both cases. If the two format strings are changed
            // independently, the shown text will change when the field loses focus.
            this.textEditAuftragPosTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditAuftragPosTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAuftragPosTotal.Properties.Mask.EditMask = "n2";
            this.textEditAuftragPosTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditAuftragPosTotal.Size = new System.Drawing.Size(124, 20);
            this.textEditAuftragPosTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
            this.textEditAuftragPosTotal.TabIndex = 7;
            this.textEditAuftragPosTotal.Validation.Mandatory = true;
            this.textEditAuftragPosTotal.Value = null;
        }
    }
}
