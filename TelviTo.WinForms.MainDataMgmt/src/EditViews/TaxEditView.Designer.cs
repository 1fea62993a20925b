namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    partial class TaxEditView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxEditView));
            this.textEditDetailBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelDetailBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager(this.components);
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlMwstSatz = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerDetail = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDetail = new Lorsanix.Framework.UI.WinForms.Controls.DetailGridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditDetailGueltigAb = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.textEditDetailKurzbezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDetailRundung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDetailMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDetailBuchhaltungscode = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDetailKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDetailKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelDetailKurzbezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDetailBuchhaltungscode = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDetailKostenstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDetailKonto = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDetailGueltigAb = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDetailRundung = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDetailMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManagerDetail = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonDetailNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonDetailUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailSave = new DevExpress.XtraBars.BarButtonItem();
            this.groupControlMwstGruppe = new DevExpress.XtraEditors.GroupControl();
            this.checkEditInaktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.xpoDetailDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            this.translationManagerMaster = new Lorsanix.Framework.UI.WinForms.Components.TranslationManager(this.components);
            this.translationManagerDetail = new Lorsanix.Framework.UI.WinForms.Components.TranslationManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMwstSatz)).BeginInit();
            this.groupControlMwstSatz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDetail)).BeginInit();
            this.splitContainerDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDetailGueltigAb.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDetailGueltigAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailKurzbezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailRundung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailMwstSatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailBuchhaltungscode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMwstGruppe)).BeginInit();
            this.groupControlMwstGruppe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInaktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDetailDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.translationManagerMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.translationManagerDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPageGroupStandard
            // 
            this.ribbonPageGroupStandard.Text = "Mwst-Gruppe";
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(812, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainBezeichnung;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(143, 5);
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(264, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(570, 8);
            this.linkLabelSearch2.Visible = false;
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Size = new System.Drawing.Size(67, 13);
            this.linkLabelSearch1.Text = "Bezeichnung";
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(645, 5);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(49, 20);
            this.spinEditDataNavigator2.Visible = false;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(812, 26);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(812, 58);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Stammdaten";
            this.ribbon.ApplicationDocumentCaption = "Mehrwertsteuer";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(812, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 677);
            this.ribbonStatusBar.Size = new System.Drawing.Size(812, 22);
            // 
            // textEditDetailBezeichnung
            // 
            this.textEditDetailBezeichnung.FireRequestSelection = true;
            this.textEditDetailBezeichnung.Location = new System.Drawing.Point(98, 8);
            this.textEditDetailBezeichnung.Name = "textEditDetailBezeichnung";
            this.textEditDetailBezeichnung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditDetailBezeichnung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDetailBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailBezeichnung.Size = new System.Drawing.Size(227, 20);
            this.textEditDetailBezeichnung.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailBezeichnung, true);
            this.translationManagerMaster.SetTranslate(this.textEditDetailBezeichnung, false);
            this.textEditDetailBezeichnung.Validation.Mandatory = true;
            this.textEditDetailBezeichnung.Value = null;
            // 
            // labelDetailBezeichnung
            // 
            this.labelDetailBezeichnung.AutoSize = true;
            this.labelDetailBezeichnung.LinkedEditControl = null;
            this.labelDetailBezeichnung.Location = new System.Drawing.Point(3, 11);
            this.labelDetailBezeichnung.Name = "labelDetailBezeichnung";
            this.labelDetailBezeichnung.Size = new System.Drawing.Size(67, 13);
            this.labelDetailBezeichnung.TabIndex = 0;
            this.labelDetailBezeichnung.Text = "Bezeichnung";
            // 
            // textEditMainBezeichnung
            // 
            this.textEditMainBezeichnung.FireRequestSelection = true;
            this.textEditMainBezeichnung.Location = new System.Drawing.Point(102, 31);
            this.textEditMainBezeichnung.Name = "textEditMainBezeichnung";
            this.textEditMainBezeichnung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditMainBezeichnung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMainBezeichnung.Size = new System.Drawing.Size(325, 20);
            this.textEditMainBezeichnung.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditMainBezeichnung, false);
            this.translationManagerMaster.SetTranslate(this.textEditMainBezeichnung, true);
            this.textEditMainBezeichnung.Validation.Mandatory = true;
            this.textEditMainBezeichnung.Value = null;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 189);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerMain.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(812, 488);
            this.splitContainerMain.SplitterPosition = 181;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(193, 219, 252);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(125, 162, 206);
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(229, 229, 229);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "[Bezeichnung1]";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = null;
            this.treeListDataNavigatorMain.InactiveProperty = "[Inactive]";
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 0);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Mwst-Gruppen";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(181, 488);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = this.textEditMainBezeichnung;
            this.xpoDataManager.Repository = null;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Windows.Forms.Padding(5);
            this.tabControlMain.SelectedTabPage = this.xtraTabPage1;
            this.tabControlMain.Size = new System.Drawing.Size(621, 488);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControlMwstSatz);
            this.xtraTabPage1.Controls.Add(this.groupControlMwstGruppe);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(619, 465);
            this.xtraTabPage1.Text = "Hauptseite";
            // 
            // groupControlMwstSatz
            // 
            this.groupControlMwstSatz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlMwstSatz.Controls.Add(this.splitContainerDetail);
            this.groupControlMwstSatz.Controls.Add(this.standaloneBarDockControl1);
            this.groupControlMwstSatz.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControlMwstSatz.Location = new System.Drawing.Point(3, 88);
            this.groupControlMwstSatz.Name = "groupControlMwstSatz";
            this.groupControlMwstSatz.Size = new System.Drawing.Size(609, 367);
            this.groupControlMwstSatz.TabIndex = 4;
            this.groupControlMwstSatz.Text = "Mwst-Satz";
            // 
            // splitContainerDetail
            // 
            this.splitContainerDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDetail.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerDetail.Horizontal = false;
            this.splitContainerDetail.Location = new System.Drawing.Point(0, 44);
            this.splitContainerDetail.Name = "splitContainerDetail";
            this.splitContainerDetail.Panel1.Controls.Add(this.gridControlDetail);
            this.splitContainerDetail.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerDetail.Panel2.Controls.Add(this.dateEditDetailGueltigAb);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailKurzbezeichnung);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailRundung);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailMwstSatz);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailBuchhaltungscode);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailKostenstelle);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailKonto);
            this.splitContainerDetail.Panel2.Controls.Add(this.textEditDetailBezeichnung);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailKurzbezeichnung);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailBuchhaltungscode);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailKostenstelle);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailKonto);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailGueltigAb);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailRundung);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailMwstSatz);
            this.splitContainerDetail.Panel2.Controls.Add(this.labelDetailBezeichnung);
            this.splitContainerDetail.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerDetail.Size = new System.Drawing.Size(609, 323);
            this.splitContainerDetail.SplitterPosition = 173;
            this.splitContainerDetail.TabIndex = 1;
            this.splitContainerDetail.Text = "splitContainerControl1";
            // 
            // gridControlDetail
            // 
            this.gridControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetail.Location = new System.Drawing.Point(0, 0);
            this.gridControlDetail.MainView = this.gridViewDetail;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.Size = new System.Drawing.Size(609, 140);
            this.gridControlDetail.TabIndex = 1;
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colMwstSatz,
            this.colGueltigAb});
            this.gridViewDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDetail.GridControl = this.gridControlDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetail.OptionsCustomization.AllowFilter = false;
            this.gridViewDetail.OptionsCustomization.AllowGroup = false;
            this.gridViewDetail.OptionsCustomization.AllowSort = false;
            this.gridViewDetail.OptionsDetail.AllowZoomDetail = false;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsDetail.ShowDetailTabs = false;
            this.gridViewDetail.OptionsDetail.SmartDetailExpand = false;
            this.gridViewDetail.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDetail.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDetail.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDetail.OptionsNavigation.UseTabKey = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDetail.OptionsView.ShowDetailButtons = false;
            this.gridViewDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGueltigAb, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.CustomizationCaption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung1";
            this.colBezeichnung.MinWidth = 120;
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.ToolTip = "Bezeichnung";
            this.colBezeichnung.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 0;
            this.colBezeichnung.Width = 293;
            // 
            // colMwstSatz
            // 
            this.colMwstSatz.AppearanceHeader.Options.UseTextOptions = true;
            this.colMwstSatz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwstSatz.Caption = "Mwst-Satz";
            this.colMwstSatz.CustomizationCaption = "Mwst-Satz";
            this.colMwstSatz.DisplayFormat.FormatString = "0.00";
            this.colMwstSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMwstSatz.FieldName = "Satz";
            this.colMwstSatz.MinWidth = 60;
            this.colMwstSatz.Name = "colMwstSatz";
            this.colMwstSatz.ToolTip = "Mwst-Satz";
            this.colMwstSatz.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colMwstSatz.Visible = true;
            this.colMwstSatz.VisibleIndex = 1;
            this.colMwstSatz.Width = 60;
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.Caption = "Gültig Ab";
            this.colGueltigAb.CustomizationCaption = "Gültig Ab";
            this.colGueltigAb.DisplayFormat.FormatString = "d";
            this.colGueltigAb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colGueltigAb.ToolTip = "Gültig Ab";
            this.colGueltigAb.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 2;
            this.colGueltigAb.Width = 318;
            // 
            // dateEditDetailGueltigAb
            // 
            this.dateEditDetailGueltigAb.EditValue = null;
            this.dateEditDetailGueltigAb.Location = new System.Drawing.Point(98, 60);
            this.dateEditDetailGueltigAb.Name = "dateEditDetailGueltigAb";
            this.dateEditDetailGueltigAb.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.dateEditDetailGueltigAb.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDetailGueltigAb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditDetailGueltigAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDetailGueltigAb.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDetailGueltigAb.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.dateEditDetailGueltigAb.Properties.Mask.BeepOnError = true;
            this.dateEditDetailGueltigAb.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDetailGueltigAb.Properties.ShowWeekNumbers = true;
            this.dateEditDetailGueltigAb.Size = new System.Drawing.Size(227, 20);
            this.dateEditDetailGueltigAb.TabIndex = 3;
            this.dateEditDetailGueltigAb.Validation.Mandatory = true;
            this.dateEditDetailGueltigAb.Value = null;
            // 
            // textEditDetailKurzbezeichnung
            // 
            this.textEditDetailKurzbezeichnung.FireRequestSelection = true;
            this.textEditDetailKurzbezeichnung.Location = new System.Drawing.Point(456, 8);
            this.textEditDetailKurzbezeichnung.Name = "textEditDetailKurzbezeichnung";
            this.textEditDetailKurzbezeichnung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditDetailKurzbezeichnung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDetailKurzbezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailKurzbezeichnung.Size = new System.Drawing.Size(123, 20);
            this.textEditDetailKurzbezeichnung.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailKurzbezeichnung, true);
            this.translationManagerMaster.SetTranslate(this.textEditDetailKurzbezeichnung, false);
            this.textEditDetailKurzbezeichnung.Validation.Mandatory = true;
            this.textEditDetailKurzbezeichnung.Value = null;
            // 
            // textEditDetailRundung
            // 
            this.textEditDetailRundung.FireRequestSelection = true;
            this.textEditDetailRundung.Location = new System.Drawing.Point(456, 34);
            this.textEditDetailRundung.Name = "textEditDetailRundung";
            this.textEditDetailRundung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditDetailRundung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDetailRundung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailRundung.Properties.DisplayFormat.FormatString = "0.00";
            this.textEditDetailRundung.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDetailRundung.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDetailRundung.Properties.Mask.EditMask = "f3";
            this.textEditDetailRundung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDetailRundung.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditDetailRundung.Size = new System.Drawing.Size(72, 20);
            this.textEditDetailRundung.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailRundung, false);
            this.translationManagerMaster.SetTranslate(this.textEditDetailRundung, false);
            this.textEditDetailRundung.Validation.Mandatory = true;
            this.textEditDetailRundung.Value = null;
            // 
            // textEditDetailMwstSatz
            // 
            this.textEditDetailMwstSatz.FireRequestSelection = true;
            this.textEditDetailMwstSatz.Location = new System.Drawing.Point(98, 34);
            this.textEditDetailMwstSatz.Name = "textEditDetailMwstSatz";
            this.textEditDetailMwstSatz.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            this.textEditDetailMwstSatz.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDetailMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailMwstSatz.Properties.DisplayFormat.FormatString = "0.00";
            this.textEditDetailMwstSatz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDetailMwstSatz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDetailMwstSatz.Properties.Mask.EditMask = "f3";
            this.textEditDetailMwstSatz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditDetailMwstSatz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditDetailMwstSatz.Size = new System.Drawing.Size(112, 20);
            this.textEditDetailMwstSatz.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailMwstSatz, false);
            this.translationManagerMaster.SetTranslate(this.textEditDetailMwstSatz, false);
            this.textEditDetailMwstSatz.Validation.Mandatory = true;
            this.textEditDetailMwstSatz.Value = null;
            // 
            // textEditDetailBuchhaltungscode
            // 
            this.textEditDetailBuchhaltungscode.FireRequestSelection = true;
            this.textEditDetailBuchhaltungscode.Location = new System.Drawing.Point(98, 138);
            this.textEditDetailBuchhaltungscode.Name = "textEditDetailBuchhaltungscode";
            this.textEditDetailBuchhaltungscode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailBuchhaltungscode.Size = new System.Drawing.Size(227, 20);
            this.textEditDetailBuchhaltungscode.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailBuchhaltungscode, false);
            this.translationManagerMaster.SetTranslate(this.textEditDetailBuchhaltungscode, false);
            this.textEditDetailBuchhaltungscode.Validation.Mandatory = false;
            this.textEditDetailBuchhaltungscode.Value = null;
            // 
            // textEditDetailKostenstelle
            // 
            this.textEditDetailKostenstelle.FireRequestSelection = true;
            this.textEditDetailKostenstelle.Location = new System.Drawing.Point(98, 112);
            this.textEditDetailKostenstelle.Name = "textEditDetailKostenstelle";
            this.textEditDetailKostenstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailKostenstelle.Size = new System.Drawing.Size(227, 20);
            this.textEditDetailKostenstelle.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailKostenstelle, false);
            this.translationManagerMaster.SetTranslate(this.textEditDetailKostenstelle, false);
            this.textEditDetailKostenstelle.Validation.Mandatory = false;
            this.textEditDetailKostenstelle.Value = null;
            // 
            // textEditDetailKonto
            // 
            this.textEditDetailKonto.FireRequestSelection = true;
            this.textEditDetailKonto.Location = new System.Drawing.Point(98, 86);
            this.textEditDetailKonto.Name = "textEditDetailKonto";
            this.textEditDetailKonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditDetailKonto.Size = new System.Drawing.Size(227, 20);
            this.textEditDetailKonto.TabIndex = 1;
            this.translationManagerDetail.SetTranslate(this.textEditDetailKonto, false);
            this.translationManagerMaster.SetTranslate(this.textEditDetailKonto, false);
            this.textEditDetailKonto.Validation.Mandatory = false;
            this.textEditDetailKonto.Value = null;
            // 
            // labelDetailKurzbezeichnung
            // 
            this.labelDetailKurzbezeichnung.AutoSize = true;
            this.labelDetailKurzbezeichnung.LinkedEditControl = null;
            this.labelDetailKurzbezeichnung.Location = new System.Drawing.Point(361, 11);
            this.labelDetailKurzbezeichnung.Name = "labelDetailKurzbezeichnung";
            this.labelDetailKurzbezeichnung.Size = new System.Drawing.Size(88, 13);
            this.labelDetailKurzbezeichnung.TabIndex = 0;
            this.labelDetailKurzbezeichnung.Text = "Kurzbezeichnung";
            // 
            // labelDetailBuchhaltungscode
            // 
            this.labelDetailBuchhaltungscode.LinkedEditControl = null;
            this.labelDetailBuchhaltungscode.Location = new System.Drawing.Point(3, 141);
            this.labelDetailBuchhaltungscode.Name = "labelDetailBuchhaltungscode";
            this.labelDetailBuchhaltungscode.Size = new System.Drawing.Size(89, 33);
            this.labelDetailBuchhaltungscode.TabIndex = 0;
            this.labelDetailBuchhaltungscode.Text = "Buchhaltungs-\r\ncode";
            // 
            // labelDetailKostenstelle
            // 
            this.labelDetailKostenstelle.AutoSize = true;
            this.labelDetailKostenstelle.LinkedEditControl = null;
            this.labelDetailKostenstelle.Location = new System.Drawing.Point(3, 115);
            this.labelDetailKostenstelle.Name = "labelDetailKostenstelle";
            this.labelDetailKostenstelle.Size = new System.Drawing.Size(65, 13);
            this.labelDetailKostenstelle.TabIndex = 0;
            this.labelDetailKostenstelle.Text = "Kostenstelle";
            // 
            // labelDetailKonto
            // 
            this.labelDetailKonto.AutoSize = true;
            this.labelDetailKonto.LinkedEditControl = null;
            this.labelDetailKonto.Location = new System.Drawing.Point(3, 89);
            this.labelDetailKonto.Name = "labelDetailKonto";
            this.labelDetailKonto.Size = new System.Drawing.Size(35, 13);
            this.labelDetailKonto.TabIndex = 0;
            this.labelDetailKonto.Text = "Konto";
            // 
            // labelDetailGueltigAb
            // 
            this.labelDetailGueltigAb.AutoSize = true;
            this.labelDetailGueltigAb.LinkedEditControl = null;
            this.labelDetailGueltigAb.Location = new System.Drawing.Point(3, 62);
            this.labelDetailGueltigAb.Name = "labelDetailGueltigAb";
            this.labelDetailGueltigAb.Size = new System.Drawing.Size(49, 13);
            this.labelDetailGueltigAb.TabIndex = 0;
            this.labelDetailGueltigAb.Text = "Gültig ab";
            // 
            // labelDetailRundung
            // 
            this.labelDetailRundung.AutoSize = true;
            this.labelDetailRundung.LinkedEditControl = null;
            this.labelDetailRundung.Location = new System.Drawing.Point(361, 37);
            this.labelDetailRundung.Name = "labelDetailRundung";
            this.labelDetailRundung.Size = new System.Drawing.Size(50, 13);
            this.labelDetailRundung.TabIndex = 0;
            this.labelDetailRundung.Text = "Rundung";
            // 
            // labelDetailMwstSatz
            // 
            this.labelDetailMwstSatz.AutoSize = true;
            this.labelDetailMwstSatz.LinkedEditControl = null;
            this.labelDetailMwstSatz.Location = new System.Drawing.Point(3, 37);
            this.labelDetailMwstSatz.Name = "labelDetailMwstSatz";
            this.labelDetailMwstSatz.Size = new System.Drawing.Size(57, 13);
            this.labelDetailMwstSatz.TabIndex = 0;
            this.labelDetailMwstSatz.Text = "Mwst-Satz";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 22);
            this.standaloneBarDockControl1.Manager = this.barManagerDetail;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(609, 22);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManagerDetail
            // 
            this.barManagerDetail.AllowCustomization = false;
            this.barManagerDetail.AllowMoveBarOnToolbar = false;
            this.barManagerDetail.AllowQuickCustomization = false;
            this.barManagerDetail.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerDetail.DockControls.Add(this.barDockControl1);
            this.barManagerDetail.DockControls.Add(this.barDockControl2);
            this.barManagerDetail.DockControls.Add(this.barDockControl3);
            this.barManagerDetail.DockControls.Add(this.barDockControl4);
            this.barManagerDetail.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerDetail.Form = this;
            this.barManagerDetail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonDetailNew,
            this.barButtonDetailUndo,
            this.barButtonDetailSave,
            this.barButtonDetailDelete});
            this.barManagerDetail.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(504, 461);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDetailDelete, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 2";
            // 
            // barButtonDetailNew
            // 
            this.barButtonDetailNew.Caption = "Neuer Mwst-Satz";
            this.barButtonDetailNew.Id = 0;
            this.barButtonDetailNew.ImageOptions.ImageIndex = 13;
            this.barButtonDetailNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.N);
            this.barButtonDetailNew.Name = "barButtonDetailNew";
            this.barButtonDetailNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonDetailDelete
            // 
            this.barButtonDetailDelete.Caption = "Mwst-Satz löschen";
            this.barButtonDetailDelete.Id = 3;
            this.barButtonDetailDelete.ImageOptions.ImageIndex = 6;
            this.barButtonDetailDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete);
            this.barButtonDetailDelete.Name = "barButtonDetailDelete";
            this.barButtonDetailDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManagerDetail;
            this.barDockControl1.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 699);
            this.barDockControl2.Manager = this.barManagerDetail;
            this.barDockControl2.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManagerDetail;
            this.barDockControl3.Size = new System.Drawing.Size(0, 699);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(812, 0);
            this.barDockControl4.Manager = this.barManagerDetail;
            this.barDockControl4.Size = new System.Drawing.Size(0, 699);
            // 
            // barButtonDetailUndo
            // 
            this.barButtonDetailUndo.Caption = "Detail Rückgängig";
            this.barButtonDetailUndo.Id = 1;
            this.barButtonDetailUndo.ImageOptions.ImageIndex = 9;
            this.barButtonDetailUndo.Name = "barButtonDetailUndo";
            // 
            // barButtonDetailSave
            // 
            this.barButtonDetailSave.Caption = "Detail Speichern";
            this.barButtonDetailSave.Id = 2;
            this.barButtonDetailSave.ImageOptions.ImageIndex = 15;
            this.barButtonDetailSave.Name = "barButtonDetailSave";
            // 
            // groupControlMwstGruppe
            // 
            this.groupControlMwstGruppe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlMwstGruppe.Controls.Add(this.checkEditInaktiv);
            this.groupControlMwstGruppe.Controls.Add(this.textEditMainBezeichnung);
            this.groupControlMwstGruppe.Controls.Add(this.label1);
            this.groupControlMwstGruppe.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControlMwstGruppe.Location = new System.Drawing.Point(3, 3);
            this.groupControlMwstGruppe.Name = "groupControlMwstGruppe";
            this.groupControlMwstGruppe.Size = new System.Drawing.Size(608, 79);
            this.groupControlMwstGruppe.TabIndex = 3;
            this.groupControlMwstGruppe.Text = "Mwst-Gruppe";
            // 
            // checkEditInaktiv
            // 
            this.checkEditInaktiv.Location = new System.Drawing.Point(6, 57);
            this.checkEditInaktiv.Name = "checkEditInaktiv";
            this.checkEditInaktiv.Properties.Caption = "Inaktiv";
            this.checkEditInaktiv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditInaktiv.Size = new System.Drawing.Size(113, 18);
            this.checkEditInaktiv.TabIndex = 3;
            this.checkEditInaktiv.Validation.Mandatory = false;
            this.checkEditInaktiv.Value = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(5, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bezeichnung";
            // 
            // xpoDetailDataManager
            // 
            this.xpoDetailDataManager.DetailDataContainer = this.gridControlDetail;
            this.xpoDetailDataManager.Filter = null;
            this.xpoDetailDataManager.FirstEditControl = this.textEditDetailBezeichnung;
            this.xpoDetailDataManager.Parent = this.xpoDataManager;
            this.xpoDetailDataManager.Repository = null;
            // 
            // translationManagerMaster
            // 
            this.translationManagerMaster.DataManager = this.xpoDataManager;
            // 
            // translationManagerDetail
            // 
            this.translationManagerDetail.DataManager = this.xpoDetailDataManager;
            // 
            // TaxEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 699);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TaxEditView.IconOptions.Icon")));
            this.Name = "TaxEditView";
            this.Text = "Mehrwertsteuer - Stammdaten";
            this.TitlePattern = "[Bezeichnung1]";
            this.TitlePrefix = "Mwst-Gruppe:";
            this.WindowTitle = "Mehrwertsteuer - Stammdaten";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMwstSatz)).EndInit();
            this.groupControlMwstSatz.ResumeLayout(false);
            this.groupControlMwstSatz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDetail)).EndInit();
            this.splitContainerDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDetailGueltigAb.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDetailGueltigAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailKurzbezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailRundung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailMwstSatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailBuchhaltungscode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetailKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMwstGruppe)).EndInit();
            this.groupControlMwstGruppe.ResumeLayout(false);
            this.groupControlMwstGruppe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInaktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDetailDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.translationManagerMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.translationManagerDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        private DevExpress.XtraEditors.GroupControl groupControlMwstGruppe;
        private DevExpress.XtraEditors.GroupControl groupControlMwstSatz;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerDetail;
        protected internal Lorsanix.Framework.UI.WinForms.Controls.DetailGridControl gridControlDetail;
        protected internal DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatz;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigAb;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager xpoDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailKurzbezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailKurzbezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailMwstSatz;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailBuchhaltungscode;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailMwstSatz;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditDetailGueltigAb;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailRundung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailBuchhaltungscode;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDetailKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailGueltigAb;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDetailRundung;
        private Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager xpoDetailDataManager;
        private DevExpress.XtraBars.BarManager barManagerDetail;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailNew;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailSave;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailDelete;
        private Lorsanix.Framework.UI.WinForms.Components.TranslationManager translationManagerMaster;
        private Lorsanix.Framework.UI.WinForms.Components.TranslationManager translationManagerDetail;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInaktiv;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
    }
}
