using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoiceEditView
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////////
        #region private void InitializeComponentInvoiceDataAndCustomer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentInvoiceDataAndCustomer()
        {
            this.comboBoxEditMainZahlungskondition.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainZahlungskondition.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainZahlungskondition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainZahlungskondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMainZahlungskondition.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditMainZahlungskondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainZahlungskondition.Repository = null;
            this.comboBoxEditMainZahlungskondition.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditMainZahlungskondition.TabIndex = 7;
            this.comboBoxEditMainZahlungskondition.UseGlobalStyleController = false;
            this.comboBoxEditMainZahlungskondition.Validation.Mandatory = true;
            this.comboBoxEditMainZahlungskondition.Value = null;
            // 
            // labelMainZahlungskondition
            // 
            this.labelMainZahlungskondition.AutoSize = true;
            this.labelMainZahlungskondition.LinkedEditControl = null;
            this.labelMainZahlungskondition.Location = new System.Drawing.Point(5, 134);
            this.labelMainZahlungskondition.Name = "labelMainZahlungskondition";
            this.labelMainZahlungskondition.Size = new System.Drawing.Size(93, 13);
            this.labelMainZahlungskondition.TabIndex = 0;
            this.labelMainZahlungskondition.Text = "Zahlungskondition";
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.DisplayFormat = "[ISO]";
            this.comboBoxCurrency.DisplayLabel = null;
            this.comboBoxCurrency.DisplayLabelFormat = "";
            this.comboBoxCurrency.Filter = null;
            this.comboBoxCurrency.InactiveProperty = null;
            this.comboBoxCurrency.LinkedLabel = null;
            this.comboBoxCurrency.Location = new System.Drawing.Point(469, 105);
            this.comboBoxCurrency.MenuManager = this.ribbon;
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCurrency.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCurrency.Repository = null;
            this.comboBoxCurrency.Size = new System.Drawing.Size(77, 20);
            this.comboBoxCurrency.TabIndex = 19;
            this.comboBoxCurrency.UseGlobalStyleController = false;
            this.comboBoxCurrency.Validation.Mandatory = true;
            this.comboBoxCurrency.Value = null;
            // 
            // dateEditMainFibuBelegDatum
            // 
            this.dateEditMainFibuBelegDatum.EditValue = null;
            this.dateEditMainFibuBelegDatum.Location = new System.Drawing.Point(116, 209);
            this.dateEditMainFibuBelegDatum.Name = "dateEditMainFibuBelegDatum";
            this.dateEditMainFibuBelegDatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditMainFibuBelegDatum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.dateEditMainFibuBelegDatum.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditMainFibuBelegDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainFibuBelegDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainFibuBelegDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainFibuBelegDatum.Properties.ShowWeekNumbers = true;
            this.dateEditMainFibuBelegDatum.Size = new System.Drawing.Size(231, 20);
            this.dateEditMainFibuBelegDatum.TabIndex = 4;
            this.dateEditMainFibuBelegDatum.Validation.Mandatory = true;
            this.dateEditMainFibuBelegDatum.Value = null;
            // 
            // labelCurrencyRate
            // 
            this.labelCurrencyRate.AutoSize = true;
            this.labelCurrencyRate.LinkedEditControl = null;
            this.labelCurrencyRate.Location = new System.Drawing.Point(552, 108);
            this.labelCurrencyRate.Name = "labelCurrencyRate";
            this.labelCurrencyRate.Size = new System.Drawing.Size(28, 13);
            this.labelCurrencyRate.TabIndex = 17;
            this.labelCurrencyRate.Text = "Kurs";
            // 
            // dateEditMainJournalDatum
            // 
            this.dateEditMainJournalDatum.EditValue = null;
            this.dateEditMainJournalDatum.IgnoreReadOnly = true;
            this.dateEditMainJournalDatum.Location = new System.Drawing.Point(469, 209);
            this.dateEditMainJournalDatum.Name = "dateEditMainJournalDatum";
            this.dateEditMainJournalDatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditMainJournalDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainJournalDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainJournalDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainJournalDatum.Properties.ReadOnly = true;
            this.dateEditMainJournalDatum.Properties.ShowWeekNumbers = true;
            this.dateEditMainJournalDatum.Size = new System.Drawing.Size(231, 20);
            this.dateEditMainJournalDatum.TabIndex = 4;
            this.dateEditMainJournalDatum.TabStop = false;
            this.dateEditMainJournalDatum.Validation.Mandatory = false;
            this.dateEditMainJournalDatum.Value = null;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.LinkedEditControl = null;
            this.label12.Location = new System.Drawing.Point(358, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Währung";
            // 
            // dateEditMainValutaDatum
            // 
            this.dateEditMainValutaDatum.EditValue = null;
            this.dateEditMainValutaDatum.Location = new System.Drawing.Point(116, 183);
            this.dateEditMainValutaDatum.Name = "dateEditMainValutaDatum";
            this.dateEditMainValutaDatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditMainValutaDatum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.dateEditMainValutaDatum.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditMainValutaDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainValutaDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainValutaDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainValutaDatum.Properties.ShowWeekNumbers = true;
            this.dateEditMainValutaDatum.Size = new System.Drawing.Size(231, 20);
            this.dateEditMainValutaDatum.TabIndex = 4;
            this.dateEditMainValutaDatum.Validation.Mandatory = true;
            this.dateEditMainValutaDatum.Value = null;
            // 
            // textEditMainReferenz
            // 
            this.textEditMainReferenz.FireRequestSelection = true;
            this.textEditMainReferenz.IgnoreReadOnly = true;
            this.textEditMainReferenz.Location = new System.Drawing.Point(469, 53);
            this.textEditMainReferenz.Name = "textEditMainReferenz";
            this.textEditMainReferenz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainReferenz.Size = new System.Drawing.Size(231, 20);
            this.textEditMainReferenz.TabIndex = 6;
            this.textEditMainReferenz.Validation.Mandatory = false;
            this.textEditMainReferenz.Value = null;
            // 
            // comboBoxEditZahlungsart
            // 
            this.comboBoxEditZahlungsart.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditZahlungsart.DisplayLabel = null;
            this.comboBoxEditZahlungsart.DisplayLabelFormat = "";
            this.comboBoxEditZahlungsart.Filter = null;
            this.comboBoxEditZahlungsart.InactiveProperty = "Inactive";
            this.comboBoxEditZahlungsart.LinkedLabel = null;
            this.comboBoxEditZahlungsart.Location = new System.Drawing.Point(469, 131);
            this.comboBoxEditZahlungsart.MenuManager = this.ribbon;
            this.comboBoxEditZahlungsart.Name = "comboBoxEditZahlungsart";
            this.comboBoxEditZahlungsart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditZahlungsart.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditZahlungsart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditZahlungsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditZahlungsart.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditZahlungsart.Repository = null;
            this.comboBoxEditZahlungsart.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditZahlungsart.TabIndex = 11;
            this.comboBoxEditZahlungsart.UseGlobalStyleController = false;
            this.comboBoxEditZahlungsart.Validation.Mandatory = true;
            this.comboBoxEditZahlungsart.Value = null;
            // 
            // labelMainIhrZeichen
            // 
            this.labelMainIhrZeichen.AutoSize = true;
            this.labelMainIhrZeichen.LinkedEditControl = null;
            this.labelMainIhrZeichen.Location = new System.Drawing.Point(5, 82);
            this.labelMainIhrZeichen.Name = "labelMainIhrZeichen";
            this.labelMainIhrZeichen.Size = new System.Drawing.Size(61, 13);
            this.labelMainIhrZeichen.TabIndex = 0;
            this.labelMainIhrZeichen.Text = "Ihr Zeichen";
            // 
            // labelZahlungsart
            // 
            this.labelZahlungsart.AutoSize = true;
            this.labelZahlungsart.LinkedEditControl = null;
            this.labelZahlungsart.Location = new System.Drawing.Point(358, 134);
            this.labelZahlungsart.Name = "labelZahlungsart";
            this.labelZahlungsart.Size = new System.Drawing.Size(64, 13);
            this.labelZahlungsart.TabIndex = 0;
            this.labelZahlungsart.Text = "Zahlungsart";
            // 
            // labelUnserZeichen
            // 
            this.labelUnserZeichen.AutoSize = true;
            this.labelUnserZeichen.LinkedEditControl = null;
            this.labelUnserZeichen.Location = new System.Drawing.Point(358, 82);
            this.labelUnserZeichen.Name = "labelUnserZeichen";
            this.labelUnserZeichen.Size = new System.Drawing.Size(75, 13);
            this.labelUnserZeichen.TabIndex = 0;
            this.labelUnserZeichen.Text = "Unser Zeichen";
            // 
            // gridLookUpEditZahlstelle
            // 
            this.gridLookUpEditZahlstelle.DisplayFormat = "[Bezeichnung]";
            this.gridLookUpEditZahlstelle.DisplayLabel = null;
            this.gridLookUpEditZahlstelle.DisplayLabelFormat = "";
            this.gridLookUpEditZahlstelle.Filter = null;
            this.gridLookUpEditZahlstelle.InactiveProperty = "Inactive";
            this.gridLookUpEditZahlstelle.Location = new System.Drawing.Point(469, 157);
            this.gridLookUpEditZahlstelle.Name = "gridLookUpEditZahlstelle";
            this.gridLookUpEditZahlstelle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditZahlstelle.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.gridLookUpEditZahlstelle.Properties.Appearance.Options.UseBackColor = true;
            this.gridLookUpEditZahlstelle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridLookUpEditZahlstelle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditZahlstelle.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditZahlstelle.Repository = null;
            this.gridLookUpEditZahlstelle.Size = new System.Drawing.Size(231, 20);
            this.gridLookUpEditZahlstelle.TabIndex = 10;
            this.gridLookUpEditZahlstelle.Validation.Mandatory = true;
            this.gridLookUpEditZahlstelle.Value = null;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZahlstelle_Bezeichnung});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnZahlstelle_Bezeichnung
            // 
            this.gridColumnZahlstelle_Bezeichnung.Caption = "Bezeichnung";
            this.gridColumnZahlstelle_Bezeichnung.FieldName = "Bezeichnung";
            this.gridColumnZahlstelle_Bezeichnung.Name = "gridColumnZahlstelle_Bezeichnung";
            this.gridColumnZahlstelle_Bezeichnung.Visible = true;
            this.gridColumnZahlstelle_Bezeichnung.VisibleIndex = 0;
            // 
            // labelMainReferenz
            // 
            this.labelMainReferenz.AutoSize = true;
            this.labelMainReferenz.LinkedEditControl = null;
            this.labelMainReferenz.Location = new System.Drawing.Point(358, 56);
            this.labelMainReferenz.Name = "labelMainReferenz";
            this.labelMainReferenz.Size = new System.Drawing.Size(51, 13);
            this.labelMainReferenz.TabIndex = 0;
            this.labelMainReferenz.Text = "Referenz";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(358, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Mahnverfahren";
            // 
            // comboBoxEditMainMwstCode
            // 
            this.comboBoxEditMainMwstCode.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditMainMwstCode.DisplayLabel = null;
            this.comboBoxEditMainMwstCode.DisplayLabelFormat = "";
            this.comboBoxEditMainMwstCode.Filter = null;
            this.comboBoxEditMainMwstCode.InactiveProperty = "Inactive";
            this.comboBoxEditMainMwstCode.LinkedLabel = this.labelMainMwstCode;
            this.comboBoxEditMainMwstCode.Location = new System.Drawing.Point(116, 105);
            this.comboBoxEditMainMwstCode.Name = "comboBoxEditMainMwstCode";
            this.comboBoxEditMainMwstCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainMwstCode.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainMwstCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainMwstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMainMwstCode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditMainMwstCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainMwstCode.Repository = null;
            this.comboBoxEditMainMwstCode.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditMainMwstCode.TabIndex = 7;
            this.comboBoxEditMainMwstCode.UseGlobalStyleController = false;
            this.comboBoxEditMainMwstCode.Validation.Mandatory = true;
            this.comboBoxEditMainMwstCode.Value = null;
            // 
            // labelMainMwstCode
            // 
            this.labelMainMwstCode.AutoSize = true;
            this.labelMainMwstCode.LinkedEditControl = null;
            this.labelMainMwstCode.Location = new System.Drawing.Point(5, 108);
            this.labelMainMwstCode.Name = "labelMainMwstCode";
            this.labelMainMwstCode.Size = new System.Drawing.Size(61, 13);
            this.labelMainMwstCode.TabIndex = 0;
            this.labelMainMwstCode.Text = "Mwst-Code";
            // 
            // labelZahlstelle
            // 
            this.labelZahlstelle.AutoSize = true;
            this.labelZahlstelle.LinkedEditControl = null;
            this.labelZahlstelle.Location = new System.Drawing.Point(358, 160);
            this.labelZahlstelle.Name = "labelZahlstelle";
            this.labelZahlstelle.Size = new System.Drawing.Size(52, 13);
            this.labelZahlstelle.TabIndex = 0;
            this.labelZahlstelle.Text = "Zahlstelle";
            // 
            // labelMainFirma
            // 
            this.labelMainFirma.AutoSize = true;
            this.labelMainFirma.LinkedEditControl = null;
            this.labelMainFirma.Location = new System.Drawing.Point(5, 56);
            this.labelMainFirma.Name = "labelMainFirma";
            this.labelMainFirma.Size = new System.Drawing.Size(33, 13);
            this.labelMainFirma.TabIndex = 0;
            this.labelMainFirma.Text = "Firma";
            // 
            // comboBoxEditMainFirma
            // 
            this.comboBoxEditMainFirma.DisplayFormat = "[Name]";
            this.comboBoxEditMainFirma.DisplayLabel = null;
            this.comboBoxEditMainFirma.DisplayLabelFormat = "";
            this.comboBoxEditMainFirma.Filter = null;
            this.comboBoxEditMainFirma.InactiveProperty = "Inactive";
            this.comboBoxEditMainFirma.LinkedLabel = this.labelMainFirma;
            this.comboBoxEditMainFirma.Location = new System.Drawing.Point(116, 53);
            this.comboBoxEditMainFirma.Name = "comboBoxEditMainFirma";
            this.comboBoxEditMainFirma.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainFirma.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainFirma.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMainFirma.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditMainFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainFirma.Repository = null;
            this.comboBoxEditMainFirma.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditMainFirma.TabIndex = 9;
            this.comboBoxEditMainFirma.UseGlobalStyleController = false;
            this.comboBoxEditMainFirma.Validation.Mandatory = true;
            this.comboBoxEditMainFirma.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Rechnungs-Typ";
            // 
            // labelBezeichnung
            // 
            this.labelBezeichnung.AutoSize = true;
            this.labelBezeichnung.LinkedEditControl = null;
            this.labelBezeichnung.Location = new System.Drawing.Point(5, 30);
            this.labelBezeichnung.Name = "labelBezeichnung";
            this.labelBezeichnung.Size = new System.Drawing.Size(67, 13);
            this.labelBezeichnung.TabIndex = 0;
            this.labelBezeichnung.Text = "Bezeichnung";
            // 
            // labelValutaDatum
            // 
            this.labelValutaDatum.AutoSize = true;
            this.labelValutaDatum.LinkedEditControl = null;
            this.labelValutaDatum.Location = new System.Drawing.Point(5, 186);
            this.labelValutaDatum.Name = "labelValutaDatum";
            this.labelValutaDatum.Size = new System.Drawing.Size(67, 13);
            this.labelValutaDatum.TabIndex = 0;
            this.labelValutaDatum.Text = "Valutadatum";
            // 
            // labelLieferart
            // 
            this.labelLieferart.AutoSize = true;
            this.labelLieferart.LinkedEditControl = null;
            this.labelLieferart.Location = new System.Drawing.Point(358, 240);
            this.labelLieferart.Name = "labelLieferart";
            this.labelLieferart.Size = new System.Drawing.Size(48, 13);
            this.labelLieferart.TabIndex = 0;
            this.labelLieferart.Text = "Lieferart";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(358, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Journaldatum";
            // 
            // textEditMainIhrZeichen
            // 
            this.textEditMainIhrZeichen.FireRequestSelection = true;
            this.textEditMainIhrZeichen.IgnoreReadOnly = true;
            this.textEditMainIhrZeichen.Location = new System.Drawing.Point(116, 79);
            this.textEditMainIhrZeichen.Name = "textEditMainIhrZeichen";
            this.textEditMainIhrZeichen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainIhrZeichen.Size = new System.Drawing.Size(231, 20);
            this.textEditMainIhrZeichen.TabIndex = 5;
            this.textEditMainIhrZeichen.Validation.Mandatory = false;
            this.textEditMainIhrZeichen.Value = null;
            // 
            // labelLieferbemerkungen
            // 
            this.labelLieferbemerkungen.AutoSize = true;
            this.labelLieferbemerkungen.LinkedEditControl = null;
            this.labelLieferbemerkungen.Location = new System.Drawing.Point(5, 266);
            this.labelLieferbemerkungen.Name = "labelLieferbemerkungen";
            this.labelLieferbemerkungen.Size = new System.Drawing.Size(99, 13);
            this.labelLieferbemerkungen.TabIndex = 0;
            this.labelLieferbemerkungen.Text = "Lieferbemerkungen";
            // 
            // labelLieferdatum
            // 
            this.labelLieferdatum.AutoSize = true;
            this.labelLieferdatum.LinkedEditControl = null;
            this.labelLieferdatum.Location = new System.Drawing.Point(5, 238);
            this.labelLieferdatum.Name = "labelLieferdatum";
            this.labelLieferdatum.Size = new System.Drawing.Size(64, 13);
            this.labelLieferdatum.TabIndex = 0;
            this.labelLieferdatum.Text = "Lieferdatum";
            // 
            // labelFibuBelegDatum
            // 
            this.labelFibuBelegDatum.AutoSize = true;
            this.labelFibuBelegDatum.LinkedEditControl = null;
            this.labelFibuBelegDatum.Location = new System.Drawing.Point(5, 212);
            this.labelFibuBelegDatum.Name = "labelFibuBelegDatum";
            this.labelFibuBelegDatum.Size = new System.Drawing.Size(86, 13);
            this.labelFibuBelegDatum.TabIndex = 0;
            this.labelFibuBelegDatum.Text = "Fibu Belegdatum";
            // 
            // textEditMainUnserZeichen
            // 
            this.textEditMainUnserZeichen.FireRequestSelection = true;
            this.textEditMainUnserZeichen.IgnoreReadOnly = true;
            this.textEditMainUnserZeichen.Location = new System.Drawing.Point(469, 79);
            this.textEditMainUnserZeichen.Name = "textEditMainUnserZeichen";
            this.textEditMainUnserZeichen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainUnserZeichen.Size = new System.Drawing.Size(231, 20);
            this.textEditMainUnserZeichen.TabIndex = 5;
            this.textEditMainUnserZeichen.Validation.Mandatory = false;
            this.textEditMainUnserZeichen.Value = null;
            // 
            // labelMainRechnungDatum
            // 
            this.labelMainRechnungDatum.AutoSize = true;
            this.labelMainRechnungDatum.LinkedEditControl = null;
            this.labelMainRechnungDatum.Location = new System.Drawing.Point(5, 160);
            this.labelMainRechnungDatum.Name = "labelMainRechnungDatum";
            this.labelMainRechnungDatum.Size = new System.Drawing.Size(90, 13);
            this.labelMainRechnungDatum.TabIndex = 0;
            this.labelMainRechnungDatum.Text = "Rechnungsdatum";
            // 
            // panelControlKunde
            // 
            this.panelControlKunde.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKunde.Controls.Add(this.groupControlRechnungKunde);
            this.panelControlKunde.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlKunde.Location = new System.Drawing.Point(0, 0);
            this.panelControlKunde.Name = "panelControlKunde";
            this.panelControlKunde.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlKunde.Size = new System.Drawing.Size(1046, 200);
            this.panelControlKunde.TabIndex = 12;
            // 
            // groupControlRechnungKunde
            // 
            this.groupControlRechnungKunde.Controls.Add(this.panelCustomerSelection);
            this.groupControlRechnungKunde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRechnungKunde.GroupStyle = DevExpress.Utils.GroupStyle.LightBand;
            this.groupControlRechnungKunde.Location = new System.Drawing.Point(5, 5);
            this.groupControlRechnungKunde.Name = "groupControlRechnungKunde";
            this.groupControlRechnungKunde.Size = new System.Drawing.Size(1036, 190);
            this.groupControlRechnungKunde.TabIndex = 11;
            this.groupControlRechnungKunde.Text = "Kundeninformationen";
            // 
            // panelCustomerSelection
            // 
            this.panelCustomerSelection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCustomerSelection.Controls.Add(this.labelControl13);
            this.panelCustomerSelection.Controls.Add(this.label9);
            this.panelCustomerSelection.Controls.Add(this.label5);
            this.panelCustomerSelection.Controls.Add(this.label7);
            this.panelCustomerSelection.Controls.Add(this.labelControl12);
            this.panelCustomerSelection.Controls.Add(this.labelControl10);
            this.panelCustomerSelection.Controls.Add(this.comboBoxMailAddressContact);
            this.panelCustomerSelection.Controls.Add(this.labelControl11);
            this.panelCustomerSelection.Controls.Add(this.comboBoxInvoiceAddressContact);
            this.panelCustomerSelection.Controls.Add(this.labelControl9);
            this.panelCustomerSelection.Controls.Add(this.memoEditMailAddressOverride);
            this.panelCustomerSelection.Controls.Add(this.memoEditMailAddress);
            this.panelCustomerSelection.Controls.Add(this.comboBoxShippingAddressContact);
            this.panelCustomerSelection.Controls.Add(this.memoEditInvoiceAddress);
            this.panelCustomerSelection.Controls.Add(this.spinEditMailAddressNr);
            this.panelCustomerSelection.Controls.Add(this.comboBoxEditCustomerContact);
            this.panelCustomerSelection.Controls.Add(this.spinEditInvoiceAddressNr);
            this.panelCustomerSelection.Controls.Add(this.memoEditShippingAddressOverride);
            this.panelCustomerSelection.Controls.Add(this.memoEditShippingAddress);
            this.panelCustomerSelection.Controls.Add(this.spinEditShippingAddressNr);
            this.panelCustomerSelection.Controls.Add(this.memoEditCustomerAddress);
            this.panelCustomerSelection.Controls.Add(this.spinEditCustomerNr);
            this.panelCustomerSelection.Controls.Add(this.label1);
            this.panelCustomerSelection.Controls.Add(this.textEditMainNr);
            this.panelCustomerSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCustomerSelection.Location = new System.Drawing.Point(0, 22);
            this.panelCustomerSelection.Name = "panelCustomerSelection";
            this.panelCustomerSelection.Size = new System.Drawing.Size(1036, 168);
            this.panelCustomerSelection.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(432, 5);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(10, 142);
            this.labelControl13.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.LinkedEditControl = null;
            this.label9.Location = new System.Drawing.Point(669, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Kunden-Nr.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.LinkedEditControl = null;
            this.label5.Location = new System.Drawing.Point(458, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Kunden-Nr.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.LinkedEditControl = null;
            this.label7.Location = new System.Drawing.Point(217, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Kunden-Nr.";
            // 
            // labelControl12
            // 
            this.labelControl12.AllowHtmlString = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(672, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(193, 13);
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Text = "<b>Versandadresse</b>";
            // 
            // labelControl10
            // 
            this.labelControl10.AllowHtmlString = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(461, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(193, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "<b>Rechnungs-Kunde</b>";
            // 
            // comboBoxMailAddressContact
            // 
            this.comboBoxMailAddressContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxMailAddressContact.DisplayLabel = null;
            this.comboBoxMailAddressContact.DisplayLabelFormat = "";
            this.comboBoxMailAddressContact.Filter = null;
            this.comboBoxMailAddressContact.InactiveProperty = null;
            this.comboBoxMailAddressContact.LinkedLabel = null;
            this.comboBoxMailAddressContact.Location = new System.Drawing.Point(672, 127);
            this.comboBoxMailAddressContact.Name = "comboBoxMailAddressContact";
            this.comboBoxMailAddressContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxMailAddressContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxMailAddressContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxMailAddressContact.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxMailAddressContact.Properties.NullValuePrompt = "Kontaktperson";
            this.comboBoxMailAddressContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMailAddressContact.Repository = null;
            this.comboBoxMailAddressContact.ShowEmptyEntry = true;
            this.comboBoxMailAddressContact.Size = new System.Drawing.Size(193, 20);
            this.comboBoxMailAddressContact.TabIndex = 3;
            this.comboBoxMailAddressContact.UseGlobalStyleController = false;
            this.comboBoxMailAddressContact.Validation.Mandatory = false;
            this.comboBoxMailAddressContact.Value = null;
            // 
            // labelControl11
            // 
            this.labelControl11.AllowHtmlString = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(220, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(193, 13);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "<b>Liefer-Ort</b>";
            // 
            // comboBoxInvoiceAddressContact
            // 
            this.comboBoxInvoiceAddressContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxInvoiceAddressContact.DisplayLabel = null;
            this.comboBoxInvoiceAddressContact.DisplayLabelFormat = "";
            this.comboBoxInvoiceAddressContact.Filter = null;
            this.comboBoxInvoiceAddressContact.InactiveProperty = null;
            this.comboBoxInvoiceAddressContact.LinkedLabel = null;
            this.comboBoxInvoiceAddressContact.Location = new System.Drawing.Point(461, 127);
            this.comboBoxInvoiceAddressContact.Name = "comboBoxInvoiceAddressContact";
            this.comboBoxInvoiceAddressContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxInvoiceAddressContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxInvoiceAddressContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoiceAddressContact.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoiceAddressContact.Properties.NullValuePrompt = "Kontaktperson";
            this.comboBoxInvoiceAddressContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxInvoiceAddressContact.Repository = null;
            this.comboBoxInvoiceAddressContact.ShowEmptyEntry = true;
            this.comboBoxInvoiceAddressContact.Size = new System.Drawing.Size(193, 20);
            this.comboBoxInvoiceAddressContact.TabIndex = 3;
            this.comboBoxInvoiceAddressContact.UseGlobalStyleController = false;
            this.comboBoxInvoiceAddressContact.Validation.Mandatory = false;
            this.comboBoxInvoiceAddressContact.Value = null;
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(11, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(190, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "<b>Kunde</b>";
            // 
            // memoEditMailAddressOverride
            // 
            this.memoEditMailAddressOverride.Location = new System.Drawing.Point(672, 48);
            this.memoEditMailAddressOverride.Name = "memoEditMailAddressOverride";
            this.memoEditMailAddressOverride.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMailAddressOverride.Properties.WordWrap = false;
            this.memoEditMailAddressOverride.RaiseAnyChangeEvent = true;
            this.memoEditMailAddressOverride.Size = new System.Drawing.Size(193, 73);
            this.memoEditMailAddressOverride.TabIndex = 0;
            this.memoEditMailAddressOverride.Validation.Mandatory = false;
            this.memoEditMailAddressOverride.Value = null;
            // 
            // memoEditMailAddress
            // 
            this.memoEditMailAddress.IgnoreReadOnly = true;
            this.memoEditMailAddress.Location = new System.Drawing.Point(672, 48);
            this.memoEditMailAddress.Name = "memoEditMailAddress";
            this.memoEditMailAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMailAddress.Properties.ReadOnly = true;
            this.memoEditMailAddress.Properties.WordWrap = false;
            this.memoEditMailAddress.RaiseAnyChangeEvent = false;
            this.memoEditMailAddress.Size = new System.Drawing.Size(193, 73);
            this.memoEditMailAddress.TabIndex = 0;
            this.memoEditMailAddress.TabStop = false;
            this.memoEditMailAddress.Validation.Mandatory = false;
            this.memoEditMailAddress.Value = null;
            // 
            // comboBoxShippingAddressContact
            // 
            this.comboBoxShippingAddressContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxShippingAddressContact.DisplayLabel = null;
            this.comboBoxShippingAddressContact.DisplayLabelFormat = "";
            this.comboBoxShippingAddressContact.Filter = null;
            this.comboBoxShippingAddressContact.InactiveProperty = null;
            this.comboBoxShippingAddressContact.LinkedLabel = null;
            this.comboBoxShippingAddressContact.Location = new System.Drawing.Point(220, 127);
            this.comboBoxShippingAddressContact.Name = "comboBoxShippingAddressContact";
            this.comboBoxShippingAddressContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxShippingAddressContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxShippingAddressContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxShippingAddressContact.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxShippingAddressContact.Properties.NullValuePrompt = "Kontaktperson";
            this.comboBoxShippingAddressContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxShippingAddressContact.Repository = null;
            this.comboBoxShippingAddressContact.ShowEmptyEntry = true;
            this.comboBoxShippingAddressContact.Size = new System.Drawing.Size(193, 20);
            this.comboBoxShippingAddressContact.TabIndex = 3;
            this.comboBoxShippingAddressContact.UseGlobalStyleController = false;
            this.comboBoxShippingAddressContact.Validation.Mandatory = false;
            this.comboBoxShippingAddressContact.Value = null;
            // 
            // memoEditInvoiceAddress
            // 
            this.memoEditInvoiceAddress.IgnoreReadOnly = true;
            this.memoEditInvoiceAddress.Location = new System.Drawing.Point(461, 48);
            this.memoEditInvoiceAddress.Name = "memoEditInvoiceAddress";
            this.memoEditInvoiceAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditInvoiceAddress.Properties.ReadOnly = true;
            this.memoEditInvoiceAddress.Properties.WordWrap = false;
            this.memoEditInvoiceAddress.RaiseAnyChangeEvent = false;
            this.memoEditInvoiceAddress.Size = new System.Drawing.Size(193, 73);
            this.memoEditInvoiceAddress.TabIndex = 0;
            this.memoEditInvoiceAddress.TabStop = false;
            this.memoEditInvoiceAddress.Validation.Mandatory = false;
            this.memoEditInvoiceAddress.Value = null;
            // 
            // spinEditMailAddressNr
            // 
            this.spinEditMailAddressNr.BusinessLogic = null;
            this.spinEditMailAddressNr.DisplayLabel = null;
            this.spinEditMailAddressNr.DisplayLabelPattern = "";
            this.spinEditMailAddressNr.DisplayMember = "Nr";
            this.spinEditMailAddressNr.EditValue = "";
            this.spinEditMailAddressNr.Filter = null;
            this.spinEditMailAddressNr.IgnoreClearValue = false;
            this.spinEditMailAddressNr.Location = new System.Drawing.Point(736, 22);
            this.spinEditMailAddressNr.Name = "spinEditMailAddressNr";
            this.spinEditMailAddressNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditMailAddressNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMailAddressNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditMailAddressNr.Size = new System.Drawing.Size(129, 20);
            this.spinEditMailAddressNr.TabIndex = 2;
            this.spinEditMailAddressNr.Validation.Mandatory = false;
            this.spinEditMailAddressNr.Value = null;
            // 
            // comboBoxEditCustomerContact
            // 
            this.comboBoxEditCustomerContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxEditCustomerContact.DisplayLabel = null;
            this.comboBoxEditCustomerContact.DisplayLabelFormat = "";
            this.comboBoxEditCustomerContact.Filter = null;
            this.comboBoxEditCustomerContact.InactiveProperty = null;
            this.comboBoxEditCustomerContact.LinkedLabel = null;
            this.comboBoxEditCustomerContact.Location = new System.Drawing.Point(8, 127);
            this.comboBoxEditCustomerContact.MenuManager = this.ribbon;
            this.comboBoxEditCustomerContact.Name = "comboBoxEditCustomerContact";
            this.comboBoxEditCustomerContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditCustomerContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
        }

        #endregion
    }
}
