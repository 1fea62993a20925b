#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Utils.Menu;

using Lorsanix.Framework;
using Lorsanix.Framework.Security;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Data;
using Lorsanix.Framework.Services;

using Lorsanix.Business.Contracts;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;

#endregion

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
	partial class OfferEditView
	{
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentOfferDataAndProspect()
        {
            this.comboBoxEditMainZahlungskondition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainZahlungskondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditMainZahlungskondition.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxEditMainZahlungskondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainZahlungskondition.Repository = null;
            this.comboBoxEditMainZahlungskondition.Size = new System.Drawing.Size(263, 20);
            this.comboBoxEditMainZahlungskondition.TabIndex = 7;
            this.comboBoxEditMainZahlungskondition.UseGlobalStyleController = false;
            this.comboBoxEditMainZahlungskondition.Validation.Mandatory = true;
            this.comboBoxEditMainZahlungskondition.Value = null;
            // 
            // labelMainZahlungskondition
            // 
            this.labelMainZahlungskondition.AutoSize = true;
            this.labelMainZahlungskondition.LinkedEditControl = null;
            this.labelMainZahlungskondition.Location = new System.Drawing.Point(390, 115);
            this.labelMainZahlungskondition.Name = "labelMainZahlungskondition";
            this.labelMainZahlungskondition.Size = new System.Drawing.Size(93, 13);
            this.labelMainZahlungskondition.TabIndex = 0;
            this.labelMainZahlungskondition.Text = "Zahlungskondition";
            // 
            // memoEditMainLieferbemerkungen
            // 
            this.memoEditMainLieferbemerkungen.Location = new System.Drawing.Point(116, 190);
            this.memoEditMainLieferbemerkungen.Name = "memoEditMainLieferbemerkungen";
            this.memoEditMainLieferbemerkungen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainLieferbemerkungen.RaiseAnyChangeEvent = true;
            this.memoEditMainLieferbemerkungen.Size = new System.Drawing.Size(654, 100);
            this.memoEditMainLieferbemerkungen.TabIndex = 12;
            this.memoEditMainLieferbemerkungen.Validation.Mandatory = false;
            this.memoEditMainLieferbemerkungen.Value = null;
            // 
            // textEditMainReferenz
            // 
            this.textEditMainReferenz.FireRequestSelection = true;
            this.textEditMainReferenz.Location = new System.Drawing.Point(116, 112);
            this.textEditMainReferenz.Name = "textEditMainReferenz";
            this.textEditMainReferenz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainReferenz.Size = new System.Drawing.Size(263, 20);
            this.textEditMainReferenz.TabIndex = 6;
            this.textEditMainReferenz.Validation.Mandatory = false;
            this.textEditMainReferenz.Value = null;
            // 
            // labelMainLieferbemerkungen
            // 
            this.labelMainLieferbemerkungen.AutoEllipsis = true;
            this.labelMainLieferbemerkungen.LinkedEditControl = null;
            this.labelMainLieferbemerkungen.Location = new System.Drawing.Point(5, 193);
            this.labelMainLieferbemerkungen.Name = "labelMainLieferbemerkungen";
            this.labelMainLieferbemerkungen.Size = new System.Drawing.Size(105, 49);
            this.labelMainLieferbemerkungen.TabIndex = 0;
            this.labelMainLieferbemerkungen.Text = "Lieferbemerkungen";
            // 
            // labelMainIhrZeichen
            // 
            this.labelMainIhrZeichen.AutoSize = true;
            this.labelMainIhrZeichen.LinkedEditControl = null;
            this.labelMainIhrZeichen.Location = new System.Drawing.Point(5, 89);
            this.labelMainIhrZeichen.Name = "labelMainIhrZeichen";
            this.labelMainIhrZeichen.Size = new System.Drawing.Size(61, 13);
            this.labelMainIhrZeichen.TabIndex = 0;
            this.labelMainIhrZeichen.Text = "Ihr Zeichen";
            // 
            // dateEditMainLieferdatum
            // 
            this.dateEditMainLieferdatum.EditValue = null;
            this.dateEditMainLieferdatum.Location = new System.Drawing.Point(116, 164);
            this.dateEditMainLieferdatum.Name = "dateEditMainLieferdatum";
            this.dateEditMainLieferdatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditMainLieferdatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainLieferdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEditMainLieferdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainLieferdatum.Size = new System.Drawing.Size(263, 20);
            this.dateEditMainLieferdatum.TabIndex = 11;
            this.dateEditMainLieferdatum.Validation.Mandatory = false;
            this.dateEditMainLieferdatum.Value = null;
            // 
            // labelMainLieferart
            // 
            this.labelMainLieferart.AutoSize = true;
            this.labelMainLieferart.LinkedEditControl = null;
            this.labelMainLieferart.Location = new System.Drawing.Point(390, 167);
            this.labelMainLieferart.Name = "labelMainLieferart";
            this.labelMainLieferart.Size = new System.Drawing.Size(48, 13);
            this.labelMainLieferart.TabIndex = 0;
            this.labelMainLieferart.Text = "Lieferart";
            // 
            // labelMainLieferdatum
            // 
            this.labelMainLieferdatum.AutoSize = true;
            this.labelMainLieferdatum.LinkedEditControl = null;
            this.labelMainLieferdatum.Location = new System.Drawing.Point(5, 167);
            this.labelMainLieferdatum.Name = "labelMainLieferdatum";
            this.labelMainLieferdatum.Size = new System.Drawing.Size(64, 13);
            this.labelMainLieferdatum.TabIndex = 0;
            this.labelMainLieferdatum.Text = "Lieferdatum";
            // 
            // labelUnserZeichen
            // 
            this.labelUnserZeichen.AutoSize = true;
            this.labelUnserZeichen.LinkedEditControl = null;
            this.labelUnserZeichen.Location = new System.Drawing.Point(390, 89);
            this.labelUnserZeichen.Name = "labelUnserZeichen";
            this.labelUnserZeichen.Size = new System.Drawing.Size(75, 13);
            this.labelUnserZeichen.TabIndex = 0;
            this.labelUnserZeichen.Text = "Unser Zeichen";
            // 
            // textEditMainGueltigkeitTage
            // 
            this.textEditMainGueltigkeitTage.FireRequestSelection = true;
            this.textEditMainGueltigkeitTage.Location = new System.Drawing.Point(693, 60);
            this.textEditMainGueltigkeitTage.MaxNumberLength = 3;
            this.textEditMainGueltigkeitTage.Name = "textEditMainGueltigkeitTage";
            this.textEditMainGueltigkeitTage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainGueltigkeitTage.Properties.Mask.EditMask = "d0";
            this.textEditMainGueltigkeitTage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMainGueltigkeitTage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMainGueltigkeitTage.Size = new System.Drawing.Size(77, 20);
            this.textEditMainGueltigkeitTage.TabIndex = 10;
            this.textEditMainGueltigkeitTage.Validation.Mandatory = false;
            this.textEditMainGueltigkeitTage.Value = null;
            // 
            // labelMainGueltigBis
            // 
            this.labelMainGueltigBis.AutoSize = true;
            this.labelMainGueltigBis.LinkedEditControl = null;
            this.labelMainGueltigBis.Location = new System.Drawing.Point(390, 63);
            this.labelMainGueltigBis.Name = "labelMainGueltigBis";
            this.labelMainGueltigBis.Size = new System.Drawing.Size(50, 13);
            this.labelMainGueltigBis.TabIndex = 0;
            this.labelMainGueltigBis.Text = "Gültig bis";
            // 
            // comboBoxEditMainFirma
            // 
            this.comboBoxEditMainFirma.DisplayFormat = "[Name]";
            this.comboBoxEditMainFirma.DisplayLabel = null;
            this.comboBoxEditMainFirma.DisplayLabelFormat = "";
            this.comboBoxEditMainFirma.Filter = null;
            this.comboBoxEditMainFirma.InactiveProperty = "Inactive";
            this.comboBoxEditMainFirma.LinkedLabel = this.labelMainFirma;
            this.comboBoxEditMainFirma.Location = new System.Drawing.Point(116, 34);
            this.comboBoxEditMainFirma.Name = "comboBoxEditMainFirma";
            this.comboBoxEditMainFirma.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainFirma.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainFirma.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditMainFirma.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxEditMainFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainFirma.Repository = null;
            this.comboBoxEditMainFirma.Size = new System.Drawing.Size(263, 20);
            this.comboBoxEditMainFirma.TabIndex = 9;
            this.comboBoxEditMainFirma.UseGlobalStyleController = false;
            this.comboBoxEditMainFirma.Validation.Mandatory = true;
            this.comboBoxEditMainFirma.Value = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.LinkedEditControl = null;
            this.label1.Location = new System.Drawing.Point(608, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gültigkeit Tage";
            // 
            // labelMainOfferteDatum
            // 
            this.labelMainOfferteDatum.AutoSize = true;
            this.labelMainOfferteDatum.LinkedEditControl = null;
            this.labelMainOfferteDatum.Location = new System.Drawing.Point(5, 63);
            this.labelMainOfferteDatum.Name = "labelMainOfferteDatum";
            this.labelMainOfferteDatum.Size = new System.Drawing.Size(67, 13);
            this.labelMainOfferteDatum.TabIndex = 0;
            this.labelMainOfferteDatum.Text = "Offertdatum";
            // 
            // labelMainReferenz
            // 
            this.labelMainReferenz.AutoSize = true;
            this.labelMainReferenz.LinkedEditControl = null;
            this.labelMainReferenz.Location = new System.Drawing.Point(5, 115);
            this.labelMainReferenz.Name = "labelMainReferenz";
            this.labelMainReferenz.Size = new System.Drawing.Size(51, 13);
            this.labelMainReferenz.TabIndex = 0;
            this.labelMainReferenz.Text = "Referenz";
            // 
            // comboBoxEditMainLieferart
            // 
            this.comboBoxEditMainLieferart.DisplayFormat = "";
            this.comboBoxEditMainLieferart.DisplayLabel = null;
            this.comboBoxEditMainLieferart.DisplayLabelFormat = "";
            this.comboBoxEditMainLieferart.Filter = null;
            this.comboBoxEditMainLieferart.InactiveProperty = "Inactive";
            this.comboBoxEditMainLieferart.LinkedLabel = this.labelMainLieferart;
            this.comboBoxEditMainLieferart.Location = new System.Drawing.Point(507, 164);
            this.comboBoxEditMainLieferart.Name = "comboBoxEditMainLieferart";
            this.comboBoxEditMainLieferart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainLieferart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditMainLieferart.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxEditMainLieferart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainLieferart.Repository = null;
            this.comboBoxEditMainLieferart.ShowEmptyEntry = true;
            this.comboBoxEditMainLieferart.Size = new System.Drawing.Size(263, 20);
            this.comboBoxEditMainLieferart.TabIndex = 8;
            this.comboBoxEditMainLieferart.TableDefinition = TableDefinition.Lieferart;
            this.comboBoxEditMainLieferart.UseGlobalStyleController = false;
            this.comboBoxEditMainLieferart.Validation.Mandatory = false;
            this.comboBoxEditMainLieferart.Value = null;
            // 
            // comboBoxEditMainMwstCode
            // 
            this.comboBoxEditMainMwstCode.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditMainMwstCode.DisplayLabel = null;
            this.comboBoxEditMainMwstCode.DisplayLabelFormat = "";
            this.comboBoxEditMainMwstCode.Filter = null;
            this.comboBoxEditMainMwstCode.InactiveProperty = "Inactive";
            this.comboBoxEditMainMwstCode.LinkedLabel = this.labelMainMwstCode;
            this.comboBoxEditMainMwstCode.Location = new System.Drawing.Point(116, 138);
            this.comboBoxEditMainMwstCode.Name = "comboBoxEditMainMwstCode";
            this.comboBoxEditMainMwstCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainMwstCode.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainMwstCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainMwstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditMainMwstCode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxEditMainMwstCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainMwstCode.Repository = null;
            this.comboBoxEditMainMwstCode.Size = new System.Drawing.Size(263, 20);
            this.comboBoxEditMainMwstCode.TabIndex = 7;
            this.comboBoxEditMainMwstCode.UseGlobalStyleController = false;
            this.comboBoxEditMainMwstCode.Validation.Mandatory = true;
            this.comboBoxEditMainMwstCode.Value = null;
            // 
            // labelMainMwstCode
            // 
            this.labelMainMwstCode.AutoSize = true;
            this.labelMainMwstCode.LinkedEditControl = null;
            this.labelMainMwstCode.Location = new System.Drawing.Point(5, 141);
            this.labelMainMwstCode.Name = "labelMainMwstCode";
            this.labelMainMwstCode.Size = new System.Drawing.Size(61, 13);
            this.labelMainMwstCode.TabIndex = 0;
            this.labelMainMwstCode.Text = "Mwst-Code";
            // 
            // labelCurrencyRate
            // 
            this.labelCurrencyRate.AutoSize = true;
            this.labelCurrencyRate.LinkedEditControl = null;
            this.labelCurrencyRate.Location = new System.Drawing.Point(590, 141);
            this.labelCurrencyRate.Name = "labelCurrencyRate";
            this.labelCurrencyRate.Size = new System.Drawing.Size(28, 13);
            this.labelCurrencyRate.TabIndex = 0;
            this.labelCurrencyRate.Text = "Kurs";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.LinkedEditControl = null;
            this.label12.Location = new System.Drawing.Point(390, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Währung";
            // 
            // dateEditMainGueltigBis
            // 
            this.dateEditMainGueltigBis.EditValue = null;
            this.dateEditMainGueltigBis.Location = new System.Drawing.Point(507, 60);
            this.dateEditMainGueltigBis.Name = "dateEditMainGueltigBis";
            this.dateEditMainGueltigBis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditMainGueltigBis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.dateEditMainGueltigBis.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditMainGueltigBis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainGueltigBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEditMainGueltigBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainGueltigBis.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditMainGueltigBis.Properties.ShowWeekNumbers = true;
            this.dateEditMainGueltigBis.Size = new System.Drawing.Size(95, 20);
            this.dateEditMainGueltigBis.TabIndex = 4;
            this.dateEditMainGueltigBis.Validation.Mandatory = true;
            this.dateEditMainGueltigBis.Value = null;
            // 
            // textEditMainUnserZeichen
            // 
            this.textEditMainUnserZeichen.FireRequestSelection = true;
            this.textEditMainUnserZeichen.Location = new System.Drawing.Point(507, 86);
            this.textEditMainUnserZeichen.Name = "textEditMainUnserZeichen";
            this.textEditMainUnserZeichen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainUnserZeichen.Size = new System.Drawing.Size(263, 20);
            this.textEditMainUnserZeichen.TabIndex = 5;
            this.textEditMainUnserZeichen.Validation.Mandatory = false;
            this.textEditMainUnserZeichen.Value = null;
            // 
            // textEditMainIhrZeichen
            // 
            this.textEditMainIhrZeichen.FireRequestSelection = true;
            this.textEditMainIhrZeichen.Location = new System.Drawing.Point(116, 86);
            this.textEditMainIhrZeichen.Name = "textEditMainIhrZeichen";
            this.textEditMainIhrZeichen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainIhrZeichen.Size = new System.Drawing.Size(263, 20);
            this.textEditMainIhrZeichen.TabIndex = 5;
            this.textEditMainIhrZeichen.Validation.Mandatory = false;
            this.textEditMainIhrZeichen.Value = null;
            // 
            // panelInteressent
            // 
            this.panelInteressent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInteressent.Controls.Add(this.groupControlInteressent);
            this.panelInteressent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInteressent.Location = new System.Drawing.Point(0, 200);
            this.panelInteressent.Name = "panelInteressent";
            this.panelInteressent.Padding = new System.Windows.Forms.Padding(2);
            this.panelInteressent.Size = new System.Drawing.Size(832, 170);
            this.panelInteressent.TabIndex = 16;
            // 
            // groupControlInteressent
            // 
            this.groupControlInteressent.Controls.Add(this.textEditInteressentStaat);
            this.groupControlInteressent.Controls.Add(this.textEditMainInteressentVorname);
            this.groupControlInteressent.Controls.Add(this.textEditMainInteressentName);
            this.groupControlInteressent.Controls.Add(this.labelMainInteressentVorname);
            this.groupControlInteressent.Controls.Add(this.textEditMainInteressentAnschrift2);
            this.groupControlInteressent.Controls.Add(this.spinEditMainInteressentOrt);
            this.groupControlInteressent.Controls.Add(this.textEditMainInteressentZusatz);
            this.groupControlInteressent.Controls.Add(this.spinEditMainInteressentPlz);
            this.groupControlInteressent.Controls.Add(this.label2);
            this.groupControlInteressent.Controls.Add(this.label6);
            this.groupControlInteressent.Controls.Add(this.label5);
            this.groupControlInteressent.Controls.Add(this.label4);
            this.groupControlInteressent.Controls.Add(this.labelMainInteressentName);
            this.groupControlInteressent.Controls.Add(this.textEditMainInteressentAnschrift1);
            this.groupControlInteressent.Controls.Add(this.labelMainInteressentAnschrift2);
            this.groupControlInteressent.Controls.Add(this.spinEditMainInteressentLand);
            this.groupControlInteressent.Controls.Add(this.comboBoxEditMainInteressentSprache);
            this.groupControlInteressent.Controls.Add(this.labelMainInteressentZusatz);
            this.groupControlInteressent.Controls.Add(this.labelMainInteressentAnschrift1);
            this.groupControlInteressent.Controls.Add(this.labelMainInteressentLanguage);
            this.groupControlInteressent.Dock = DockStyle.Fill;
            this.groupControlInteressent.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControlInteressent.Location = new System.Drawing.Point(2, 2);
            this.groupControlInteressent.Name = "groupControlInteressent";
            this.groupControlInteressent.Size = new System.Drawing.Size(828, 166);
            this.groupControlInteressent.TabIndex = 14;
            this.groupControlInteressent.Text = "Interessent";
            // 
            // textEditInteressentStaat
            // 
            this.textEditInteressentStaat.Location = new System.Drawing.Point(118, 140);
            this.textEditInteressentStaat.MenuManager = this.ribbon;
            this.textEditInteressentStaat.Name = "textEditInteressentStaat";
            this.textEditInteressentStaat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditInteressentStaat.Size = new System.Drawing.Size(79, 20);
            this.textEditInteressentStaat.TabIndex = 9;
            this.textEditInteressentStaat.Validation.Mandatory = false;
            this.textEditInteressentStaat.Value = null;
            // 
            // textEditMainInteressentVorname
            // 
            this.textEditMainInteressentVorname.Location = new System.Drawing.Point(509, 36);
            this.textEditMainInteressentVorname.Name = "textEditMainInteressentVorname";
            this.textEditMainInteressentVorname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainInteressentVorname.Size = new System.Drawing.Size(263, 20);
            this.textEditMainInteressentVorname.TabIndex = 8;
            this.textEditMainInteressentVorname.Validation.Mandatory = false;
            this.textEditMainInteressentVorname.Value = null;
            // 
            // textEditMainInteressentName
            // 
            this.textEditMainInteressentName.FireRequestSelection = true;
            this.textEditMainInteressentName.Location = new System.Drawing.Point(118, 36);
            this.textEditMainInteressentName.Name = "textEditMainInteressentName";
            this.textEditMainInteressentName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainInteressentName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainInteressentName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMainInteressentName.Size = new System.Drawing.Size(264, 20);
            this.textEditMainInteressentName.TabIndex = 3;
            this.textEditMainInteressentName.Validation.Mandatory = true;
            this.textEditMainInteressentName.Value = null;
            // 
            // labelMainInteressentVorname
            // 
            this.labelMainInteressentVorname.AutoSize = true;
            this.labelMainInteressentVorname.LinkedEditControl = null;
            this.labelMainInteressentVorname.Location = new System.Drawing.Point(390, 38);
            this.labelMainInteressentVorname.Name = "labelMainInteressentVorname";
            this.labelMainInteressentVorname.Size = new System.Drawing.Size(49, 13);
            this.labelMainInteressentVorname.TabIndex = 0;
            this.labelMainInteressentVorname.Text = "Vorname";
            // 
            // textEditMainInteressentAnschrift2
            // 
            this.textEditMainInteressentAnschrift2.FireRequestSelection = true;
            this.textEditMainInteressentAnschrift2.Location = new System.Drawing.Point(509, 88);
            this.textEditMainInteressentAnschrift2.Name = "textEditMainInteressentAnschrift2";
            this.textEditMainInteressentAnschrift2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainInteressentAnschrift2.Size = new System.Drawing.Size(264, 20);
            this.textEditMainInteressentAnschrift2.TabIndex = 3;
            this.textEditMainInteressentAnschrift2.Validation.Mandatory = false;
            this.textEditMainInteressentAnschrift2.Value = null;
            // 
            // spinEditMainInteressentOrt
            // 
            this.spinEditMainInteressentOrt.BusinessLogic = null;
            this.spinEditMainInteressentOrt.BusinessObject = null;
            this.spinEditMainInteressentOrt.DisplayLabel = null;
            this.spinEditMainInteressentOrt.DisplayLabelPattern = "";
            this.spinEditMainInteressentOrt.DisplayMember = "Ort";
            this.spinEditMainInteressentOrt.EditValue = "spinEditDataSupport1";
            this.spinEditMainInteressentOrt.Filter = null;
            this.spinEditMainInteressentOrt.Location = new System.Drawing.Point(231, 114);
            this.spinEditMainInteressentOrt.Name = "spinEditMainInteressentOrt";
            this.spinEditMainInteressentOrt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditMainInteressentOrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMainInteressentOrt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditMainInteressentOrt.Size = new System.Drawing.Size(151, 20);
            this.spinEditMainInteressentOrt.TabIndex = 7;
            this.spinEditMainInteressentOrt.Validation.Mandatory = false;
            this.spinEditMainInteressentOrt.Value = "spinEditDataSupport1";
            // 
            // textEditMainInteressentZusatz
            // 
            this.textEditMainInteressentZusatz.FireRequestSelection = true;
            this.textEditMainInteressentZusatz.Location = new System.Drawing.Point(118, 62);
            this.textEditMainInteressentZusatz.Name = "textEditMainInteressentZusatz";
            this.textEditMainInteressentZusatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainInteressentZusatz.Size = new System.Drawing.Size(264, 20);
            this.textEditMainInteressentZusatz.TabIndex = 3;
            this.textEditMainInteressentZusatz.Validation.Mandatory = false;
            this.textEditMainInteressentZusatz.Value = null;
            // 
            // spinEditMainInteressentPlz
            // 
            this.spinEditMainInteressentPlz.BusinessLogic = null;
            this.spinEditMainInteressentPlz.BusinessObject = null;
            this.spinEditMainInteressentPlz.DisplayLabel = null;
            this.spinEditMainInteressentPlz.DisplayLabelPattern = "";
            this.spinEditMainInteressentPlz.DisplayMember = "Plz";
            this.spinEditMainInteressentPlz.EditValue = "spinEditDataSupport1";
            this.spinEditMainInteressentPlz.Filter = null;
            this.spinEditMainInteressentPlz.Location = new System.Drawing.Point(118, 114);
            this.spinEditMainInteressentPlz.Name = "spinEditMainInteressentPlz";
            this.spinEditMainInteressentPlz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditMainInteressentPlz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMainInteressentPlz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditMainInteressentPlz.Size = new System.Drawing.Size(79, 20);
            this.spinEditMainInteressentPlz.TabIndex = 7;
            this.spinEditMainInteressentPlz.Validation.Mandatory = false;
            this.spinEditMainInteressentPlz.Value = "spinEditDataSupport1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(5, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Kanton/Staat";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.LinkedEditControl = null;
            this.label6.Location = new System.Drawing.Point(390, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Land";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.LinkedEditControl = null;
            this.label5.Location = new System.Drawing.Point(201, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ort";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.LinkedEditControl = null;
            this.label4.Location = new System.Drawing.Point(5, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Plz";
            // 
            // labelMainInteressentName
            // 
            this.labelMainInteressentName.AutoSize = true;
            this.labelMainInteressentName.LinkedEditControl = null;
            this.labelMainInteressentName.Location = new System.Drawing.Point(5, 38);
            this.labelMainInteressentName.Name = "labelMainInteressentName";
            this.labelMainInteressentName.Size = new System.Drawing.Size(64, 13);
            this.labelMainInteressentName.TabIndex = 0;
            this.labelMainInteressentName.Text = "Firma/Name";
            // 
            // textEditMainInteressentAnschrift1
            // 
            this.textEditMainInteressentAnschrift1.FireRequestSelection = true;
            this.textEditMainInteressentAnschrift1.Location = new System.Drawing.Point(118, 88);
            this.textEditMainInteressentAnschrift1.Name = "textEditMainInteressentAnschrift1";
            this.textEditMainInteressentAnschrift1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainInteressentAnschrift1.Size = new System.Drawing.Size(264, 20);
            this.textEditMainInteressentAnschrift1.TabIndex = 3;
            this.textEditMainInteressentAnschrift1.Validation.Mandatory = false;
            this.textEditMainInteressentAnschrift1.Value = null;
            // 
            // labelMainInteressentAnschrift2
            // 
            this.labelMainInteressentAnschrift2.AutoSize = true;
            this.labelMainInteressentAnschrift2.LinkedEditControl = null;
            this.labelMainInteressentAnschrift2.Location = new System.Drawing.Point(390, 87);
            this.labelMainInteressentAnschrift2.Name = "labelMainInteressentAnschrift2";
            this.labelMainInteressentAnschrift2.Size = new System.Drawing.Size(56, 13);
            this.labelMainInteressentAnschrift2.TabIndex = 0;
            this.labelMainInteressentAnschrift2.Text = "Anschrift2";
            // 
            // spinEditMainInteressentLand
            // 
            this.spinEditMainInteressentLand.BusinessLogic = null;
            this.spinEditMainInteressentLand.DisplayLabel = null;
            this.spinEditMainInteressentLand.DisplayLabelPattern = "";
            this.spinEditMainInteressentLand.DisplayMember = "Bezeichnung";
            this.spinEditMainInteressentLand.EditValue = "";
            this.spinEditMainInteressentLand.Filter = null;
            this.spinEditMainInteressentLand.IgnoreClearValue = false;
            this.spinEditMainInteressentLand.Location = new System.Drawing.Point(509, 114);
            this.spinEditMainInteressentLand.Name = "spinEditMainInteressentLand";
            this.spinEditMainInteressentLand.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditMainInteressentLand.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditMainInteressentLand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.spinEditMainInteressentLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMainInteressentLand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditMainInteressentLand.Size = new System.Drawing.Size(264, 20);
            this.spinEditMainInteressentLand.TabIndex = 5;
            this.spinEditMainInteressentLand.Validation.Mandatory = true;
            this.spinEditMainInteressentLand.Value = null;
            // 
            // comboBoxEditMainInteressentSprache
            // 
            this.comboBoxEditMainInteressentSprache.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditMainInteressentSprache.DisplayLabel = null;
            this.comboBoxEditMainInteressentSprache.DisplayLabelFormat = "";
            this.comboBoxEditMainInteressentSprache.Filter = null;
            this.comboBoxEditMainInteressentSprache.InactiveProperty = "Inactive";
            this.comboBoxEditMainInteressentSprache.LinkedLabel = this.labelMainInteressentLanguage;
            this.comboBoxEditMainInteressentSprache.Location = new System.Drawing.Point(509, 62);
            this.comboBoxEditMainInteressentSprache.Name = "comboBoxEditMainInteressentSprache";
            this.comboBoxEditMainInteressentSprache.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainInteressentSprache.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainInteressentSprache.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainInteressentSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditMainInteressentSprache.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxEditMainInteressentSprache.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainInteressentSprache.Repository = null;
            this.comboBoxEditMainInteressentSprache.Size = new System.Drawing.Size(263, 20);
            this.comboBoxEditMainInteressentSprache.TabIndex = 6;
            this.comboBoxEditMainInteressentSprache.UseGlobalStyleController = false;
            this.comboBoxEditMainInteressentSprache.Validation.Mandatory = true;
            this.comboBoxEditMainInteressentSprache.Value = null;
            // 
            // labelMainInteressentLanguage
            // 
            this.labelMainInteressentLanguage.AutoSize = true;
            this.labelMainInteressentLanguage.LinkedEditControl = null;
            this.labelMainInteressentLanguage.Location = new System.Drawing.Point(390, 64);
            this.labelMainInteressentLanguage.Name = "labelMainInteressentLanguage";
            this.labelMainInteressentLanguage.Size = new System.Drawing.Size(46, 13);
            this.labelMainInteressentLanguage.TabIndex = 0;
            this.labelMainInteressentLanguage.Text = "Sprache";
            // 
            // labelMainInteressentZusatz
            // 
            this.labelMainInteressentZusatz.AutoSize = true;
            this.labelMainInteressentZusatz.LinkedEditControl = null;
            this.labelMainInteressentZusatz.Location = new System.Drawing.Point(5, 64);
            this.labelMainInteressentZusatz.Name = "labelMainInteressentZusatz";
            this.labelMainInteressentZusatz.Size = new System.Drawing.Size(39, 13);
            this.labelMainInteressentZusatz.TabIndex = 0;
            this.labelMainInteressentZusatz.Text = "Zusatz";
            // 
            // labelMainInteressentAnschrift1
            // 
            this.labelMainInteressentAnschrift1.AutoSize = true;
            this.labelMainInteressentAnschrift1.LinkedEditControl = null;
            this.labelMainInteressentAnschrift1.Location = new System.Drawing.Point(5, 90);
            this.labelMainInteressentAnschrift1.Name = "labelMainInteressentAnschrift1";
            this.labelMainInteressentAnschrift1.Size = new System.Drawing.Size(56, 13);
            this.labelMainInteressentAnschrift1.TabIndex = 0;
            this.labelMainInteressentAnschrift1.Text = "Anschrift1";
            // 
            // panelOffertkunde
            // 
            this.panelOffertkunde.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelOffertkunde.Controls.Add(this.groupControlOffertKunde);
            this.panelOffertkunde.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOffertkunde.Location = new System.Drawing.Point(0, 0);
            this.panelOffertkunde.Name = "panelOffertkunde";
            this.panelOffertkunde.Padding = new System.Windows.Forms.Padding(2);
            this.panelOffertkunde.Size = new System.Drawing.Size(832, 200);
            this.panelOffertkunde.TabIndex = 15;
            // 
            // groupControlOffertKunde
            // 
            this.groupControlOffertKunde.Controls.Add(this.labelControl13);
            this.groupControlOffertKunde.Controls.Add(this.label3);
            this.groupControlOffertKunde.Controls.Add(this.label10);
            this.groupControlOffertKunde.Controls.Add(this.labelControl12);
            this.groupControlOffertKunde.Controls.Add(this.comboBoxMailAddressContact);
            this.groupControlOffertKunde.Controls.Add(this.labelControl11);
            this.groupControlOffertKunde.Controls.Add(this.labelControl9);
            this.groupControlOffertKunde.Controls.Add(this.memoEditMailAddressOverride);
            this.groupControlOffertKunde.Controls.Add(this.memoEditMailAddress);
            this.groupControlOffertKunde.Controls.Add(this.comboBoxShippingAddressContact);
            this.groupControlOffertKunde.Controls.Add(this.spinEditMailAddressNr);
            this.groupControlOffertKunde.Controls.Add(this.comboBoxEditCustomerContact);
            this.groupControlOffertKunde.Controls.Add(this.memoEditShippingAddressOverride);
            this.groupControlOffertKunde.Controls.Add(this.memoEditShippingAddress);
            this.groupControlOffertKunde.Controls.Add(this.spinEditShippingAddressNr);
            this.groupControlOffertKunde.Controls.Add(this.memoEditCustomerAddress);
            this.groupControlOffertKunde.Controls.Add(this.spinEditCustomerNr);
            this.groupControlOffertKunde.Controls.Add(this.label11);
            this.groupControlOffertKunde.Controls.Add(this.textEditMainNr);
            this.groupControlOffertKunde.Dock = DockStyle.Fill;
            this.groupControlOffertKunde.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControlOffertKunde.Location = new System.Drawing.Point(2, 2);
            this.groupControlOffertKunde.Name = "groupControlOffertKunde";
            this.groupControlOffertKunde.Size = new System.Drawing.Size(828, 196);
            this.groupControlOffertKunde.TabIndex = 11;
            this.groupControlOffertKunde.Text = "Kundeninformationen";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(431, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(10, 142);
            this.labelControl13.TabIndex = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(456, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Kunden-Nr.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.LinkedEditControl = null;
            this.label10.Location = new System.Drawing.Point(214, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 49;
            this.label10.Text = "Kunden-Nr.";
            // 
            // labelControl12
            // 
            this.labelControl12.AllowHtmlString = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(461, 38);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(193, 13);
            this.labelControl12.TabIndex = 47;
            this.labelControl12.Text = "<b>Versandadresse</b>";
            // 
            // comboBoxMailAddressContact
            // 
            this.comboBoxMailAddressContact.DisplayFormat = "[Name] [Vorname]";
            this.comboBoxMailAddressContact.DisplayLabel = null;
            this.comboBoxMailAddressContact.DisplayLabelFormat = "";
            this.comboBoxMailAddressContact.Filter = null;
            this.comboBoxMailAddressContact.InactiveProperty = null;
            this.comboBoxMailAddressContact.LinkedLabel = null;
            this.comboBoxMailAddressContact.Location = new System.Drawing.Point(461, 160);
            this.comboBoxMailAddressContact.Name = "comboBoxMailAddressContact";
            this.comboBoxMailAddressContact.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxMailAddressContact.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxMailAddressContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxMailAddressContact.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.comboBoxMailAddressContact.Properties.NullValuePrompt = "Kontaktperson";
            this.comboBoxMailAddressContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMailAddressContact.Repository = null;
            this.comboBoxMailAddressContact.ShowEmptyEntry = true;
            this.comboBoxMailAddressContact.Size = new System.Drawing.Size(193, 20);
            this.comboBoxMailAddressContact.TabIndex = 43;
            this.comboBoxMailAddressContact.UseGlobalStyleController = false;
            this.comboBoxMailAddressContact.Validation.Mandatory = false;
            this.comboBoxMailAddressContact.Value = null;
            // 
            // labelControl11
            // 
            this.labelControl11.AllowHtmlString = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(219, 38);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(193, 13);
            this.labelControl11.TabIndex = 46;
            this.labelControl11.Text = "<b>Liefer-Ort</b>";
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(10, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(190, 13);
        }
    }
}
