namespace TelviTo.WinForms.MIS.Controls
{
    partial class ProductSalesControl : MISBaseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup2 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSalesControl));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.fieldFibuBelegDatumYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFibuBelegDatumMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductCategory = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProduktTitel = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFibuBelegDatumQuater = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditItemUsedDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroupUsedDate = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemYear = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditYear = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItemPreviousYearCount = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditPreviousYearCount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barButtonItemDataRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageFilterTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDateSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPeriod = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pivotGridControlMain = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.invoiceLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fieldMenge = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTotalPosition = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelImage = new System.Windows.Forms.Panel();
            this.xtraTabPageEdit = new DevExpress.XtraTab.XtraTabPage();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.xtraTabPageEditDisabled = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupUsedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPreviousYearCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceLineItemBindingSource)).BeginInit();
            this.xtraTabPageEdit.SuspendLayout();
            this.xtraTabPageEditDisabled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldFibuBelegDatumYear
            // 
            this.fieldFibuBelegDatumYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFibuBelegDatumYear.AreaIndex = 0;
            this.fieldFibuBelegDatumYear.Caption = "Jahr";
            this.fieldFibuBelegDatumYear.FieldName = "FibuBelegDatum";
            this.fieldFibuBelegDatumYear.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldFibuBelegDatumYear.Name = "fieldFibuBelegDatumYear";
            this.fieldFibuBelegDatumYear.UnboundFieldName = "fieldFibuBelegDatum";
            this.fieldFibuBelegDatumYear.ValueFormat.FormatString = "0";
            this.fieldFibuBelegDatumYear.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldFibuBelegDatumMonth
            // 
            this.fieldFibuBelegDatumMonth.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFibuBelegDatumMonth.AreaIndex = 2;
            this.fieldFibuBelegDatumMonth.Caption = "Monat";
            this.fieldFibuBelegDatumMonth.FieldName = "FibuBelegDatum";
            this.fieldFibuBelegDatumMonth.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldFibuBelegDatumMonth.Name = "fieldFibuBelegDatumMonth";
            this.fieldFibuBelegDatumMonth.UnboundFieldName = "fieldFibuBelegDatum2";
            // 
            // fieldProductCategory
            // 
            this.fieldProductCategory.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldProductCategory.AreaIndex = 0;
            this.fieldProductCategory.Caption = "Kategorie";
            this.fieldProductCategory.FieldName = "Produkt.Kategorie.Name";
            this.fieldProductCategory.Name = "fieldProductCategory";
            // 
            // fieldProduktTitel
            // 
            this.fieldProduktTitel.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldProduktTitel.AreaIndex = 1;
            this.fieldProduktTitel.Caption = "Produkt";
            this.fieldProduktTitel.FieldName = "ProduktTitel";
            this.fieldProduktTitel.Name = "fieldProduktTitel";
            // 
            // fieldFibuBelegDatumQuater
            // 
            this.fieldFibuBelegDatumQuater.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFibuBelegDatumQuater.AreaIndex = 1;
            this.fieldFibuBelegDatumQuater.Caption = "Quartal";
            this.fieldFibuBelegDatumQuater.FieldName = "FibuBelegDatum";
            this.fieldFibuBelegDatumQuater.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldFibuBelegDatumQuater.Name = "fieldFibuBelegDatumQuater";
            this.fieldFibuBelegDatumQuater.UnboundFieldName = "fieldFibuBelegDatum1";
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.ApplicationButtonText = null;
            this.ribbonControlMain.AutoSizeItems = true;
            // 
            // 
            // 
            this.ribbonControlMain.ExpandCollapseItem.Id = 0;
            this.ribbonControlMain.ExpandCollapseItem.Name = "";
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlMain.ExpandCollapseItem,
            this.barEditItemUsedDate,
            this.barEditItemYear,
            this.barEditItemPreviousYearCount,
            this.barButtonItemDataRefresh});
            this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlMain.MaxItemId = 11;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroupUsedDate,
            this.repositoryItemSpinEditYear,
            this.repositoryItemSpinEditPreviousYearCount});
            this.ribbonControlMain.SelectedPage = this.ribbonPageFilterTools;
            this.ribbonControlMain.Size = new System.Drawing.Size(887, 145);
            this.ribbonControlMain.TransparentEditors = true;
            // 
            // barEditItemUsedDate
            // 
            this.barEditItemUsedDate.Caption = "Massgebendes Datum:";
            this.barEditItemUsedDate.Edit = this.repositoryItemRadioGroupUsedDate;
            this.barEditItemUsedDate.EditValue = 1;
            this.barEditItemUsedDate.Id = 1;
            this.barEditItemUsedDate.Name = "barEditItemUsedDate";
            this.barEditItemUsedDate.Width = 320;
            // 
            // repositoryItemRadioGroupUsedDate
            // 
            this.repositoryItemRadioGroupUsedDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroupUsedDate.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroupUsedDate.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroupUsedDate.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemRadioGroupUsedDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRadioGroupUsedDate.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Rechnungsdatum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Fibu-Belegdatum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Valuta-Datum")});
            this.repositoryItemRadioGroupUsedDate.Name = "repositoryItemRadioGroupUsedDate";
            this.repositoryItemRadioGroupUsedDate.UseParentBackground = true;
            // 
            // barEditItemYear
            // 
            this.barEditItemYear.Caption = "Jahr:";
            this.barEditItemYear.Edit = this.repositoryItemSpinEditYear;
            this.barEditItemYear.EditValue = 2008;
            this.barEditItemYear.Id = 3;
            this.barEditItemYear.Name = "barEditItemYear";
            this.barEditItemYear.Width = 80;
            // 
            // repositoryItemSpinEditYear
            // 
            this.repositoryItemSpinEditYear.AutoHeight = false;
            this.repositoryItemSpinEditYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditYear.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditYear.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditYear.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemSpinEditYear.IsFloatValue = false;
            this.repositoryItemSpinEditYear.Mask.EditMask = "d";
            this.repositoryItemSpinEditYear.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditYear.Name = "repositoryItemSpinEditYear";
            this.repositoryItemSpinEditYear.UseParentBackground = true;
            // 
            // barEditItemPreviousYearCount
            // 
            this.barEditItemPreviousYearCount.Caption = "Anzahl Vorjahre:";
            this.barEditItemPreviousYearCount.Edit = this.repositoryItemSpinEditPreviousYearCount;
            this.barEditItemPreviousYearCount.EditValue = 1;
            this.barEditItemPreviousYearCount.Id = 4;
            this.barEditItemPreviousYearCount.Name = "barEditItemPreviousYearCount";
            this.barEditItemPreviousYearCount.Width = 80;
            // 
            // repositoryItemSpinEditPreviousYearCount
            // 
            this.repositoryItemSpinEditPreviousYearCount.AutoHeight = false;
            this.repositoryItemSpinEditPreviousYearCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditPreviousYearCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPreviousYearCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPreviousYearCount.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemSpinEditPreviousYearCount.IsFloatValue = false;
            this.repositoryItemSpinEditPreviousYearCount.Mask.EditMask = "d";
            this.repositoryItemSpinEditPreviousYearCount.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditPreviousYearCount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEditPreviousYearCount.Name = "repositoryItemSpinEditPreviousYearCount";
            this.repositoryItemSpinEditPreviousYearCount.UseParentBackground = true;
            // 
            // barButtonItemDataRefresh
            // 
            this.barButtonItemDataRefresh.Caption = "Aktualisieren";
            this.barButtonItemDataRefresh.ImageOptions.SvgImage = global::Core.Images.Default.Refersh;
            this.barButtonItemDataRefresh.Id = 10;
            this.barButtonItemDataRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemDataRefresh.Name = "barButtonItemDataRefresh";
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFilterTools});
            this.ribbonPageCategory1.Text = "Umsatz";
            // 
            // ribbonPageFilterTools
            // 
            this.ribbonPageFilterTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDateSelection,
            this.ribbonPageGroupPeriod,
            this.ribbonPageGroupData});
            this.ribbonPageFilterTools.Name = "ribbonPageFilterTools";
            this.ribbonPageFilterTools.Text = "Filter & Tools";
            // 
            // ribbonPageGroupDateSelection
            // 
            this.ribbonPageGroupDateSelection.ItemLinks.Add(this.barEditItemUsedDate);
            this.ribbonPageGroupDateSelection.Name = "ribbonPageGroupDateSelection";
            this.ribbonPageGroupDateSelection.ShowCaptionButton = false;
            this.ribbonPageGroupDateSelection.Text = "Datums-Selektion";
            // 
            // ribbonPageGroupPeriod
            // 
            this.ribbonPageGroupPeriod.ItemLinks.Add(this.barEditItemYear);
            this.ribbonPageGroupPeriod.ItemLinks.Add(this.barEditItemPreviousYearCount);
            this.ribbonPageGroupPeriod.Name = "ribbonPageGroupPeriod";
            this.ribbonPageGroupPeriod.ShowCaptionButton = false;
            this.ribbonPageGroupPeriod.Text = "Periode";
            // 
            // ribbonPageGroupData
            // 
            this.ribbonPageGroupData.ItemLinks.Add(this.barButtonItemDataRefresh);
            this.ribbonPageGroupData.Name = "ribbonPageGroupData";
            this.ribbonPageGroupData.ShowCaptionButton = false;
            this.ribbonPageGroupData.Text = "Daten";
            // 
            // pivotGridControlMain
            // 
            this.pivotGridControlMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControlMain.DataSource = this.invoiceLineItemBindingSource;
            this.pivotGridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControlMain.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldFibuBelegDatumYear,
            this.fieldMenge,
            this.fieldProduktTitel,
            this.fieldTotalPosition,
            this.fieldProductCategory,
            this.fieldFibuBelegDatumQuater,
            this.fieldFibuBelegDatumMonth});
            pivotGridGroup1.Caption = "Datum";
            pivotGridGroup1.Fields.Add(this.fieldFibuBelegDatumYear);
            pivotGridGroup1.Fields.Add(this.fieldFibuBelegDatumQuater);
            pivotGridGroup1.Fields.Add(this.fieldFibuBelegDatumMonth);
            pivotGridGroup1.Hierarchy = null;
            pivotGridGroup2.Caption = "Product-Category";
            pivotGridGroup2.Fields.Add(this.fieldProductCategory);
            pivotGridGroup2.Fields.Add(this.fieldProduktTitel);
            pivotGridGroup2.Hierarchy = null;
            this.pivotGridControlMain.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1,
            pivotGridGroup2});
            this.pivotGridControlMain.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControlMain.Name = "pivotGridControlMain";
            this.pivotGridControlMain.OptionsCustomization.AllowDrag = false;
            this.pivotGridControlMain.OptionsCustomization.AllowHideFields = DevExpress.XtraPivotGrid.AllowHideFieldsType.No;
            this.pivotGridControlMain.OptionsMenu.EnableFieldValueMenu = false;
            this.pivotGridControlMain.OptionsMenu.EnableHeaderAreaMenu = false;
            this.pivotGridControlMain.OptionsMenu.EnableHeaderMenu = false;
            this.pivotGridControlMain.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControlMain.Size = new System.Drawing.Size(881, 408);
            this.pivotGridControlMain.TabIndex = 1;
            // 
            // invoiceLineItemBindingSource
            // 
            this.invoiceLineItemBindingSource.DataSource = typeof(TelviTo.WinForms.MIS.InvoiceLineItem);
            // 
            // fieldMenge
            // 
            this.fieldMenge.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMenge.AreaIndex = 0;
            this.fieldMenge.Caption = "Menge";
            this.fieldMenge.CellFormat.FormatString = "0.####";
            this.fieldMenge.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMenge.EmptyValueText = "0";
            this.fieldMenge.FieldName = "Menge";
            this.fieldMenge.GrandTotalCellFormat.FormatString = "0.####";
            this.fieldMenge.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMenge.Name = "fieldMenge";
            this.fieldMenge.TotalCellFormat.FormatString = "0.####";
            this.fieldMenge.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMenge.TotalValueFormat.FormatString = "0.####";
            this.fieldMenge.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMenge.ValueFormat.FormatString = "0.####";
            this.fieldMenge.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // fieldTotalPosition
            // 
            this.fieldTotalPosition.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTotalPosition.AreaIndex = 1;
            this.fieldTotalPosition.Caption = "Betrag";
            this.fieldTotalPosition.CellFormat.FormatString = "#,##0.00";
            this.fieldTotalPosition.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalPosition.EmptyValueText = "0";
            this.fieldTotalPosition.FieldName = "TotalPosition";
            this.fieldTotalPosition.Name = "fieldTotalPosition";
            this.fieldTotalPosition.TotalCellFormat.FormatString = "#,##0.00";
            this.fieldTotalPosition.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalPosition.TotalValueFormat.FormatString = "#,##0.00";
            this.fieldTotalPosition.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTotalPosition.ValueFormat.FormatString = "#,##0.00";
            this.fieldTotalPosition.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // panelImage
            // 
            this.panelImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelImage.BackgroundImage")));
            this.panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(0, 0);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(881, 408);
            this.panelImage.TabIndex = 0;
            // 
            // xtraTabPageEdit
            // 
            this.xtraTabPageEdit.Controls.Add(this.pivotGridControlMain);
            this.xtraTabPageEdit.Name = "xtraTabPageEdit";
            this.xtraTabPageEdit.Size = new System.Drawing.Size(881, 408);
            this.xtraTabPageEdit.Text = "xtraTabPage1";
            // 
            // ribbonGalleryBarItem2
            // 
            this.ribbonGalleryBarItem2.Caption = "InplaceGallery1";
            galleryItemGroup1.Caption = "Group3";
            this.ribbonGalleryBarItem2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem2.Id = 8;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // xtraTabPageEditDisabled
            // 
            this.xtraTabPageEditDisabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xtraTabPageEditDisabled.Controls.Add(this.panelImage);
            this.xtraTabPageEditDisabled.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageEditDisabled.Image")));
            this.xtraTabPageEditDisabled.Name = "xtraTabPageEditDisabled";
            this.xtraTabPageEditDisabled.Size = new System.Drawing.Size(881, 408);
            this.xtraTabPageEditDisabled.Text = "xtraTabPage2";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 145);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageEdit;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlMain.Size = new System.Drawing.Size(887, 414);
            this.xtraTabControlMain.TabIndex = 9;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEdit,
            this.xtraTabPageEditDisabled});
            // 
            // ProductSalesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.ribbonControlMain);
            this.Name = "ProductSalesControl";
            this.Size = new System.Drawing.Size(887, 559);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupUsedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPreviousYearCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceLineItemBindingSource)).EndInit();
            this.xtraTabPageEdit.ResumeLayout(false);
            this.xtraTabPageEditDisabled.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
        private DevExpress.XtraBars.BarEditItem barEditItemUsedDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupUsedDate;
        private DevExpress.XtraBars.BarEditItem barEditItemYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditYear;
        private DevExpress.XtraBars.BarEditItem barEditItemPreviousYearCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPreviousYearCount;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFilterTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDateSelection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPeriod;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupData;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControlMain;
        private System.Windows.Forms.Panel panelImage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEdit;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEditDisabled;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private System.Windows.Forms.BindingSource invoiceLineItemBindingSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFibuBelegDatumYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMenge;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProduktTitel;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTotalPosition;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductCategory;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFibuBelegDatumQuater;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFibuBelegDatumMonth;
    }
}
