using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.Utils;
namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class FormAbrechnungsWizard : Lorsanix.Framework.UI.WinForms.Forms.FormXpoWizard
    {
        private DevExpress.XtraRichEdit.RichEditDocumentServer rtfServer;
        private System.ComponentModel.IContainer components;


        public FormAbrechnungsWizard()
        {
            InitializeComponent();
            this.wizardControl1.Image = Lorsanix.Framework.Properties.Resources.ImageWizardLeft;

            var tabOrderController = new TabOrderController(this);
            tabOrderController.SetTabOrder(TabOrderController.TabScheme.LeftToRightThenTopToBottom);

        }

        public DevExpress.XtraRichEdit.RichEditDocumentServer RtfServer
        {
            get
            {
                if (rtfServer == null)
                {
                    rtfServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();
                    RegisterDisposable(rtfServer);
                }
                return rtfServer;
            }
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbrechnungsWizard));
            this.gridViewOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlCustomerSelection = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomerSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpCustomerSelection = new DevExpress.XtraWizard.WizardPage();
            this.wpFinish = new DevExpress.XtraWizard.CompletionWizardPage();
            this.checkEditCloseOrderEditView = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFinishOrder = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowRechnung = new DevExpress.XtraEditors.CheckEdit();
            this.wpFirmaSelection = new DevExpress.XtraWizard.WizardPage();
            this.radioGroupFirma = new DevExpress.XtraEditors.RadioGroup();
            this.wpMwstCodeSelection = new DevExpress.XtraWizard.WizardPage();
            this.radioGroupMwstCode = new DevExpress.XtraEditors.RadioGroup();
            this.wpPositionSelection = new DevExpress.XtraWizard.WizardPage();
            this.checkedTreeListPositions = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnAkontoBetrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditAkontoBetrag = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
            this.wpProcessModeSelection = new DevExpress.XtraWizard.WizardPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCustom = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAllPositions = new DevExpress.XtraEditors.CheckEdit();
            this.wpPositionSummary = new DevExpress.XtraWizard.WizardPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.treeListPositionSummary = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wpCustomerSelection.SuspendLayout();
            this.wpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseOrderEditView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinishOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowRechnung.Properties)).BeginInit();
            this.wpFirmaSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFirma.Properties)).BeginInit();
            this.wpMwstCodeSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMwstCode.Properties)).BeginInit();
            this.wpPositionSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedTreeListPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAkontoBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).BeginInit();
            this.wpProcessModeSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllPositions.Properties)).BeginInit();
            this.wpPositionSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPositionSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewOrders
            // 
            this.gridViewOrders.ChildGridLevelName = "Nicht abgerechnete Aufträge";
            this.gridViewOrders.GridControl = this.gridControlCustomerSelection;
            this.gridViewOrders.Name = "gridViewOrders";
            this.gridViewOrders.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrders.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOrders.OptionsView.ShowAutoFilterRow = true;
            this.gridViewOrders.OptionsView.ShowDetailButtons = false;
            this.gridViewOrders.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlCustomerSelection
            // 
            this.gridControlCustomerSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewOrders;
            gridLevelNode1.RelationName = "Auftraege";
            this.gridControlCustomerSelection.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlCustomerSelection.Location = new System.Drawing.Point(0, 0);
            this.gridControlCustomerSelection.MainView = this.gridViewCustomerSelection;
            this.gridControlCustomerSelection.Name = "gridControlCustomerSelection";
            this.gridControlCustomerSelection.ShowOnlyPredefinedDetails = true;
            this.gridControlCustomerSelection.Size = new System.Drawing.Size(645, 289);
            this.gridControlCustomerSelection.TabIndex = 0;
            this.gridControlCustomerSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomerSelection,
            this.gridViewOrders});
            // 
            // gridViewCustomerSelection
            // 
            this.gridViewCustomerSelection.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewCustomerSelection.GridControl = this.gridControlCustomerSelection;
            this.gridViewCustomerSelection.Name = "gridViewCustomerSelection";
            this.gridViewCustomerSelection.OptionsBehavior.Editable = false;
            this.gridViewCustomerSelection.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewCustomerSelection.OptionsDetail.AllowZoomDetail = false;
            this.gridViewCustomerSelection.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCustomerSelection.OptionsView.ColumnAutoWidth = false;
            this.gridViewCustomerSelection.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCustomerSelection.OptionsView.ShowGroupPanel = false;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wpWelcomePage);
            this.wizardControl1.Controls.Add(this.wpCustomerSelection);
            this.wizardControl1.Controls.Add(this.wpFinish);
            this.wizardControl1.Controls.Add(this.wpFirmaSelection);
            this.wizardControl1.Controls.Add(this.wpMwstCodeSelection);
            this.wizardControl1.Controls.Add(this.wpPositionSelection);
            this.wizardControl1.Controls.Add(this.wpProcessModeSelection);
            this.wizardControl1.Controls.Add(this.wpPositionSummary);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcomePage,
            this.wpCustomerSelection,
            this.wpFirmaSelection,
            this.wpMwstCodeSelection,
            this.wpPositionSelection,
            this.wpProcessModeSelection,
            this.wpPositionSummary,
            this.wpFinish});
            this.wizardControl1.Size = new System.Drawing.Size(677, 432);
            // 
            // wpWelcomePage
            // 
            this.wpWelcomePage.Name = "wpWelcomePage";
            this.wpWelcomePage.Size = new System.Drawing.Size(460, 300);
            // 
            // wpCustomerSelection
            // 
            this.wpCustomerSelection.Controls.Add(this.gridControlCustomerSelection);
            this.wpCustomerSelection.DescriptionText = "Wählen Sie den Kunden ";
            this.wpCustomerSelection.Name = "wpCustomerSelection";
            this.wpCustomerSelection.Size = new System.Drawing.Size(645, 289);
            this.wpCustomerSelection.Text = "Kunde auswählen";
            // 
            // wpFinish
            // 
            this.wpFinish.Controls.Add(this.checkEditCloseOrderEditView);
            this.wpFinish.Controls.Add(this.checkEditFinishOrder);
            this.wpFinish.Controls.Add(this.checkEditShowRechnung);
            this.wpFinish.FinishText = "Sie haben den Rechungs-Assistenten erfolgreich beendet.";
            this.wpFinish.Name = "wpFinish";
            this.wpFinish.ProceedText = "Klicken Sie auf Beenden, um den Assistenten zu schliessen.";
            this.wpFinish.Size = new System.Drawing.Size(460, 300);
            this.wpFinish.Text = "Rechnungs-Assistent beenden";
            // 
            // checkEditCloseOrderEditView
            // 
            this.checkEditCloseOrderEditView.Location = new System.Drawing.Point(3, 88);
            this.checkEditCloseOrderEditView.Name = "checkEditCloseOrderEditView";
            this.checkEditCloseOrderEditView.Properties.Caption = "Auftragbearbeitungs-Fenster schliessen";
            this.checkEditCloseOrderEditView.Size = new System.Drawing.Size(418, 18);
            this.checkEditCloseOrderEditView.TabIndex = 6;
            // 
            // checkEditFinishOrder
            // 
            this.checkEditFinishOrder.EditValue = true;
            this.checkEditFinishOrder.Location = new System.Drawing.Point(3, 63);
            this.checkEditFinishOrder.Name = "checkEditFinishOrder";
            this.checkEditFinishOrder.Properties.Caption = "Auftrag erledigen";
            this.checkEditFinishOrder.Size = new System.Drawing.Size(418, 18);
            this.checkEditFinishOrder.TabIndex = 6;
            // 
            // checkEditShowRechnung
            // 
            this.checkEditShowRechnung.Location = new System.Drawing.Point(3, 38);
            this.checkEditShowRechnung.Name = "checkEditShowRechnung";
            this.checkEditShowRechnung.Properties.Caption = "";
            this.checkEditShowRechnung.Size = new System.Drawing.Size(418, 18);
            this.checkEditShowRechnung.TabIndex = 5;
            // 
            // wpFirmaSelection
            // 
            this.wpFirmaSelection.Controls.Add(this.radioGroupFirma);
            this.wpFirmaSelection.Name = "wpFirmaSelection";
            this.wpFirmaSelection.DescriptionText = "Der Kunde hat fakturierbare Positionen, die in unterschiedlichen Firmen erfasst wurden. Es können aber nur Positionen in derselben Firma fakturiert werden!";
            this.wpFirmaSelection.Size = new System.Drawing.Size(645, 289);
            this.wpFirmaSelection.Text = "Firma wählen";
            // 
            // radioGroupFirma
            // 
            this.radioGroupFirma.Location = new System.Drawing.Point(3, 3);
            this.radioGroupFirma.Name = "radioGroupFirma";
            this.radioGroupFirma.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupFirma.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupFirma.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupFirma.Size = new System.Drawing.Size(539, 123);
            this.radioGroupFirma.TabIndex = 2;
            // 
            // wpMwstCodeSelection
            // 
            this.wpMwstCodeSelection.Controls.Add(this.radioGroupMwstCode);
            this.wpMwstCodeSelection.Name = "wpMwstCodeSelection";
            this.wpMwstCodeSelection.DescriptionText = "Der Kunde hat fakturierbare Positionen, die einen unterschiedlichen Mwst-Code aufweisen. Es können aber nur Positionen mit dem selben Mwst-Code fakturiert werden!";
            this.wpMwstCodeSelection.Size = new System.Drawing.Size(645, 289);
            this.wpMwstCodeSelection.Text = "Mwst-Code wählen";
            // 
            // radioGroupMwstCode
            // 
            this.radioGroupMwstCode.Location = new System.Drawing.Point(3, 3);
            this.radioGroupMwstCode.Name = "radioGroupMwstCode";
            this.radioGroupMwstCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupMwstCode.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupMwstCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupMwstCode.Size = new System.Drawing.Size(539, 114);
            this.radioGroupMwstCode.TabIndex = 1;
            // 
            // wpPositionSelection
            // 
            this.wpPositionSelection.Controls.Add(this.checkedTreeListPositions);
            this.wpPositionSelection.Name = "wpPositionSelection";
            this.wpPositionSelection.DescriptionText = "Wählen Sie die Positionen aus, die in Rechnung gestellt werden sollen.";
            this.wpPositionSelection.Size = new System.Drawing.Size(645, 289);
            this.wpPositionSelection.Text = "Positionen auswählen";
            // 
            // checkedTreeListPositions
            // 
            this.checkedTreeListPositions.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkedTreeListPositions.Appearance.EvenRow.Options.UseBackColor = true;
            this.checkedTreeListPositions.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.checkedTreeListPositions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.checkedTreeListPositions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkedTreeListPositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPosition,
            this.treeListColumnAkontoBetrag});
            this.checkedTreeListPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedTreeListPositions.Location = new System.Drawing.Point(0, 0);
            this.checkedTreeListPositions.Name = "checkedTreeListPositions";
            this.checkedTreeListPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.checkedTreeListPositions.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.checkedTreeListPositions.OptionsView.EnableAppearanceEvenRow = true;
            this.checkedTreeListPositions.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.checkedTreeListPositions.OptionsView.ShowHorzLines = false;
            this.checkedTreeListPositions.OptionsView.ShowIndicator = false;
            this.checkedTreeListPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditAkontoBetrag});
            this.checkedTreeListPositions.SelectImageList = this.svgImageCollectionPositions;
            this.checkedTreeListPositions.Size = new System.Drawing.Size(645, 289);
            this.checkedTreeListPositions.TabIndex = 1;
            // 
            // treeListColumnPosition
            // 
            this.treeListColumnPosition.Caption = "Positionen";
            this.treeListColumnPosition.FieldName = "Positionen";
            this.treeListColumnPosition.MinWidth = 49;
            this.treeListColumnPosition.Name = "treeListColumnPosition";
            this.treeListColumnPosition.OptionsColumn.AllowEdit = false;
            this.treeListColumnPosition.Visible = true;
            this.treeListColumnPosition.VisibleIndex = 0;
            this.treeListColumnPosition.Width = 395;
            // 
            // treeListColumnAkontoBetrag
            // 
            this.treeListColumnAkontoBetrag.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnAkontoBetrag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnAkontoBetrag.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnAkontoBetrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnAkontoBetrag.Caption = "Akonto-Betrag";
            this.treeListColumnAkontoBetrag.ColumnEdit = this.repositoryItemTextEditAkontoBetrag;
            this.treeListColumnAkontoBetrag.FieldName = "Betrag";
            this.treeListColumnAkontoBetrag.Name = "treeListColumnAkontoBetrag";
            this.treeListColumnAkontoBetrag.Visible = true;
            this.treeListColumnAkontoBetrag.VisibleIndex = 1;
            this.treeListColumnAkontoBetrag.Width = 88;
            // 
            // repositoryItemTextEditAkontoBetrag
            // 
            this.repositoryItemTextEditAkontoBetrag.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEditAkontoBetrag.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEditAkontoBetrag.AutoHeight = false;
            this.repositoryItemTextEditAkontoBetrag.Mask.EditMask = "n2";
            this.repositoryItemTextEditAkontoBetrag.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditAkontoBetrag.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditAkontoBetrag.Name = "repositoryItemTextEditAkontoBetrag";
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
            // 
            // wpProcessModeSelection
            // 
            this.wpProcessModeSelection.Controls.Add(this.labelControl2);
            this.wpProcessModeSelection.Controls.Add(this.labelControl3);
            this.wpProcessModeSelection.Controls.Add(this.checkEditCustom);
            this.wpProcessModeSelection.Controls.Add(this.checkEditAllPositions);
            this.wpProcessModeSelection.Name = "wpProcessModeSelection";
            this.wpProcessModeSelection.DescriptionText =
                "Sie müssen angeben, wie die Positionen des Kunden fakturiert werden sollen. Diese Auswahl beeinflusst die nächsten Schritte dieses Assistenten.";
            this.wpProcessModeSelection.Size = new System.Drawing.Size(645, 289);
            this.wpProcessModeSelection.Text = "Fakturierungsart wählen";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(36, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(417, 35);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text =
                "Sie können die Lieferscheine, sonstige Auftragspositionen und Akontopositionen, die in Rechnung gestellt werden sollen, manuell selektieren.";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(36, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(417, 35);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text =
                "Lieferscheine, sonstige Auftragspositionen und Akontopositionen werden automatisch in Rechnung gestellt.";
            // 
            // checkEditCustom
            // 
            this.checkEditCustom.Location = new System.Drawing.Point(18, 93);
            this.checkEditCustom.Name = "checkEditCustom";
            this.checkEditCustom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditCustom.Properties.Appearance.Options.UseFont = true;
            this.checkEditCustom.Properties.Caption = "Manuell";
            this.checkEditCustom.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditCustom.Properties.RadioGroupIndex = 1;
            this.checkEditCustom.Size = new System.Drawing.Size(301, 20);
            this.checkEditCustom.TabIndex = 2;
            this.checkEditCustom.TabStop = false;
            // 
            // checkEditAllPositions
            // 
            this.checkEditAllPositions.EditValue = true;
            this.checkEditAllPositions.Location = new System.Drawing.Point(18, 16);
            this.checkEditAllPositions.Name = "checkEditAllPositions";
            this.checkEditAllPositions.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditAllPositions.Properties.Appearance.Options.UseFont = true;
            this.checkEditAllPositions.Properties.Caption = "Alle Positionen des Kunden fakturieren";
            this.checkEditAllPositions.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditAllPositions.Properties.RadioGroupIndex = 1;
            this.checkEditAllPositions.Size = new System.Drawing.Size(301, 20);
            this.checkEditAllPositions.TabIndex = 3;
            // 
            // wpPositionSummary
            // 
            this.wpPositionSummary.Controls.Add(this.labelControl4);
            this.wpPositionSummary.Controls.Add(this.treeListPositionSummary);
            this.wpPositionSummary.Name = "wpPositionSummary";
            this.wpPositionSummary.DescriptionText = "Ueberprüfen Sie Ihre Eingaben, bevor die Rechnung definitiv erstellt wird.";
            this.wpPositionSummary.Size = new System.Drawing.Size(645, 289);
            this.wpPositionSummary.Text = "Eingaben bestätigen";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Zusammenfassung:";
            // 
            // treeListPositionSummary
            // 
            this.treeListPositionSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListPositionSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListPositionSummary.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeListPositionSummary.Location = new System.Drawing.Point(3, 31);
            this.treeListPositionSummary.Name = "treeListPositionSummary";
            this.treeListPositionSummary.OptionsBehavior.Editable = false;
            this.treeListPositionSummary.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListPositionSummary.OptionsView.ShowButtons = false;
            this.treeListPositionSummary.OptionsView.ShowColumns = false;
            this.treeListPositionSummary.OptionsView.ShowHorzLines = false;
            this.treeListPositionSummary.OptionsView.ShowIndicator = false;
            this.treeListPositionSummary.OptionsView.ShowVertLines = false;
            this.treeListPositionSummary.SelectImageList = this.svgImageCollectionPositions;
            this.treeListPositionSummary.Size = new System.Drawing.Size(639, 255);
            this.treeListPositionSummary.TabIndex = 5;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Positionen";
            this.treeListColumn1.FieldName = "Positionen";
            this.treeListColumn1.MinWidth = 33;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // FormAbrechnungsWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 432);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormAbrechnungsWizard.IconOptions.Icon")));
            this.Name = "FormAbrechnungsWizard";
            this.Text = "Rechnungs-Assistent";
            this.WindowTitle = "Rechnungs-Assistent";
            this.WizardControl = this.wizardControl1;
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wpCustomerSelection.ResumeLayout(false);
            this.wpFinish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseOrderEditView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinishOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowRechnung.Properties)).EndInit();
            this.wpFirmaSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFirma.Properties)).EndInit();
            this.wpMwstCodeSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMwstCode.Properties)).EndInit();
            this.wpPositionSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedTreeListPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditAkontoBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).EndInit();
            this.wpProcessModeSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllPositions.Properties)).EndInit();
            this.wpPositionSummary.ResumeLayout(false);
            this.wpPositionSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPositionSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraWizard.WizardControl wizardControl1;
        internal DevExpress.XtraWizard.WelcomeWizardPage wpWelcomePage;
        internal DevExpress.XtraWizard.WizardPage wpCustomerSelection;
        internal DevExpress.XtraWizard.CompletionWizardPage wpFinish;
        internal DevExpress.XtraWizard.WizardPage wpFirmaSelection;
        internal DevExpress.XtraEditors.RadioGroup radioGroupFirma;
        internal DevExpress.XtraWizard.WizardPage wpMwstCodeSelection;
        internal DevExpress.XtraEditors.RadioGroup radioGroupMwstCode;
        internal DevExpress.XtraWizard.WizardPage wpPositionSelection;
        internal DevExpress.XtraTreeList.TreeList checkedTreeListPositions;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPosition;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAkontoBetrag;
        internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditAkontoBetrag;
        internal DevExpress.XtraWizard.WizardPage wpProcessModeSelection;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.CheckEdit checkEditCustom;
        internal DevExpress.XtraEditors.CheckEdit checkEditAllPositions;
        internal DevExpress.XtraEditors.CheckEdit checkEditShowRechnung;
        internal DevExpress.XtraWizard.WizardPage wpPositionSummary;
        internal DevExpress.XtraTreeList.TreeList treeListPositionSummary;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.CheckEdit checkEditCloseOrderEditView;
        internal DevExpress.XtraEditors.CheckEdit checkEditFinishOrder;
        internal DevExpress.XtraGrid.GridControl gridControlCustomerSelection;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomerSelection;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridViewOrders;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;
    }
}
