namespace TelviTo.WinForms.TableMgmt.EditViews
{
    public partial class TableEditView2
    {
        /// <summary>
        /// The list designer: the layouts of the list on the left; on the right the list, the
        /// layout with its column editor, and the filter with a preview of the list.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListLayouts = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnLayouts = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPreview = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.barButtonItemAddLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteLayout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlColumnEditor = new DevExpress.XtraGrid.GridControl();
            this.gridViewColumnEditor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlColumnDesigner = new DevExpress.XtraGrid.GridControl();
            this.gridViewColumnDesigner = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnColumnwidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSorting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPopupDataSourceBrowser = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gridColumnDisplayFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExpression = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.datasourceTree = new Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlDataSourceTreeList();
            this.simpleButtonFieldEditCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFieldEditOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumnUnboundColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxEditColumnType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemButtonEditValueExpression = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bgColumnEditor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bgField = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgBezeichnung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgSpaltenbreite = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgReihenfolge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgDisplayFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgDisplayExpression = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgColumnType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgFixedStyle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgGroupIndex = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgGroupInterval = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgGroupDisplayFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgGroupDisplayExpression = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgSummaryField = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgSummaryDisplayFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgSummaryType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.abgColumnEditor = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.advBgField = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgBezeichnung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgSpaltenbreite = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgReihenfolge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgFixedStyle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgDisplayExpression = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgColumnType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.advBgGroupIndex = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgGroupInteveral = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgGroupFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgGroupExpression = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.advBgSummaryField = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgSummaryFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBgSummaryType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBoxFixedStyle = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxGroupInterval = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxSummaryType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemButtonEditFormat = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnEditPageHeaderAndFooter = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemButtonEditFormatting = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditListBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.lookUpEditDefaultLayout = new Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit();
            this.memoEditListBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditLayoutBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.textEditLayoutBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditIsSystemLayout = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFilterPopUpMode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBoxFilterPopupMode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridBandGrouping = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBandSummary = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.repositoryItemButtonEditNameExpression = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRowGeneral = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowField = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowExpression = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTyp = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowFixedAlignement = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowFilterPopupMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowGrouping = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowGroupInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowGroupFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowSummary = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowSummaryType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowSummaryFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.repositoryItemPropertyGridButtonEditFormat = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemPropertyGridButtonEditValueExpression = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemPropertyGridButtonEditNameExpression = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.checkEditInactive = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.filterEditorControl = new MyFilterControl();
            this.btnUpdatePreview = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControlPreview = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePreviewGridView = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePreviewError = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditPreviewErrorMessage = new DevExpress.XtraEditors.MemoEdit();
            this.labelPreviewErrorTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.memoEditComplexFilter = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditComplexFilter = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
            this.SuspendLayout();
            // 
            // ribbon: layouts (new, delete) and the list (refresh, save, close)
            // 
            this.barButtonItemAddLayout.Caption = "Neues Layout";
            this.barButtonItemAddLayout.Name = "barButtonItemAddLayout";
            this.barButtonItemDeleteLayout.Caption = "Layout löschen";
            this.barButtonItemDeleteLayout.Name = "barButtonItemDeleteLayout";
            this.barButtonItemRefresh.Caption = "Aktualisieren";
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemSave.Caption = "Speichern";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemClose.Caption = "Schliessen";
            this.barButtonItemClose.Name = "barButtonItemClose";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddLayout,
            this.barButtonItemDeleteLayout,
            this.barButtonItemRefresh,
            this.barButtonItemSave,
            this.barButtonItemClose});
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAddLayout);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemDeleteLayout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Layout";
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemClose);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Liste";
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            // 
            // treeListLayouts: the list's layouts (system and user), left of the editors
            // 
            this.treeListColumnLayouts.Caption = "Layouts";
            this.treeListColumnLayouts.Name = "treeListColumnLayouts";
            this.treeListColumnLayouts.Visible = true;
            this.treeListColumnLayouts.VisibleIndex = 0;
            this.treeListLayouts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnLayouts});
            this.treeListLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListLayouts.Name = "treeListLayouts";
            this.treeListLayouts.OptionsBehavior.Editable = false;
            this.treeListLayouts.SelectImageList = this.svgImageCollectionMain;
            this.treeListLayouts.StateImageList = this.svgImageCollectionMain;
            this.splitContainerControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            this.splitContainerControlMain.Panel1.Controls.Add(this.treeListLayouts);
            this.splitContainerControlMain.Panel2.Controls.Add(this.xtraTabControlMain);
            this.splitContainerControlMain.SplitterPosition = 220;
            // 
            // xtraTabPage1: the list (name, description, default layout, inactive)
            // 
            this.labelControl1.Text = "Bezeichnung";
            this.labelControl2.Text = "Beschreibung";
            this.labelControl7.Text = "Standard-Layout";
            this.lookUpEditDefaultLayout.DisplayFormat = "[Name]";
            this.lookUpEditDefaultLayout.Properties.DisplayMember = "Name";
            this.lookUpEditDefaultLayout.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"));
            this.checkEditInactive.Properties.Caption = "Inaktiv";
            this.groupControl1.Text = "Liste";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddFields(this.groupControl1,
                this.labelControl1, this.textEditListBezeichnung,
                this.labelControl2, this.memoEditListBeschreibung,
                this.labelControl7, this.lookUpEditDefaultLayout,
                null, this.checkEditInactive);
            this.xtraTabPage1.Text = "Liste";
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            // 
            // xtraTabPage2: the layout (name, description, system) and its columns
            // 
            this.labelControl3.Text = "Bezeichnung";
            this.labelControl4.Text = "Beschreibung";
            this.checkEditIsSystemLayout.Properties.Caption = "System-Layout";
            this.groupControl2.Text = "Layout";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Height = 150;
            this.AddFields(this.groupControl2,
                this.labelControl3, this.textEditLayoutBezeichnung,
                this.labelControl4, this.memoEditLayoutBeschreibung,
                null, this.checkEditIsSystemLayout);
            this.InitializeColumnEditor();
            this.groupControl3.Text = "Spalten";
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlColumnEditor);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyGridControl1);
            this.splitContainerControl1.SplitterPosition = 600;
            this.btnEditPageHeaderAndFooter.Text = "Kopf- und Fusszeile...";
            this.btnEditPageHeaderAndFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnEditPageHeaderAndFooter.Click += new System.EventHandler(this.btnEditPageHeaderAndFooter_Click);
            this.xtraTabPage2.Text = "Layout";
            this.xtraTabPage2.Controls.Add(this.groupControl3);
            this.xtraTabPage2.Controls.Add(this.btnEditPageHeaderAndFooter);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            // 
            // xtraTabPage3: filter and preview of the list with the layout
            // 
            this.filterEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterEditorControl.Name = "filterEditorControl";
            this.labelControl8.Text = "Erweiterter Filter";
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoEditComplexFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditComplexFilter.Properties.ReadOnly = true;
            this.buttonEditComplexFilter.Text = "Bearbeiten...";
            this.buttonEditComplexFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Panel1.Controls.Add(this.filterEditorControl);
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEditComplexFilter);
            this.splitContainerControl3.Panel2.Controls.Add(this.labelControl8);
            this.splitContainerControl3.Panel2.Controls.Add(this.buttonEditComplexFilter);
            this.groupControl5.Text = "Filter";
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Controls.Add(this.splitContainerControl3);
            this.gridViewColumnDesigner.GridControl = this.gridControlColumnDesigner;
            this.gridViewColumnDesigner.Name = "gridViewColumnDesigner";
            this.gridControlColumnDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColumnDesigner.MainView = this.gridViewColumnDesigner;
            this.gridControlColumnDesigner.Name = "gridControlColumnDesigner";
            this.xtraTabPagePreviewGridView.Text = "Vorschau";
            this.xtraTabPagePreviewGridView.Controls.Add(this.gridControlColumnDesigner);
            this.labelPreviewErrorTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoEditPreviewErrorMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditPreviewErrorMessage.Properties.ReadOnly = true;
            this.xtraTabPagePreviewError.Text = "Fehler";
            this.xtraTabPagePreviewError.Controls.Add(this.memoEditPreviewErrorMessage);
            this.xtraTabPagePreviewError.Controls.Add(this.labelPreviewErrorTitle);
            this.xtraTabControlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPreview.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePreviewGridView,
            this.xtraTabPagePreviewError});
            this.btnUpdatePreview.Text = "Vorschau aktualisieren";
            this.btnUpdatePreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlPreview.Text = "Vorschau";
            this.groupControlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlPreview.Controls.Add(this.xtraTabControlPreview);
            this.groupControlPreview.Controls.Add(this.btnUpdatePreview);
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl5);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControlPreview);
            this.splitContainerControl2.SplitterPosition = 200;
            this.xtraTabPage3.Text = "Filter und Vorschau";
            this.xtraTabPage3.Controls.Add(this.splitContainerControl2);
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // popupContainerControl1: the field browser of the column editor's field cells
            // 
            this.datasourceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Text = "Feld auswählen";
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonFieldEditOk.Text = "OK";
            this.simpleButtonFieldEditOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonFieldEditCancel.Text = "Abbrechen";
            this.simpleButtonFieldEditCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Height = 60;
            this.panelControl1.Controls.Add(this.simpleButtonFieldEditOk);
            this.panelControl1.Controls.Add(this.simpleButtonFieldEditCancel);
            this.popupContainerControl1.Size = new System.Drawing.Size(300, 400);
            this.popupContainerControl1.Controls.Add(this.datasourceTree);
            this.popupContainerControl1.Controls.Add(this.labelControl5);
            this.popupContainerControl1.Controls.Add(this.panelControl1);
            this.repositoryItemPopupDataSourceBrowser.PopupControl = this.popupContainerControl1;
            // 
            // TableEditView2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Controls.Add(this.splitContainerControlMain);
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.panelControl2);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.Add(this.popupContainerControl1);
            this.popupContainerControl1.Visible = false;
            this.Name = "TableEditView2";
            this.Text = "Listen-Designer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The column editor: a banded grid over the layout's TableColumn rows (column, grouping,
        /// summary), and the property grid of the focused column.
        /// </summary>
        private void InitializeColumnEditor()
        {
            this.SetColumn(this.bgField, "Feld", "FieldName", this.repositoryItemPopupDataSourceBrowser);
            this.SetColumn(this.bgBezeichnung, "Bezeichnung", "Name", this.repositoryItemButtonEditNameExpression);
            this.SetColumn(this.bgSpaltenbreite, "Spaltenbreite", "Width", null);
            this.SetColumn(this.bgReihenfolge, "Reihenfolge", "Sorting", null);
            this.SetColumn(this.bgDisplayFormat, "Format", "DisplayFormat", this.repositoryItemButtonEditFormat);
            this.SetColumn(this.bgDisplayExpression, "Ausdruck", "DisplayExpression", this.repositoryItemButtonEditValueExpression);
            this.SetColumn(this.bgColumnType, "Typ", "ColumnType", this.repositoryItemComboBoxEditColumnType);
            this.SetColumn(this.bgFixedStyle, "Fixiert", "FixedStyle", this.repositoryItemImageComboBoxFixedStyle);
            this.SetColumn(this.colFilterPopUpMode, "Filter", "FilterPopUpMode", this.repositoryItemImageComboBoxFilterPopupMode);
            this.SetColumn(this.bgGroupIndex, "Gruppe", "GroupIndex", null);
            this.SetColumn(this.bgGroupInterval, "Intervall", "GroupInterval", this.repositoryItemImageComboBoxGroupInterval);
            this.SetColumn(this.bgGroupDisplayFormat, "Format", "GroupDisplayFormat", this.repositoryItemButtonEditFormatting);
            this.SetColumn(this.bgSummaryField, "Feld", "SummaryFieldName", null);
            this.SetColumn(this.bgSummaryDisplayFormat, "Format", "SummaryDisplayFormat", this.repositoryItemButtonEditFormatting);
            this.SetColumn(this.bgSummaryType, "Art", "SummaryType", this.repositoryItemImageComboBoxSummaryType);
            this.gridBand1.Caption = "Spalte";
            this.gridBand1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgField, this.bgBezeichnung, this.bgSpaltenbreite, this.bgReihenfolge, this.bgDisplayFormat,
            this.bgDisplayExpression, this.bgColumnType, this.bgFixedStyle, this.colFilterPopUpMode});
            this.gridBandGrouping.Caption = "Gruppierung";
            this.gridBandGrouping.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgGroupIndex, this.bgGroupInterval, this.bgGroupDisplayFormat});
            this.gridBandSummary.Caption = "Summe";
            this.gridBandSummary.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgSummaryField, this.bgSummaryDisplayFormat, this.bgSummaryType});
            this.bgColumnEditor.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1, this.gridBandGrouping, this.gridBandSummary});
            this.bgColumnEditor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bgField, this.bgBezeichnung, this.bgSpaltenbreite, this.bgReihenfolge, this.bgDisplayFormat,
            this.bgDisplayExpression, this.bgColumnType, this.bgFixedStyle, this.colFilterPopUpMode,
            this.bgGroupIndex, this.bgGroupInterval, this.bgGroupDisplayFormat,
            this.bgSummaryField, this.bgSummaryDisplayFormat, this.bgSummaryType});
            this.bgColumnEditor.GridControl = this.gridControlColumnEditor;
            this.bgColumnEditor.Name = "bgColumnEditor";
            this.gridControlColumnEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColumnEditor.MainView = this.bgColumnEditor;
            this.gridControlColumnEditor.Name = "gridControlColumnEditor";
            this.gridControlColumnEditor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPopupDataSourceBrowser,
            this.repositoryItemComboBoxEditColumnType,
            this.repositoryItemButtonEditValueExpression,
            this.repositoryItemImageComboBoxFixedStyle,
            this.repositoryItemImageComboBoxGroupInterval,
            this.repositoryItemImageComboBoxSummaryType,
            this.repositoryItemImageComboBoxFilterPopupMode,
            this.repositoryItemButtonEditFormat,
            this.repositoryItemButtonEditFormatting,
            this.repositoryItemButtonEditNameExpression});
            this.gridControlColumnEditor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgColumnEditor});

            this.SetRow(this.editorRowField, "Feld", "FieldName", null);
            this.SetRow(this.editorRowName, "Bezeichnung", "Name", this.repositoryItemPropertyGridButtonEditNameExpression);
            this.SetRow(this.editorRowFormat, "Format", "DisplayFormat", this.repositoryItemPropertyGridButtonEditFormat);
            this.SetRow(this.editorRowExpression, "Ausdruck", "DisplayExpression", this.repositoryItemPropertyGridButtonEditValueExpression);
            this.SetRow(this.editorRowTyp, "Typ", "ColumnType", null);
            this.SetRow(this.editorRowFixedAlignement, "Fixiert", "FixedStyle", null);
            this.SetRow(this.editorRowFilterPopupMode, "Filter", "FilterPopUpMode", null);
            this.SetRow(this.editorRowGroupInterval, "Intervall", "GroupInterval", null);
            this.SetRow(this.editorRowGroupFormat, "Format", "GroupDisplayFormat", null);
            this.SetRow(this.editorRowSummaryType, "Art", "SummaryType", null);
            this.SetRow(this.editorRowSummaryFormat, "Format", "SummaryDisplayFormat", null);
            this.categoryRowGeneral.Properties.Caption = "Spalte";
            this.categoryRowGeneral.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowField, this.editorRowName, this.editorRowFormat, this.editorRowExpression,
            this.editorRowTyp, this.editorRowFixedAlignement, this.editorRowFilterPopupMode});
            this.categoryRowGrouping.Properties.Caption = "Gruppierung";
            this.categoryRowGrouping.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowGroupInterval, this.editorRowGroupFormat});
            this.categoryRowSummary.Properties.Caption = "Summe";
            this.categoryRowSummary.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowSummaryType, this.editorRowSummaryFormat});
            this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRowGeneral, this.categoryRowGrouping, this.categoryRowSummary});
            this.propertyGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPropertyGridButtonEditFormat,
            this.repositoryItemPropertyGridButtonEditValueExpression,
            this.repositoryItemPropertyGridButtonEditNameExpression,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemColorEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemFontEdit1});
        }

        private void SetColumn(DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column, string caption, string fieldName, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            column.Caption = caption;
            column.FieldName = fieldName;
            column.ColumnEdit = edit;
            column.Visible = true;
        }

        private void SetRow(DevExpress.XtraVerticalGrid.Rows.EditorRow row, string caption, string fieldName, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            row.Properties.Caption = caption;
            row.Properties.FieldName = fieldName;
            row.Properties.RowEdit = edit;
        }

        /// <summary>
        /// Lays out caption/editor pairs one below the other in the group; a null caption leaves
        /// the caption cell empty.
        /// </summary>
        private void AddFields(System.Windows.Forms.Control group, params System.Windows.Forms.Control[] captionsAndEditors)
        {
            var table = new System.Windows.Forms.TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            for (int i = 0; i < captionsAndEditors.Length; i += 2)
            {
                if (captionsAndEditors[i] != null)
                {
                    table.Controls.Add(captionsAndEditors[i], 0, i / 2);
                }

                captionsAndEditors[i + 1].Dock = System.Windows.Forms.DockStyle.Fill;
                table.Controls.Add(captionsAndEditors[i + 1], 1, i / 2);
            }

            group.Controls.Add(table);
        }
    }
}
