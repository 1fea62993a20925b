namespace TelviTo.WinForms.ReportMgmt.Views
{
    partial class ReportPrintDialogView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPrintDialogView));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dropDownButtonDefault = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuDefault = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemRevertUserSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerDefault = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelCustomPrinterTraySettings = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditTrayStandard = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPrintWatermarksOnLastPage = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintWatermarksOnFirstPage = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintWatermarksOnStandardPAge = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditTrayFirstPage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTrayLastPage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditPrinterSettingsInfo = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditUseLocalSettings = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseCentralSettings = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlPrinter = new DevExpress.XtraEditors.GroupControl();
            this.labelPrinterLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelPrinterType = new DevExpress.XtraEditors.LabelControl();
            this.labelPrinterStatus = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPrinters = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPrinterSettings = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPageRange = new DevExpress.XtraEditors.TextEdit();
            this.checkEditPageRangePages = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPageRangeAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditAnzahlExemplare = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomPrinterTraySettings)).BeginInit();
            this.panelCustomPrinterTraySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayStandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnLastPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnFirstPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnStandardPAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayFirstPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayLastPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPrinterSettingsInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLocalSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCentralSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPrinter)).BeginInit();
            this.groupControlPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPageRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPageRangePages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPageRangeAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzahlExemplare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.dropDownButtonDefault);
            this.panelControl1.Controls.Add(this.simpleButtonCancel);
            this.panelControl1.Controls.Add(this.simpleButtonPrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(5, 490);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(572, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // dropDownButtonDefault
            // 
            this.dropDownButtonDefault.DropDownControl = this.popupMenuDefault;
            this.dropDownButtonDefault.Location = new System.Drawing.Point(3, 6);
            this.dropDownButtonDefault.Name = "dropDownButtonDefault";
            this.dropDownButtonDefault.Size = new System.Drawing.Size(234, 23);
            this.dropDownButtonDefault.TabIndex = 1;
            this.dropDownButtonDefault.Text = "Schachtsteuerung als Standard festlegen";
            // 
            // popupMenuDefault
            // 
            this.popupMenuDefault.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRevertUserSettings)});
            this.popupMenuDefault.Manager = this.barManagerDefault;
            this.popupMenuDefault.Name = "popupMenuDefault";
            // 
            // barButtonItemRevertUserSettings
            // 
            this.barButtonItemRevertUserSettings.Caption = "Benutzereinstellungen zurücksetzen";
            this.barButtonItemRevertUserSettings.Id = 0;
            this.barButtonItemRevertUserSettings.Name = "barButtonItemRevertUserSettings";
            // 
            // barManagerDefault
            // 
            this.barManagerDefault.DockControls.Add(this.barDockControlTop);
            this.barManagerDefault.DockControls.Add(this.barDockControlBottom);
            this.barManagerDefault.DockControls.Add(this.barDockControlLeft);
            this.barManagerDefault.DockControls.Add(this.barDockControlRight);
            this.barManagerDefault.Form = this;
            this.barManagerDefault.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemRevertUserSettings});
            this.barManagerDefault.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 5);
            this.barDockControlTop.Manager = this.barManagerDefault;
            this.barDockControlTop.Size = new System.Drawing.Size(572, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 523);
            this.barDockControlBottom.Manager = this.barManagerDefault;
            this.barDockControlBottom.Size = new System.Drawing.Size(572, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 5);
            this.barDockControlLeft.Manager = this.barManagerDefault;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 518);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(577, 5);
            this.barDockControlRight.Manager = this.barManagerDefault;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 518);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(491, 6);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 0;
            this.simpleButtonCancel.Text = "&Abbrechen";
            // 
            // simpleButtonPrint
            // 
            this.simpleButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonPrint.Location = new System.Drawing.Point(410, 6);
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonPrint.TabIndex = 0;
            this.simpleButtonPrint.Text = "&Ok";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.panelCustomPrinterTraySettings);
            this.groupControl2.Controls.Add(this.memoEditPrinterSettingsInfo);
            this.groupControl2.Controls.Add(this.checkEditUseLocalSettings);
            this.groupControl2.Controls.Add(this.checkEditUseCentralSettings);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(8, 233);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(569, 242);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Druckerschachtsteuerung";
            // 
            // panelCustomPrinterTraySettings
            // 
            this.panelCustomPrinterTraySettings.Controls.Add(this.comboBoxEditTrayStandard);
            this.panelCustomPrinterTraySettings.Controls.Add(this.labelControl4);
            this.panelCustomPrinterTraySettings.Controls.Add(this.checkEditPrintWatermarksOnLastPage);
            this.panelCustomPrinterTraySettings.Controls.Add(this.checkEditPrintWatermarksOnFirstPage);
            this.panelCustomPrinterTraySettings.Controls.Add(this.checkEditPrintWatermarksOnStandardPAge);
            this.panelCustomPrinterTraySettings.Controls.Add(this.comboBoxEditTrayFirstPage);
            this.panelCustomPrinterTraySettings.Controls.Add(this.comboBoxEditTrayLastPage);
            this.panelCustomPrinterTraySettings.Controls.Add(this.labelControl3);
            this.panelCustomPrinterTraySettings.Controls.Add(this.labelControl2);
            this.panelCustomPrinterTraySettings.Location = new System.Drawing.Point(39, 151);
            this.panelCustomPrinterTraySettings.Name = "panelCustomPrinterTraySettings";
            this.panelCustomPrinterTraySettings.Size = new System.Drawing.Size(526, 86);
            this.panelCustomPrinterTraySettings.TabIndex = 10;
            // 
            // comboBoxEditTrayStandard
            // 
            this.comboBoxEditTrayStandard.Location = new System.Drawing.Point(121, 7);
            this.comboBoxEditTrayStandard.Name = "comboBoxEditTrayStandard";
            this.comboBoxEditTrayStandard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTrayStandard.Size = new System.Drawing.Size(189, 20);
            this.comboBoxEditTrayStandard.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Letzte Seite";
            // 
            // checkEditPrintWatermarksOnLastPage
            // 
            this.checkEditPrintWatermarksOnLastPage.Location = new System.Drawing.Point(319, 59);
            this.checkEditPrintWatermarksOnLastPage.Name = "checkEditPrintWatermarksOnLastPage";
            this.checkEditPrintWatermarksOnLastPage.Properties.Caption = "Wasserzeichen drucken";
            this.checkEditPrintWatermarksOnLastPage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditPrintWatermarksOnLastPage.Size = new System.Drawing.Size(151, 18);
            this.checkEditPrintWatermarksOnLastPage.TabIndex = 2;
            // 
            // checkEditPrintWatermarksOnFirstPage
            // 
            this.checkEditPrintWatermarksOnFirstPage.Location = new System.Drawing.Point(319, 33);
            this.checkEditPrintWatermarksOnFirstPage.Name = "checkEditPrintWatermarksOnFirstPage";
            this.checkEditPrintWatermarksOnFirstPage.Properties.Caption = "Wasserzeichen drucken";
            this.checkEditPrintWatermarksOnFirstPage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditPrintWatermarksOnFirstPage.Size = new System.Drawing.Size(151, 18);
            this.checkEditPrintWatermarksOnFirstPage.TabIndex = 2;
            // 
            // checkEditPrintWatermarksOnStandardPAge
            // 
            this.checkEditPrintWatermarksOnStandardPAge.Location = new System.Drawing.Point(319, 7);
            this.checkEditPrintWatermarksOnStandardPAge.Name = "checkEditPrintWatermarksOnStandardPAge";
            this.checkEditPrintWatermarksOnStandardPAge.Properties.Caption = "Wasserzeichen drucken";
            this.checkEditPrintWatermarksOnStandardPAge.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditPrintWatermarksOnStandardPAge.Size = new System.Drawing.Size(151, 18);
            this.checkEditPrintWatermarksOnStandardPAge.TabIndex = 2;
            // 
            // comboBoxEditTrayFirstPage
            // 
            this.comboBoxEditTrayFirstPage.Location = new System.Drawing.Point(121, 33);
            this.comboBoxEditTrayFirstPage.Name = "comboBoxEditTrayFirstPage";
            this.comboBoxEditTrayFirstPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTrayFirstPage.Size = new System.Drawing.Size(189, 20);
            this.comboBoxEditTrayFirstPage.TabIndex = 1;
            // 
            // comboBoxEditTrayLastPage
            // 
            this.comboBoxEditTrayLastPage.Location = new System.Drawing.Point(121, 59);
            this.comboBoxEditTrayLastPage.Name = "comboBoxEditTrayLastPage";
            this.comboBoxEditTrayLastPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTrayLastPage.Size = new System.Drawing.Size(189, 20);
            this.comboBoxEditTrayLastPage.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(108, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Erste Seite (Deckblatt)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Standard";
            // 
            // memoEditPrinterSettingsInfo
            // 
            this.memoEditPrinterSettingsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditPrinterSettingsInfo.Location = new System.Drawing.Point(39, 52);
            this.memoEditPrinterSettingsInfo.Name = "memoEditPrinterSettingsInfo";
            this.memoEditPrinterSettingsInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditPrinterSettingsInfo.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditPrinterSettingsInfo.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditPrinterSettingsInfo.Properties.Appearance.Options.UseFont = true;
            this.memoEditPrinterSettingsInfo.Properties.ReadOnly = true;
            this.memoEditPrinterSettingsInfo.Properties.UseReadOnlyAppearance = false;
            this.memoEditPrinterSettingsInfo.Size = new System.Drawing.Size(523, 69);
            this.memoEditPrinterSettingsInfo.TabIndex = 1;
            // 
            // checkEditUseLocalSettings
            // 
            this.checkEditUseLocalSettings.Location = new System.Drawing.Point(5, 127);
            this.checkEditUseLocalSettings.Name = "checkEditUseLocalSettings";
            this.checkEditUseLocalSettings.Properties.Caption = "Lokale Einstellungen";
            this.checkEditUseLocalSettings.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUseLocalSettings.Properties.RadioGroupIndex = 0;
            this.checkEditUseLocalSettings.Size = new System.Drawing.Size(200, 20);
            this.checkEditUseLocalSettings.TabIndex = 0;
            this.checkEditUseLocalSettings.TabStop = false;
            // 
            // checkEditUseCentralSettings
            // 
            this.checkEditUseCentralSettings.EditValue = true;
            this.checkEditUseCentralSettings.Location = new System.Drawing.Point(5, 27);
            this.checkEditUseCentralSettings.Name = "checkEditUseCentralSettings";
            this.checkEditUseCentralSettings.Properties.Caption = "Zentrale Einstellungen verwenden";
            this.checkEditUseCentralSettings.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUseCentralSettings.Properties.RadioGroupIndex = 0;
            this.checkEditUseCentralSettings.Size = new System.Drawing.Size(254, 20);
            this.checkEditUseCentralSettings.TabIndex = 0;
            // 
            // groupControlPrinter
            // 
            this.groupControlPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlPrinter.Controls.Add(this.labelPrinterLocation);
            this.groupControlPrinter.Controls.Add(this.labelPrinterType);
            this.groupControlPrinter.Controls.Add(this.labelPrinterStatus);
            this.groupControlPrinter.Controls.Add(this.comboBoxEditPrinters);
            this.groupControlPrinter.Controls.Add(this.labelControl8);
            this.groupControlPrinter.Controls.Add(this.labelControl7);
            this.groupControlPrinter.Controls.Add(this.labelControl6);
            this.groupControlPrinter.Controls.Add(this.labelControl5);
            this.groupControlPrinter.Controls.Add(this.buttonPrinterSettings);
            this.groupControlPrinter.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlPrinter.Location = new System.Drawing.Point(8, 8);
            this.groupControlPrinter.Name = "groupControlPrinter";
            this.groupControlPrinter.Size = new System.Drawing.Size(569, 117);
            this.groupControlPrinter.TabIndex = 0;
            this.groupControlPrinter.Text = "Drucker";
            // 
            // labelPrinterLocation
            // 
            this.labelPrinterLocation.Location = new System.Drawing.Point(74, 96);
            this.labelPrinterLocation.Name = "labelPrinterLocation";
            this.labelPrinterLocation.Size = new System.Drawing.Size(24, 13);
            this.labelPrinterLocation.TabIndex = 10;
            this.labelPrinterLocation.Text = "[Ort]";
            // 
            // labelPrinterType
            // 
            this.labelPrinterType.Location = new System.Drawing.Point(74, 77);
            this.labelPrinterType.Name = "labelPrinterType";
            this.labelPrinterType.Size = new System.Drawing.Size(67, 13);
            this.labelPrinterType.TabIndex = 9;
            this.labelPrinterType.Text = "[Printer Type]";
            // 
            // labelPrinterStatus
            // 
            this.labelPrinterStatus.Location = new System.Drawing.Point(74, 58);
            this.labelPrinterStatus.Name = "labelPrinterStatus";
            this.labelPrinterStatus.Size = new System.Drawing.Size(74, 13);
            this.labelPrinterStatus.TabIndex = 8;
            this.labelPrinterStatus.Text = "[Printer Status]";
            // 
            // comboBoxEditPrinters
            // 
            this.comboBoxEditPrinters.Location = new System.Drawing.Point(74, 32);
            this.comboBoxEditPrinters.Name = "comboBoxEditPrinters";
            this.comboBoxEditPrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPrinters.Properties.SmallImages = this.svgImageCollection1;
            this.comboBoxEditPrinters.Properties.Sorted = true;
            this.comboBoxEditPrinters.Size = new System.Drawing.Size(398, 20);
            this.comboBoxEditPrinters.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 96);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Ort:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(22, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Typ:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Status:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Name:";
            // 
            // buttonPrinterSettings
            // 
            this.buttonPrinterSettings.Location = new System.Drawing.Point(478, 31);
            this.buttonPrinterSettings.Name = "buttonPrinterSettings";
            this.buttonPrinterSettings.Size = new System.Drawing.Size(85, 22);
            this.buttonPrinterSettings.TabIndex = 1;
            this.buttonPrinterSettings.Text = "Eigenschaften";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.textEditPageRange);
            this.groupControl1.Controls.Add(this.checkEditPageRangePages);
            this.groupControl1.Controls.Add(this.checkEditPageRangeAll);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(8, 131);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(252, 96);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Seitenbereich";
            // 
            // labelControl9
            // 
            this.labelControl9.Enabled = false;
            this.labelControl9.Location = new System.Drawing.Point(74, 81);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(114, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Bsp.: 5-15 oder 1-4,6-9";
            // 
            // textEditPageRange
            // 
            this.textEditPageRange.Enabled = false;
            this.textEditPageRange.Location = new System.Drawing.Point(74, 55);
            this.textEditPageRange.MenuManager = this.barManagerDefault;
            this.textEditPageRange.Name = "textEditPageRange";
            this.textEditPageRange.Properties.Mask.EditMask = "(\\d+(-\\d+)?)(,(\\d+(-\\d+)?))*";
            this.textEditPageRange.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditPageRange.Properties.Mask.ShowPlaceHolders = false;
            this.textEditPageRange.Size = new System.Drawing.Size(173, 20);
            this.textEditPageRange.TabIndex = 1;
            // 
            // checkEditPageRangePages
            // 
            this.checkEditPageRangePages.Enabled = false;
            this.checkEditPageRangePages.Location = new System.Drawing.Point(7, 57);
            this.checkEditPageRangePages.Name = "checkEditPageRangePages";
            this.checkEditPageRangePages.Properties.Caption = "Seiten:";
            this.checkEditPageRangePages.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditPageRangePages.Properties.RadioGroupIndex = 1;
            this.checkEditPageRangePages.Size = new System.Drawing.Size(61, 20);
            this.checkEditPageRangePages.TabIndex = 0;
            this.checkEditPageRangePages.TabStop = false;
            // 
            // checkEditPageRangeAll
            // 
            this.checkEditPageRangeAll.EditValue = true;
            this.checkEditPageRangeAll.Location = new System.Drawing.Point(7, 36);
            this.checkEditPageRangeAll.Name = "checkEditPageRangeAll";
            this.checkEditPageRangeAll.Properties.Caption = "Alle";
            this.checkEditPageRangeAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditPageRangeAll.Properties.RadioGroupIndex = 1;
            this.checkEditPageRangeAll.Size = new System.Drawing.Size(75, 20);
            this.checkEditPageRangeAll.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.spinEditAnzahlExemplare);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(266, 131);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(314, 96);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Exemplare";
            // 
            // spinEditAnzahlExemplare
            // 
            this.spinEditAnzahlExemplare.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAnzahlExemplare.Location = new System.Drawing.Point(102, 31);
            this.spinEditAnzahlExemplare.Name = "spinEditAnzahlExemplare";
            this.spinEditAnzahlExemplare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAnzahlExemplare.Properties.IsFloatValue = false;
            this.spinEditAnzahlExemplare.Properties.Mask.EditMask = "N00";
            this.spinEditAnzahlExemplare.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spinEditAnzahlExemplare.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAnzahlExemplare.Size = new System.Drawing.Size(76, 20);
            this.spinEditAnzahlExemplare.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Anzahl Exemplare:";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("print", "image://svgimages/dashboards/print.svg");
            this.svgImageCollection1.Add("defaultprinter", "image://svgimages/outlook inspired/defaultprinter.svg");
            // 
            // ReportPrintDialogView
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 528);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControlPrinter);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReportPrintDialogView.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportPrintDialogView";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.SaveAndRestoreClientSize = false;
            this.Text = "Drucken";
            this.WindowTitle = "Drucken";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomPrinterTraySettings)).EndInit();
            this.panelCustomPrinterTraySettings.ResumeLayout(false);
            this.panelCustomPrinterTraySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayStandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnLastPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnFirstPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintWatermarksOnStandardPAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayFirstPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrayLastPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPrinterSettingsInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLocalSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCentralSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPrinter)).EndInit();
            this.groupControlPrinter.ResumeLayout(false);
            this.groupControlPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPageRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPageRangePages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPageRangeAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzahlExemplare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constants

        private const int ImageIndex_Printer = 0;
        private const int ImageIndex_PrinterDefault = 1;

        #endregion

        #region Member Variables

        private Lorsanix.Framework.Printing.IPrinterService printerService;
        private Lorsanix.Business.Entities.ReportMgmt.ReportPrinterSetting localSettings;
        private Lorsanix.Framework.UI.WinForms.Forms.Command cmdShowPrinterPreferencesDialog;
        private Lorsanix.Framework.UI.WinForms.Forms.Command cmdSaveSettingsAsDefault;
        private Lorsanix.Framework.UI.WinForms.Forms.Command cmdDeleteLocalUserSettings;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditUseLocalSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditUseCentralSettings;
        private DevExpress.XtraEditors.GroupControl groupControlPrinter;
        private DevExpress.XtraEditors.MemoEdit memoEditPrinterSettingsInfo;
        private DevExpress.XtraEditors.SimpleButton buttonPrinterSettings;

        private DevExpress.XtraEditors.CheckEdit checkEditPrintWatermarksOnFirstPage;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrayFirstPage;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrayStandard;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintWatermarksOnStandardPAge;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrayLastPage;
        private DevExpress.XtraEditors.PanelControl panelCustomPrinterTraySettings;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SpinEdit spinEditAnzahlExemplare;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelPrinterStatus;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxEditPrinters;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelPrinterLocation;
        private DevExpress.XtraEditors.LabelControl labelPrinterType;
        private DevExpress.XtraEditors.CheckEdit checkEditPageRangeAll;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonDefault;
        private DevExpress.XtraBars.PopupMenu popupMenuDefault;
        private DevExpress.XtraBars.BarManager barManagerDefault;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRevertUserSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintWatermarksOnLastPage;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditPageRange;
        private DevExpress.XtraEditors.CheckEdit checkEditPageRangePages;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        #endregion
    }
}
