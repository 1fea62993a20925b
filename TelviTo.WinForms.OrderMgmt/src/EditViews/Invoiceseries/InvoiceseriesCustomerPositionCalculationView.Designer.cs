namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    partial class InvoiceseriesCustomerPositionCalculationView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceseriesCustomerPositionCalculationView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.groupArtikel = new DevExpress.XtraEditors.GroupControl();
            this.memoEditDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditArtikelNr = new DevExpress.XtraEditors.TextEdit();
            this.textEditArtikelBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.groupPreise = new DevExpress.XtraEditors.GroupControl();
            this.labelMwstCodeInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSplitTotal = new DevExpress.XtraEditors.SimpleButton();
            this.labelMwstSatzProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.buttonCalculateDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdateRabatt = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCalculatePrice = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdatePreis = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdateAllValues = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCalculateAmount = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdateMenge = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCalculateTotal = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdateTotal = new DevExpress.XtraEditors.SimpleButton();
            this.labelMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelMenge = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditTotal = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelEinheitText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditPreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelBetragValue = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabatt = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelPreis = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelTotal = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelRabattProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMwstSatz = new DevExpress.XtraEditors.TextEdit();
            this.gridControlCalculation = new DevExpress.XtraGrid.GridControl();
            this.gridViewCalculation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabatt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).BeginInit();
            this.groupArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArtikelNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArtikelBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).BeginInit();
            this.groupPreise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMwstSatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalculation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 681);
            this.panelFooter.Size = new System.Drawing.Size(1061, 34);
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.groupArtikel);
            this.panelHeader.Controls.Add(this.groupPreise);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1061, 221);
            this.panelHeader.TabIndex = 0;
            // 
            // groupArtikel
            // 
            this.groupArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupArtikel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupArtikel.AppearanceCaption.Options.UseFont = true;
            this.groupArtikel.AppearanceCaption.Options.UseTextOptions = true;
            this.groupArtikel.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupArtikel.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupArtikel.Controls.Add(this.memoEditDrucktext);
            this.groupArtikel.Controls.Add(this.label3);
            this.groupArtikel.Controls.Add(this.label2);
            this.groupArtikel.Controls.Add(this.labelDrucktext);
            this.groupArtikel.Controls.Add(this.textEditArtikelNr);
            this.groupArtikel.Controls.Add(this.textEditArtikelBezeichnung);
            this.groupArtikel.Location = new System.Drawing.Point(5, 5);
            this.groupArtikel.Name = "groupArtikel";
            this.groupArtikel.Size = new System.Drawing.Size(1044, 81);
            this.groupArtikel.TabIndex = 12;
            this.groupArtikel.Text = "Artikel";
            // 
            // memoEditDrucktext
            // 
            this.memoEditDrucktext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditDrucktext.IgnoreClearValue = true;
            this.memoEditDrucktext.IgnoreReadOnly = true;
            this.memoEditDrucktext.Location = new System.Drawing.Point(99, 31);
            this.memoEditDrucktext.Name = "memoEditDrucktext";
            this.memoEditDrucktext.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.memoEditDrucktext.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDrucktext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditDrucktext.Properties.ReadOnly = true;
            this.memoEditDrucktext.RaiseAnyChangeEvent = true;
            this.memoEditDrucktext.Size = new System.Drawing.Size(940, 45);
            this.memoEditDrucktext.TabIndex = 1;
            this.memoEditDrucktext.TabStop = false;
            this.memoEditDrucktext.Validation.Mandatory = true;
            this.memoEditDrucktext.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.LinkedEditControl = null;
            this.label3.Location = new System.Drawing.Point(297, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bezeichnung";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.LinkedEditControl = null;
            this.label2.Location = new System.Drawing.Point(23, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nr";
            // 
            // labelDrucktext
            // 
            this.labelDrucktext.AutoSize = true;
            this.labelDrucktext.LinkedEditControl = null;
            this.labelDrucktext.Location = new System.Drawing.Point(23, 34);
            this.labelDrucktext.Name = "labelDrucktext";
            this.labelDrucktext.Size = new System.Drawing.Size(54, 13);
            this.labelDrucktext.TabIndex = 0;
            this.labelDrucktext.Text = "Drucktext";
            // 
            // textEditArtikelNr
            // 
            this.textEditArtikelNr.EditValue = "";
            this.textEditArtikelNr.Location = new System.Drawing.Point(99, 5);
            this.textEditArtikelNr.Name = "textEditArtikelNr";
            this.textEditArtikelNr.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditArtikelNr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditArtikelNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditArtikelNr.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditArtikelNr.Properties.ReadOnly = true;
            this.textEditArtikelNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEditArtikelNr.Size = new System.Drawing.Size(184, 20);
            this.textEditArtikelNr.TabIndex = 0;
            this.textEditArtikelNr.TabStop = false;
            // 
            // textEditArtikelBezeichnung
            // 
            this.textEditArtikelBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditArtikelBezeichnung.EditValue = "";
            this.textEditArtikelBezeichnung.Location = new System.Drawing.Point(370, 5);
            this.textEditArtikelBezeichnung.Name = "textEditArtikelBezeichnung";
            this.textEditArtikelBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditArtikelBezeichnung.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditArtikelBezeichnung.Properties.ReadOnly = true;
            this.textEditArtikelBezeichnung.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEditArtikelBezeichnung.Size = new System.Drawing.Size(669, 20);
            this.textEditArtikelBezeichnung.TabIndex = 0;
            this.textEditArtikelBezeichnung.TabStop = false;
            // 
            // groupPreise
            // 
            this.groupPreise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPreise.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupPreise.AppearanceCaption.Options.UseFont = true;
            this.groupPreise.AppearanceCaption.Options.UseTextOptions = true;
            this.groupPreise.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupPreise.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupPreise.Controls.Add(this.labelMwstCodeInfo);
            this.groupPreise.Controls.Add(this.labelControl2);
            this.groupPreise.Controls.Add(this.labelControl1);
            this.groupPreise.Controls.Add(this.buttonSplitTotal);
            this.groupPreise.Controls.Add(this.labelMwstSatzProzent);
            this.groupPreise.Controls.Add(this.buttonCalculateDiscount);
            this.groupPreise.Controls.Add(this.buttonUpdateRabatt);
            this.groupPreise.Controls.Add(this.buttonCalculatePrice);
            this.groupPreise.Controls.Add(this.buttonUpdatePreis);
            this.groupPreise.Controls.Add(this.buttonUpdateAllValues);
            this.groupPreise.Controls.Add(this.buttonCalculateAmount);
            this.groupPreise.Controls.Add(this.buttonUpdateMenge);
            this.groupPreise.Controls.Add(this.buttonCalculateTotal);
            this.groupPreise.Controls.Add(this.buttonUpdateTotal);
            this.groupPreise.Controls.Add(this.labelMwst);
            this.groupPreise.Controls.Add(this.textEditMenge);
            this.groupPreise.Controls.Add(this.labelMenge);
            this.groupPreise.Controls.Add(this.textEditTotal);
            this.groupPreise.Controls.Add(this.textEditRabatt);
            this.groupPreise.Controls.Add(this.labelEinheitText);
            this.groupPreise.Controls.Add(this.textEditPreis);
            this.groupPreise.Controls.Add(this.labelBetragValue);
            this.groupPreise.Controls.Add(this.labelRabatt);
            this.groupPreise.Controls.Add(this.labelPreis);
            this.groupPreise.Controls.Add(this.labelTotal);
            this.groupPreise.Controls.Add(this.labelRabattProzent);
            this.groupPreise.Controls.Add(this.textEditMwstSatz);
            this.groupPreise.Location = new System.Drawing.Point(5, 92);
            this.groupPreise.Name = "groupPreise";
            this.groupPreise.Size = new System.Drawing.Size(1044, 124);
            this.groupPreise.TabIndex = 11;
            this.groupPreise.Text = "Preise";
            // 
            // labelMwstCodeInfo
            // 
            this.labelMwstCodeInfo.Location = new System.Drawing.Point(756, 12);
            this.labelMwstCodeInfo.Name = "labelMwstCodeInfo";
            this.labelMwstCodeInfo.Size = new System.Drawing.Size(106, 13);
            this.labelMwstCodeInfo.TabIndex = 15;
            this.labelMwstCodeInfo.Text = "Preise exkl./inkl. Mwst";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(180, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 54);
            this.labelControl2.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(814, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 54);
            this.labelControl1.TabIndex = 14;
            // 
            // buttonSplitTotal
            // 
            this.buttonSplitTotal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonSplitTotal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonSplitTotal.ImageOptions.SvgImage")));
            this.buttonSplitTotal.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonSplitTotal.Location = new System.Drawing.Point(832, 78);
            this.buttonSplitTotal.Name = "buttonSplitTotal";
            this.buttonSplitTotal.Size = new System.Drawing.Size(148, 23);
            this.buttonSplitTotal.TabIndex = 13;
            this.buttonSplitTotal.Text = "Total splitten";
            // 
            // labelMwstSatzProzent
            // 
            this.labelMwstSatzProzent.AutoSize = true;
            this.labelMwstSatzProzent.LinkedEditControl = null;
            this.labelMwstSatzProzent.Location = new System.Drawing.Point(232, 34);
            this.labelMwstSatzProzent.Name = "labelMwstSatzProzent";
            this.labelMwstSatzProzent.Size = new System.Drawing.Size(0, 13);
            this.labelMwstSatzProzent.TabIndex = 0;
            // 
            // buttonCalculateDiscount
            // 
            this.buttonCalculateDiscount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonCalculateDiscount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonCalculateDiscount.ImageOptions.SvgImage")));
            this.buttonCalculateDiscount.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonCalculateDiscount.Location = new System.Drawing.Point(506, 94);
            this.buttonCalculateDiscount.Name = "buttonCalculateDiscount";
            this.buttonCalculateDiscount.Size = new System.Drawing.Size(148, 23);
            this.buttonCalculateDiscount.TabIndex = 13;
            this.buttonCalculateDiscount.Text = "Rabatt % berechnen...";
            // 
            // buttonUpdateRabatt
            // 
            this.buttonUpdateRabatt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonUpdateRabatt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUpdateRabatt.ImageOptions.SvgImage")));
            this.buttonUpdateRabatt.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonUpdateRabatt.Location = new System.Drawing.Point(506, 65);
            this.buttonUpdateRabatt.Name = "buttonUpdateRabatt";
            this.buttonUpdateRabatt.Size = new System.Drawing.Size(148, 23);
            this.buttonUpdateRabatt.TabIndex = 13;
            this.buttonUpdateRabatt.Text = "Rabatt % übernehmen";
            // 
            // buttonCalculatePrice
            // 
            this.buttonCalculatePrice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonCalculatePrice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonCalculatePrice.ImageOptions.SvgImage")));
            this.buttonCalculatePrice.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonCalculatePrice.Location = new System.Drawing.Point(352, 94);
            this.buttonCalculatePrice.Name = "buttonCalculatePrice";
            this.buttonCalculatePrice.Size = new System.Drawing.Size(148, 23);
            this.buttonCalculatePrice.TabIndex = 13;
            this.buttonCalculatePrice.Text = "Preis berechnen...";
            // 
            // buttonUpdatePreis
            // 
            this.buttonUpdatePreis.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonUpdatePreis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUpdatePreis.ImageOptions.SvgImage")));
            this.buttonUpdatePreis.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonUpdatePreis.Location = new System.Drawing.Point(352, 65);
            this.buttonUpdatePreis.Name = "buttonUpdatePreis";
            this.buttonUpdatePreis.Size = new System.Drawing.Size(148, 23);
            this.buttonUpdatePreis.TabIndex = 13;
            this.buttonUpdatePreis.Text = "Preis übernehmen";
            // 
            // buttonUpdateAllValues
            // 
            this.buttonUpdateAllValues.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonUpdateAllValues.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.buttonUpdateAllValues.ImageOptions.ImageToTextIndent = 20;
            this.buttonUpdateAllValues.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUpdateAllValues.ImageOptions.SvgImage")));
            this.buttonUpdateAllValues.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonUpdateAllValues.Location = new System.Drawing.Point(26, 65);
            this.buttonUpdateAllValues.Name = "buttonUpdateAllValues";
            this.buttonUpdateAllValues.Size = new System.Drawing.Size(148, 52);
            this.buttonUpdateAllValues.TabIndex = 13;
            this.buttonUpdateAllValues.Text = "Alle Werte\r\nübernehmen";
            // 
            // buttonCalculateAmount
            // 
            this.buttonCalculateAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonCalculateAmount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonCalculateAmount.ImageOptions.SvgImage")));
            this.buttonCalculateAmount.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonCalculateAmount.Location = new System.Drawing.Point(198, 94);
            this.buttonCalculateAmount.Name = "buttonCalculateAmount";
            this.buttonCalculateAmount.Size = new System.Drawing.Size(148, 23);
            this.buttonCalculateAmount.TabIndex = 13;
            this.buttonCalculateAmount.Text = "Menge berechnen...";
            // 
            // buttonUpdateMenge
            // 
            this.buttonUpdateMenge.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonUpdateMenge.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUpdateMenge.ImageOptions.SvgImage")));
            this.buttonUpdateMenge.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonUpdateMenge.Location = new System.Drawing.Point(198, 65);
            this.buttonUpdateMenge.Name = "buttonUpdateMenge";
            this.buttonUpdateMenge.Size = new System.Drawing.Size(148, 23);
            this.buttonUpdateMenge.TabIndex = 13;
            this.buttonUpdateMenge.Text = "Menge übernehmen";
            // 
            // buttonCalculateTotal
            // 
            this.buttonCalculateTotal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonCalculateTotal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonCalculateTotal.ImageOptions.SvgImage")));
            this.buttonCalculateTotal.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonCalculateTotal.Location = new System.Drawing.Point(660, 94);
            this.buttonCalculateTotal.Name = "buttonCalculateTotal";
            this.buttonCalculateTotal.Size = new System.Drawing.Size(148, 23);
            this.buttonCalculateTotal.TabIndex = 13;
            this.buttonCalculateTotal.Text = "Total berechnen...";
            // 
            // buttonUpdateTotal
            // 
            this.buttonUpdateTotal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonUpdateTotal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUpdateTotal.ImageOptions.SvgImage")));
            this.buttonUpdateTotal.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonUpdateTotal.Location = new System.Drawing.Point(660, 65);
            this.buttonUpdateTotal.Name = "buttonUpdateTotal";
            this.buttonUpdateTotal.Size = new System.Drawing.Size(148, 23);
            this.buttonUpdateTotal.TabIndex = 13;
            this.buttonUpdateTotal.Text = "Total übernehmen";
            // 
            // labelMwst
            // 
            this.labelMwst.AutoSize = true;
            this.labelMwst.LinkedEditControl = null;
            this.labelMwst.Location = new System.Drawing.Point(23, 34);
            this.labelMwst.Name = "labelMwst";
            this.labelMwst.Size = new System.Drawing.Size(32, 13);
            this.labelMwst.TabIndex = 0;
            this.labelMwst.Text = "Mwst";
            // 
            // textEditMenge
            // 
            this.textEditMenge.FireRequestSelection = true;
            this.textEditMenge.IgnoreClearValue = true;
            this.textEditMenge.Location = new System.Drawing.Point(99, 5);
            this.textEditMenge.Name = "textEditMenge";
            this.textEditMenge.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMenge.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMenge.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMenge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMenge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMenge.Properties.Mask.EditMask = "f2";
            this.textEditMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMenge.Size = new System.Drawing.Size(129, 20);
            this.textEditMenge.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditMenge.TabIndex = 5;
            this.textEditMenge.Validation.Mandatory = true;
            this.textEditMenge.Value = null;
            // 
            // labelMenge
            // 
            this.labelMenge.AutoSize = true;
            this.labelMenge.LinkedEditControl = null;
            this.labelMenge.Location = new System.Drawing.Point(23, 8);
            this.labelMenge.Name = "labelMenge";
            this.labelMenge.Size = new System.Drawing.Size(39, 13);
            this.labelMenge.TabIndex = 0;
            this.labelMenge.Text = "Menge";
            // 
            // textEditTotal
            // 
            this.textEditTotal.AllowNegativeValues = true;
            this.textEditTotal.FireRequestSelection = true;
            this.textEditTotal.IgnoreClearValue = true;
            this.textEditTotal.Location = new System.Drawing.Point(538, 31);
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditTotal.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditTotal.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.textEditTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTotal.Properties.Mask.EditMask = "n2";
            this.textEditTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTotal.Size = new System.Drawing.Size(202, 20);
            this.textEditTotal.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditTotal.TabIndex = 7;
            this.textEditTotal.Validation.Mandatory = true;
            this.textEditTotal.Value = null;
            // 
            // textEditRabatt
            // 
            this.textEditRabatt.FireRequestSelection = true;
            this.textEditRabatt.IgnoreClearValue = true;
            this.textEditRabatt.Location = new System.Drawing.Point(364, 31);
            this.textEditRabatt.Name = "textEditRabatt";
            this.textEditRabatt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditRabatt.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditRabatt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditRabatt.Properties.Mask.EditMask = "n4";
            this.textEditRabatt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRabatt.Size = new System.Drawing.Size(123, 20);
            this.textEditRabatt.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditRabatt.TabIndex = 7;
            this.textEditRabatt.Validation.Mandatory = false;
            this.textEditRabatt.Value = null;
            // 
            // labelEinheitText
            // 
            this.labelEinheitText.AutoSize = true;
            this.labelEinheitText.LinkedEditControl = null;
            this.labelEinheitText.Location = new System.Drawing.Point(232, 8);
            this.labelEinheitText.Name = "labelEinheitText";
            this.labelEinheitText.Size = new System.Drawing.Size(73, 13);
            this.labelEinheitText.TabIndex = 0;
            this.labelEinheitText.Text = "[Einheit-Text]";
            // 
            // textEditPreis
            // 
            this.textEditPreis.AllowNegativeValues = true;
            this.textEditPreis.FireRequestSelection = true;
            this.textEditPreis.IgnoreClearValue = true;
            this.textEditPreis.Location = new System.Drawing.Point(364, 5);
            this.textEditPreis.Name = "textEditPreis";
            this.textEditPreis.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditPreis.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPreis.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPreis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPreis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            editorButtonImageOptions1.EnableTransparency = false;
            toolTipTitleItem1.Text = "Preis aktualisieren";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Übernimmt den aktuellen Preis des Artikels.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.textEditPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "__PREIS__", superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.textEditPreis.Properties.DisplayFormat.FormatString = "#,##0.00##";
            this.textEditPreis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPreis.Properties.Mask.EditMask = "n4";
            this.textEditPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPreis.Size = new System.Drawing.Size(123, 20);
            this.textEditPreis.StyleMode = Lorsanix.Framework.UI.WinForms.Controls.StyleMode.Number;
            this.textEditPreis.TabIndex = 7;
            this.textEditPreis.Validation.Mandatory = true;
            this.textEditPreis.Value = null;
            // 
            // labelBetragValue
            // 
            this.labelBetragValue.LinkedEditControl = null;
            this.labelBetragValue.Location = new System.Drawing.Point(535, 8);
            this.labelBetragValue.Name = "labelBetragValue";
            this.labelBetragValue.Size = new System.Drawing.Size(205, 13);
            this.labelBetragValue.TabIndex = 0;
            this.labelBetragValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelRabatt
            // 
            this.labelRabatt.AutoSize = true;
            this.labelRabatt.LinkedEditControl = null;
            this.labelRabatt.Location = new System.Drawing.Point(491, 8);
            this.labelRabatt.Name = "labelRabatt";
            this.labelRabatt.Size = new System.Drawing.Size(39, 13);
            this.labelRabatt.TabIndex = 0;
            this.labelRabatt.Text = "Betrag";
            // 
            // labelPreis
            // 
            this.labelPreis.AutoSize = true;
            this.labelPreis.LinkedEditControl = null;
            this.labelPreis.Location = new System.Drawing.Point(326, 8);
            this.labelPreis.Name = "labelPreis";
            this.labelPreis.Size = new System.Drawing.Size(30, 13);
            this.labelPreis.TabIndex = 0;
            this.labelPreis.Text = "Preis";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.LinkedEditControl = null;
            this.labelTotal.Location = new System.Drawing.Point(499, 34);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(31, 13);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "Total";
            // 
            // labelRabattProzent
            // 
            this.labelRabattProzent.AutoSize = true;
            this.labelRabattProzent.LinkedEditControl = null;
            this.labelRabattProzent.Location = new System.Drawing.Point(302, 34);
            this.labelRabattProzent.Name = "labelRabattProzent";
            this.labelRabattProzent.Size = new System.Drawing.Size(54, 13);
            this.labelRabattProzent.TabIndex = 0;
            this.labelRabattProzent.Text = "Rabatt %";
            // 
            // textEditMwstSatz
            // 
            this.textEditMwstSatz.Location = new System.Drawing.Point(99, 31);
            this.textEditMwstSatz.Name = "textEditMwstSatz";
            this.textEditMwstSatz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMwstSatz.Properties.NullText = "[EditValue is null]";
            this.textEditMwstSatz.Properties.ReadOnly = true;
            this.textEditMwstSatz.Size = new System.Drawing.Size(129, 20);
            this.textEditMwstSatz.TabIndex = 1;
            // 
            // gridControlCalculation
            // 
            this.gridControlCalculation.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlCalculation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCalculation.Location = new System.Drawing.Point(0, 221);
            this.gridControlCalculation.MainView = this.gridViewCalculation;
            this.gridControlCalculation.Name = "gridControlCalculation";
            this.gridControlCalculation.Size = new System.Drawing.Size(1061, 460);
            this.gridControlCalculation.TabIndex = 1;
            this.gridControlCalculation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCalculation});
            // 
            // gridViewCalculation
            // 
            this.gridViewCalculation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerNr,
            this.colCustomerFullname,
            this.colMenge,
            this.colEinheit,
            this.colPreis,
            this.colRabatt,
            this.colTotal});
            this.gridViewCalculation.GridControl = this.gridControlCalculation;
            this.gridViewCalculation.Name = "gridViewCalculation";
            this.gridViewCalculation.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCalculation.OptionsCustomization.AllowGroup = false;
            this.gridViewCalculation.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCalculation.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCalculation.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCalculation.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewCalculation.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewCalculation.OptionsView.ColumnAutoWidth = false;
            this.gridViewCalculation.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCalculation.OptionsView.ShowFooter = true;
            this.gridViewCalculation.OptionsView.ShowGroupPanel = false;
            this.gridViewCalculation.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCustomerNr
            // 
            this.colCustomerNr.Caption = "Kunden-Nr.";
            this.colCustomerNr.FieldName = "Kunde.Nr";
            this.colCustomerNr.Name = "colCustomerNr";
            this.colCustomerNr.OptionsColumn.AllowEdit = false;
            this.colCustomerNr.Visible = true;
            this.colCustomerNr.VisibleIndex = 0;
            this.colCustomerNr.Width = 81;
            // 
            // colCustomerFullname
            // 
            this.colCustomerFullname.Caption = "Kunde";
            this.colCustomerFullname.FieldName = "Kunde.Name_Vorname";
            this.colCustomerFullname.Name = "colCustomerFullname";
            this.colCustomerFullname.OptionsColumn.AllowEdit = false;
            this.colCustomerFullname.Visible = true;
            this.colCustomerFullname.VisibleIndex = 1;
            this.colCustomerFullname.Width = 338;
            // 
            // colMenge
            // 
            this.colMenge.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.colMenge.AppearanceCell.Options.UseBackColor = true;
            this.colMenge.Caption = "Menge";
            this.colMenge.DisplayFormat.FormatString = "{0:#,##0.00##}";
            this.colMenge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMenge.FieldName = "Menge";
            this.colMenge.Name = "colMenge";
            this.colMenge.Visible = true;
            this.colMenge.VisibleIndex = 2;
            this.colMenge.Width = 72;
            // 
            // colEinheit
            // 
            this.colEinheit.Caption = "Einheit";
            this.colEinheit.FieldName = "Einheit";
            this.colEinheit.Name = "colEinheit";
            this.colEinheit.OptionsColumn.AllowEdit = false;
            this.colEinheit.Visible = true;
            this.colEinheit.VisibleIndex = 3;
            this.colEinheit.Width = 72;
            // 
            // colPreis
            // 
            this.colPreis.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.colPreis.AppearanceCell.Options.UseBackColor = true;
            this.colPreis.Caption = "Preis";
            this.colPreis.DisplayFormat.FormatString = "{0:n2}";
            this.colPreis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreis.FieldName = "Preis";
            this.colPreis.Name = "colPreis";
            this.colPreis.Visible = true;
            this.colPreis.VisibleIndex = 4;
            this.colPreis.Width = 120;
            // 
            // colRabatt
            // 
            this.colRabatt.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.colRabatt.AppearanceCell.Options.UseBackColor = true;
            this.colRabatt.Caption = "Rabatt %";
            this.colRabatt.DisplayFormat.FormatString = "{0:n2}";
            this.colRabatt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRabatt.FieldName = "Rabatt";
            this.colRabatt.Name = "colRabatt";
            this.colRabatt.Visible = true;
            this.colRabatt.VisibleIndex = 5;
            this.colRabatt.Width = 173;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.colTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTotal.AppearanceCell.Options.UseBackColor = true;
            this.colTotal.AppearanceCell.Options.UseFont = true;
            this.colTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotal.AppearanceHeader.Options.UseFont = true;
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "{0:n2}";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "SUM {0:n2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            this.colTotal.Width = 187;
            // 
            // InvoiceseriesCustomerPositionCalculationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 715);
            this.Controls.Add(this.gridControlCalculation);
            this.Controls.Add(this.panelHeader);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InvoiceseriesCustomerPositionCalculationView.IconOptions.Icon")));
            this.Name = "InvoiceseriesCustomerPositionCalculationView";
            this.Text = "Kunden-Position kalkulieren";
            this.WindowTitle = "Kunden-Position kalkulieren";
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.panelFooter, 0);
            this.Controls.SetChildIndex(this.gridControlCalculation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupArtikel)).EndInit();
            this.groupArtikel.ResumeLayout(false);
            this.groupArtikel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDrucktext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArtikelNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArtikelBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreise)).EndInit();
            this.groupPreise.ResumeLayout(false);
            this.groupPreise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMwstSatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalculation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraGrid.GridControl gridControlCalculation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCalculation;
        private DevExpress.XtraEditors.GroupControl groupArtikel;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditDrucktext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelDrucktext;
        private DevExpress.XtraEditors.GroupControl groupPreise;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwstSatzProzent;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMwst;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMenge;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditRabatt;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelEinheitText;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelBetragValue;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabatt;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelPreis;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelRabattProzent;
        private DevExpress.XtraEditors.SimpleButton buttonSplitTotal;
        private DevExpress.XtraEditors.SimpleButton buttonUpdateTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNr;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullname;
        private DevExpress.XtraGrid.Columns.GridColumn colMenge;
        private DevExpress.XtraGrid.Columns.GridColumn colEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colPreis;
        private DevExpress.XtraGrid.Columns.GridColumn colRabatt;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonUpdateRabatt;
        private DevExpress.XtraEditors.SimpleButton buttonUpdatePreis;
        private DevExpress.XtraEditors.SimpleButton buttonUpdateMenge;
        private DevExpress.XtraEditors.TextEdit textEditArtikelNr;
        private DevExpress.XtraEditors.TextEdit textEditArtikelBezeichnung;
        private DevExpress.XtraEditors.SimpleButton buttonUpdateAllValues;
        private DevExpress.XtraEditors.TextEdit textEditMwstSatz;
        private DevExpress.XtraEditors.LabelControl labelMwstCodeInfo;
        private DevExpress.XtraEditors.SimpleButton buttonCalculateDiscount;
        private DevExpress.XtraEditors.SimpleButton buttonCalculatePrice;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonCalculateAmount;
        private DevExpress.XtraEditors.SimpleButton buttonCalculateTotal;
    }
}
