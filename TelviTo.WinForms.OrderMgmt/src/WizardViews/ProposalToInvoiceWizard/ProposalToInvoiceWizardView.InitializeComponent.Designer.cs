namespace TelviTo.WinForms.OrderMgmt.WizardViews.ProposalToInvoiceWizard
{
	/// <summary>
	/// Die Benutzeroberfläche für einen einfachen Windows-Assistenten.
	/// </summary>
	partial class ProposalToInvoiceWizardView
	{
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalToInvoiceWizardView));
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.wpFinish = new DevExpress.XtraWizard.CompletionWizardPage();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelCustomerNr = new DevExpress.XtraEditors.LabelControl();
			this.labelInvoiceNr = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditShowPrintOrderPreview = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditCloseFormOffer = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditOpenInvoice = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowCustomer = new DevExpress.XtraEditors.CheckEdit();
			this.wpCustomerInfo = new DevExpress.XtraWizard.WizardPage();
			this.textEditKundeStaat = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.textEditMainKundenVorname = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.labelMainKundenVorname = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.spinEditMainKundenOrt = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport();
			this.spinEditMainKundenPlz = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport();
			this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.textEditMainKundenName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.labelMainKundenAnschrift2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.comboBoxEditMainKundenSprache = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
			this.labelMainCustomerLanguage = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.labelMainKundenAnschrift1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.linkLabelMainKundenOrt = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
			this.linkLabelMainKundenPlz = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
			this.linkLabelMainKundenLand = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
			this.labelMainKundenZusatz = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.spinEditMainKundenLand = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
			this.textEditMainKundenAnschrift1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.labelNr = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.labelMainKundenName = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.textEditMainKundenZusatz = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.textEditMainKundenAnschrift2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
			this.labelCustomerAddress = new Lorsanix.Framework.UI.WinForms.Controls.Label();
			this.wpPositionSelection = new DevExpress.XtraWizard.WizardPage();
			this.treeListPositionSelection = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnProductNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnQuantity = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnUnit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnUnitPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnTotalPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnSortOrder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
			this.wpSummary = new DevExpress.XtraWizard.WizardPage();
			this.checkEditOfferInactive = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelOfferPositionsToAdoptCount = new DevExpress.XtraEditors.LabelControl();
			this.labelOfferCustomerAddress = new DevExpress.XtraEditors.LabelControl();
			this.labelOfferCustomerNr = new DevExpress.XtraEditors.LabelControl();
			this.labelOfferNr = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.wpFinish.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPrintOrderPreview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCloseFormOffer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOpenInvoice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomer.Properties)).BeginInit();
			this.wpCustomerInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditKundeStaat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenVorname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMainKundenOrt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMainKundenPlz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainKundenSprache.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelMainKundenOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelMainKundenPlz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelMainKundenLand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMainKundenLand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenAnschrift1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenZusatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenAnschrift2.Properties)).BeginInit();
			this.wpPositionSelection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListPositionSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).BeginInit();
            this.wpSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOfferInactive.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.Controls.Add(this.wpFinish);
			this.wizardControl1.Controls.Add(this.wpCustomerInfo);
			this.wizardControl1.Controls.Add(this.wpPositionSelection);
			this.wizardControl1.Controls.Add(this.wpSummary);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Sequential;
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpPositionSelection,
            this.wpCustomerInfo,
            this.wpSummary,
            this.wpFinish});
			this.wizardControl1.Size = new System.Drawing.Size(669, 422);
			// 
			// wpFinish
			// 
			this.wpFinish.AllowBack = false;
			this.wpFinish.AllowCancel = false;
			this.wpFinish.Controls.Add(this.labelControl11);
			this.wpFinish.Controls.Add(this.labelCustomerNr);
			this.wpFinish.Controls.Add(this.labelInvoiceNr);
			this.wpFinish.Controls.Add(this.labelControl12);
			this.wpFinish.Controls.Add(this.checkEditShowPrintOrderPreview);
			this.wpFinish.Controls.Add(this.checkEditCloseFormOffer);
			this.wpFinish.Controls.Add(this.checkEditOpenInvoice);
			this.wpFinish.Controls.Add(this.checkEditShowCustomer);
			this.wpFinish.FinishText = "Sie haben den Assistenten erfolgreich abgeschlossen.";
			this.wpFinish.Name = "wpFinish";
			this.wpFinish.ProceedText = "Klicken Sie auf Beenden, um den Assistenten zu schliessen.";
			this.wpFinish.Size = new System.Drawing.Size(452, 290);
			this.wpFinish.Text = "Assistent beenden";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(3, 69);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(76, 13);
			this.labelControl11.TabIndex = 13;
			this.labelControl11.Text = "Rechnungs-Nr.:";
			// 
			// labelCustomerNr
			// 
			this.labelCustomerNr.Location = new System.Drawing.Point(104, 88);
			this.labelCustomerNr.Name = "labelCustomerNr";
			this.labelCustomerNr.Size = new System.Drawing.Size(87, 13);
			this.labelCustomerNr.TabIndex = 16;
			this.labelCustomerNr.Text = "[labelCustomerNr]";
			// 
			// labelInvoiceNr
			// 
			this.labelInvoiceNr.Location = new System.Drawing.Point(104, 69);
			this.labelInvoiceNr.Name = "labelInvoiceNr";
			this.labelInvoiceNr.Size = new System.Drawing.Size(76, 13);
			this.labelInvoiceNr.TabIndex = 15;
			this.labelInvoiceNr.Text = "[labelInvoiceNr]";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(3, 88);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(59, 13);
			this.labelControl12.TabIndex = 14;
			this.labelControl12.Text = "Kunden-Nr.:";
			// 
			// checkEditShowPrintOrderPreview
			// 
			this.checkEditShowPrintOrderPreview.Location = new System.Drawing.Point(162, 143);
			this.checkEditShowPrintOrderPreview.Name = "checkEditShowPrintOrderPreview";
			this.checkEditShowPrintOrderPreview.Properties.Caption = "Rechnung Druckvorschau anzeigen";
			this.checkEditShowPrintOrderPreview.Size = new System.Drawing.Size(216, 18);
			this.checkEditShowPrintOrderPreview.TabIndex = 18;
			// 
			// checkEditCloseFormOffer
			// 
			this.checkEditCloseFormOffer.EditValue = true;
			this.checkEditCloseFormOffer.Location = new System.Drawing.Point(1, 167);
			this.checkEditCloseFormOffer.Name = "checkEditCloseFormOffer";
			this.checkEditCloseFormOffer.Properties.Caption = "Offertenformular schliessen";
			this.checkEditCloseFormOffer.Size = new System.Drawing.Size(155, 18);
			this.checkEditCloseFormOffer.TabIndex = 17;
			// 
			// checkEditOpenInvoice
			// 
			this.checkEditOpenInvoice.EditValue = true;
			this.checkEditOpenInvoice.Location = new System.Drawing.Point(1, 143);
			this.checkEditOpenInvoice.Name = "checkEditOpenInvoice";
			this.checkEditOpenInvoice.Properties.Caption = "Rechnung anzeigen";
			this.checkEditOpenInvoice.Size = new System.Drawing.Size(155, 18);
			this.checkEditOpenInvoice.TabIndex = 11;
			// 
			// checkEditShowCustomer
			// 
			this.checkEditShowCustomer.Location = new System.Drawing.Point(162, 167);
			this.checkEditShowCustomer.Name = "checkEditShowCustomer";
			this.checkEditShowCustomer.Properties.Caption = "Kunde anzeigen";
			this.checkEditShowCustomer.Size = new System.Drawing.Size(184, 18);
			this.checkEditShowCustomer.TabIndex = 12;
			// 
			// wpCustomerInfo
			// 
			this.wpCustomerInfo.Controls.Add(this.textEditKundeStaat);
			this.wpCustomerInfo.Controls.Add(this.textEditMainKundenVorname);
			this.wpCustomerInfo.Controls.Add(this.labelMainKundenVorname);
			this.wpCustomerInfo.Controls.Add(this.spinEditMainKundenOrt);
			this.wpCustomerInfo.Controls.Add(this.spinEditMainKundenPlz);
			this.wpCustomerInfo.Controls.Add(this.textEditMainNr);
			this.wpCustomerInfo.Controls.Add(this.textEditMainKundenName);
			this.wpCustomerInfo.Controls.Add(this.label1);
			this.wpCustomerInfo.Controls.Add(this.labelMainKundenAnschrift2);
			this.wpCustomerInfo.Controls.Add(this.comboBoxEditMainKundenSprache);
			this.wpCustomerInfo.Controls.Add(this.labelMainKundenAnschrift1);
			this.wpCustomerInfo.Controls.Add(this.labelMainCustomerLanguage);
			this.wpCustomerInfo.Controls.Add(this.linkLabelMainKundenOrt);
			this.wpCustomerInfo.Controls.Add(this.linkLabelMainKundenPlz);
			this.wpCustomerInfo.Controls.Add(this.linkLabelMainKundenLand);
			this.wpCustomerInfo.Controls.Add(this.labelMainKundenZusatz);
			this.wpCustomerInfo.Controls.Add(this.spinEditMainKundenLand);
			this.wpCustomerInfo.Controls.Add(this.textEditMainKundenAnschrift1);
			this.wpCustomerInfo.Controls.Add(this.labelNr);
			this.wpCustomerInfo.Controls.Add(this.labelMainKundenName);
			this.wpCustomerInfo.Controls.Add(this.textEditMainKundenZusatz);
			this.wpCustomerInfo.Controls.Add(this.textEditMainKundenAnschrift2);
			this.wpCustomerInfo.Controls.Add(this.labelCustomerAddress);
			this.wpCustomerInfo.DescriptionText = "Sie können hier die Kundeninformationen anpassen. Aus diesen Daten wird ein neur K" +
    "unde erstellt.";
			this.wpCustomerInfo.Name = "wpCustomerInfo";
			this.wpCustomerInfo.Size = new System.Drawing.Size(637, 279);
			this.wpCustomerInfo.Text = "Kundeninformationen";
			// 
			// textEditKundeStaat
			// 
			this.textEditKundeStaat.Location = new System.Drawing.Point(88, 196);
			this.textEditKundeStaat.MenuManager = this.barManagerMain;
			this.textEditKundeStaat.Name = "textEditKundeStaat";
			this.textEditKundeStaat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditKundeStaat.Size = new System.Drawing.Size(107, 20);
			this.textEditKundeStaat.TabIndex = 48;
			this.textEditKundeStaat.Validation.Mandatory = false;
			this.textEditKundeStaat.Value = null;
			// 
			// barManagerMain
			// 
			this.barManagerMain.DockControls.Add(this.barDockControlTop);
			this.barManagerMain.DockControls.Add(this.barDockControlBottom);
			this.barManagerMain.DockControls.Add(this.barDockControlLeft);
			this.barManagerMain.DockControls.Add(this.barDockControlRight);
			this.barManagerMain.Form = this;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManagerMain;
			this.barDockControlTop.Size = new System.Drawing.Size(669, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 422);
			this.barDockControlBottom.Manager = this.barManagerMain;
			this.barDockControlBottom.Size = new System.Drawing.Size(669, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManagerMain;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 422);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(669, 0);
			this.barDockControlRight.Manager = this.barManagerMain;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 422);
			// 
			// textEditMainKundenVorname
			// 
			this.textEditMainKundenVorname.Location = new System.Drawing.Point(88, 66);
			this.textEditMainKundenVorname.Name = "textEditMainKundenVorname";
			this.textEditMainKundenVorname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditMainKundenVorname.Size = new System.Drawing.Size(376, 20);
			this.textEditMainKundenVorname.TabIndex = 47;
			this.textEditMainKundenVorname.Validation.Mandatory = false;
			this.textEditMainKundenVorname.Value = null;
			// 
			// labelMainKundenVorname
			// 
			this.labelMainKundenVorname.AutoSize = true;
			this.labelMainKundenVorname.LinkedEditControl = null;
			this.labelMainKundenVorname.Location = new System.Drawing.Point(15, 69);
			this.labelMainKundenVorname.Name = "labelMainKundenVorname";
			this.labelMainKundenVorname.Size = new System.Drawing.Size(49, 13);
			this.labelMainKundenVorname.TabIndex = 36;
			this.labelMainKundenVorname.Text = "Vorname";
			// 
			// spinEditMainKundenOrt
			// 
			this.spinEditMainKundenOrt.BusinessLogic = null;
			this.spinEditMainKundenOrt.BusinessObject = null;
			this.spinEditMainKundenOrt.DisplayLabel = null;
			this.spinEditMainKundenOrt.DisplayLabelPattern = "";
			this.spinEditMainKundenOrt.DisplayMember = "Ort";
			this.spinEditMainKundenOrt.EditValue = "spinEditDataSupport1";
			this.spinEditMainKundenOrt.Filter = null;
			this.spinEditMainKundenOrt.Location = new System.Drawing.Point(237, 170);
			this.spinEditMainKundenOrt.Name = "spinEditMainKundenOrt";
			this.spinEditMainKundenOrt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.spinEditMainKundenOrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditMainKundenOrt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.spinEditMainKundenOrt.Size = new System.Drawing.Size(227, 20);
			this.spinEditMainKundenOrt.TabIndex = 45;
			this.spinEditMainKundenOrt.Validation.Mandatory = false;
			this.spinEditMainKundenOrt.Value = "spinEditDataSupport1";
			// 
			// spinEditMainKundenPlz
			// 
			this.spinEditMainKundenPlz.BusinessLogic = null;
			this.spinEditMainKundenPlz.BusinessObject = null;
			this.spinEditMainKundenPlz.DisplayLabel = null;
			this.spinEditMainKundenPlz.DisplayLabelPattern = "";
			this.spinEditMainKundenPlz.DisplayMember = "Plz";
			this.spinEditMainKundenPlz.EditValue = "spinEditDataSupport1";
			this.spinEditMainKundenPlz.Filter = null;
			this.spinEditMainKundenPlz.Location = new System.Drawing.Point(88, 170);
			this.spinEditMainKundenPlz.Name = "spinEditMainKundenPlz";
			this.spinEditMainKundenPlz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.spinEditMainKundenPlz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditMainKundenPlz.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.spinEditMainKundenPlz.Size = new System.Drawing.Size(107, 20);
			this.spinEditMainKundenPlz.TabIndex = 46;
			this.spinEditMainKundenPlz.Validation.Mandatory = false;
			this.spinEditMainKundenPlz.Value = "spinEditDataSupport1";
			// 
			// textEditMainNr
			// 
			this.textEditMainNr.FireRequestSelection = true;
			this.textEditMainNr.Location = new System.Drawing.Point(88, 14);
			this.textEditMainNr.Name = "textEditMainNr";
			this.textEditMainNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
			this.textEditMainNr.Properties.Appearance.Options.UseBackColor = true;
			this.textEditMainNr.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditMainNr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEditMainNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditMainNr.Size = new System.Drawing.Size(127, 20);
			this.textEditMainNr.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Default;
			this.textEditMainNr.TabIndex = 41;
			this.textEditMainNr.Validation.Mandatory = true;
			this.textEditMainNr.Value = null;
			// 
			// textEditMainKundenName
			// 
			this.textEditMainKundenName.FireRequestSelection = true;
			this.textEditMainKundenName.Location = new System.Drawing.Point(88, 40);
			this.textEditMainKundenName.Name = "textEditMainKundenName";
			this.textEditMainKundenName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
			this.textEditMainKundenName.Properties.Appearance.Options.UseBackColor = true;
			this.textEditMainKundenName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditMainKundenName.Size = new System.Drawing.Size(376, 20);
			this.textEditMainKundenName.TabIndex = 42;
			this.textEditMainKundenName.Validation.Mandatory = true;
			this.textEditMainKundenName.Value = null;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.LinkedEditControl = null;
			this.label1.Location = new System.Drawing.Point(15, 199);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 37;
			this.label1.Text = "Kanton/Staat";
			// 
			// labelMainKundenAnschrift2
			// 
			this.labelMainKundenAnschrift2.AutoSize = true;
			this.labelMainKundenAnschrift2.LinkedEditControl = null;
			this.labelMainKundenAnschrift2.Location = new System.Drawing.Point(15, 144);
			this.labelMainKundenAnschrift2.Name = "labelMainKundenAnschrift2";
			this.labelMainKundenAnschrift2.Size = new System.Drawing.Size(56, 13);
			this.labelMainKundenAnschrift2.TabIndex = 37;
			this.labelMainKundenAnschrift2.Text = "Anschrift2";
			// 
			// comboBoxEditMainKundenSprache
			// 
			this.comboBoxEditMainKundenSprache.DisplayFormat = "[Bezeichnung]";
			this.comboBoxEditMainKundenSprache.DisplayLabel = null;
			this.comboBoxEditMainKundenSprache.DisplayLabelFormat = "";
			this.comboBoxEditMainKundenSprache.Filter = null;
			this.comboBoxEditMainKundenSprache.InactiveProperty = "Inactive";
			this.comboBoxEditMainKundenSprache.LinkedLabel = this.labelMainCustomerLanguage;
			this.comboBoxEditMainKundenSprache.Location = new System.Drawing.Point(88, 222);
			this.comboBoxEditMainKundenSprache.Name = "comboBoxEditMainKundenSprache";
			this.comboBoxEditMainKundenSprache.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
			this.comboBoxEditMainKundenSprache.Properties.Appearance.Options.UseBackColor = true;
			this.comboBoxEditMainKundenSprache.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.comboBoxEditMainKundenSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.comboBoxEditMainKundenSprache.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.comboBoxEditMainKundenSprache.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditMainKundenSprache.Repository = null;
			this.comboBoxEditMainKundenSprache.Size = new System.Drawing.Size(376, 20);
			this.comboBoxEditMainKundenSprache.TabIndex = 44;
			this.comboBoxEditMainKundenSprache.UseGlobalStyleController = false;
			this.comboBoxEditMainKundenSprache.Validation.Mandatory = true;
			this.comboBoxEditMainKundenSprache.Value = null;
			// 
			// labelMainCustomerLanguage
			// 
			this.labelMainCustomerLanguage.AutoSize = true;
			this.labelMainCustomerLanguage.LinkedEditControl = null;
			this.labelMainCustomerLanguage.Location = new System.Drawing.Point(15, 223);
			this.labelMainCustomerLanguage.Name = "labelMainCustomerLanguage";
			this.labelMainCustomerLanguage.Size = new System.Drawing.Size(46, 13);
			this.labelMainCustomerLanguage.TabIndex = 28;
			this.labelMainCustomerLanguage.Text = "Sprache";
			// 
			// labelMainKundenAnschrift1
			// 
			this.labelMainKundenAnschrift1.AutoSize = true;
			this.labelMainKundenAnschrift1.LinkedEditControl = null;
			this.labelMainKundenAnschrift1.Location = new System.Drawing.Point(15, 121);
			this.labelMainKundenAnschrift1.Name = "labelMainKundenAnschrift1";
			this.labelMainKundenAnschrift1.Size = new System.Drawing.Size(56, 13);
			this.labelMainKundenAnschrift1.TabIndex = 29;
			this.labelMainKundenAnschrift1.Text = "Anschrift1";
			// 
			// linkLabelMainKundenOrt
			// 
			this.linkLabelMainKundenOrt.AutoSize = true;
			this.linkLabelMainKundenOrt.LinkedEditControl = null;
			this.linkLabelMainKundenOrt.Location = new System.Drawing.Point(201, 173);
			this.linkLabelMainKundenOrt.Name = "linkLabelMainKundenOrt";
			this.linkLabelMainKundenOrt.RequestsSelection = false;
			this.linkLabelMainKundenOrt.Size = new System.Drawing.Size(23, 13);
			this.linkLabelMainKundenOrt.TabIndex = 33;
			this.linkLabelMainKundenOrt.TabStop = true;
			this.linkLabelMainKundenOrt.Text = "Ort";
			// 
			// linkLabelMainKundenPlz
			// 
			this.linkLabelMainKundenPlz.AutoSize = true;
			this.linkLabelMainKundenPlz.LinkedEditControl = null;
			this.linkLabelMainKundenPlz.Location = new System.Drawing.Point(15, 173);
			this.linkLabelMainKundenPlz.Name = "linkLabelMainKundenPlz";
			this.linkLabelMainKundenPlz.RequestsSelection = false;
			this.linkLabelMainKundenPlz.Size = new System.Drawing.Size(20, 13);
			this.linkLabelMainKundenPlz.TabIndex = 32;
			this.linkLabelMainKundenPlz.TabStop = true;
			this.linkLabelMainKundenPlz.Text = "Plz";
			// 
			// linkLabelMainKundenLand
			// 
			this.linkLabelMainKundenLand.AutoSize = true;
			this.linkLabelMainKundenLand.LinkedEditControl = null;
			this.linkLabelMainKundenLand.Location = new System.Drawing.Point(201, 199);
			this.linkLabelMainKundenLand.Name = "linkLabelMainKundenLand";
			this.linkLabelMainKundenLand.RequestsSelection = false;
			this.linkLabelMainKundenLand.Size = new System.Drawing.Size(30, 13);
			this.linkLabelMainKundenLand.TabIndex = 31;
			this.linkLabelMainKundenLand.TabStop = true;
			this.linkLabelMainKundenLand.Text = "Land";
			// 
			// labelMainKundenZusatz
			// 
			this.labelMainKundenZusatz.AutoSize = true;
			this.labelMainKundenZusatz.LinkedEditControl = null;
			this.labelMainKundenZusatz.Location = new System.Drawing.Point(15, 95);
			this.labelMainKundenZusatz.Name = "labelMainKundenZusatz";
			this.labelMainKundenZusatz.Size = new System.Drawing.Size(39, 13);
			this.labelMainKundenZusatz.TabIndex = 30;
			this.labelMainKundenZusatz.Text = "Zusatz";
			// 
			// spinEditMainKundenLand
			// 
			this.spinEditMainKundenLand.BusinessLogic = null;
			this.spinEditMainKundenLand.DisplayLabel = null;
			this.spinEditMainKundenLand.DisplayLabelPattern = "";
			this.spinEditMainKundenLand.DisplayMember = "Bezeichnung";
			this.spinEditMainKundenLand.EditValue = "";
			this.spinEditMainKundenLand.Filter = null;
			this.spinEditMainKundenLand.IgnoreClearValue = false;
			this.spinEditMainKundenLand.Location = new System.Drawing.Point(237, 196);
			this.spinEditMainKundenLand.Name = "spinEditMainKundenLand";
			this.spinEditMainKundenLand.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
			this.spinEditMainKundenLand.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditMainKundenLand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.spinEditMainKundenLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditMainKundenLand.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.spinEditMainKundenLand.Size = new System.Drawing.Size(227, 20);
			this.spinEditMainKundenLand.TabIndex = 43;
			this.spinEditMainKundenLand.Validation.Mandatory = true;
			this.spinEditMainKundenLand.Value = null;
			// 
			// textEditMainKundenAnschrift1
			// 
			this.textEditMainKundenAnschrift1.FireRequestSelection = true;
			this.textEditMainKundenAnschrift1.Location = new System.Drawing.Point(88, 118);
			this.textEditMainKundenAnschrift1.Name = "textEditMainKundenAnschrift1";
			this.textEditMainKundenAnschrift1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditMainKundenAnschrift1.Size = new System.Drawing.Size(376, 20);
			this.textEditMainKundenAnschrift1.TabIndex = 39;
			this.textEditMainKundenAnschrift1.Validation.Mandatory = false;
			this.textEditMainKundenAnschrift1.Value = null;
			// 
			// labelNr
			// 
			this.labelNr.AutoSize = true;
			this.labelNr.LinkedEditControl = null;
			this.labelNr.Location = new System.Drawing.Point(15, 17);
			this.labelNr.Name = "labelNr";
			this.labelNr.Size = new System.Drawing.Size(18, 13);
			this.labelNr.TabIndex = 35;
			this.labelNr.Text = "Nr";
			// 
			// labelMainKundenName
			// 
			this.labelMainKundenName.AutoSize = true;
			this.labelMainKundenName.LinkedEditControl = null;
			this.labelMainKundenName.Location = new System.Drawing.Point(15, 43);
			this.labelMainKundenName.Name = "labelMainKundenName";
			this.labelMainKundenName.Size = new System.Drawing.Size(64, 13);
			this.labelMainKundenName.TabIndex = 34;
			this.labelMainKundenName.Text = "Firma/Name";
			// 
			// textEditMainKundenZusatz
			// 
			this.textEditMainKundenZusatz.FireRequestSelection = true;
			this.textEditMainKundenZusatz.Location = new System.Drawing.Point(88, 92);
			this.textEditMainKundenZusatz.Name = "textEditMainKundenZusatz";
			this.textEditMainKundenZusatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditMainKundenZusatz.Size = new System.Drawing.Size(376, 20);
			this.textEditMainKundenZusatz.TabIndex = 40;
			this.textEditMainKundenZusatz.Validation.Mandatory = false;
			this.textEditMainKundenZusatz.Value = null;
			// 
			// textEditMainKundenAnschrift2
			// 
			this.textEditMainKundenAnschrift2.FireRequestSelection = true;
			this.textEditMainKundenAnschrift2.Location = new System.Drawing.Point(88, 144);
			this.textEditMainKundenAnschrift2.Name = "textEditMainKundenAnschrift2";
			this.textEditMainKundenAnschrift2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.textEditMainKundenAnschrift2.Size = new System.Drawing.Size(376, 20);
			this.textEditMainKundenAnschrift2.TabIndex = 38;
			this.textEditMainKundenAnschrift2.Validation.Mandatory = false;
			this.textEditMainKundenAnschrift2.Value = null;
			// 
			// labelCustomerAddress
			// 
			this.labelCustomerAddress.LinkedEditControl = null;
			this.labelCustomerAddress.Location = new System.Drawing.Point(85, 43);
			this.labelCustomerAddress.Name = "labelCustomerAddress";
			this.labelCustomerAddress.Size = new System.Drawing.Size(181, 70);
			this.labelCustomerAddress.TabIndex = 27;
			// 
			// wpPositionSelection
			// 
			this.wpPositionSelection.Controls.Add(this.treeListPositionSelection);
			this.wpPositionSelection.DescriptionText = "Sie müssen angeben, welche Positionen der Offerte in die Rechnung übernommen werd" +
    "en sollen.";
			this.wpPositionSelection.Name = "wpPositionSelection";
			this.wpPositionSelection.Size = new System.Drawing.Size(637, 279);
			this.wpPositionSelection.Text = "Offertpositionen wählen";
			// 
			// treeListPositionSelection
			// 
			this.treeListPositionSelection.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
			this.treeListPositionSelection.Appearance.EvenRow.Options.UseBackColor = true;
			this.treeListPositionSelection.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
			this.treeListPositionSelection.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.treeListPositionSelection.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPosition,
            this.treeListColumnProductNumber,
            this.treeListColumnQuantity,
            this.treeListColumnUnit,
            this.treeListColumnUnitPrice,
            this.treeListColumnTotalPrice,
            this.treeListColumnSortOrder});
			this.treeListPositionSelection.Cursor = System.Windows.Forms.Cursors.Default;
			this.treeListPositionSelection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListPositionSelection.KeyFieldName = "Id";
			this.treeListPositionSelection.Location = new System.Drawing.Point(0, 0);
			this.treeListPositionSelection.Name = "treeListPositionSelection";
			this.treeListPositionSelection.OptionsBehavior.Editable = false;
			this.treeListPositionSelection.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListPositionSelection.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.treeListPositionSelection.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			this.treeListPositionSelection.OptionsView.EnableAppearanceEvenRow = true;
			this.treeListPositionSelection.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
			this.treeListPositionSelection.OptionsView.ShowHorzLines = false;
			this.treeListPositionSelection.OptionsView.ShowIndicator = false;
			this.treeListPositionSelection.ParentFieldName = "Parent!Key";
			this.treeListPositionSelection.SelectImageList = this.svgImageCollectionPositions;
			this.treeListPositionSelection.Size = new System.Drawing.Size(637, 279);
			this.treeListPositionSelection.TabIndex = 2;
			// 
			// treeListColumnPosition
			// 
			this.treeListColumnPosition.Caption = "Position";
			this.treeListColumnPosition.FieldName = "TextInternal";
			this.treeListColumnPosition.MinWidth = 52;
			this.treeListColumnPosition.Name = "treeListColumnPosition";
			this.treeListColumnPosition.Visible = true;
			this.treeListColumnPosition.VisibleIndex = 0;
			this.treeListColumnPosition.Width = 284;
			// 
			// treeListColumnProductNumber
			// 
			this.treeListColumnProductNumber.AppearanceCell.Options.UseTextOptions = true;
			this.treeListColumnProductNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnProductNumber.AppearanceHeader.Options.UseTextOptions = true;
			this.treeListColumnProductNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnProductNumber.Caption = "Artikel Nr.";
			this.treeListColumnProductNumber.FieldName = "Artikel Nr.";
			this.treeListColumnProductNumber.Name = "treeListColumnProductNumber";
			this.treeListColumnProductNumber.Visible = true;
			this.treeListColumnProductNumber.VisibleIndex = 1;
			this.treeListColumnProductNumber.Width = 86;
			// 
			// treeListColumnQuantity
			// 
			this.treeListColumnQuantity.AppearanceCell.Options.UseTextOptions = true;
			this.treeListColumnQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.treeListColumnQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnQuantity.Caption = "Menge";
			this.treeListColumnQuantity.FieldName = "Menge";
			this.treeListColumnQuantity.Name = "treeListColumnQuantity";
			this.treeListColumnQuantity.Visible = true;
			this.treeListColumnQuantity.VisibleIndex = 2;
			this.treeListColumnQuantity.Width = 50;
			// 
			// treeListColumnUnit
			// 
			this.treeListColumnUnit.Caption = "Einheit";
			this.treeListColumnUnit.FieldName = "Einheit";
			this.treeListColumnUnit.Name = "treeListColumnUnit";
			this.treeListColumnUnit.Visible = true;
			this.treeListColumnUnit.VisibleIndex = 3;
			this.treeListColumnUnit.Width = 41;
			// 
			// treeListColumnUnitPrice
			// 
			this.treeListColumnUnitPrice.AppearanceCell.Options.UseTextOptions = true;
			this.treeListColumnUnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.treeListColumnUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnUnitPrice.Caption = "Einzelpreis";
			this.treeListColumnUnitPrice.FieldName = "Einzelpreis";
			this.treeListColumnUnitPrice.Format.FormatString = "#,##0.00##";
			this.treeListColumnUnitPrice.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.treeListColumnUnitPrice.Name = "treeListColumnUnitPrice";
			this.treeListColumnUnitPrice.Visible = true;
			this.treeListColumnUnitPrice.VisibleIndex = 4;
			this.treeListColumnUnitPrice.Width = 66;
			// 
			// treeListColumnTotalPrice
			// 
			this.treeListColumnTotalPrice.AppearanceCell.Options.UseTextOptions = true;
			this.treeListColumnTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.treeListColumnTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumnTotalPrice.Caption = "Total";
			this.treeListColumnTotalPrice.FieldName = "Total";
			this.treeListColumnTotalPrice.Name = "treeListColumnTotalPrice";
			this.treeListColumnTotalPrice.Visible = true;
			this.treeListColumnTotalPrice.VisibleIndex = 5;
			this.treeListColumnTotalPrice.Width = 108;
			// 
			// treeListColumnSortOrder
			// 
			this.treeListColumnSortOrder.Caption = "Reihenfolge";
			this.treeListColumnSortOrder.FieldName = "Reihenfolge";
			this.treeListColumnSortOrder.Name = "treeListColumnSortOrder";
			this.treeListColumnSortOrder.SortOrder = System.Windows.Forms.SortOrder.Ascending;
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
			// wpSummary
			// 
			this.wpSummary.Controls.Add(this.checkEditOfferInactive);
			this.wpSummary.Controls.Add(this.labelControl10);
			this.wpSummary.Controls.Add(this.labelOfferPositionsToAdoptCount);
			this.wpSummary.Controls.Add(this.labelOfferCustomerAddress);
			this.wpSummary.Controls.Add(this.labelOfferCustomerNr);
			this.wpSummary.Controls.Add(this.labelOfferNr);
			this.wpSummary.Controls.Add(this.labelControl13);
			this.wpSummary.Controls.Add(this.labelControl5);
			this.wpSummary.DescriptionText = "";
			this.wpSummary.Name = "wpSummary";
			this.wpSummary.Size = new System.Drawing.Size(637, 279);
			this.wpSummary.Text = "Zusammenfassung";
			// 
			// checkEditOfferInactive
			// 
			this.checkEditOfferInactive.Location = new System.Drawing.Point(14, 188);
			this.checkEditOfferInactive.Name = "checkEditOfferInactive";
			this.checkEditOfferInactive.Properties.Caption = "Offertenstatus nach Verarbeitung auf inaktiv setzen.";
			this.checkEditOfferInactive.Size = new System.Drawing.Size(306, 18);
			this.checkEditOfferInactive.TabIndex = 20;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(16, 20);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(65, 13);
			this.labelControl10.TabIndex = 13;
			this.labelControl10.Text = "Offerten-Nr.:";
			// 
			// labelOfferPositionsToAdoptCount
			// 
			this.labelOfferPositionsToAdoptCount.Location = new System.Drawing.Point(144, 39);
			this.labelOfferPositionsToAdoptCount.Name = "labelOfferPositionsToAdoptCount";
			this.labelOfferPositionsToAdoptCount.Size = new System.Drawing.Size(69, 13);
			this.labelOfferPositionsToAdoptCount.TabIndex = 17;
			this.labelOfferPositionsToAdoptCount.Text = "labelControl14";
			// 
			// labelOfferCustomerAddress
			// 
			this.labelOfferCustomerAddress.Appearance.Options.UseTextOptions = true;
			this.labelOfferCustomerAddress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelOfferCustomerAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelOfferCustomerAddress.Location = new System.Drawing.Point(144, 77);
			this.labelOfferCustomerAddress.Name = "labelOfferCustomerAddress";
			this.labelOfferCustomerAddress.Size = new System.Drawing.Size(211, 86);
			this.labelOfferCustomerAddress.TabIndex = 19;
			this.labelOfferCustomerAddress.Text = "labelControl14";
			// 
			// labelOfferCustomerNr
			// 
			this.labelOfferCustomerNr.Location = new System.Drawing.Point(144, 58);
			this.labelOfferCustomerNr.Name = "labelOfferCustomerNr";
			this.labelOfferCustomerNr.Size = new System.Drawing.Size(69, 13);
			this.labelOfferCustomerNr.TabIndex = 18;
			this.labelOfferCustomerNr.Text = "labelControl14";
			// 
			// labelOfferNr
			// 
			this.labelOfferNr.Location = new System.Drawing.Point(144, 20);
			this.labelOfferNr.Name = "labelOfferNr";
			this.labelOfferNr.Size = new System.Drawing.Size(67, 13);
			this.labelOfferNr.TabIndex = 16;
			this.labelOfferNr.Text = "[labelOfferNr]";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(16, 39);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(118, 13);
			this.labelControl13.TabIndex = 15;
			this.labelControl13.Text = "Ausgewählte Positionen:";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(16, 58);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(55, 13);
			this.labelControl5.TabIndex = 14;
			this.labelControl5.Text = "Kunden-Nr:";
			// 
			// ProposalToInvoiceWizardView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(669, 422);
			this.Controls.Add(this.wizardControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProposalToInvoiceWizardView.IconOptions.Icon")));
			this.Name = "ProposalToInvoiceWizardView";
			this.Text = "Rechnungs-Assistent";
			this.WindowTitle = "Rechnungs-Assistent";
			this.WizardControl = this.wizardControl1;
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.wpFinish.ResumeLayout(false);
			this.wpFinish.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPrintOrderPreview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCloseFormOffer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOpenInvoice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCustomer.Properties)).EndInit();
			this.wpCustomerInfo.ResumeLayout(false);
			this.wpCustomerInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditKundeStaat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenVorname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMainKundenOrt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMainKundenPlz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainKundenSprache.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelMainKundenOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelMainKundenPlz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelMainKundenLand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditMainKundenLand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenAnschrift1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenZusatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMainKundenAnschrift2.Properties)).EndInit();
			this.wpPositionSelection.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeListPositionSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).EndInit();
            this.wpSummary.ResumeLayout(false);
			this.wpSummary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOfferInactive.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
