using Framework = Lorsanix.Framework;
namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    partial class FinanceExportHistoryListView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApplikationsBenutzer = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditJournalDatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditJournalNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditSystemPC = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditSystemBenutzer = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditUserId = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditAbacusFibuLight = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.checkEditExportZeroBetrag = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditVerdichtungZahlungsbuchungen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditVerdichtungRechnungsbuchungen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditExportDateiMD5 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditExportDatei = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditRundung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMwstMethode = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditExportSchnittstelle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditSchnittstellenId = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditExportDatum = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJournalNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportSchnittstelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportMwstMethode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerdichtungRechnungsbuchungen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsbuchungenVerdichtung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomainUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplikationsBenutzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemBenutzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbacusFibuLight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExportZeroBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungZahlungsbuchungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungRechnungsbuchungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportDateiMD5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRundung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMwstMethode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportSchnittstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSchnittstellenId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(916, 355);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Benutzer";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem15});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 258);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(910, 91);
            this.layoutControlGroup2.Text = "Benutzer";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEditApplikationsBenutzer;
            this.layoutControlItem13.CustomizationFormText = "Applikations-Benutzer";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Applikations-Benutzer";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(166, 13);
            // 
            // textEditApplikationsBenutzer
            // 
            this.textEditApplikationsBenutzer.IgnoreClearValue = true;
            this.textEditApplikationsBenutzer.IgnoreReadOnly = true;
            this.textEditApplikationsBenutzer.Location = new System.Drawing.Point(186, 294);
            this.textEditApplikationsBenutzer.Name = "textEditApplikationsBenutzer";
            this.textEditApplikationsBenutzer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditApplikationsBenutzer.Properties.ReadOnly = true;
            this.textEditApplikationsBenutzer.RaiseAnyChangeEvent = false;
            this.textEditApplikationsBenutzer.Size = new System.Drawing.Size(202, 20);
            this.textEditApplikationsBenutzer.StyleController = this.layoutControl1;
            this.textEditApplikationsBenutzer.TabIndex = 16;
            this.textEditApplikationsBenutzer.TabStop = false;
            this.textEditApplikationsBenutzer.Validation.Mandatory = false;
            this.textEditApplikationsBenutzer.Value = null;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.textEditJournalDatum);
            this.layoutControl1.Controls.Add(this.textEditJournalNr);
            this.layoutControl1.Controls.Add(this.textEditSystemPC);
            this.layoutControl1.Controls.Add(this.textEditSystemBenutzer);
            this.layoutControl1.Controls.Add(this.textEditApplikationsBenutzer);
            this.layoutControl1.Controls.Add(this.textEditUserId);
            this.layoutControl1.Controls.Add(this.checkEditAbacusFibuLight);
            this.layoutControl1.Controls.Add(this.checkEditExportZeroBetrag);
            this.layoutControl1.Controls.Add(this.textEditVerdichtungZahlungsbuchungen);
            this.layoutControl1.Controls.Add(this.textEditVerdichtungRechnungsbuchungen);
            this.layoutControl1.Controls.Add(this.textEditExportDateiMD5);
            this.layoutControl1.Controls.Add(this.textEditExportDatei);
            this.layoutControl1.Controls.Add(this.textEditRundung);
            this.layoutControl1.Controls.Add(this.textEditMwstMethode);
            this.layoutControl1.Controls.Add(this.textEditExportSchnittstelle);
            this.layoutControl1.Controls.Add(this.textEditSchnittstellenId);
            this.layoutControl1.Controls.Add(this.textEditExportDatum);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(819, 469, 250, 350);
            this.layoutControl1.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(933, 339);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditJournalDatum
            // 
            this.textEditJournalDatum.IgnoreClearValue = true;
            this.textEditJournalDatum.IgnoreReadOnly = true;
            this.textEditJournalDatum.Location = new System.Drawing.Point(561, 36);
            this.textEditJournalDatum.Name = "textEditJournalDatum";
            this.textEditJournalDatum.Properties.Mask.EditMask = "d";
            this.textEditJournalDatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEditJournalDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditJournalDatum.Properties.ReadOnly = true;
            this.textEditJournalDatum.Size = new System.Drawing.Size(338, 20);
            this.textEditJournalDatum.StyleController = this.layoutControl1;
            this.textEditJournalDatum.TabIndex = 20;
            this.textEditJournalDatum.TabStop = false;
            this.textEditJournalDatum.Validation.Mandatory = false;
            this.textEditJournalDatum.Value = null;
            // 
            // textEditJournalNr
            // 
            this.textEditJournalNr.IgnoreClearValue = true;
            this.textEditJournalNr.IgnoreReadOnly = true;
            this.textEditJournalNr.Location = new System.Drawing.Point(186, 36);
            this.textEditJournalNr.Name = "textEditJournalNr";
            this.textEditJournalNr.Properties.Mask.EditMask = "n0";
            this.textEditJournalNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditJournalNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditJournalNr.Properties.ReadOnly = true;
            this.textEditJournalNr.Size = new System.Drawing.Size(202, 20);
            this.textEditJournalNr.StyleController = this.layoutControl1;
            this.textEditJournalNr.TabIndex = 19;
            this.textEditJournalNr.TabStop = false;
            this.textEditJournalNr.Validation.Mandatory = false;
            this.textEditJournalNr.Value = null;
            // 
            // textEditSystemPC
            // 
            this.textEditSystemPC.IgnoreClearValue = true;
            this.textEditSystemPC.IgnoreReadOnly = true;
            this.textEditSystemPC.Location = new System.Drawing.Point(561, 318);
            this.textEditSystemPC.Name = "textEditSystemPC";
            this.textEditSystemPC.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSystemPC.Properties.ReadOnly = true;
            this.textEditSystemPC.RaiseAnyChangeEvent = false;
            this.textEditSystemPC.Size = new System.Drawing.Size(338, 20);
            this.textEditSystemPC.StyleController = this.layoutControl1;
            this.textEditSystemPC.TabIndex = 18;
            this.textEditSystemPC.TabStop = false;
            this.textEditSystemPC.Validation.Mandatory = false;
            this.textEditSystemPC.Value = null;
            // 
            // textEditSystemBenutzer
            // 
            this.textEditSystemBenutzer.IgnoreClearValue = true;
            this.textEditSystemBenutzer.IgnoreReadOnly = true;
            this.textEditSystemBenutzer.Location = new System.Drawing.Point(186, 318);
            this.textEditSystemBenutzer.Name = "textEditSystemBenutzer";
            this.textEditSystemBenutzer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSystemBenutzer.Properties.ReadOnly = true;
            this.textEditSystemBenutzer.RaiseAnyChangeEvent = false;
            this.textEditSystemBenutzer.Size = new System.Drawing.Size(202, 20);
            this.textEditSystemBenutzer.StyleController = this.layoutControl1;
            this.textEditSystemBenutzer.TabIndex = 17;
            this.textEditSystemBenutzer.TabStop = false;
            this.textEditSystemBenutzer.Validation.Mandatory = false;
            this.textEditSystemBenutzer.Value = null;
            // 
            // textEditUserId
            // 
            this.textEditUserId.IgnoreClearValue = true;
            this.textEditUserId.IgnoreReadOnly = true;
            this.textEditUserId.Location = new System.Drawing.Point(561, 294);
            this.textEditUserId.Name = "textEditUserId";
            this.textEditUserId.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditUserId.Properties.ReadOnly = true;
            this.textEditUserId.RaiseAnyChangeEvent = false;
            this.textEditUserId.Size = new System.Drawing.Size(338, 20);
            this.textEditUserId.StyleController = this.layoutControl1;
            this.textEditUserId.TabIndex = 15;
            this.textEditUserId.TabStop = false;
            this.textEditUserId.Validation.Mandatory = false;
            this.textEditUserId.Value = null;
            // 
            // checkEditAbacusFibuLight
            // 
            this.checkEditAbacusFibuLight.IgnoreClearValue = true;
            this.checkEditAbacusFibuLight.IgnoreReadOnly = true;
            this.checkEditAbacusFibuLight.Location = new System.Drawing.Point(561, 204);
            this.checkEditAbacusFibuLight.Name = "checkEditAbacusFibuLight";
            this.checkEditAbacusFibuLight.Properties.Caption = "";
            this.checkEditAbacusFibuLight.Properties.ReadOnly = true;
            this.checkEditAbacusFibuLight.RaiseAnyChangeEvent = false;
            this.checkEditAbacusFibuLight.ReadOnly = true;
            this.checkEditAbacusFibuLight.Size = new System.Drawing.Size(338, 19);
            this.checkEditAbacusFibuLight.StyleController = this.layoutControl1;
            this.checkEditAbacusFibuLight.TabIndex = 14;
            this.checkEditAbacusFibuLight.TabStop = false;
            this.checkEditAbacusFibuLight.Validation.Mandatory = false;
            this.checkEditAbacusFibuLight.Value = false;
            // 
            // checkEditExportZeroBetrag
            // 
            this.checkEditExportZeroBetrag.IgnoreClearValue = true;
            this.checkEditExportZeroBetrag.IgnoreReadOnly = true;
            this.checkEditExportZeroBetrag.Location = new System.Drawing.Point(186, 204);
            this.checkEditExportZeroBetrag.Name = "checkEditExportZeroBetrag";
            this.checkEditExportZeroBetrag.Properties.Caption = "";
            this.checkEditExportZeroBetrag.Properties.ReadOnly = true;
            this.checkEditExportZeroBetrag.RaiseAnyChangeEvent = false;
            this.checkEditExportZeroBetrag.ReadOnly = true;
            this.checkEditExportZeroBetrag.Size = new System.Drawing.Size(202, 19);
            this.checkEditExportZeroBetrag.StyleController = this.layoutControl1;
            this.checkEditExportZeroBetrag.TabIndex = 13;
            this.checkEditExportZeroBetrag.TabStop = false;
            this.checkEditExportZeroBetrag.Validation.Mandatory = false;
            this.checkEditExportZeroBetrag.Value = false;
            // 
            // textEditVerdichtungZahlungsbuchungen
            // 
            this.textEditVerdichtungZahlungsbuchungen.IgnoreClearValue = true;
            this.textEditVerdichtungZahlungsbuchungen.IgnoreReadOnly = true;
            this.textEditVerdichtungZahlungsbuchungen.Location = new System.Drawing.Point(561, 180);
            this.textEditVerdichtungZahlungsbuchungen.Name = "textEditVerdichtungZahlungsbuchungen";
            this.textEditVerdichtungZahlungsbuchungen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditVerdichtungZahlungsbuchungen.Properties.ReadOnly = true;
            this.textEditVerdichtungZahlungsbuchungen.RaiseAnyChangeEvent = false;
            this.textEditVerdichtungZahlungsbuchungen.Size = new System.Drawing.Size(338, 20);
            this.textEditVerdichtungZahlungsbuchungen.StyleController = this.layoutControl1;
            this.textEditVerdichtungZahlungsbuchungen.TabIndex = 12;
            this.textEditVerdichtungZahlungsbuchungen.TabStop = false;
            this.textEditVerdichtungZahlungsbuchungen.Validation.Mandatory = false;
            this.textEditVerdichtungZahlungsbuchungen.Value = null;
            // 
            // textEditVerdichtungRechnungsbuchungen
            // 
            this.textEditVerdichtungRechnungsbuchungen.IgnoreClearValue = true;
            this.textEditVerdichtungRechnungsbuchungen.IgnoreReadOnly = true;
            this.textEditVerdichtungRechnungsbuchungen.Location = new System.Drawing.Point(186, 180);
            this.textEditVerdichtungRechnungsbuchungen.Name = "textEditVerdichtungRechnungsbuchungen";
            this.textEditVerdichtungRechnungsbuchungen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditVerdichtungRechnungsbuchungen.Properties.ReadOnly = true;
            this.textEditVerdichtungRechnungsbuchungen.RaiseAnyChangeEvent = false;
            this.textEditVerdichtungRechnungsbuchungen.Size = new System.Drawing.Size(202, 20);
            this.textEditVerdichtungRechnungsbuchungen.StyleController = this.layoutControl1;
            this.textEditVerdichtungRechnungsbuchungen.TabIndex = 11;
            this.textEditVerdichtungRechnungsbuchungen.TabStop = false;
            this.textEditVerdichtungRechnungsbuchungen.Validation.Mandatory = false;
            this.textEditVerdichtungRechnungsbuchungen.Value = null;
            // 
            // textEditExportDateiMD5
            // 
            this.textEditExportDateiMD5.IgnoreClearValue = true;
            this.textEditExportDateiMD5.IgnoreReadOnly = true;
            this.textEditExportDateiMD5.Location = new System.Drawing.Point(186, 132);
            this.textEditExportDateiMD5.Name = "textEditExportDateiMD5";
            this.textEditExportDateiMD5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditExportDateiMD5.Properties.ReadOnly = true;
            this.textEditExportDateiMD5.RaiseAnyChangeEvent = false;
            this.textEditExportDateiMD5.Size = new System.Drawing.Size(713, 20);
            this.textEditExportDateiMD5.StyleController = this.layoutControl1;
            this.textEditExportDateiMD5.TabIndex = 10;
            this.textEditExportDateiMD5.TabStop = false;
            this.textEditExportDateiMD5.Validation.Mandatory = false;
            this.textEditExportDateiMD5.Value = null;
            // 
            // textEditExportDatei
            // 
            this.textEditExportDatei.IgnoreClearValue = true;
            this.textEditExportDatei.IgnoreReadOnly = true;
            this.textEditExportDatei.Location = new System.Drawing.Point(186, 108);
            this.textEditExportDatei.Name = "textEditExportDatei";
            this.textEditExportDatei.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditExportDatei.Properties.ReadOnly = true;
            this.textEditExportDatei.RaiseAnyChangeEvent = false;
            this.textEditExportDatei.Size = new System.Drawing.Size(713, 20);
            this.textEditExportDatei.StyleController = this.layoutControl1;
            this.textEditExportDatei.TabIndex = 9;
            this.textEditExportDatei.TabStop = false;
            this.textEditExportDatei.Validation.Mandatory = false;
            this.textEditExportDatei.Value = null;
            // 
            // textEditRundung
            // 
            this.textEditRundung.IgnoreClearValue = true;
            this.textEditRundung.IgnoreReadOnly = true;
            this.textEditRundung.Location = new System.Drawing.Point(561, 156);
            this.textEditRundung.Name = "textEditRundung";
            this.textEditRundung.Properties.Mask.EditMask = "#,##0.00##";
            this.textEditRundung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRundung.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRundung.Properties.ReadOnly = true;
            this.textEditRundung.RaiseAnyChangeEvent = false;
            this.textEditRundung.Size = new System.Drawing.Size(338, 20);
            this.textEditRundung.StyleController = this.layoutControl1;
            this.textEditRundung.TabIndex = 8;
            this.textEditRundung.TabStop = false;
            this.textEditRundung.Validation.Mandatory = false;
            this.textEditRundung.Value = null;
            // 
            // textEditMwstMethode
            // 
            this.textEditMwstMethode.IgnoreClearValue = true;
            this.textEditMwstMethode.IgnoreReadOnly = true;
            this.textEditMwstMethode.Location = new System.Drawing.Point(186, 156);
            this.textEditMwstMethode.Name = "textEditMwstMethode";
            this.textEditMwstMethode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMwstMethode.Properties.ReadOnly = true;
            this.textEditMwstMethode.RaiseAnyChangeEvent = false;
            this.textEditMwstMethode.Size = new System.Drawing.Size(202, 20);
            this.textEditMwstMethode.StyleController = this.layoutControl1;
            this.textEditMwstMethode.TabIndex = 7;
            this.textEditMwstMethode.TabStop = false;
            this.textEditMwstMethode.Validation.Mandatory = false;
            this.textEditMwstMethode.Value = null;
            // 
            // textEditExportSchnittstelle
            // 
            this.textEditExportSchnittstelle.IgnoreClearValue = true;
            this.textEditExportSchnittstelle.IgnoreReadOnly = true;
            this.textEditExportSchnittstelle.Location = new System.Drawing.Point(186, 84);
            this.textEditExportSchnittstelle.Name = "textEditExportSchnittstelle";
            this.textEditExportSchnittstelle.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditExportSchnittstelle.Properties.ReadOnly = true;
            this.textEditExportSchnittstelle.RaiseAnyChangeEvent = false;
            this.textEditExportSchnittstelle.Size = new System.Drawing.Size(713, 20);
            this.textEditExportSchnittstelle.StyleController = this.layoutControl1;
            this.textEditExportSchnittstelle.TabIndex = 6;
            this.textEditExportSchnittstelle.TabStop = false;
            this.textEditExportSchnittstelle.Validation.Mandatory = false;
            this.textEditExportSchnittstelle.Value = null;
            // 
            // textEditSchnittstellenId
            // 
            this.textEditSchnittstellenId.IgnoreClearValue = true;
            this.textEditSchnittstellenId.IgnoreReadOnly = true;
            this.textEditSchnittstellenId.Location = new System.Drawing.Point(186, 227);
            this.textEditSchnittstellenId.Name = "textEditSchnittstellenId";
            this.textEditSchnittstellenId.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSchnittstellenId.Properties.ReadOnly = true;
            this.textEditSchnittstellenId.RaiseAnyChangeEvent = false;
            this.textEditSchnittstellenId.Size = new System.Drawing.Size(713, 20);
            this.textEditSchnittstellenId.StyleController = this.layoutControl1;
            this.textEditSchnittstellenId.TabIndex = 5;
            this.textEditSchnittstellenId.TabStop = false;
            this.textEditSchnittstellenId.Validation.Mandatory = false;
            this.textEditSchnittstellenId.Value = null;
            // 
            // textEditExportDatum
            // 
            this.textEditExportDatum.IgnoreClearValue = true;
            this.textEditExportDatum.IgnoreReadOnly = true;
            this.textEditExportDatum.Location = new System.Drawing.Point(186, 60);
            this.textEditExportDatum.Name = "textEditExportDatum";
            this.textEditExportDatum.Properties.Mask.EditMask = "F";
            this.textEditExportDatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEditExportDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditExportDatum.Properties.ReadOnly = true;
            this.textEditExportDatum.RaiseAnyChangeEvent = false;
            this.textEditExportDatum.Size = new System.Drawing.Size(713, 20);
            this.textEditExportDatum.StyleController = this.layoutControl1;
            this.textEditExportDatum.TabIndex = 4;
            this.textEditExportDatum.TabStop = false;
            this.textEditExportDatum.Validation.Mandatory = false;
            this.textEditExportDatum.Value = null;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEditSystemBenutzer;
            this.layoutControlItem14.CustomizationFormText = "System-Benutzer";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "System-Benutzer";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEditUserId;
            this.layoutControlItem12.CustomizationFormText = "Benutzer Id";
            this.layoutControlItem12.Location = new System.Drawing.Point(375, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem12.Text = "Benutzer Id";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEditSystemPC;
            this.layoutControlItem15.CustomizationFormText = "System-PC";
            this.layoutControlItem15.Location = new System.Drawing.Point(375, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem15.Text = "System-PC";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Export Informationen";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(910, 258);
            this.layoutControlGroup3.Text = "Export Informationen";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditExportDatum;
            this.layoutControlItem1.CustomizationFormText = "Export Datum";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(886, 24);
            this.layoutControlItem1.Text = "Export Datum";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditExportSchnittstelle;
            this.layoutControlItem3.CustomizationFormText = "Export Schnittstelle";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(886, 24);
            this.layoutControlItem3.Text = "Export Schnittstelle";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditMwstMethode;
            this.layoutControlItem4.CustomizationFormText = "Mwst Methode";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Mwst Methode";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditExportDatei;
            this.layoutControlItem6.CustomizationFormText = "Export Datei";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(886, 24);
            this.layoutControlItem6.Text = "Export Datei";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditVerdichtungRechnungsbuchungen;
            this.layoutControlItem8.CustomizationFormText = "Verdichtung Rechnungsbuchungen";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Verdichtung Rechnungsbuchungen";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEditExportZeroBetrag;
            this.layoutControlItem10.CustomizationFormText = "Export Buchungen mit Betrag 0.00";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(375, 23);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(375, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(375, 23);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Export Buchungen mit Betrag 0.00";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditSchnittstellenId;
            this.layoutControlItem2.CustomizationFormText = "Export Schnittstellen-Id";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(886, 24);
            this.layoutControlItem2.Text = "Export Schnittstellen-Id";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditExportDateiMD5;
            this.layoutControlItem7.CustomizationFormText = "Export Datei MD5";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(886, 24);
            this.layoutControlItem7.Text = "Export Datei MD5";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditVerdichtungZahlungsbuchungen;
            this.layoutControlItem9.CustomizationFormText = "Verdichtung Zahlungsbuchungen";
            this.layoutControlItem9.Location = new System.Drawing.Point(375, 144);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem9.Text = "Verdichtung Zahlungsbuchungen";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEditAbacusFibuLight;
            this.layoutControlItem11.CustomizationFormText = "Export Abacus Fibu-Light";
            this.layoutControlItem11.Location = new System.Drawing.Point(375, 168);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(511, 23);
            this.layoutControlItem11.Text = "Export Abacus Fibu-Light";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditRundung;
            this.layoutControlItem5.CustomizationFormText = "Rundung";
            this.layoutControlItem5.Location = new System.Drawing.Point(375, 120);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem5.Text = "Rundung";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(166, 13);
            // 
            // gridControlHistory
            // 
            this.gridControlHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHistory.Location = new System.Drawing.Point(0, 0);
            this.gridControlHistory.MainView = this.gridViewHistory;
            this.gridControlHistory.Name = "gridControlHistory";
            this.gridControlHistory.Size = new System.Drawing.Size(933, 300);
            this.gridControlHistory.TabIndex = 0;
            this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});
            // 
            // gridViewHistory
            // 
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJournalNr,
            this.colJournalDatum,
            this.colExportDate,
            this.colExportSchnittstelle,
            this.colExportMwstMethode,
            this.colVerdichtungRechnungsbuchungen,
            this.colZahlungsbuchungenVerdichtung,
            this.colAppUser,
            this.colDomainUser});
            this.gridViewHistory.GridControl = this.gridControlHistory;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.OptionsBehavior.Editable = false;
            this.gridViewHistory.OptionsDetail.AllowZoomDetail = false;
            this.gridViewHistory.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHistory.OptionsView.ColumnAutoWidth = false;
            this.gridViewHistory.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewHistory.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewHistory.OptionsView.ShowIndicator = false;
            this.gridViewHistory.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colJournalDatum, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colExportDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colJournalNr, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colJournalNr
            // 
            this.colJournalNr.Caption = "Journal-Nr";
            this.colJournalNr.DisplayFormat.FormatString = "n0";
            this.colJournalNr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJournalNr.FieldName = "RechnungsJournal.Nr";
            this.colJournalNr.Name = "colJournalNr";
            this.colJournalNr.Visible = true;
            this.colJournalNr.VisibleIndex = 0;
            this.colJournalNr.Width = 82;
            // 
            // colJournalDatum
            // 
            this.colJournalDatum.Caption = "Journal-Datum";
            this.colJournalDatum.DisplayFormat.FormatString = "d";
            this.colJournalDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colJournalDatum.FieldName = "RechnungsJournal.Journaldatum";
            this.colJournalDatum.Name = "colJournalDatum";
            this.colJournalDatum.Visible = true;
            this.colJournalDatum.VisibleIndex = 1;
            this.colJournalDatum.Width = 106;
            // 
            // colExportDate
            // 
            this.colExportDate.Caption = "Export-Datum";
            this.colExportDate.DisplayFormat.FormatString = "G";
            this.colExportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExportDate.FieldName = "ExportDatum";
            this.colExportDate.Name = "colExportDate";
            this.colExportDate.Visible = true;
            this.colExportDate.VisibleIndex = 2;
            this.colExportDate.Width = 122;
            // 
            // colExportSchnittstelle
            // 
            this.colExportSchnittstelle.Caption = "Export Schnittstelle";
            this.colExportSchnittstelle.FieldName = "ExportSchnittstelle";
            this.colExportSchnittstelle.Name = "colExportSchnittstelle";
            this.colExportSchnittstelle.Visible = true;
            this.colExportSchnittstelle.VisibleIndex = 5;
            this.colExportSchnittstelle.Width = 228;
            // 
            // colExportMwstMethode
            // 
            this.colExportMwstMethode.Caption = "Mwst-Methode";
            this.colExportMwstMethode.FieldName = "ExportMwstMethode";
            this.colExportMwstMethode.Name = "colExportMwstMethode";
            this.colExportMwstMethode.Visible = true;
            this.colExportMwstMethode.VisibleIndex = 6;
            this.colExportMwstMethode.Width = 127;
            // 
            // colVerdichtungRechnungsbuchungen
            // 
            this.colVerdichtungRechnungsbuchungen.Caption = "Verdichtung Rechnungsuchungen";
            this.colVerdichtungRechnungsbuchungen.FieldName = "RechnungsbuchungenVerdichtung";
            this.colVerdichtungRechnungsbuchungen.Name = "colVerdichtungRechnungsbuchungen";
            this.colVerdichtungRechnungsbuchungen.Visible = true;
            this.colVerdichtungRechnungsbuchungen.VisibleIndex = 7;
            this.colVerdichtungRechnungsbuchungen.Width = 169;
            // 
            // colZahlungsbuchungenVerdichtung
            // 
            this.colZahlungsbuchungenVerdichtung.Caption = "Verdichtung Zahlungsbuchungen";
            this.colZahlungsbuchungenVerdichtung.FieldName = "ZahlungsbuchungenVerdichtung";
            this.colZahlungsbuchungenVerdichtung.Name = "colZahlungsbuchungenVerdichtung";
            this.colZahlungsbuchungenVerdichtung.Visible = true;
            this.colZahlungsbuchungenVerdichtung.VisibleIndex = 8;
            this.colZahlungsbuchungenVerdichtung.Width = 146;
            // 
            // colAppUser
            // 
            this.colAppUser.Caption = "Applikations-Benutzer";
            this.colAppUser.FieldName = "ExportedByAppUser";
            this.colAppUser.Name = "colAppUser";
            this.colAppUser.Visible = true;
            this.colAppUser.VisibleIndex = 3;
            this.colAppUser.Width = 136;
            // 
            // colDomainUser
            // 
            this.colDomainUser.Caption = "System-Benutzer";
            this.colDomainUser.FieldName = "ExportedByDomainUser";
            this.colDomainUser.Name = "colDomainUser";
            this.colDomainUser.Visible = true;
            this.colDomainUser.VisibleIndex = 4;
            this.colDomainUser.Width = 144;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlHistory);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(933, 644);
            this.splitContainerControl1.SplitterPosition = 339;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEditJournalNr;
            this.layoutControlItem16.CustomizationFormText = "Journal-Nr";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(375, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Journal-Nr";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEditJournalDatum;
            this.layoutControlItem17.CustomizationFormText = "Journal-Datum";
            this.layoutControlItem17.Location = new System.Drawing.Point(375, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(511, 24);
            this.layoutControlItem17.Text = "Journal-Datum";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(166, 13);
            // 
            // FinanceExportHistoryListView
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FinanceExportHistoryListView";
            this.Size = new System.Drawing.Size(933, 644);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApplikationsBenutzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJournalNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemBenutzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbacusFibuLight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExportZeroBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungZahlungsbuchungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVerdichtungRechnungsbuchungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportDateiMD5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRundung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMwstMethode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportSchnittstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSchnittstellenId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExportDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Framework.UI.WinForms.Controls.TextEdit textEditApplikationsBenutzer;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Framework.UI.WinForms.Controls.TextEdit textEditSystemPC;
        private Framework.UI.WinForms.Controls.TextEdit textEditSystemBenutzer;
        private Framework.UI.WinForms.Controls.TextEdit textEditUserId;
        private Framework.UI.WinForms.Controls.CheckEdit checkEditAbacusFibuLight;
        private Framework.UI.WinForms.Controls.CheckEdit checkEditExportZeroBetrag;
        private Framework.UI.WinForms.Controls.TextEdit textEditVerdichtungZahlungsbuchungen;
        private Framework.UI.WinForms.Controls.TextEdit textEditVerdichtungRechnungsbuchungen;
        private Framework.UI.WinForms.Controls.TextEdit textEditExportDateiMD5;
        private Framework.UI.WinForms.Controls.TextEdit textEditExportDatei;
        private Framework.UI.WinForms.Controls.TextEdit textEditRundung;
        private Framework.UI.WinForms.Controls.TextEdit textEditMwstMethode;
        private Framework.UI.WinForms.Controls.TextEdit textEditExportSchnittstelle;
        private Framework.UI.WinForms.Controls.TextEdit textEditSchnittstellenId;
        private Framework.UI.WinForms.Controls.TextEdit textEditExportDatum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colExportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExportSchnittstelle;
        private DevExpress.XtraGrid.Columns.GridColumn colExportMwstMethode;
        private DevExpress.XtraGrid.Columns.GridColumn colVerdichtungRechnungsbuchungen;
        private DevExpress.XtraGrid.Columns.GridColumn colZahlungsbuchungenVerdichtung;
        private DevExpress.XtraGrid.Columns.GridColumn colAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn colDomainUser;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalNr;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDatum;
        private Framework.UI.WinForms.Controls.TextEdit textEditJournalDatum;
        private Framework.UI.WinForms.Controls.TextEdit textEditJournalNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    }
}
