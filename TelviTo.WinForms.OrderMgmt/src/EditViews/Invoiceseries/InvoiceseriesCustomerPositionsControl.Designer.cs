namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    partial class InvoiceseriesCustomerPositionsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceseriesCustomerPositionsControl));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailTreeListPositions = new DevExpress.XtraTreeList.TreeList();
            this.colPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colArtikelNr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMenge = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEinheit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEinzelpreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRabattProzent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRabattBetrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Total = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtraTabControlRechnungPositions = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCustomerInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.customerInvoiceControl = new InvoiceseriesCutomerInvoiceControl();
            this.xtraTabPageCustomerInvoicePosition = new DevExpress.XtraTab.XtraTabPage();
            this.customerPositionControl = new InvoiceseriesCustomerPositionControl();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barCustomerActions = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemoveCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemoveAllCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcelExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExpand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCollapse = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemSorting = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxSorting = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItemKlassierung = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxKlassierung = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItemSortAscending = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemSortDescending = new DevExpress.XtraBars.BarCheckItem();
            this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRechnungPositions)).BeginInit();
            this.xtraTabControlRechnungPositions.SuspendLayout();
            this.xtraTabPageCustomerInvoice.SuspendLayout();
            this.xtraTabPageCustomerInvoicePosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxSorting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxKlassierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 58);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.detailTreeListPositions);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlRechnungPositions);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(882, 547);
            this.splitContainerControl1.SplitterPosition = 232;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // detailTreeListPositions
            // 
            this.detailTreeListPositions.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailTreeListPositions.Appearance.EvenRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(220, 238, 247);
            this.detailTreeListPositions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colPosition,
            this.colArtikelNr,
            this.colMenge,
            this.colEinheit,
            this.colEinzelpreis,
            this.colRabattProzent,
            this.colRabattBetrag,
            this.Total});
            this.detailTreeListPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTreeListPositions.Location = new System.Drawing.Point(0, 0);
            this.detailTreeListPositions.Name = "detailTreeListPositions";
            this.detailTreeListPositions.OptionsBehavior.Editable = false;
            this.detailTreeListPositions.OptionsBehavior.PopulateServiceColumns = true;
            this.detailTreeListPositions.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.detailTreeListPositions.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.detailTreeListPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailTreeListPositions.OptionsView.AutoWidth = false;
            this.detailTreeListPositions.OptionsView.EnableAppearanceEvenRow = true;
            this.detailTreeListPositions.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.detailTreeListPositions.OptionsView.ShowHorzLines = false;
            this.detailTreeListPositions.OptionsView.ShowIndicator = false;
            this.detailTreeListPositions.SelectImageList = this.svgImageCollectionPositions;
            this.detailTreeListPositions.Size = new System.Drawing.Size(882, 232);
            this.detailTreeListPositions.TabIndex = 1;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "Kunde/Position";
            this.colPosition.FieldName = "Kunde/Position";
            this.colPosition.MinWidth = 33;
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 0;
            this.colPosition.Width = 274;
            // 
            // colArtikelNr
            // 
            this.colArtikelNr.Caption = "Artikel Nr";
            this.colArtikelNr.FieldName = "Artikel Nr";
            this.colArtikelNr.Name = "colArtikelNr";
            this.colArtikelNr.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.colArtikelNr.Visible = true;
            this.colArtikelNr.VisibleIndex = 1;
            // 
            // colMenge
            // 
            this.colMenge.Caption = "Menge";
            this.colMenge.FieldName = "Menge";
            this.colMenge.Name = "colMenge";
            this.colMenge.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colMenge.Visible = true;
            this.colMenge.VisibleIndex = 2;
            this.colMenge.Width = 47;
            // 
            // colEinheit
            // 
            this.colEinheit.Caption = "Einheit";
            this.colEinheit.FieldName = "Einheit";
            this.colEinheit.Name = "colEinheit";
            this.colEinheit.Visible = true;
            this.colEinheit.VisibleIndex = 3;
            this.colEinheit.Width = 49;
            // 
            // colEinzelpreis
            // 
            this.colEinzelpreis.Caption = "Einzelpreis";
            this.colEinzelpreis.FieldName = "Einzelpreis";
            this.colEinzelpreis.Format.FormatString = "{0:#,##0.00##}";
            this.colEinzelpreis.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEinzelpreis.Name = "colEinzelpreis";
            this.colEinzelpreis.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colEinzelpreis.Visible = true;
            this.colEinzelpreis.VisibleIndex = 4;
            this.colEinzelpreis.Width = 63;
            // 
            // colRabattProzent
            // 
            this.colRabattProzent.Caption = "Rabatt %";
            this.colRabattProzent.FieldName = "Rabatt %";
            this.colRabattProzent.Format.FormatString = "{0:#,##0.00##}";
            this.colRabattProzent.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRabattProzent.Name = "colRabattProzent";
            this.colRabattProzent.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colRabattProzent.Visible = true;
            this.colRabattProzent.VisibleIndex = 5;
            this.colRabattProzent.Width = 60;
            // 
            // colRabattBetrag
            // 
            this.colRabattBetrag.Caption = "Rabatt Betrag";
            this.colRabattBetrag.FieldName = "Rabatt Betrag";
            this.colRabattBetrag.Format.FormatString = "{0:#,##0.00##}";
            this.colRabattBetrag.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRabattBetrag.Name = "colRabattBetrag";
            this.colRabattBetrag.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.colRabattBetrag.Visible = true;
            this.colRabattBetrag.VisibleIndex = 6;
            // 
            // Total
            // 
            this.Total.Caption = "Total";
            this.Total.FieldName = "Total";
            this.Total.Format.FormatString = "{0:n2}";
            this.Total.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Total.Name = "Total";
            this.Total.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 7;
            // 
            // xtraTabControlRechnungPositions
            // 
            this.xtraTabControlRechnungPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlRechnungPositions.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlRechnungPositions.Name = "xtraTabControlRechnungPositions";
            this.xtraTabControlRechnungPositions.SelectedTabPage = this.xtraTabPageCustomerInvoice;
            this.xtraTabControlRechnungPositions.Size = new System.Drawing.Size(882, 305);
            this.xtraTabControlRechnungPositions.TabIndex = 0;
            this.xtraTabControlRechnungPositions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCustomerInvoice,
            this.xtraTabPageCustomerInvoicePosition});
            // 
            // xtraTabPageCustomerInvoice
            // 
            this.xtraTabPageCustomerInvoice.Controls.Add(this.customerInvoiceControl);
            this.xtraTabPageCustomerInvoice.Name = "xtraTabPageCustomerInvoice";
            this.xtraTabPageCustomerInvoice.Size = new System.Drawing.Size(880, 282);
            this.xtraTabPageCustomerInvoice.Text = "Kunden Rechnung";
            // 
            // customerInvoiceControl
            // 
            this.customerInvoiceControl.Binding = null;
            this.customerInvoiceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerInvoiceControl.IgnoreClearValue = false;
            this.customerInvoiceControl.IgnoreReadOnly = false;
            this.customerInvoiceControl.Location = new System.Drawing.Point(0, 0);
            this.customerInvoiceControl.Name = "customerInvoiceControl";
            this.customerInvoiceControl.RaiseAnyChangeEvent = false;
            this.customerInvoiceControl.ReadOnly = false;
            this.customerInvoiceControl.Size = new System.Drawing.Size(880, 282);
            this.customerInvoiceControl.TabIndex = 0;
            this.customerInvoiceControl.Value = null;
            // 
            // xtraTabPageCustomerInvoicePosition
            // 
            this.xtraTabPageCustomerInvoicePosition.Controls.Add(this.customerPositionControl);
            this.xtraTabPageCustomerInvoicePosition.Name = "xtraTabPageCustomerInvoicePosition";
            this.xtraTabPageCustomerInvoicePosition.Size = new System.Drawing.Size(880, 282);
            this.xtraTabPageCustomerInvoicePosition.Text = "Kunden Position";
            // 
            // customerPositionControl
            // 
            this.customerPositionControl.Binding = null;
            this.customerPositionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerPositionControl.IgnoreClearValue = false;
            this.customerPositionControl.IgnoreReadOnly = false;
            this.customerPositionControl.Location = new System.Drawing.Point(0, 0);
            this.customerPositionControl.Name = "customerPositionControl";
            this.customerPositionControl.RaiseAnyChangeEvent = false;
            this.customerPositionControl.ReadOnly = false;
            this.customerPositionControl.Size = new System.Drawing.Size(880, 282);
            this.customerPositionControl.TabIndex = 0;
            this.customerPositionControl.Value = null;
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barCustomerActions});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddCustomers,
            this.barButtonItemRemoveCustomer,
            this.barCheckItemSortAscending,
            this.barCheckItemSortDescending,
            this.barEditItemSorting,
            this.barButtonItemRemoveAllCustomers,
            this.barButtonItemExpand,
            this.barButtonItemCollapse,
            this.barEditItemKlassierung,
            this.barButtonItemExcelExport});
            this.barManagerMain.MaxItemId = 15;
            this.barManagerMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxSorting,
            this.repositoryItemImageComboBoxKlassierung});
            // 
            // barCustomerActions
            // 
            this.barCustomerActions.BarName = "CustomerActions";
            this.barCustomerActions.DockCol = 0;
            this.barCustomerActions.DockRow = 0;
            this.barCustomerActions.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCustomerActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddCustomers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemoveCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemoveAllCustomers),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExcelExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExpand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCollapse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSorting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemKlassierung)});
            this.barCustomerActions.OptionsBar.AllowQuickCustomization = false;
            this.barCustomerActions.OptionsBar.DrawBorder = false;
            this.barCustomerActions.OptionsBar.DrawDragBorder = false;
            this.barCustomerActions.OptionsBar.MultiLine = true;
            this.barCustomerActions.OptionsBar.UseWholeRow = true;
            this.barCustomerActions.Text = "CustomerActions";
            // 
            // barButtonItemAddCustomers
            // 
            this.barButtonItemAddCustomers.Caption = "Kunde(n) hinzufügen";
            this.barButtonItemAddCustomers.Id = 0;
            this.barButtonItemAddCustomers.ImageOptions.SvgImage = global::Core.Images.SvgImages.Custom_Basics_Document_Add;
            this.barButtonItemAddCustomers.Name = "barButtonItemAddCustomers";
            this.barButtonItemAddCustomers.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemRemoveCustomer
            // 
            this.barButtonItemRemoveCustomer.Caption = "Kunde entfernen";
            this.barButtonItemRemoveCustomer.Id = 1;
            this.barButtonItemRemoveCustomer.ImageOptions.SvgImage = global::Core.Images.Default.Delete;
            this.barButtonItemRemoveCustomer.Name = "barButtonItemRemoveCustomer";
            this.barButtonItemRemoveCustomer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemRemoveAllCustomers
            // 
            this.barButtonItemRemoveAllCustomers.Caption = "Alle Kunden entfernen";
            this.barButtonItemRemoveAllCustomers.Id = 8;
            this.barButtonItemRemoveAllCustomers.ImageOptions.SvgImage = global::Core.Images.Default.DeleteAll;
            this.barButtonItemRemoveAllCustomers.Name = "barButtonItemRemoveAllCustomers";
            this.barButtonItemRemoveAllCustomers.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemExcelExport
            // 
            this.barButtonItemExcelExport.Caption = "Excel Export";
            this.barButtonItemExcelExport.Id = 14;
            this.barButtonItemExcelExport.ImageOptions.SvgImage = global::Core.Images.SvgImages.Custom_Office_Excel_Export;
            this.barButtonItemExcelExport.Name = "barButtonItemExcelExport";
            this.barButtonItemExcelExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemExpand
            // 
            this.barButtonItemExpand.Caption = "Alle Knoten erweitern";
            this.barButtonItemExpand.Id = 9;
            this.barButtonItemExpand.ImageOptions.SvgImage = global::Core.Images.Default.ExpandAll;
            this.barButtonItemExpand.Name = "barButtonItemExpand";
            // 
            // barButtonItemCollapse
            // 
            this.barButtonItemCollapse.Caption = "Alle Knoten zuklappen";
            this.barButtonItemCollapse.Id = 10;
            this.barButtonItemCollapse.ImageOptions.SvgImage = global::Core.Images.Default.CollapseAll;
            this.barButtonItemCollapse.Name = "barButtonItemCollapse";
            // 
            // barEditItemSorting
            // 
            this.barEditItemSorting.Caption = "Sortierung";
            this.barEditItemSorting.Edit = this.repositoryItemImageComboBoxSorting;
            this.barEditItemSorting.EditWidth = 177;
            this.barEditItemSorting.Id = 6;
            this.barEditItemSorting.Name = "barEditItemSorting";
            this.barEditItemSorting.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemImageComboBoxSorting
            // 
            this.repositoryItemImageComboBoxSorting.AutoHeight = false;
            this.repositoryItemImageComboBoxSorting.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxSorting.Name = "repositoryItemImageComboBoxSorting";
            // 
            // barEditItemKlassierung
            // 
            this.barEditItemKlassierung.Caption = "Klassierung";
            this.barEditItemKlassierung.Edit = this.repositoryItemImageComboBoxKlassierung;
            this.barEditItemKlassierung.EditWidth = 240;
            this.barEditItemKlassierung.Id = 13;
            this.barEditItemKlassierung.Name = "barEditItemKlassierung";
            this.barEditItemKlassierung.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemImageComboBoxKlassierung
            // 
            this.repositoryItemImageComboBoxKlassierung.AutoHeight = false;
            this.repositoryItemImageComboBoxKlassierung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxKlassierung.Name = "repositoryItemImageComboBoxKlassierung";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(882, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 605);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(882, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 547);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(882, 58);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 547);
            // 
            // barCheckItemSortAscending
            // 
            this.barCheckItemSortAscending.BindableChecked = true;
            this.barCheckItemSortAscending.Caption = "barCheckItem1";
            this.barCheckItemSortAscending.Checked = true;
            this.barCheckItemSortAscending.Id = 2;
            this.barCheckItemSortAscending.Name = "barCheckItemSortAscending";
            // 
            // barCheckItemSortDescending
            // 
            this.barCheckItemSortDescending.Caption = "barCheckItem2";
            this.barCheckItemSortDescending.Id = 5;
            this.barCheckItemSortDescending.Name = "barCheckItemSortDescending";
            // 
            // svgImageCollectionPositions
            // 
            this.svgImageCollectionPositions.Add("Folder_Closed", "image://svgimages/icon builder/actions_folderclose.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Green"))));
            this.svgImageCollectionPositions.Add("Bullet_Ball_Yellow", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Yellow"))));
            this.svgImageCollectionPositions.Add("Document_Text", "image://svgimages/business objects/bo_list.svg");
            this.svgImageCollectionPositions.Add("Bullet_Ball_Red", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionPositions.Bullet_Ball_Red"))));
            this.svgImageCollectionPositions.Add("Document_RTF", "image://svgimages/richedit/inserttextbox.svg");
            this.svgImageCollectionPositions.Add("Book_Blue", "Core.Images.SvgImages.Custom.Basics.Book_Blue.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            this.svgImageCollectionPositions.Add("Book_Red", "Core.Images.SvgImages.Custom.Basics.Book_Red.svg", "Core.Images, Version=4.3.0.0, Culture=neutral, PublicKeyToken=5389264fadf395d1");
            // 
            // InvoiceseriesCustomerPositionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceseriesCustomerPositionsControl";
            this.Size = new System.Drawing.Size(882, 605);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRechnungPositions)).EndInit();
            this.xtraTabControlRechnungPositions.ResumeLayout(false);
            this.xtraTabPageCustomerInvoice.ResumeLayout(false);
            this.xtraTabPageCustomerInvoicePosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxSorting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxKlassierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar barCustomerActions;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddCustomers;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveCustomer;
        private DevExpress.XtraBars.BarEditItem barEditItemSorting;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSortAscending;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSortDescending;
        private DevExpress.XtraTreeList.TreeList detailTreeListPositions;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRechnungPositions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCustomerInvoice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCustomerInvoicePosition;
        private InvoiceseriesCutomerInvoiceControl customerInvoiceControl;
        private InvoiceseriesCustomerPositionControl customerPositionControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPosition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colArtikelNr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMenge;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEinheit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEinzelpreis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRabattProzent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRabattBetrag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Total;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExpand;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCollapse;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveAllCustomers;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxSorting;
        private DevExpress.XtraBars.BarEditItem barEditItemKlassierung;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxKlassierung;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcelExport;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;
    }
}
