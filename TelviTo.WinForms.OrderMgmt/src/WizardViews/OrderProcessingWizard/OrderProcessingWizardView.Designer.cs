namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{
    partial class OrderProcessingWizardView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderProcessingWizardView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpFinish = new DevExpress.XtraWizard.CompletionWizardPage();
            this.treeListSummary = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnSummary = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.wpProcessModeSelectionPage = new DevExpress.XtraWizard.WizardPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditManualOrderProcessing = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutomaticOrderProcessing = new DevExpress.XtraEditors.CheckEdit();
            this.wpPositionManipulationPage = new DevExpress.XtraWizard.WizardPage();
            this.panelBody = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMenge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnLieferdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEditLiefertermin = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumnLieferschein = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditLieferschein = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewLieferscheine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLieferscheinNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLieferscheinLieferdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxLager = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLieferinfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewLieferinfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLieferinfoMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLieferinfoLieferscheinNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLieferinfoLieferdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.memoEditArtikelBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelEinheit = new DevExpress.XtraEditors.LabelControl();
            this.labelBestellmenge = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelLieferdatum = new DevExpress.XtraEditors.LabelControl();
            this.labelArtikelNr = new DevExpress.XtraEditors.LabelControl();
            this.textEditBestellmengeOffen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.wpProcessOrderPositionPage = new DevExpress.XtraWizard.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSummary)).BeginInit();
            this.wpProcessModeSelectionPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManualOrderProcessing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutomaticOrderProcessing.Properties)).BeginInit();
            this.wpPositionManipulationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBody)).BeginInit();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLiefertermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLiefertermin.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLieferschein)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLieferscheine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLieferinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLieferinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditArtikelBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBestellmengeOffen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wpWelcomePage);
            this.wizardControl1.Controls.Add(this.wpFinish);
            this.wizardControl1.Controls.Add(this.wpProcessModeSelectionPage);
            this.wizardControl1.Controls.Add(this.wpPositionManipulationPage);
            this.wizardControl1.Controls.Add(this.wpProcessOrderPositionPage);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcomePage,
            this.wpProcessModeSelectionPage,
            this.wpPositionManipulationPage,
            this.wpProcessOrderPositionPage,
            this.wpFinish});
            this.wizardControl1.Size = new System.Drawing.Size(761, 432);
            // 
            // wpWelcomePage
            // 
            this.wpWelcomePage.Name = "wpWelcomePage";
            this.wpWelcomePage.Size = new System.Drawing.Size(544, 300);
            // 
            // wpFinish
            // 
            this.wpFinish.Controls.Add(this.treeListSummary);
            this.wpFinish.Name = "wpFinish";
            this.wpFinish.Size = new System.Drawing.Size(544, 300);
            // 
            // treeListSummary
            // 
            this.treeListSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListSummary.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnSummary});
            this.treeListSummary.Location = new System.Drawing.Point(3, 29);
            this.treeListSummary.Name = "treeListSummary";
            this.treeListSummary.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListSummary.OptionsBehavior.AutoChangeParent = false;
            this.treeListSummary.OptionsBehavior.Editable = false;
            this.treeListSummary.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
            this.treeListSummary.OptionsMenu.EnableColumnMenu = false;
            this.treeListSummary.OptionsMenu.EnableFooterMenu = false;
            this.treeListSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListSummary.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListSummary.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSummary.OptionsView.ShowButtons = false;
            this.treeListSummary.OptionsView.ShowColumns = false;
            this.treeListSummary.OptionsView.ShowHorzLines = false;
            this.treeListSummary.OptionsView.ShowIndicator = false;
            this.treeListSummary.OptionsView.ShowRoot = false;
            this.treeListSummary.OptionsView.ShowVertLines = false;
            this.treeListSummary.Size = new System.Drawing.Size(538, 248);
            this.treeListSummary.TabIndex = 6;
            // 
            // treeListColumnSummary
            // 
            this.treeListColumnSummary.MinWidth = 27;
            this.treeListColumnSummary.Name = "treeListColumnSummary";
            this.treeListColumnSummary.Visible = true;
            this.treeListColumnSummary.VisibleIndex = 0;
            // 
            // wpProcessModeSelectionPage
            // 
            this.wpProcessModeSelectionPage.Controls.Add(this.labelControl3);
            this.wpProcessModeSelectionPage.Controls.Add(this.labelControl1);
            this.wpProcessModeSelectionPage.Controls.Add(this.checkEditManualOrderProcessing);
            this.wpProcessModeSelectionPage.Controls.Add(this.checkEditAutomaticOrderProcessing);
            this.wpProcessModeSelectionPage.DescriptionText = "Wählen Sie die Lieferschein-Aufbereitungsart aus. Bei Manuell können Sie die Menge und Anzahl Lieferscheine selbst bestimmen.";
            this.wpProcessModeSelectionPage.Name = "wpProcessModeSelectionPage";
            this.wpProcessModeSelectionPage.Size = new System.Drawing.Size(729, 289);
            this.wpProcessModeSelectionPage.Text = "Aufbereitungsart wählen";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(57, 148);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(470, 33);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Wählen Sie diese Option, um eine manuelle Erstellung der Lieferscheine durchzuführen.";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(57, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(539, 67);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // checkEditManualOrderProcessing
            // 
            this.checkEditManualOrderProcessing.Location = new System.Drawing.Point(34, 123);
            this.checkEditManualOrderProcessing.Name = "checkEditManualOrderProcessing";
            this.checkEditManualOrderProcessing.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditManualOrderProcessing.Properties.Appearance.Options.UseFont = true;
            this.checkEditManualOrderProcessing.Properties.Caption = "Manuell";
            this.checkEditManualOrderProcessing.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditManualOrderProcessing.Properties.RadioGroupIndex = 1;
            this.checkEditManualOrderProcessing.Properties.ValueChecked = 2;
            this.checkEditManualOrderProcessing.Size = new System.Drawing.Size(256, 20);
            this.checkEditManualOrderProcessing.TabIndex = 3;
            this.checkEditManualOrderProcessing.TabStop = false;
            // 
            // checkEditAutomaticOrderProcessing
            // 
            this.checkEditAutomaticOrderProcessing.EditValue = 0;
            this.checkEditAutomaticOrderProcessing.Location = new System.Drawing.Point(34, 25);
            this.checkEditAutomaticOrderProcessing.Name = "checkEditAutomaticOrderProcessing";
            this.checkEditAutomaticOrderProcessing.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditAutomaticOrderProcessing.Properties.Appearance.Options.UseFont = true;
            this.checkEditAutomaticOrderProcessing.Properties.Caption = "Automatisch";
            this.checkEditAutomaticOrderProcessing.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditAutomaticOrderProcessing.Properties.RadioGroupIndex = 1;
            this.checkEditAutomaticOrderProcessing.Properties.ValueChecked = 0;
            this.checkEditAutomaticOrderProcessing.Size = new System.Drawing.Size(325, 20);
            this.checkEditAutomaticOrderProcessing.TabIndex = 4;
            // 
            // wpPositionManipulationPage
            // 
            this.wpPositionManipulationPage.Controls.Add(this.panelBody);
            this.wpPositionManipulationPage.Controls.Add(this.groupControl1);
            this.wpPositionManipulationPage.Controls.Add(this.panelHeader);
            this.wpPositionManipulationPage.DescriptionText = "Sie müssen angeben, welche Bestellmenge welchem Lieferschein zugeteilt werden soll.";
            this.wpPositionManipulationPage.Name = "wpPositionManipulationPage";
            this.wpPositionManipulationPage.Size = new System.Drawing.Size(729, 289);
            this.wpPositionManipulationPage.Text = "Auftragsposition auf Lieferschein(e) aufteilen";
            // 
            // panelBody
            // 
            this.panelBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBody.Controls.Add(this.simpleButtonRemove);
            this.panelBody.Controls.Add(this.simpleButtonAdd);
            this.panelBody.Controls.Add(this.gridControlMain);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 79);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(729, 112);
            this.panelBody.TabIndex = 5;
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonRemove.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButtonRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRemove.ImageOptions.SvgImage")));
            this.simpleButtonRemove.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.simpleButtonRemove.Location = new System.Drawing.Point(686, 52);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem1.Text = "Zeile entfernen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Entfernt die markierte Zeile.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.simpleButtonRemove.SuperTip = superToolTip1;
            this.simpleButtonRemove.TabIndex = 1;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButtonAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAdd.ImageOptions.SvgImage")));
            this.simpleButtonAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.simpleButtonAdd.Location = new System.Drawing.Point(686, 6);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem2.Text = "Zeile hinzufügen";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.simpleButtonAdd.SuperTip = superToolTip2;
            this.simpleButtonAdd.TabIndex = 1;
            // 
            // gridControlMain
            // 
            this.gridControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlMain.Location = new System.Drawing.Point(3, 6);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditLiefertermin,
            this.repositoryItemComboBoxLager,
            this.repositoryItemGridLookUpEditLieferschein,
            this.repositoryItemSpinEditMenge});
            this.gridControlMain.Size = new System.Drawing.Size(677, 100);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMenge,
            this.gridColumnLieferdatum,
            this.gridColumnLieferschein});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMain.OptionsCustomization.AllowFilter = false;
            this.gridViewMain.OptionsCustomization.AllowGroup = false;
            this.gridViewMain.OptionsCustomization.AllowSort = false;
            this.gridViewMain.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMain.OptionsView.ShowDetailButtons = false;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMain.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnMenge
            // 
            this.gridColumnMenge.Caption = "Menge";
            this.gridColumnMenge.ColumnEdit = this.repositoryItemSpinEditMenge;
            this.gridColumnMenge.FieldName = "Menge";
            this.gridColumnMenge.Name = "gridColumnMenge";
            this.gridColumnMenge.OptionsColumn.AllowMove = false;
            this.gridColumnMenge.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnMenge.Visible = true;
            this.gridColumnMenge.VisibleIndex = 0;
            // 
            // repositoryItemSpinEditMenge
            // 
            this.repositoryItemSpinEditMenge.AutoHeight = false;
            this.repositoryItemSpinEditMenge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditMenge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditMenge.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditMenge.Name = "repositoryItemSpinEditMenge";
            // 
            // gridColumnLieferdatum
            // 
            this.gridColumnLieferdatum.Caption = "Lieferdatum";
            this.gridColumnLieferdatum.ColumnEdit = this.repositoryItemDateEditLiefertermin;
            this.gridColumnLieferdatum.FieldName = "Lieferdatum";
            this.gridColumnLieferdatum.Name = "gridColumnLieferdatum";
            this.gridColumnLieferdatum.OptionsColumn.AllowMove = false;
            this.gridColumnLieferdatum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnLieferdatum.Visible = true;
            this.gridColumnLieferdatum.VisibleIndex = 1;
            this.gridColumnLieferdatum.Width = 135;
            // 
            // repositoryItemDateEditLiefertermin
            // 
            this.repositoryItemDateEditLiefertermin.AutoHeight = false;
            this.repositoryItemDateEditLiefertermin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditLiefertermin.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditLiefertermin.Name = "repositoryItemDateEditLiefertermin";
            // 
            // gridColumnLieferschein
            // 
            this.gridColumnLieferschein.Caption = "Lieferschein";
            this.gridColumnLieferschein.ColumnEdit = this.repositoryItemGridLookUpEditLieferschein;
            this.gridColumnLieferschein.FieldName = "Lieferschein";
            this.gridColumnLieferschein.Name = "gridColumnLieferschein";
            this.gridColumnLieferschein.OptionsColumn.AllowMove = false;
            this.gridColumnLieferschein.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnLieferschein.Visible = true;
            this.gridColumnLieferschein.VisibleIndex = 2;
            this.gridColumnLieferschein.Width = 187;
            // 
            // repositoryItemGridLookUpEditLieferschein
            // 
            this.repositoryItemGridLookUpEditLieferschein.AutoHeight = false;
            this.repositoryItemGridLookUpEditLieferschein.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Delete", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemGridLookUpEditLieferschein.DisplayMember = "[Nr] [Lieferdatum]";
            this.repositoryItemGridLookUpEditLieferschein.Name = "repositoryItemGridLookUpEditLieferschein";
            this.repositoryItemGridLookUpEditLieferschein.NullText = "neuer Lieferschein erstellen";
            this.repositoryItemGridLookUpEditLieferschein.PopupView = this.gridViewLieferscheine;
            this.repositoryItemGridLookUpEditLieferschein.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gridViewLieferscheine
            // 
            this.gridViewLieferscheine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLieferscheinNr,
            this.gridColumnLieferscheinLieferdatum});
            this.gridViewLieferscheine.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLieferscheine.Name = "gridViewLieferscheine";
            this.gridViewLieferscheine.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLieferscheine.OptionsView.ShowGroupPanel = false;
            this.gridViewLieferscheine.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewLieferscheine.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLieferscheine.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnLieferscheinNr, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnLieferscheinNr
            // 
            this.gridColumnLieferscheinNr.Caption = "Nr";
            this.gridColumnLieferscheinNr.FieldName = "Nr";
            this.gridColumnLieferscheinNr.Name = "gridColumnLieferscheinNr";
            this.gridColumnLieferscheinNr.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumnLieferscheinNr.Visible = true;
            this.gridColumnLieferscheinNr.VisibleIndex = 0;
            // 
            // gridColumnLieferscheinLieferdatum
            // 
            this.gridColumnLieferscheinLieferdatum.Caption = "Lieferdatum";
            this.gridColumnLieferscheinLieferdatum.FieldName = "Lieferdatum";
            this.gridColumnLieferscheinLieferdatum.Name = "gridColumnLieferscheinLieferdatum";
            this.gridColumnLieferscheinLieferdatum.Visible = true;
            this.gridColumnLieferscheinLieferdatum.VisibleIndex = 1;
            // 
            // repositoryItemComboBoxLager
            // 
            this.repositoryItemComboBoxLager.AutoHeight = false;
            this.repositoryItemComboBoxLager.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLager.Name = "repositoryItemComboBoxLager";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlLieferinfo);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 191);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(729, 98);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Liefer-Info";
            // 
            // gridControlLieferinfo
            // 
            this.gridControlLieferinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLieferinfo.Location = new System.Drawing.Point(2, 23);
            this.gridControlLieferinfo.MainView = this.gridViewLieferinfo;
            this.gridControlLieferinfo.Name = "gridControlLieferinfo";
            this.gridControlLieferinfo.Size = new System.Drawing.Size(725, 73);
            this.gridControlLieferinfo.TabIndex = 0;
            this.gridControlLieferinfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLieferinfo});
            // 
            // gridViewLieferinfo
            // 
            this.gridViewLieferinfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLieferinfoMenge,
            this.gridColumnLieferinfoLieferscheinNr,
            this.gridColumnLieferinfoLieferdatum});
            this.gridViewLieferinfo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewLieferinfo.GridControl = this.gridControlLieferinfo;
            this.gridViewLieferinfo.Name = "gridViewLieferinfo";
            this.gridViewLieferinfo.OptionsBehavior.Editable = false;
            this.gridViewLieferinfo.OptionsCustomization.AllowFilter = false;
            this.gridViewLieferinfo.OptionsCustomization.AllowGroup = false;
            this.gridViewLieferinfo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLieferinfo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLieferinfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLieferinfo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLieferinfo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewLieferinfo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewLieferinfo.OptionsView.ColumnAutoWidth = false;
            this.gridViewLieferinfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewLieferinfo.OptionsView.ShowDetailButtons = false;
            this.gridViewLieferinfo.OptionsView.ShowGroupPanel = false;
            this.gridViewLieferinfo.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLieferinfo.OptionsView.ShowIndicator = false;
            this.gridViewLieferinfo.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnLieferinfoMenge
            // 
            this.gridColumnLieferinfoMenge.Caption = "Menge";
            this.gridColumnLieferinfoMenge.FieldName = "Menge";
            this.gridColumnLieferinfoMenge.Name = "gridColumnLieferinfoMenge";
            this.gridColumnLieferinfoMenge.Visible = true;
            this.gridColumnLieferinfoMenge.VisibleIndex = 2;
            this.gridColumnLieferinfoMenge.Width = 116;
            // 
            // gridColumnLieferinfoLieferscheinNr
            // 
            this.gridColumnLieferinfoLieferscheinNr.Caption = "Lieferschein-Nr.";
            this.gridColumnLieferinfoLieferscheinNr.FieldName = "Nr";
            this.gridColumnLieferinfoLieferscheinNr.Name = "gridColumnLieferinfoLieferscheinNr";
            this.gridColumnLieferinfoLieferscheinNr.Visible = true;
            this.gridColumnLieferinfoLieferscheinNr.VisibleIndex = 0;
            this.gridColumnLieferinfoLieferscheinNr.Width = 88;
            // 
            // gridColumnLieferinfoLieferdatum
            // 
            this.gridColumnLieferinfoLieferdatum.Caption = "Lieferdatum";
            this.gridColumnLieferinfoLieferdatum.FieldName = "Lieferdatum";
            this.gridColumnLieferinfoLieferdatum.Name = "gridColumnLieferinfoLieferdatum";
            this.gridColumnLieferinfoLieferdatum.Visible = true;
            this.gridColumnLieferinfoLieferdatum.VisibleIndex = 1;
            this.gridColumnLieferinfoLieferdatum.Width = 131;
            // 
            // panelHeader
            // 
            this.panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.memoEditArtikelBezeichnung);
            this.panelHeader.Controls.Add(this.labelEinheit);
            this.panelHeader.Controls.Add(this.labelBestellmenge);
            this.panelHeader.Controls.Add(this.labelControl7);
            this.panelHeader.Controls.Add(this.labelControl6);
            this.panelHeader.Controls.Add(this.labelLieferdatum);
            this.panelHeader.Controls.Add(this.labelArtikelNr);
            this.panelHeader.Controls.Add(this.textEditBestellmengeOffen);
            this.panelHeader.Controls.Add(this.labelControl4);
            this.panelHeader.Controls.Add(this.labelControl5);
            this.panelHeader.Controls.Add(this.labelControl8);
            this.panelHeader.Controls.Add(this.labelControl9);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(729, 79);
            this.panelHeader.TabIndex = 3;
            // 
            // memoEditArtikelBezeichnung
            // 
            this.memoEditArtikelBezeichnung.Location = new System.Drawing.Point(370, 7);
            this.memoEditArtikelBezeichnung.Name = "memoEditArtikelBezeichnung";
            this.memoEditArtikelBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditArtikelBezeichnung.Properties.ReadOnly = true;
            this.memoEditArtikelBezeichnung.RaiseAnyChangeEvent = true;
            this.memoEditArtikelBezeichnung.Size = new System.Drawing.Size(340, 39);
            this.memoEditArtikelBezeichnung.TabIndex = 12;
            this.memoEditArtikelBezeichnung.TabStop = false;
            this.memoEditArtikelBezeichnung.Validation.Mandatory = false;
            this.memoEditArtikelBezeichnung.Value = null;
            // 
            // labelEinheit
            // 
            this.labelEinheit.Location = new System.Drawing.Point(544, 55);
            this.labelEinheit.Name = "labelEinheit";
            this.labelEinheit.Size = new System.Drawing.Size(40, 13);
            this.labelEinheit.TabIndex = 11;
            this.labelEinheit.Text = "[Einheit]";
            // 
            // labelBestellmenge
            // 
            this.labelBestellmenge.Location = new System.Drawing.Point(117, 55);
            this.labelBestellmenge.Name = "labelBestellmenge";
            this.labelBestellmenge.Size = new System.Drawing.Size(71, 13);
            this.labelBestellmenge.TabIndex = 10;
            this.labelBestellmenge.Text = "[Bestellmenge]";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Bestellmenge:";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(3, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(723, 6);
            this.labelControl6.TabIndex = 8;
            // 
            // labelLieferdatum
            // 
            this.labelLieferdatum.Location = new System.Drawing.Point(117, 29);
            this.labelLieferdatum.Name = "labelLieferdatum";
            this.labelLieferdatum.Size = new System.Drawing.Size(65, 13);
            this.labelLieferdatum.TabIndex = 7;
            this.labelLieferdatum.Text = "[Lieferdatum]";
            // 
            // labelArtikelNr
            // 
            this.labelArtikelNr.Location = new System.Drawing.Point(117, 10);
            this.labelArtikelNr.Name = "labelArtikelNr";
            this.labelArtikelNr.Size = new System.Drawing.Size(52, 13);
            this.labelArtikelNr.TabIndex = 5;
            this.labelArtikelNr.Text = "[Artikel Nr]";
            // 
            // textEditBestellmengeOffen
            // 
            this.textEditBestellmengeOffen.Location = new System.Drawing.Point(370, 52);
            this.textEditBestellmengeOffen.Name = "textEditBestellmengeOffen";
            this.textEditBestellmengeOffen.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditBestellmengeOffen.Properties.Appearance.Options.UseBackColor = true;
            this.textEditBestellmengeOffen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditBestellmengeOffen.Properties.ReadOnly = true;
            this.textEditBestellmengeOffen.Size = new System.Drawing.Size(168, 20);
            this.textEditBestellmengeOffen.TabIndex = 4;
            this.textEditBestellmengeOffen.Validation.Mandatory = true;
            this.textEditBestellmengeOffen.Value = null;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(233, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Artikel-Bezeichnung:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(233, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Bestellmenge offen:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(61, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Lieferdatum:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Artikel-Nr.:";
            // 
            // wpProcessOrderPositionPage
            // 
            this.wpProcessOrderPositionPage.DescriptionText = "Bitte warten...";
            this.wpProcessOrderPositionPage.Name = "wpProcessOrderPositionPage";
            this.wpProcessOrderPositionPage.Size = new System.Drawing.Size(729, 289);
            this.wpProcessOrderPositionPage.Text = "Auftragspositionen werden verarbeitet.";
            // 
            // OrderProcessingWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 432);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OrderProcessingWizardView.IconOptions.Icon")));
            this.Name = "OrderProcessingWizardView";
            this.Text = "Lieferschein-Assistent";
            this.WindowTitle = "Lieferschein-Assistent";
            this.WizardControl = this.wizardControl1;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wpFinish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSummary)).EndInit();
            this.wpProcessModeSelectionPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManualOrderProcessing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutomaticOrderProcessing.Properties)).EndInit();
            this.wpPositionManipulationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBody)).EndInit();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLiefertermin.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditLiefertermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditLieferschein)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLieferscheine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLieferinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLieferinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditArtikelBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBestellmengeOffen.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal DevExpress.XtraWizard.WizardControl wizardControl1;
        internal DevExpress.XtraWizard.WelcomeWizardPage wpWelcomePage;
        internal DevExpress.XtraWizard.CompletionWizardPage wpFinish;
        internal DevExpress.XtraWizard.WizardPage wpProcessModeSelectionPage;
        internal DevExpress.XtraWizard.WizardPage wpPositionManipulationPage;
        internal DevExpress.XtraWizard.WizardPage wpProcessOrderPositionPage;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.CheckEdit checkEditManualOrderProcessing;
        internal DevExpress.XtraEditors.CheckEdit checkEditAutomaticOrderProcessing;
        internal DevExpress.XtraEditors.PanelControl panelBody;
        internal DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        internal DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        internal DevExpress.XtraGrid.GridControl gridControlMain;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnMenge;
        internal DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMenge;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferdatum;
        internal DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditLiefertermin;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferschein;
        internal DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditLieferschein;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewLieferscheine;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferscheinNr;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferscheinLieferdatum;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLager;
        internal DevExpress.XtraEditors.GroupControl groupControl1;
        internal DevExpress.XtraGrid.GridControl gridControlLieferinfo;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewLieferinfo;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferinfoMenge;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferinfoLieferscheinNr;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumnLieferinfoLieferdatum;
        internal DevExpress.XtraEditors.PanelControl panelHeader;
        internal DevExpress.XtraEditors.LabelControl labelEinheit;
        internal DevExpress.XtraEditors.LabelControl labelBestellmenge;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelLieferdatum;
        internal DevExpress.XtraEditors.LabelControl labelArtikelNr;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditBestellmengeOffen;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        internal DevExpress.XtraEditors.LabelControl labelControl9;
        internal DevExpress.XtraTreeList.TreeList treeListSummary;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSummary;
        internal Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditArtikelBezeichnung;
    }
}
