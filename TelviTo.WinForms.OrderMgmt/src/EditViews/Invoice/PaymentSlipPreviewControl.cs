/*
 * Shows one invoice's payment details as a two-part slip, with each label bound to an invoice
 * field through a shared binding context. The constructor builds the controls and then registers
 * the bindings, so the label fields exist before Init uses them. Callers pass an invoice to
 * UpdateRechnung, which swaps the bound object and refreshes the labels. The gross total goes to a
 * hidden editor instead, whose change handler splits it into a whole part and a two-digit fraction
 * and writes both to the left and right amount labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Business.Entities.OrderMgmt;
using System.Drawing.Printing;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    /// <summary>
    /// Preview of a payment slip, with a receipt part on the left and a payment part on the right,
    /// filled by data binding from an invoice.
    /// </summary>
    public class PaymentSlipPreviewControl : XtraUserControl
    {
        #region VisualElements
        /// <summary>
        /// Labels ending in Empfangsschein sit in the left part (x below 250) and show the same
        /// value as a right-part label; the others lie at x 260 or more.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelReferenzNr;
        private DevExpress.XtraEditors.LabelControl labelEinbezahltVon;
        private DevExpress.XtraEditors.LabelControl labelCodierzeile;
        private DevExpress.XtraEditors.LabelControl labelReferenzNrEmpfangsschein;
        private DevExpress.XtraEditors.LabelControl labelPostkontoEmpfangsschein;
        private DevExpress.XtraEditors.LabelControl labelPostkontoNr;
        private DevExpress.XtraEditors.LabelControl labelEinzahlerEmpfangsschein;
        private DevExpress.XtraEditors.LabelControl labelBanknameEmpfangsschein;
        private DevExpress.XtraEditors.LabelControl labelFirmaEmpfangsschein;
        private DevExpress.XtraEditors.LabelControl labelBankname;
        private DevExpress.XtraEditors.LabelControl labelFirma;
        private DevExpress.XtraEditors.LabelControl labelBetragGanzzahl;
        private DevExpress.XtraEditors.LabelControl labelBetragNachkomma;
        private DevExpress.XtraEditors.LabelControl labelBetragGanzzahlEmpfangsschein;
        private DevExpress.XtraEditors.LabelControl labelBetragNachkommaEmpfangsschein;
        /// <summary>
        /// Hidden editor that exists only to receive the bound gross total. Its EditValueChanged
        /// event drives the split into francs and cents.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditTotalBetrag;
        #endregion

        #region Felder
        private IContainer components = null;
        /// <summary>
        /// Created as a field initializer, so it exists before the constructor body runs Init and
        /// adds bindings to it.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        #endregion

        #region Konstruktor
        public PaymentSlipPreviewControl()
        {
            // Must come before Init, because Init passes the label fields to the binding context
            // and they are null until created here.
            InitializeComponent();
            Init();
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Initialisierung
        /// </summary>
        void Init()
        {
            // Most invoice values are bound twice, once per part; the coding line is bound only
            // once.
            bindingContext.Add(labelReferenzNr, "Text", Rechnung.Fields.Einzahlungsschein.ESRReferenzNummerFormatiert);
            bindingContext.Add(labelReferenzNrEmpfangsschein, "Text", Rechnung.Fields.Einzahlungsschein.ESRReferenzNummerFormatiert);
            bindingContext.Add(labelCodierzeile, "Text", Rechnung.Fields.Einzahlungsschein.ESRCodierzeile);
            bindingContext.Add(labelEinbezahltVon, "Text", Rechnung.Fields.KundenadresseFormatiert);
            bindingContext.Add(labelEinzahlerEmpfangsschein, "Text", Rechnung.Fields.KundenadresseFormatiert);
            bindingContext.Add(labelFirma, "Text", Rechnung.Fields.Firma.FirmenAdresse);
            bindingContext.Add(labelFirmaEmpfangsschein, "Text", Rechnung.Fields.Firma.FirmenAdresse);
            bindingContext.Add(labelBankname, "Text", Rechnung.Fields.Zahlstelle.Bankname);
            bindingContext.Add(labelBanknameEmpfangsschein, "Text", Rechnung.Fields.Zahlstelle.Bankname);
            bindingContext.Add(labelPostkontoNr, "Text", Rechnung.Fields.Einzahlungsschein.ESRTeilnehmerNummerKurz);
            bindingContext.Add(labelPostkontoEmpfangsschein, "Text", Rechnung.Fields.Einzahlungsschein.ESRTeilnehmerNummerKurz);
            // The total goes to the hidden editor, not a label, because the amount labels need the
            // derived whole and fraction strings that the handler computes.
            bindingContext.Add(textEditTotalBetrag, "EditValue", Rechnung.Fields.TotalBrutto);
            // Subscribed after the binding is registered. Each new business object therefore
            // refreshes the amount labels through this handler.
            textEditTotalBetrag.EditValueChanged += new EventHandler(textEditTotalBetrag_EditValueChanged);
        }

        /// <summary>
        /// Aktualisiert die Daten für die Rechnung
        /// </summary>
        public void UpdateRechnung(Rechnung rechnung)
        {
            // Replacing the business object rebinds every label registered in Init to the given
            // invoice.
            bindingContext.BusinessObject = rechnung;
        }

        private void textEditTotalBetrag_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears both the payment part and the receipt part first, so an unparseable
                // amount never leaves the previous invoice's figures on screen.
                labelBetragGanzzahl.Text = labelBetragGanzzahlEmpfangsschein.Text = string.Empty;
                labelBetragNachkomma.Text = labelBetragNachkommaEmpfangsschein.Text = string.Empty;

                decimal betrag;
                // Parses with the current culture, so the text must use the local decimal
                // separator. If parsing fails, all four amount labels stay empty from the reset
                // above.
                if (decimal.TryParse(textEditTotalBetrag.Text, out betrag))
                {
                    // Rounding before the split keeps both parts consistent: 9.995 becomes 10.00,
                    // so the whole part shows 10 and the fraction "00" instead of 9 and "00".
                    betrag = Math.Round(betrag, 2, MidpointRounding.AwayFromZero);
                    // Truncating cast drops the fraction toward zero, so 1234.56 shows as 1234
                    // here. It throws for values outside the long range, and the empty catch then
                    // leaves the labels blank.
                    labelBetragGanzzahl.Text = labelBetragGanzzahlEmpfangsschein.Text = ((long)betrag).ToString();
                    // The ".00" format rounds to two places, so the last two characters are always
                    // the cents, for example 1234.56 becomes "1234.56" and gives "56".
                    string betragText = betrag.ToString(".00");
                    // Taking the last two characters yields the fraction digits, for example
                    // "-.50" for -0.5 gives "50".
                    labelBetragNachkomma.Text = labelBetragNachkommaEmpfangsschein.Text = betragText.Substring(betragText.Length - 2, 2);
                }
            }
            catch { }
        }
        #endregion

        #region Windows Form-Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places all controls at fixed pixel positions on an 879 by 446 surface; the whole-amount
        /// labels are right-aligned so their digits end next to the fraction labels, and the total
        /// editor is hidden.
        /// </summary>
        void InitializeComponent()
        {
            this.labelReferenzNr = new DevExpress.XtraEditors.LabelControl();
            this.labelEinbezahltVon = new DevExpress.XtraEditors.LabelControl();
            this.labelCodierzeile = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenzNrEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.labelPostkontoEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.labelPostkontoNr = new DevExpress.XtraEditors.LabelControl();
            this.labelEinzahlerEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.labelBanknameEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.labelFirmaEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.labelBankname = new DevExpress.XtraEditors.LabelControl();
            this.labelFirma = new DevExpress.XtraEditors.LabelControl();
            this.labelBetragGanzzahl = new DevExpress.XtraEditors.LabelControl();
            this.labelBetragNachkomma = new DevExpress.XtraEditors.LabelControl();
            this.labelBetragGanzzahlEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.labelBetragNachkommaEmpfangsschein = new DevExpress.XtraEditors.LabelControl();
            this.textEditTotalBetrag = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalBetrag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReferenzNr
            // 
            this.labelReferenzNr.Appearance.Font = new System.Drawing.Font("OCR-B New Abacus", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReferenzNr.Appearance.Options.UseFont = true;
            this.labelReferenzNr.Location = new System.Drawing.Point(515, 145);
            this.labelReferenzNr.Name = "labelReferenzNr";
            this.labelReferenzNr.Size = new System.Drawing.Size(108, 16);
            this.labelReferenzNr.TabIndex = 0;
            this.labelReferenzNr.Text = "[ReferenzNr]";
            // 
            // labelEinbezahltVon
            // 
            this.labelEinbezahltVon.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEinbezahltVon.Appearance.Options.UseFont = true;
            this.labelEinbezahltVon.Appearance.Options.UseTextOptions = true;
            this.labelEinbezahltVon.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelEinbezahltVon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelEinbezahltVon.Location = new System.Drawing.Point(517, 200);
            this.labelEinbezahltVon.Name = "labelEinbezahltVon";
            this.labelEinbezahltVon.Size = new System.Drawing.Size(335, 135);
            this.labelEinbezahltVon.TabIndex = 1;
            this.labelEinbezahltVon.Text = "[Einzahler]";
            // 
            // labelCodierzeile
            // 
            this.labelCodierzeile.Appearance.Font = new System.Drawing.Font("OCR-B New Abacus", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCodierzeile.Appearance.Options.UseFont = true;
            this.labelCodierzeile.Location = new System.Drawing.Point(260, 376);
            this.labelCodierzeile.Name = "labelCodierzeile";
            this.labelCodierzeile.Size = new System.Drawing.Size(130, 18);
            this.labelCodierzeile.TabIndex = 2;
            this.labelCodierzeile.Text = "[Codierzeile]";
            // 
            // labelReferenzNrEmpfangsschein
            // 
            this.labelReferenzNrEmpfangsschein.Appearance.Options.UseTextOptions = true;
            this.labelReferenzNrEmpfangsschein.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelReferenzNrEmpfangsschein.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelReferenzNrEmpfangsschein.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelReferenzNrEmpfangsschein.Location = new System.Drawing.Point(3, 252);
            this.labelReferenzNrEmpfangsschein.Name = "labelReferenzNrEmpfangsschein";
            this.labelReferenzNrEmpfangsschein.Size = new System.Drawing.Size(240, 28);
            this.labelReferenzNrEmpfangsschein.TabIndex = 3;
            this.labelReferenzNrEmpfangsschein.Text = "[ReferenzNr]";
            // 
            // labelPostkontoEmpfangsschein
            // 
            this.labelPostkontoEmpfangsschein.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPostkontoEmpfangsschein.Appearance.Options.UseFont = true;
            this.labelPostkontoEmpfangsschein.Location = new System.Drawing.Point(114, 183);
            this.labelPostkontoEmpfangsschein.Name = "labelPostkontoEmpfangsschein";
            this.labelPostkontoEmpfangsschein.Size = new System.Drawing.Size(61, 14);
            this.labelPostkontoEmpfangsschein.TabIndex = 4;
            this.labelPostkontoEmpfangsschein.Text = "[KontoNr]";
            // 
            // labelPostkontoNr
            // 
            this.labelPostkontoNr.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPostkontoNr.Appearance.Options.UseFont = true;
            this.labelPostkontoNr.Location = new System.Drawing.Point(372, 183);
            this.labelPostkontoNr.Name = "labelPostkontoNr";
            this.labelPostkontoNr.Size = new System.Drawing.Size(61, 14);
            this.labelPostkontoNr.TabIndex = 4;
            this.labelPostkontoNr.Text = "[KontoNr]";
            // 
            // labelEinzahlerEmpfangsschein
            // 
            this.labelEinzahlerEmpfangsschein.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEinzahlerEmpfangsschein.Appearance.Options.UseFont = true;
            this.labelEinzahlerEmpfangsschein.Appearance.Options.UseTextOptions = true;
            this.labelEinzahlerEmpfangsschein.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelEinzahlerEmpfangsschein.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelEinzahlerEmpfangsschein.Location = new System.Drawing.Point(3, 284);
            this.labelEinzahlerEmpfangsschein.Name = "labelEinzahlerEmpfangsschein";
            this.labelEinzahlerEmpfangsschein.Size = new System.Drawing.Size(240, 68);
            this.labelEinzahlerEmpfangsschein.TabIndex = 1;
            this.labelEinzahlerEmpfangsschein.Text = "[Einzahler]";
            // 
            // labelBanknameEmpfangsschein
            // 
            this.labelBanknameEmpfangsschein.Appearance.Options.UseTextOptions = true;
            this.labelBanknameEmpfangsschein.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelBanknameEmpfangsschein.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelBanknameEmpfangsschein.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBanknameEmpfangsschein.Location = new System.Drawing.Point(3, 39);
            this.labelBanknameEmpfangsschein.Name = "labelBanknameEmpfangsschein";
            this.labelBanknameEmpfangsschein.Size = new System.Drawing.Size(240, 28);
            this.labelBanknameEmpfangsschein.TabIndex = 3;
            this.labelBanknameEmpfangsschein.Text = "[Bankname]";
            // 
            // labelFirmaEmpfangsschein
            // 
            this.labelFirmaEmpfangsschein.Appearance.Options.UseTextOptions = true;
            this.labelFirmaEmpfangsschein.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelFirmaEmpfangsschein.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelFirmaEmpfangsschein.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFirmaEmpfangsschein.Location = new System.Drawing.Point(3, 92);
            this.labelFirmaEmpfangsschein.Name = "labelFirmaEmpfangsschein";
            this.labelFirmaEmpfangsschein.Size = new System.Drawing.Size(240, 85);
            this.labelFirmaEmpfangsschein.TabIndex = 3;
            this.labelFirmaEmpfangsschein.Text = "[Firma]";
            // 
            // labelBankname
            // 
            this.labelBankname.Appearance.Options.UseTextOptions = true;
            this.labelBankname.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelBankname.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelBankname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBankname.Location = new System.Drawing.Point(260, 39);
            this.labelBankname.Name = "labelBankname";
            this.labelBankname.Size = new System.Drawing.Size(240, 28);
            this.labelBankname.TabIndex = 3;
            this.labelBankname.Text = "[Bankname]";
            // 
            // labelFirma
            // 
            this.labelFirma.Appearance.Options.UseTextOptions = true;
            this.labelFirma.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelFirma.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelFirma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFirma.Location = new System.Drawing.Point(260, 92);
            this.labelFirma.Name = "labelFirma";
            this.labelFirma.Size = new System.Drawing.Size(240, 85);
            this.labelFirma.TabIndex = 3;
            this.labelFirma.Text = "[Firma]";
            // 
            // labelBetragGanzzahl
            // 
            this.labelBetragGanzzahl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBetragGanzzahl.Appearance.Options.UseFont = true;
            this.labelBetragGanzzahl.Appearance.Options.UseTextOptions = true;
            this.labelBetragGanzzahl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelBetragGanzzahl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBetragGanzzahl.Location = new System.Drawing.Point(265, 213);
            this.labelBetragGanzzahl.Name = "labelBetragGanzzahl";
            this.labelBetragGanzzahl.Size = new System.Drawing.Size(165, 22);
            this.labelBetragGanzzahl.TabIndex = 5;
            this.labelBetragGanzzahl.Text = "[BetragGanzzahl]";
            // 
            // labelBetragNachkomma
            // 
            this.labelBetragNachkomma.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBetragNachkomma.Appearance.Options.UseFont = true;
            this.labelBetragNachkomma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBetragNachkomma.Location = new System.Drawing.Point(455, 213);
            this.labelBetragNachkomma.Name = "labelBetragNachkomma";
            this.labelBetragNachkomma.Size = new System.Drawing.Size(39, 22);
            this.labelBetragNachkomma.TabIndex = 5;
            this.labelBetragNachkomma.Text = "[BetragNachkomma]";
            // 
            // labelBetragGanzzahlEmpfangsschein
            // 
            this.labelBetragGanzzahlEmpfangsschein.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBetragGanzzahlEmpfangsschein.Appearance.Options.UseFont = true;
            this.labelBetragGanzzahlEmpfangsschein.Appearance.Options.UseTextOptions = true;
            this.labelBetragGanzzahlEmpfangsschein.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelBetragGanzzahlEmpfangsschein.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBetragGanzzahlEmpfangsschein.Location = new System.Drawing.Point(10, 213);
            this.labelBetragGanzzahlEmpfangsschein.Name = "labelBetragGanzzahlEmpfangsschein";
            this.labelBetragGanzzahlEmpfangsschein.Size = new System.Drawing.Size(165, 22);
            this.labelBetragGanzzahlEmpfangsschein.TabIndex = 5;
            this.labelBetragGanzzahlEmpfangsschein.Text = "[BetragGanzzahl]";
            // 
            // labelBetragNachkommaEmpfangsschein
            // 
            this.labelBetragNachkommaEmpfangsschein.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBetragNachkommaEmpfangsschein.Appearance.Options.UseFont = true;
            this.labelBetragNachkommaEmpfangsschein.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBetragNachkommaEmpfangsschein.Location = new System.Drawing.Point(200, 213);
            this.labelBetragNachkommaEmpfangsschein.Name = "labelBetragNachkommaEmpfangsschein";
            this.labelBetragNachkommaEmpfangsschein.Size = new System.Drawing.Size(39, 22);
            this.labelBetragNachkommaEmpfangsschein.TabIndex = 5;
            this.labelBetragNachkommaEmpfangsschein.Text = "[BetragNachkomma]";
            // 
            // textEditTotalBetrag
            // 
            this.textEditTotalBetrag.Location = new System.Drawing.Point(277, 252);
            this.textEditTotalBetrag.Name = "textEditTotalBetrag";
            this.textEditTotalBetrag.Size = new System.Drawing.Size(100, 20);
            this.textEditTotalBetrag.TabIndex = 6;
            this.textEditTotalBetrag.Visible = false;
            // 
            // PaymentSlipPreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.textEditTotalBetrag);
            this.Controls.Add(this.labelBetragNachkommaEmpfangsschein);
            this.Controls.Add(this.labelBetragNachkomma);
            this.Controls.Add(this.labelBetragGanzzahlEmpfangsschein);
            this.Controls.Add(this.labelBetragGanzzahl);
            this.Controls.Add(this.labelPostkontoNr);
            this.Controls.Add(this.labelPostkontoEmpfangsschein);
            this.Controls.Add(this.labelBankname);
            this.Controls.Add(this.labelBanknameEmpfangsschein);
            this.Controls.Add(this.labelFirma);
            this.Controls.Add(this.labelFirmaEmpfangsschein);
            this.Controls.Add(this.labelReferenzNrEmpfangsschein);
            this.Controls.Add(this.labelCodierzeile);
            this.Controls.Add(this.labelEinzahlerEmpfangsschein);
            this.Controls.Add(this.labelEinbezahltVon);
            this.Controls.Add(this.labelReferenzNr);
            this.Name = "PaymentSlipPreviewControl";
            this.Size = new System.Drawing.Size(879, 446);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalBetrag.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
