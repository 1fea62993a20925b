using Framework = Lorsanix.Framework;
namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
  partial class JournalWizardView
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalWizardView));
      this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
      this.wpFinish = new DevExpress.XtraWizard.CompletionWizardPage();
      this.checkEditOpenDataInterfaceForm = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditOpenFinanceReport = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditOpenJournalReport = new DevExpress.XtraEditors.CheckEdit();
      this.wpJournalOptions = new DevExpress.XtraWizard.WizardPage();
      this.checkEditJournalizeInvoicesPayedPartially = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
      this.checkEditJournalizeInvoicesPayedCompletely = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
      this.checkEditJournalizeDefault = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
      this.checkEditAllowEmptyAccountInformation = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
      this.gridControlFirma = new DevExpress.XtraGrid.GridControl();
      this.gridViewFirma = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnNr = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnOrt = new DevExpress.XtraGrid.Columns.GridColumn();
      this.dateEditJournalDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
      this.labelControlCompany = new DevExpress.XtraEditors.LabelControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.wpInvoiceAndPaymentSelection = new DevExpress.XtraWizard.WizardPage();
      this.xtraTabControlJournablePositions = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPageJournablePositions = new DevExpress.XtraTab.XtraTabPage();
      this.journableItemsSelectionView1 = new TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard.JournableItemsSelectionView();
      this.xtraTabPageNonJournablePositions = new DevExpress.XtraTab.XtraTabPage();
      this.nonJournableItemsView1 = new TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard.NonJournableItemsView();
      this.wpJournalProgress = new DevExpress.XtraWizard.WizardPage();
      this.wpSearchInvoiceAndPaymentsProgress = new DevExpress.XtraWizard.WizardPage();
      this.wpNoPositionsFound = new DevExpress.XtraWizard.WizardPage();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
      this.wizardControl1.SuspendLayout();
      this.wpFinish.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDataInterfaceForm.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFinanceReport.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenJournalReport.Properties)).BeginInit();
      this.wpJournalOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditJournalizeInvoicesPayedPartially.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditJournalizeInvoicesPayedCompletely.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditJournalizeDefault.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowEmptyAccountInformation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlFirma)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewFirma)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditJournalDatum.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditJournalDatum.Properties)).BeginInit();
      this.wpInvoiceAndPaymentSelection.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlJournablePositions)).BeginInit();
      this.xtraTabControlJournablePositions.SuspendLayout();
      this.xtraTabPageJournablePositions.SuspendLayout();
      this.xtraTabPageNonJournablePositions.SuspendLayout();
      this.wpNoPositionsFound.SuspendLayout();
      this.SuspendLayout();
      // 
      // wizardControl1
      // 
      this.wizardControl1.Controls.Add(this.wpFinish);
      this.wizardControl1.Controls.Add(this.wpJournalOptions);
      this.wizardControl1.Controls.Add(this.wpInvoiceAndPaymentSelection);
      this.wizardControl1.Controls.Add(this.wpJournalProgress);
      this.wizardControl1.Controls.Add(this.wpSearchInvoiceAndPaymentsProgress);
      this.wizardControl1.Controls.Add(this.wpNoPositionsFound);
      this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
      this.wizardControl1.Name = "wizardControl1";
      this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
      this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpJournalOptions,
            this.wpSearchInvoiceAndPaymentsProgress,
            this.wpNoPositionsFound,
            this.wpInvoiceAndPaymentSelection,
            this.wpJournalProgress,
            this.wpFinish});
      this.wizardControl1.Size = new System.Drawing.Size(784, 462);
      // 
      // wpFinish
      // 
      this.wpFinish.Controls.Add(this.checkEditOpenDataInterfaceForm);
      this.wpFinish.Controls.Add(this.checkEditOpenFinanceReport);
      this.wpFinish.Controls.Add(this.checkEditOpenJournalReport);
      this.wpFinish.FinishText = "Sie haben den Journal-Assistent erfolgreich abgeschlossen.";
      this.wpFinish.Name = "wpFinish";
      this.wpFinish.ProceedText = "Klicken Sie auf Beenden, um den Assistenten zu schliessen.";
      this.wpFinish.Size = new System.Drawing.Size(567, 330);
      this.wpFinish.Text = "Fertigstellen des Journal-Assistenten";
      // 
      // checkEditOpenDataInterfaceForm
      // 
      this.checkEditOpenDataInterfaceForm.Location = new System.Drawing.Point(3, 132);
      this.checkEditOpenDataInterfaceForm.Name = "checkEditOpenDataInterfaceForm";
      this.checkEditOpenDataInterfaceForm.Properties.Caption = "Finanzbuchhaltung Schnittstellen-Program öffnen";
      this.checkEditOpenDataInterfaceForm.Size = new System.Drawing.Size(269, 18);
      this.checkEditOpenDataInterfaceForm.TabIndex = 2;
      // 
      // checkEditOpenFinanceReport
      // 
      this.checkEditOpenFinanceReport.Location = new System.Drawing.Point(3, 107);
      this.checkEditOpenFinanceReport.Name = "checkEditOpenFinanceReport";
      this.checkEditOpenFinanceReport.Properties.Caption = "Fibu-Buchungs-Journal Report anzeigen";
      this.checkEditOpenFinanceReport.Size = new System.Drawing.Size(222, 18);
      this.checkEditOpenFinanceReport.TabIndex = 2;
      // 
      // checkEditOpenJournalReport
      // 
      this.checkEditOpenJournalReport.Location = new System.Drawing.Point(3, 82);
      this.checkEditOpenJournalReport.Name = "checkEditOpenJournalReport";
      this.checkEditOpenJournalReport.Properties.Caption = "Journal Report anzeigen";
      this.checkEditOpenJournalReport.Size = new System.Drawing.Size(163, 18);
      this.checkEditOpenJournalReport.TabIndex = 2;
      // 
      // wpJournalOptions
      // 
      this.wpJournalOptions.Controls.Add(this.checkEditJournalizeInvoicesPayedPartially);
      this.wpJournalOptions.Controls.Add(this.checkEditJournalizeInvoicesPayedCompletely);
      this.wpJournalOptions.Controls.Add(this.checkEditJournalizeDefault);
      this.wpJournalOptions.Controls.Add(this.checkEditAllowEmptyAccountInformation);
      this.wpJournalOptions.Controls.Add(this.gridControlFirma);
      this.wpJournalOptions.Controls.Add(this.dateEditJournalDatum);
      this.wpJournalOptions.Controls.Add(this.labelControlCompany);
      this.wpJournalOptions.Controls.Add(this.labelControl9);
      this.wpJournalOptions.Controls.Add(this.labelControl8);
      this.wpJournalOptions.Controls.Add(this.labelControl7);
      this.wpJournalOptions.Controls.Add(this.labelControl5);
      this.wpJournalOptions.Controls.Add(this.labelControl1);
      this.wpJournalOptions.DescriptionText = "Wählen Sie die Firma und das Journaldatum (Stichtag).";
      this.wpJournalOptions.Name = "wpJournalOptions";
      this.wpJournalOptions.Size = new System.Drawing.Size(752, 319);
      this.wpJournalOptions.Text = "Journalisierungs-Optionen";
      // 
      // checkEditJournalizeInvoicesPayedPartially
      // 
      this.checkEditJournalizeInvoicesPayedPartially.Location = new System.Drawing.Point(126, 154);
      this.checkEditJournalizeInvoicesPayedPartially.Name = "checkEditJournalizeInvoicesPayedPartially";
      this.checkEditJournalizeInvoicesPayedPartially.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.checkEditJournalizeInvoicesPayedPartially.Properties.Appearance.Options.UseFont = true;
      this.checkEditJournalizeInvoicesPayedPartially.Properties.Caption = "Vollständig oder teilweise bezahlte Rechnungen";
      this.checkEditJournalizeInvoicesPayedPartially.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditJournalizeInvoicesPayedPartially.Properties.RadioGroupIndex = 1;
      this.checkEditJournalizeInvoicesPayedPartially.Size = new System.Drawing.Size(380, 20);
      this.checkEditJournalizeInvoicesPayedPartially.TabIndex = 9;
      this.checkEditJournalizeInvoicesPayedPartially.TabStop = false;
      this.checkEditJournalizeInvoicesPayedPartially.Validation.Mandatory = false;
      this.checkEditJournalizeInvoicesPayedPartially.Value = false;
      // 
      // checkEditJournalizeInvoicesPayedCompletely
      // 
      this.checkEditJournalizeInvoicesPayedCompletely.Location = new System.Drawing.Point(126, 104);
      this.checkEditJournalizeInvoicesPayedCompletely.Name = "checkEditJournalizeInvoicesPayedCompletely";
      this.checkEditJournalizeInvoicesPayedCompletely.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.checkEditJournalizeInvoicesPayedCompletely.Properties.Appearance.Options.UseFont = true;
      this.checkEditJournalizeInvoicesPayedCompletely.Properties.Caption = "Vollständig bezahlte Rechnungen";
      this.checkEditJournalizeInvoicesPayedCompletely.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditJournalizeInvoicesPayedCompletely.Properties.RadioGroupIndex = 1;
      this.checkEditJournalizeInvoicesPayedCompletely.Size = new System.Drawing.Size(380, 20);
      this.checkEditJournalizeInvoicesPayedCompletely.TabIndex = 9;
      this.checkEditJournalizeInvoicesPayedCompletely.TabStop = false;
      this.checkEditJournalizeInvoicesPayedCompletely.Validation.Mandatory = false;
      this.checkEditJournalizeInvoicesPayedCompletely.Value = false;
      // 
      // checkEditJournalizeDefault
      // 
      this.checkEditJournalizeDefault.Location = new System.Drawing.Point(126, 55);
      this.checkEditJournalizeDefault.Name = "checkEditJournalizeDefault";
      this.checkEditJournalizeDefault.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.checkEditJournalizeDefault.Properties.Appearance.Options.UseFont = true;
      this.checkEditJournalizeDefault.Properties.Caption = "Standard";
      this.checkEditJournalizeDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditJournalizeDefault.Properties.RadioGroupIndex = 1;
      this.checkEditJournalizeDefault.Size = new System.Drawing.Size(382, 20);
      this.checkEditJournalizeDefault.TabIndex = 9;
      this.checkEditJournalizeDefault.Validation.Mandatory = false;
      this.checkEditJournalizeDefault.Value = true;
      // 
      // checkEditAllowEmptyAccountInformation
      // 
      this.checkEditAllowEmptyAccountInformation.Location = new System.Drawing.Point(370, 14);
      this.checkEditAllowEmptyAccountInformation.Name = "checkEditAllowEmptyAccountInformation";
      this.checkEditAllowEmptyAccountInformation.Properties.Caption = "Kontierung bei Journalpositionen darf leer sein";
      this.checkEditAllowEmptyAccountInformation.Size = new System.Drawing.Size(292, 18);
      this.checkEditAllowEmptyAccountInformation.TabIndex = 8;
      this.checkEditAllowEmptyAccountInformation.Validation.Mandatory = true;
      this.checkEditAllowEmptyAccountInformation.Value = false;
      // 
      // gridControlFirma
      // 
      this.gridControlFirma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridControlFirma.Location = new System.Drawing.Point(126, 229);
      this.gridControlFirma.MainView = this.gridViewFirma;
      this.gridControlFirma.Name = "gridControlFirma";
      this.gridControlFirma.Size = new System.Drawing.Size(623, 87);
      this.gridControlFirma.TabIndex = 6;
      this.gridControlFirma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFirma});
      // 
      // gridViewFirma
      // 
      this.gridViewFirma.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNr,
            this.gridColumnName,
            this.gridColumnOrt});
      this.gridViewFirma.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      this.gridViewFirma.GridControl = this.gridControlFirma;
      this.gridViewFirma.Name = "gridViewFirma";
      this.gridViewFirma.OptionsBehavior.Editable = false;
      this.gridViewFirma.OptionsCustomization.AllowGroup = false;
      this.gridViewFirma.OptionsCustomization.AllowQuickHideColumns = false;
      this.gridViewFirma.OptionsDetail.AllowZoomDetail = false;
      this.gridViewFirma.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewFirma.OptionsDetail.ShowDetailTabs = false;
      this.gridViewFirma.OptionsDetail.SmartDetailExpand = false;
      this.gridViewFirma.OptionsMenu.EnableColumnMenu = false;
      this.gridViewFirma.OptionsMenu.EnableFooterMenu = false;
      this.gridViewFirma.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridViewFirma.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
      this.gridViewFirma.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gridViewFirma.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
      this.gridViewFirma.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewFirma.OptionsSelection.MultiSelect = true;
      this.gridViewFirma.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gridViewFirma.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
      this.gridViewFirma.OptionsSelection.UseIndicatorForSelection = false;
      this.gridViewFirma.OptionsView.ShowDetailButtons = false;
      this.gridViewFirma.OptionsView.ShowGroupPanel = false;
      this.gridViewFirma.OptionsView.ShowIndicator = false;
      this.gridViewFirma.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
      this.gridViewFirma.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnNr, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // gridColumnNr
      // 
      this.gridColumnNr.Caption = "Nr";
      this.gridColumnNr.FieldName = "Nr";
      this.gridColumnNr.Name = "gridColumnNr";
      this.gridColumnNr.Visible = true;
      this.gridColumnNr.VisibleIndex = 1;
      // 
      // gridColumnName
      // 
      this.gridColumnName.Caption = "Name";
      this.gridColumnName.FieldName = "Name";
      this.gridColumnName.Name = "gridColumnName";
      this.gridColumnName.Visible = true;
      this.gridColumnName.VisibleIndex = 2;
      // 
      // gridColumnOrt
      // 
      this.gridColumnOrt.Caption = "Ort";
      this.gridColumnOrt.FieldName = "Ort";
      this.gridColumnOrt.Name = "gridColumnOrt";
      this.gridColumnOrt.Visible = true;
      this.gridColumnOrt.VisibleIndex = 3;
      // 
      // dateEditJournalDatum
      // 
      this.dateEditJournalDatum.EditValue = null;
      this.dateEditJournalDatum.Location = new System.Drawing.Point(126, 13);
      this.dateEditJournalDatum.Name = "dateEditJournalDatum";
      this.dateEditJournalDatum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
      this.dateEditJournalDatum.Properties.Appearance.Options.UseBackColor = true;
      this.dateEditJournalDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.dateEditJournalDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditJournalDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateEditJournalDatum.Properties.ShowWeekNumbers = true;
      this.dateEditJournalDatum.Size = new System.Drawing.Size(193, 20);
      this.dateEditJournalDatum.TabIndex = 5;
      this.dateEditJournalDatum.Validation.Mandatory = true;
      this.dateEditJournalDatum.Value = null;
      // 
      // labelControlCompany
      // 
      this.labelControlCompany.Location = new System.Drawing.Point(11, 229);
      this.labelControlCompany.Name = "labelControlCompany";
      this.labelControlCompany.Size = new System.Drawing.Size(26, 13);
      this.labelControlCompany.TabIndex = 4;
      this.labelControlCompany.Text = "Firma";
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(143, 179);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(519, 13);
      this.labelControl9.TabIndex = 4;
      this.labelControl9.Text = "Alle vollständig oder teilweise bezahlten Rechnungen mit Status \"Bearbeitung Abgesc" +
    "hlossen\" oder \"Erledigt\"";
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(142, 129);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(450, 13);
      this.labelControl8.TabIndex = 4;
      this.labelControl8.Text = "Alle vollständig bezahlten Rechnungen mit Status \"Bearbeitung Abgeschlossen\" oder " +
    "\"Erledigt\"";
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(142, 80);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(346, 13);
      this.labelControl7.TabIndex = 4;
      this.labelControl7.Text = "Alle Rechnungen mit Status \"Bearbeitung Abgeschlossen\" oder \"Erledigt\"";
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(11, 58);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(44, 13);
      this.labelControl5.TabIndex = 4;
      this.labelControl5.Text = "Optionen";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(11, 16);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(65, 13);
      this.labelControl1.TabIndex = 4;
      this.labelControl1.Text = "Journaldatum";
      // 
      // wpInvoiceAndPaymentSelection
      // 
      this.wpInvoiceAndPaymentSelection.Controls.Add(this.xtraTabControlJournablePositions);
      this.wpInvoiceAndPaymentSelection.DescriptionText = "Wählen Sie die Rechnungen und Zahlungeingänge, die Sie journalisieren möchten.";
      this.wpInvoiceAndPaymentSelection.Name = "wpInvoiceAndPaymentSelection";
      this.wpInvoiceAndPaymentSelection.Size = new System.Drawing.Size(752, 319);
      this.wpInvoiceAndPaymentSelection.Text = "Journalisierbare Rechnungen und Zahlungseingänge";
      // 
      // xtraTabControlJournablePositions
      // 
      this.xtraTabControlJournablePositions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.xtraTabControlJournablePositions.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.xtraTabControlJournablePositions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControlJournablePositions.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControlJournablePositions.Name = "xtraTabControlJournablePositions";
      this.xtraTabControlJournablePositions.SelectedTabPage = this.xtraTabPageJournablePositions;
      this.xtraTabControlJournablePositions.Size = new System.Drawing.Size(752, 319);
      this.xtraTabControlJournablePositions.TabIndex = 0;
      this.xtraTabControlJournablePositions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageJournablePositions,
            this.xtraTabPageNonJournablePositions});
      // 
      // xtraTabPageJournablePositions
      // 
      this.xtraTabPageJournablePositions.Controls.Add(this.journableItemsSelectionView1);
      this.xtraTabPageJournablePositions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("xtraTabPageJournablePositions.ImageOptions.SvgImage")));
      this.xtraTabPageJournablePositions.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.xtraTabPageJournablePositions.Name = "xtraTabPageJournablePositions";
      this.xtraTabPageJournablePositions.Size = new System.Drawing.Size(750, 293);
      this.xtraTabPageJournablePositions.Text = "Journalisierbare Positionen";
      // 
      // journableItemsSelectionView1
      // 
      this.journableItemsSelectionView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.journableItemsSelectionView1.Location = new System.Drawing.Point(0, 0);
      this.journableItemsSelectionView1.Name = "journableItemsSelectionView1";
      this.journableItemsSelectionView1.Size = new System.Drawing.Size(750, 293);
      this.journableItemsSelectionView1.TabIndex = 0;
      // 
      // xtraTabPageNonJournablePositions
      // 
      this.xtraTabPageNonJournablePositions.Controls.Add(this.nonJournableItemsView1);
      this.xtraTabPageNonJournablePositions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("xtraTabPageNonJournablePositions.ImageOptions.SvgImage")));
      this.xtraTabPageNonJournablePositions.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.xtraTabPageNonJournablePositions.Name = "xtraTabPageNonJournablePositions";
      this.xtraTabPageNonJournablePositions.Size = new System.Drawing.Size(750, 293);
      this.xtraTabPageNonJournablePositions.Text = "Nicht journalisierbare Positionen";
      // 
      // nonJournableItemsView1
      // 
      this.nonJournableItemsView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.nonJournableItemsView1.Location = new System.Drawing.Point(0, 0);
      this.nonJournableItemsView1.Name = "nonJournableItemsView1";
      this.nonJournableItemsView1.Size = new System.Drawing.Size(750, 293);
      this.nonJournableItemsView1.TabIndex = 0;
      // 
      // wpJournalProgress
      // 
      this.wpJournalProgress.DescriptionText = "Dieser Schritt kann einige Sekunden dauern. Bitte warten Sie.";
      this.wpJournalProgress.Name = "wpJournalProgress";
      this.wpJournalProgress.Size = new System.Drawing.Size(752, 319);
      this.wpJournalProgress.Text = "Rechnungen & Zahlungseingänge werden verarbeitet...";
      // 
      // wpSearchInvoiceAndPaymentsProgress
      // 
      this.wpSearchInvoiceAndPaymentsProgress.DescriptionText = "Dieser Schritt kann einige Sekunden dauern. Bitte warten Sie.";
      this.wpSearchInvoiceAndPaymentsProgress.Name = "wpSearchInvoiceAndPaymentsProgress";
      this.wpSearchInvoiceAndPaymentsProgress.Size = new System.Drawing.Size(752, 319);
      this.wpSearchInvoiceAndPaymentsProgress.Text = "Journalisierbare Rechnungen und Zahlungseingänge werden ermittelt";
      // 
      // wpNoPositionsFound
      // 
      this.wpNoPositionsFound.Controls.Add(this.labelControl3);
      this.wpNoPositionsFound.DescriptionText = "Für Ihre Auswahlkriterien wurden keine journalisierbaren Rechnungen oder Zahlungse" +
    "ingänge gefunden.";
      this.wpNoPositionsFound.Name = "wpNoPositionsFound";
      this.wpNoPositionsFound.Size = new System.Drawing.Size(752, 319);
      this.wpNoPositionsFound.Text = "Keine Journalisierbaren Rechnungen oder Zahlungseingänge gefunden";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(18, 56);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(438, 13);
      this.labelControl3.TabIndex = 0;
      this.labelControl3.Text = "Kehren Sie zur \"Journalisierungs-Optionen\" Seite zurück und ändern Sie dort Ihre E" +
    "ingaben.";
      // 
      // JournalWizardView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(784, 462);
      this.Controls.Add(this.wizardControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("JournalWizardView.IconOptions.Icon")));
      this.Name = "JournalWizardView";
      this.Text = "Journalisierungs-Assistent";
      this.WindowTitle = "Journalisierungs-Assistent";
      this.WizardControl = this.wizardControl1;
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
      this.wizardControl1.ResumeLayout(false);
      this.wpFinish.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenDataInterfaceForm.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFinanceReport.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenJournalReport.Properties)).EndInit();
      this.wpJournalOptions.ResumeLayout(false);
      this.wpJournalOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditJournalizeInvoicesPayedPartially.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditJournalizeInvoicesPayedCompletely.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditJournalizeDefault.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowEmptyAccountInformation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlFirma)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewFirma)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditJournalDatum.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditJournalDatum.Properties)).EndInit();
      this.wpInvoiceAndPaymentSelection.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlJournablePositions)).EndInit();
      this.xtraTabControlJournablePositions.ResumeLayout(false);
      this.xtraTabPageJournablePositions.ResumeLayout(false);
      this.xtraTabPageNonJournablePositions.ResumeLayout(false);
      this.wpNoPositionsFound.ResumeLayout(false);
      this.wpNoPositionsFound.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
    internal DevExpress.XtraWizard.WizardControl wizardControl1;
    internal DevExpress.XtraWizard.CompletionWizardPage wpFinish;
    internal DevExpress.XtraWizard.WizardPage wpJournalOptions;
    internal DevExpress.XtraEditors.LabelControl labelControl1;
    internal DevExpress.XtraWizard.WizardPage wpInvoiceAndPaymentSelection;
    internal DevExpress.XtraWizard.WizardPage wpJournalProgress;
    internal DevExpress.XtraWizard.WizardPage wpSearchInvoiceAndPaymentsProgress;
    internal DevExpress.XtraEditors.CheckEdit checkEditOpenJournalReport;
    internal DevExpress.XtraWizard.WizardPage wpNoPositionsFound;
    internal DevExpress.XtraGrid.Columns.GridColumn gridColumnNr;
    internal DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
    internal DevExpress.XtraGrid.Columns.GridColumn gridColumnOrt;
    internal DevExpress.XtraEditors.CheckEdit checkEditOpenDataInterfaceForm;
    internal DevExpress.XtraEditors.CheckEdit checkEditOpenFinanceReport;
    internal DevExpress.XtraEditors.LabelControl labelControl3;
    private Framework.UI.WinForms.Controls.CheckEdit checkEditJournalizeInvoicesPayedPartially;
    private Framework.UI.WinForms.Controls.CheckEdit checkEditJournalizeInvoicesPayedCompletely;
    private Framework.UI.WinForms.Controls.CheckEdit checkEditJournalizeDefault;
    internal DevExpress.XtraEditors.LabelControl labelControl9;
    internal DevExpress.XtraEditors.LabelControl labelControl8;
    internal DevExpress.XtraEditors.LabelControl labelControl7;
    internal DevExpress.XtraEditors.LabelControl labelControl5;
    private Framework.UI.WinForms.Controls.DateEdit dateEditJournalDatum;
    private DevExpress.XtraEditors.LabelControl labelControlCompany;
    private Framework.UI.WinForms.Controls.CheckEdit checkEditAllowEmptyAccountInformation;
    private DevExpress.XtraGrid.GridControl gridControlFirma;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewFirma;
    private DevExpress.XtraTab.XtraTabControl xtraTabControlJournablePositions;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageJournablePositions;
    private JournableItemsSelectionView journableItemsSelectionView1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageNonJournablePositions;
    private NonJournableItemsView nonJournableItemsView1;
  }
}
