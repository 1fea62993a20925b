namespace TelviTo.WinForms.Common.EditViews {
    partial class RoleEditView {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleEditView));
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlUserTenantAccess = new DevExpress.XtraGrid.GridControl();
            this.gridViewUserTenantAccess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxRole = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollectionUserMgmgt = new DevExpress.Utils.SvgImageCollection(this.components);
            this.repositoryItemCheckEditMemberRole = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEditMainBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.treeListMenuAccess = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnMenu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnReadOnly = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnData = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserTenantAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserTenantAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUserMgmgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMemberRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainBezeichnung.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenuAccess)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(794, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(680, 5);
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.DisplayFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.EditFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDataNavigator1.Visible = false;
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(85, 8);
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Location = new System.Drawing.Point(656, 8);
            this.linkLabelSearch1.Visible = false;
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainBezeichnung;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(160, 5);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(794, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(794, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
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
            this.ribbon.ApplicationCaption = "System";
            this.ribbon.ApplicationDocumentCaption = "Rollenverwaltung";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(794, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 436);
            this.ribbonStatusBar.Size = new System.Drawing.Size(794, 22);
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = null;
            this.xpoDataManager.Repository = null;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(794, 245);
            this.splitContainerMain.SplitterPosition = 181;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(162)))), ((int)(((byte)(206)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "[Name]";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = "Iif([IsSystem], \'System-Rollen\', \'Benutzerdefinierte Rollen\')";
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
            this.treeListDataNavigatorMain.RootName = "Benutzer-Rollen";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(181, 245);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.xtraTabPage1;
            this.tabControlMain.Size = new System.Drawing.Size(603, 245);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.textEditMainBezeichnung);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(601, 222);
            this.xtraTabPage1.Text = "Hauptseite";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Bezeichnung";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.gridControlUserTenantAccess);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControl1.Location = new System.Drawing.Point(9, 43);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(581, 164);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Benutzer Zuweisung";
            // 
            // gridControlUserTenantAccess
            // 
            this.gridControlUserTenantAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUserTenantAccess.Location = new System.Drawing.Point(0, 22);
            this.gridControlUserTenantAccess.MainView = this.gridViewUserTenantAccess;
            this.gridControlUserTenantAccess.Name = "gridControlUserTenantAccess";
            this.gridControlUserTenantAccess.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditMemberRole,
            this.repositoryItemImageComboBoxRole});
            this.gridControlUserTenantAccess.Size = new System.Drawing.Size(581, 142);
            this.gridControlUserTenantAccess.TabIndex = 0;
            this.gridControlUserTenantAccess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUserTenantAccess,
            this.gridView2});
            // 
            // gridViewUserTenantAccess
            // 
            this.gridViewUserTenantAccess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUser,
            this.gridColumnIsSystem});
            this.gridViewUserTenantAccess.GridControl = this.gridControlUserTenantAccess;
            this.gridViewUserTenantAccess.GroupCount = 1;
            this.gridViewUserTenantAccess.GroupFormat = "[#image]{1} {2}";
            this.gridViewUserTenantAccess.Images = this.imageCollectionUserMgmgt;
            this.gridViewUserTenantAccess.Name = "gridViewUserTenantAccess";
            this.gridViewUserTenantAccess.OptionsDetail.AllowZoomDetail = false;
            this.gridViewUserTenantAccess.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewUserTenantAccess.OptionsDetail.ShowDetailTabs = false;
            this.gridViewUserTenantAccess.OptionsDetail.SmartDetailExpand = false;
            this.gridViewUserTenantAccess.OptionsView.ColumnAutoWidth = false;
            this.gridViewUserTenantAccess.OptionsView.ShowDetailButtons = false;
            this.gridViewUserTenantAccess.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewUserTenantAccess.OptionsView.ShowGroupPanel = false;
            this.gridViewUserTenantAccess.OptionsView.ShowIndicator = false;
            this.gridViewUserTenantAccess.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnIsSystem, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnUser, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnUser
            // 
            this.gridColumnUser.Caption = "Benutzer";
            this.gridColumnUser.ColumnEdit = this.repositoryItemImageComboBoxRole;
            this.gridColumnUser.FieldName = "Name";
            this.gridColumnUser.MinWidth = 180;
            this.gridColumnUser.Name = "gridColumnUser";
            this.gridColumnUser.OptionsColumn.AllowEdit = false;
            this.gridColumnUser.OptionsColumn.ReadOnly = true;
            this.gridColumnUser.Visible = true;
            this.gridColumnUser.VisibleIndex = 0;
            this.gridColumnUser.Width = 201;
            // 
            // repositoryItemImageComboBoxRole
            // 
            this.repositoryItemImageComboBoxRole.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxRole.Name = "repositoryItemImageComboBoxRole";
            // 
            // gridColumnIsSystem
            // 
            this.gridColumnIsSystem.Caption = "System";
            this.gridColumnIsSystem.FieldName = "IsSystem";
            this.gridColumnIsSystem.Name = "gridColumnIsSystem";
            this.gridColumnIsSystem.Visible = true;
            this.gridColumnIsSystem.VisibleIndex = 1;
            // 
            // imageCollectionUserMgmgt
            // 
            this.imageCollectionUserMgmgt.Add("actions_database", "image://svgimages/icon builder/actions_database.svg");
            this.imageCollectionUserMgmgt.Add("actions_user", "image://svgimages/icon builder/actions_user.svg");
            this.imageCollectionUserMgmgt.Add("bo_department", "image://svgimages/business objects/bo_department.svg");
            this.imageCollectionUserMgmgt.Add("windows", "image://svgimages/snap/windows.svg");
            // 
            // repositoryItemCheckEditMemberRole
            // 
            this.repositoryItemCheckEditMemberRole.AutoHeight = false;
            this.repositoryItemCheckEditMemberRole.Caption = "Check";
            this.repositoryItemCheckEditMemberRole.Name = "repositoryItemCheckEditMemberRole";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlUserTenantAccess;
            this.gridView2.Name = "gridView2";
            // 
            // textEditMainBezeichnung
            // 
            this.textEditMainBezeichnung.FireRequestSelection = true;
            this.textEditMainBezeichnung.Location = new System.Drawing.Point(90, 10);
            this.textEditMainBezeichnung.Name = "textEditMainBezeichnung";
            this.textEditMainBezeichnung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainBezeichnung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditMainBezeichnung.Size = new System.Drawing.Size(325, 20);
            this.textEditMainBezeichnung.TabIndex = 2;
            this.textEditMainBezeichnung.Validation.Mandatory = true;
            this.textEditMainBezeichnung.Value = null;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.treeListMenuAccess);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(601, 222);
            this.xtraTabPage2.Text = "Menüberechtigung";
            // 
            // treeListMenuAccess
            // 
            this.treeListMenuAccess.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnMenu,
            this.treeListColumnReadOnly,
            this.treeListColumnData});
            this.treeListMenuAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListMenuAccess.Location = new System.Drawing.Point(0, 0);
            this.treeListMenuAccess.Name = "treeListMenuAccess";
            this.treeListMenuAccess.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListMenuAccess.OptionsBehavior.AllowIndeterminateCheckState = true;
            this.treeListMenuAccess.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListMenuAccess.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListMenuAccess.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListMenuAccess.OptionsView.ShowHorzLines = false;
            this.treeListMenuAccess.OptionsView.ShowIndicator = false;
            this.treeListMenuAccess.OptionsView.ShowVertLines = false;
            this.treeListMenuAccess.Size = new System.Drawing.Size(601, 222);
            this.treeListMenuAccess.TabIndex = 0;
            // 
            // treeListColumnMenu
            // 
            this.treeListColumnMenu.Caption = "Menü";
            this.treeListColumnMenu.FieldName = "treeListColumnMenu";
            this.treeListColumnMenu.MinWidth = 48;
            this.treeListColumnMenu.Name = "treeListColumnMenu";
            this.treeListColumnMenu.OptionsColumn.AllowEdit = false;
            this.treeListColumnMenu.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumnMenu.Visible = true;
            this.treeListColumnMenu.VisibleIndex = 0;
            this.treeListColumnMenu.Width = 407;
            // 
            // treeListColumnReadOnly
            // 
            this.treeListColumnReadOnly.Caption = "Nur Leseberechtigung";
            this.treeListColumnReadOnly.FieldName = "Nur Leseberechtigung";
            this.treeListColumnReadOnly.Name = "treeListColumnReadOnly";
            this.treeListColumnReadOnly.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            this.treeListColumnReadOnly.Width = 180;
            // 
            // treeListColumnData
            // 
            this.treeListColumnData.Caption = "DataObject";
            this.treeListColumnData.FieldName = "DataObject";
            this.treeListColumnData.Name = "treeListColumnData";
            // 
            // RoleEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 458);
            this.Controls.Add(this.splitContainerMain);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RoleEditView.IconOptions.Icon")));
            this.Name = "RoleEditView";
            this.Text = "Rollenverwaltung - System";
            this.TitlePattern = "[Name]";
            this.TitlePrefix = "Rolle:";
            this.WindowTitle = "Rollenverwaltung - System";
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
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserTenantAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserTenantAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUserMgmgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMemberRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainBezeichnung.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenuAccess)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected Lorsanix.Framework.UI.WinForms.Components.XpoDataManager xpoDataManager;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainBezeichnung;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlUserTenantAccess;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUserTenantAccess;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTreeList.TreeList treeListMenuAccess;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsSystem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMemberRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxRole;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReadOnly;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.SvgImageCollection imageCollectionUserMgmgt;

    }
}
