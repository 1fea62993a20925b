namespace TelviTo.WinForms.Shell.Views
{
    partial class CommonTasksView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonTasksView));
            this.buttonShowCustomerEditView = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowCustomerInfoCenter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowInvoiceWizardView = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowProposalEditView = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowInvoiceEditView = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowOrderEditView = new DevExpress.XtraEditors.SimpleButton();
            this.labelVerticalDivider = new DevExpress.XtraEditors.LabelControl();
            this.labelKundenverwaltungrennlinie = new DevExpress.XtraEditors.LabelControl();
            this.labelAuftragsverwaltungTitel = new DevExpress.XtraEditors.LabelControl();
            this.labelAuftragsverwaltungTrennlinie = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelOpenProposals = new System.Windows.Forms.LinkLabel();
            this.linkLabelOrdersInEditMode = new System.Windows.Forms.LinkLabel();
            this.linkLabelOpenOrders = new System.Windows.Forms.LinkLabel();
            this.linkLabelInvoicesInEditMode = new System.Windows.Forms.LinkLabel();
            this.linkLabelOpenInvoices = new System.Windows.Forms.LinkLabel();
            this.labelKundenverwaltungTitel = new DevExpress.XtraEditors.LabelControl();
            this.labelDebitorenVerwaltungTrennlinie = new DevExpress.XtraEditors.LabelControl();
            this.labelDebitorenVerwaltungTitle = new DevExpress.XtraEditors.LabelControl();
            this.buttonStartReminderRun = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelProposalInformation = new System.Windows.Forms.Panel();
            this.panelOrderInformation = new System.Windows.Forms.Panel();
            this.panelInvoiceInformation = new System.Windows.Forms.Panel();
            this.linkLabelDueInvoices = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelReminderInformation = new System.Windows.Forms.Panel();
            this.linkLabelRemindedInvoices = new Lorsanix.Framework.UI.WinForms.Controls.LinkLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelProposalInformation.SuspendLayout();
            this.panelOrderInformation.SuspendLayout();
            this.panelInvoiceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelDueInvoices)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelReminderInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelRemindedInvoices)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonShowCustomerEditView
            // 
            this.buttonShowCustomerEditView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowCustomerEditView.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonShowCustomerEditView.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonShowCustomerEditView.Appearance.Options.UseBackColor = true;
            this.buttonShowCustomerEditView.Appearance.Options.UseBorderColor = true;
            this.buttonShowCustomerEditView.Appearance.Options.UseForeColor = true;
            this.buttonShowCustomerEditView.Appearance.Options.UseTextOptions = true;
            this.buttonShowCustomerEditView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowCustomerEditView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonShowCustomerEditView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowCustomerEditView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShowCustomerEditView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowCustomerEditView.ImageOptions.SvgImage")));
            this.buttonShowCustomerEditView.Location = new System.Drawing.Point(9, 51);
            this.buttonShowCustomerEditView.Name = "buttonShowCustomerEditView";
            this.buttonShowCustomerEditView.Size = new System.Drawing.Size(90, 70);
            this.buttonShowCustomerEditView.TabIndex = 6;
            this.buttonShowCustomerEditView.Text = "Kunden Verwaltung";
            // 
            // buttonShowCustomerInfoCenter
            // 
            this.buttonShowCustomerInfoCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowCustomerInfoCenter.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonShowCustomerInfoCenter.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonShowCustomerInfoCenter.Appearance.Options.UseBackColor = true;
            this.buttonShowCustomerInfoCenter.Appearance.Options.UseBorderColor = true;
            this.buttonShowCustomerInfoCenter.Appearance.Options.UseForeColor = true;
            this.buttonShowCustomerInfoCenter.Appearance.Options.UseTextOptions = true;
            this.buttonShowCustomerInfoCenter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowCustomerInfoCenter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonShowCustomerInfoCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowCustomerInfoCenter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShowCustomerInfoCenter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowCustomerInfoCenter.ImageOptions.SvgImage")));
            this.buttonShowCustomerInfoCenter.Location = new System.Drawing.Point(126, 51);
            this.buttonShowCustomerInfoCenter.Name = "buttonShowCustomerInfoCenter";
            this.buttonShowCustomerInfoCenter.Size = new System.Drawing.Size(90, 70);
            this.buttonShowCustomerInfoCenter.TabIndex = 6;
            this.buttonShowCustomerInfoCenter.Text = "Kunden Info Center";
            // 
            // buttonShowInvoiceWizardView
            // 
            this.buttonShowInvoiceWizardView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowInvoiceWizardView.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonShowInvoiceWizardView.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonShowInvoiceWizardView.Appearance.Options.UseBackColor = true;
            this.buttonShowInvoiceWizardView.Appearance.Options.UseBorderColor = true;
            this.buttonShowInvoiceWizardView.Appearance.Options.UseForeColor = true;
            this.buttonShowInvoiceWizardView.Appearance.Options.UseTextOptions = true;
            this.buttonShowInvoiceWizardView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowInvoiceWizardView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonShowInvoiceWizardView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowInvoiceWizardView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShowInvoiceWizardView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowInvoiceWizardView.ImageOptions.SvgImage")));
            this.buttonShowInvoiceWizardView.Location = new System.Drawing.Point(240, 51);
            this.buttonShowInvoiceWizardView.Name = "buttonShowInvoiceWizardView";
            this.buttonShowInvoiceWizardView.Size = new System.Drawing.Size(90, 70);
            this.buttonShowInvoiceWizardView.TabIndex = 6;
            this.buttonShowInvoiceWizardView.Text = "Kunde abrechnen";
            // 
            // buttonShowProposalEditView
            // 
            this.buttonShowProposalEditView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowProposalEditView.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonShowProposalEditView.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonShowProposalEditView.Appearance.Options.UseBackColor = true;
            this.buttonShowProposalEditView.Appearance.Options.UseBorderColor = true;
            this.buttonShowProposalEditView.Appearance.Options.UseForeColor = true;
            this.buttonShowProposalEditView.Appearance.Options.UseTextOptions = true;
            this.buttonShowProposalEditView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowProposalEditView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonShowProposalEditView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowProposalEditView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShowProposalEditView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowProposalEditView.ImageOptions.SvgImage")));
            this.buttonShowProposalEditView.Location = new System.Drawing.Point(3, 3);
            this.buttonShowProposalEditView.Name = "buttonShowProposalEditView";
            this.buttonShowProposalEditView.Size = new System.Drawing.Size(90, 70);
            this.buttonShowProposalEditView.TabIndex = 6;
            this.buttonShowProposalEditView.Text = "Neue Offerte";
            // 
            // buttonShowInvoiceEditView
            // 
            this.buttonShowInvoiceEditView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowInvoiceEditView.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonShowInvoiceEditView.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonShowInvoiceEditView.Appearance.Options.UseBackColor = true;
            this.buttonShowInvoiceEditView.Appearance.Options.UseBorderColor = true;
            this.buttonShowInvoiceEditView.Appearance.Options.UseForeColor = true;
            this.buttonShowInvoiceEditView.Appearance.Options.UseTextOptions = true;
            this.buttonShowInvoiceEditView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowInvoiceEditView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonShowInvoiceEditView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowInvoiceEditView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShowInvoiceEditView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowInvoiceEditView.ImageOptions.SvgImage")));
            this.buttonShowInvoiceEditView.Location = new System.Drawing.Point(3, 4);
            this.buttonShowInvoiceEditView.Name = "buttonShowInvoiceEditView";
            this.buttonShowInvoiceEditView.Size = new System.Drawing.Size(90, 70);
            this.buttonShowInvoiceEditView.TabIndex = 6;
            this.buttonShowInvoiceEditView.Text = "Neue Rechnung";
            // 
            // buttonShowOrderEditView
            // 
            this.buttonShowOrderEditView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowOrderEditView.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonShowOrderEditView.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonShowOrderEditView.Appearance.Options.UseBackColor = true;
            this.buttonShowOrderEditView.Appearance.Options.UseBorderColor = true;
            this.buttonShowOrderEditView.Appearance.Options.UseForeColor = true;
            this.buttonShowOrderEditView.Appearance.Options.UseTextOptions = true;
            this.buttonShowOrderEditView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonShowOrderEditView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonShowOrderEditView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowOrderEditView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonShowOrderEditView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonShowOrderEditView.ImageOptions.SvgImage")));
            this.buttonShowOrderEditView.Location = new System.Drawing.Point(3, 4);
            this.buttonShowOrderEditView.Name = "buttonShowOrderEditView";
            this.buttonShowOrderEditView.Size = new System.Drawing.Size(90, 70);
            this.buttonShowOrderEditView.TabIndex = 6;
            this.buttonShowOrderEditView.Text = "Neuer Auftrag";
            // 
            // labelVerticalDivider
            // 
            this.labelVerticalDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelVerticalDivider.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelVerticalDivider.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelVerticalDivider.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.labelVerticalDivider.LineVisible = true;
            this.labelVerticalDivider.Location = new System.Drawing.Point(353, -7);
            this.labelVerticalDivider.Name = "labelVerticalDivider";
            this.labelVerticalDivider.Size = new System.Drawing.Size(22, 696);
            this.labelVerticalDivider.TabIndex = 14;
            // 
            // labelKundenverwaltungrennlinie
            // 
            this.labelKundenverwaltungrennlinie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelKundenverwaltungrennlinie.LineColor = System.Drawing.Color.Silver;
            this.labelKundenverwaltungrennlinie.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelKundenverwaltungrennlinie.LineVisible = true;
            this.labelKundenverwaltungrennlinie.Location = new System.Drawing.Point(3, 25);
            this.labelKundenverwaltungrennlinie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelKundenverwaltungrennlinie.LookAndFeel.UseWindowsXPTheme = true;
            this.labelKundenverwaltungrennlinie.Name = "labelKundenverwaltungrennlinie";
            this.labelKundenverwaltungrennlinie.Size = new System.Drawing.Size(344, 10);
            this.labelKundenverwaltungrennlinie.TabIndex = 13;
            // 
            // labelAuftragsverwaltungTitel
            // 
            this.labelAuftragsverwaltungTitel.AllowHtmlString = true;
            this.labelAuftragsverwaltungTitel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelAuftragsverwaltungTitel.Appearance.Options.UseForeColor = true;
            this.labelAuftragsverwaltungTitel.Appearance.Options.UseTextOptions = true;
            this.labelAuftragsverwaltungTitel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelAuftragsverwaltungTitel.Location = new System.Drawing.Point(3, 146);
            this.labelAuftragsverwaltungTitel.Name = "labelAuftragsverwaltungTitel";
            this.labelAuftragsverwaltungTitel.Size = new System.Drawing.Size(156, 18);
            this.labelAuftragsverwaltungTitel.TabIndex = 15;
            this.labelAuftragsverwaltungTitel.Text = "<size=+3><b>Auftrags-Verwaltung</b></size>";
            // 
            // labelAuftragsverwaltungTrennlinie
            // 
            this.labelAuftragsverwaltungTrennlinie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAuftragsverwaltungTrennlinie.LineColor = System.Drawing.Color.Silver;
            this.labelAuftragsverwaltungTrennlinie.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelAuftragsverwaltungTrennlinie.LineVisible = true;
            this.labelAuftragsverwaltungTrennlinie.Location = new System.Drawing.Point(3, 171);
            this.labelAuftragsverwaltungTrennlinie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelAuftragsverwaltungTrennlinie.LookAndFeel.UseWindowsXPTheme = true;
            this.labelAuftragsverwaltungTrennlinie.Name = "labelAuftragsverwaltungTrennlinie";
            this.labelAuftragsverwaltungTrennlinie.Size = new System.Drawing.Size(344, 10);
            this.labelAuftragsverwaltungTrennlinie.TabIndex = 13;
            // 
            // linkLabelOpenProposals
            // 
            this.linkLabelOpenProposals.AutoSize = true;
            this.linkLabelOpenProposals.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelOpenProposals.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelOpenProposals.Location = new System.Drawing.Point(117, 13);
            this.linkLabelOpenProposals.Name = "linkLabelOpenProposals";
            this.linkLabelOpenProposals.Size = new System.Drawing.Size(86, 13);
            this.linkLabelOpenProposals.TabIndex = 16;
            this.linkLabelOpenProposals.TabStop = true;
            this.linkLabelOpenProposals.Text = "Offene Offerten";
            // 
            // linkLabelOrdersInEditMode
            // 
            this.linkLabelOrdersInEditMode.AutoSize = true;
            this.linkLabelOrdersInEditMode.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelOrdersInEditMode.Location = new System.Drawing.Point(117, 16);
            this.linkLabelOrdersInEditMode.Name = "linkLabelOrdersInEditMode";
            this.linkLabelOrdersInEditMode.Size = new System.Drawing.Size(122, 13);
            this.linkLabelOrdersInEditMode.TabIndex = 16;
            this.linkLabelOrdersInEditMode.TabStop = true;
            this.linkLabelOrdersInEditMode.Text = "Aufträge in Bearbeitung";
            // 
            // linkLabelOpenOrders
            // 
            this.linkLabelOpenOrders.AutoSize = true;
            this.linkLabelOpenOrders.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelOpenOrders.Location = new System.Drawing.Point(117, 40);
            this.linkLabelOpenOrders.Name = "linkLabelOpenOrders";
            this.linkLabelOpenOrders.Size = new System.Drawing.Size(87, 13);
            this.linkLabelOpenOrders.TabIndex = 16;
            this.linkLabelOpenOrders.TabStop = true;
            this.linkLabelOpenOrders.Text = "Offene Aufträge";
            // 
            // linkLabelInvoicesInEditMode
            // 
            this.linkLabelInvoicesInEditMode.AutoSize = true;
            this.linkLabelInvoicesInEditMode.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelInvoicesInEditMode.Location = new System.Drawing.Point(117, 11);
            this.linkLabelInvoicesInEditMode.Name = "linkLabelInvoicesInEditMode";
            this.linkLabelInvoicesInEditMode.Size = new System.Drawing.Size(139, 13);
            this.linkLabelInvoicesInEditMode.TabIndex = 16;
            this.linkLabelInvoicesInEditMode.TabStop = true;
            this.linkLabelInvoicesInEditMode.Text = "Rechnungen in Bearbeitung";
            // 
            // linkLabelOpenInvoices
            // 
            this.linkLabelOpenInvoices.AutoSize = true;
            this.linkLabelOpenInvoices.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelOpenInvoices.Location = new System.Drawing.Point(117, 33);
            this.linkLabelOpenInvoices.Name = "linkLabelOpenInvoices";
            this.linkLabelOpenInvoices.Size = new System.Drawing.Size(104, 13);
            this.linkLabelOpenInvoices.TabIndex = 16;
            this.linkLabelOpenInvoices.TabStop = true;
            this.linkLabelOpenInvoices.Text = "Offene Rechnungen";
            // 
            // labelKundenverwaltungTitel
            // 
            this.labelKundenverwaltungTitel.AllowHtmlString = true;
            this.labelKundenverwaltungTitel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelKundenverwaltungTitel.Appearance.Options.UseForeColor = true;
            this.labelKundenverwaltungTitel.Appearance.Options.UseTextOptions = true;
            this.labelKundenverwaltungTitel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelKundenverwaltungTitel.Location = new System.Drawing.Point(3, 3);
            this.labelKundenverwaltungTitel.Name = "labelKundenverwaltungTitel";
            this.labelKundenverwaltungTitel.Size = new System.Drawing.Size(147, 18);
            this.labelKundenverwaltungTitel.TabIndex = 15;
            this.labelKundenverwaltungTitel.Text = "<size=+3><b>Kunden-Verwaltung</b></size>";
            // 
            // labelDebitorenVerwaltungTrennlinie
            // 
            this.labelDebitorenVerwaltungTrennlinie.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDebitorenVerwaltungTrennlinie.LineColor = System.Drawing.Color.Silver;
            this.labelDebitorenVerwaltungTrennlinie.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.labelDebitorenVerwaltungTrennlinie.LineVisible = true;
            this.labelDebitorenVerwaltungTrennlinie.Location = new System.Drawing.Point(394, 25);
            this.labelDebitorenVerwaltungTrennlinie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelDebitorenVerwaltungTrennlinie.LookAndFeel.UseWindowsXPTheme = true;
            this.labelDebitorenVerwaltungTrennlinie.Name = "labelDebitorenVerwaltungTrennlinie";
            this.labelDebitorenVerwaltungTrennlinie.Size = new System.Drawing.Size(344, 10);
            this.labelDebitorenVerwaltungTrennlinie.TabIndex = 13;
            // 
            // labelDebitorenVerwaltungTitle
            // 
            this.labelDebitorenVerwaltungTitle.AllowHtmlString = true;
            this.labelDebitorenVerwaltungTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelDebitorenVerwaltungTitle.Appearance.Options.UseForeColor = true;
            this.labelDebitorenVerwaltungTitle.Appearance.Options.UseTextOptions = true;
            this.labelDebitorenVerwaltungTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelDebitorenVerwaltungTitle.Location = new System.Drawing.Point(394, 3);
            this.labelDebitorenVerwaltungTitle.Name = "labelDebitorenVerwaltungTitle";
            this.labelDebitorenVerwaltungTitle.Size = new System.Drawing.Size(166, 18);
            this.labelDebitorenVerwaltungTitle.TabIndex = 15;
            this.labelDebitorenVerwaltungTitle.Text = "<size=+3><b>Debitoren-Verwaltung</b></size>";
            // 
            // buttonStartReminderRun
            // 
            this.buttonStartReminderRun.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonStartReminderRun.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.buttonStartReminderRun.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.buttonStartReminderRun.Appearance.Options.UseBackColor = true;
            this.buttonStartReminderRun.Appearance.Options.UseBorderColor = true;
            this.buttonStartReminderRun.Appearance.Options.UseForeColor = true;
            this.buttonStartReminderRun.Appearance.Options.UseTextOptions = true;
            this.buttonStartReminderRun.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonStartReminderRun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.buttonStartReminderRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStartReminderRun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonStartReminderRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonStartReminderRun.ImageOptions.SvgImage")));
            this.buttonStartReminderRun.Location = new System.Drawing.Point(0, 0);
            this.buttonStartReminderRun.Name = "buttonStartReminderRun";
            this.buttonStartReminderRun.Size = new System.Drawing.Size(90, 70);
            this.buttonStartReminderRun.TabIndex = 6;
            this.buttonStartReminderRun.Text = "Mahnlauf starten";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panelProposalInformation);
            this.flowLayoutPanel1.Controls.Add(this.panelOrderInformation);
            this.flowLayoutPanel1.Controls.Add(this.panelInvoiceInformation);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 187);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(344, 259);
            this.flowLayoutPanel1.TabIndex = 18;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panelProposalInformation
            // 
            this.panelProposalInformation.Controls.Add(this.buttonShowProposalEditView);
            this.panelProposalInformation.Controls.Add(this.linkLabelOpenProposals);
            this.panelProposalInformation.Location = new System.Drawing.Point(3, 3);
            this.panelProposalInformation.Name = "panelProposalInformation";
            this.panelProposalInformation.Size = new System.Drawing.Size(341, 77);
            this.panelProposalInformation.TabIndex = 19;
            // 
            // panelOrderInformation
            // 
            this.panelOrderInformation.Controls.Add(this.buttonShowOrderEditView);
            this.panelOrderInformation.Controls.Add(this.linkLabelOrdersInEditMode);
            this.panelOrderInformation.Controls.Add(this.linkLabelOpenOrders);
            this.panelOrderInformation.Location = new System.Drawing.Point(3, 86);
            this.panelOrderInformation.Name = "panelOrderInformation";
            this.panelOrderInformation.Size = new System.Drawing.Size(341, 77);
            this.panelOrderInformation.TabIndex = 19;
            // 
            // panelInvoiceInformation
            // 
            this.panelInvoiceInformation.Controls.Add(this.linkLabelDueInvoices);
            this.panelInvoiceInformation.Controls.Add(this.buttonShowInvoiceEditView);
            this.panelInvoiceInformation.Controls.Add(this.linkLabelInvoicesInEditMode);
            this.panelInvoiceInformation.Controls.Add(this.linkLabelOpenInvoices);
            this.panelInvoiceInformation.Location = new System.Drawing.Point(3, 169);
            this.panelInvoiceInformation.Name = "panelInvoiceInformation";
            this.panelInvoiceInformation.Size = new System.Drawing.Size(341, 77);
            this.panelInvoiceInformation.TabIndex = 19;
            // 
            // linkLabelDueInvoices
            // 
            this.linkLabelDueInvoices.AutoSize = true;
            this.linkLabelDueInvoices.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelDueInvoices.LinkedEditControl = null;
            this.linkLabelDueInvoices.Location = new System.Drawing.Point(117, 55);
            this.linkLabelDueInvoices.Name = "linkLabelDueInvoices";
            this.linkLabelDueInvoices.RequestsSelection = false;
            this.linkLabelDueInvoices.Size = new System.Drawing.Size(100, 13);
            this.linkLabelDueInvoices.TabIndex = 0;
            this.linkLabelDueInvoices.TabStop = true;
            this.linkLabelDueInvoices.Text = "Fällige Rechnungen";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panelReminderInformation);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(394, 51);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(344, 259);
            this.flowLayoutPanel2.TabIndex = 19;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // panelReminderInformation
            // 
            this.panelReminderInformation.Controls.Add(this.linkLabelRemindedInvoices);
            this.panelReminderInformation.Controls.Add(this.buttonStartReminderRun);
            this.panelReminderInformation.Location = new System.Drawing.Point(3, 0);
            this.panelReminderInformation.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panelReminderInformation.Name = "panelReminderInformation";
            this.panelReminderInformation.Size = new System.Drawing.Size(341, 77);
            this.panelReminderInformation.TabIndex = 19;
            // 
            // linkLabelRemindedInvoices
            // 
            this.linkLabelRemindedInvoices.AutoSize = true;
            this.linkLabelRemindedInvoices.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelRemindedInvoices.LinkedEditControl = null;
            this.linkLabelRemindedInvoices.Location = new System.Drawing.Point(110, 14);
            this.linkLabelRemindedInvoices.Name = "linkLabelRemindedInvoices";
            this.linkLabelRemindedInvoices.RequestsSelection = false;
            this.linkLabelRemindedInvoices.Size = new System.Drawing.Size(119, 13);
            this.linkLabelRemindedInvoices.TabIndex = 0;
            this.linkLabelRemindedInvoices.TabStop = true;
            this.linkLabelRemindedInvoices.Text = "Gemahnte Rechnungen";
            // 
            // CommonTasksView
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.labelKundenverwaltungTitel);
            this.Controls.Add(this.labelDebitorenVerwaltungTitle);
            this.Controls.Add(this.labelAuftragsverwaltungTitel);
            this.Controls.Add(this.labelDebitorenVerwaltungTrennlinie);
            this.Controls.Add(this.labelVerticalDivider);
            this.Controls.Add(this.labelAuftragsverwaltungTrennlinie);
            this.Controls.Add(this.labelKundenverwaltungrennlinie);
            this.Controls.Add(this.buttonShowCustomerEditView);
            this.Controls.Add(this.buttonShowCustomerInfoCenter);
            this.Controls.Add(this.buttonShowInvoiceWizardView);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "CommonTasksView";
            this.Size = new System.Drawing.Size(809, 692);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelProposalInformation.ResumeLayout(false);
            this.panelProposalInformation.PerformLayout();
            this.panelOrderInformation.ResumeLayout(false);
            this.panelOrderInformation.PerformLayout();
            this.panelInvoiceInformation.ResumeLayout(false);
            this.panelInvoiceInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelDueInvoices)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panelReminderInformation.ResumeLayout(false);
            this.panelReminderInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelRemindedInvoices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonShowCustomerEditView;
        private DevExpress.XtraEditors.SimpleButton buttonShowProposalEditView;
        private DevExpress.XtraEditors.SimpleButton buttonShowOrderEditView;
        private DevExpress.XtraEditors.SimpleButton buttonShowInvoiceEditView;
        private DevExpress.XtraEditors.SimpleButton buttonShowInvoiceWizardView;
        private DevExpress.XtraEditors.SimpleButton buttonShowCustomerInfoCenter;
        private DevExpress.XtraEditors.LabelControl labelVerticalDivider;
        private DevExpress.XtraEditors.LabelControl labelKundenverwaltungrennlinie;
        private DevExpress.XtraEditors.LabelControl labelAuftragsverwaltungTitel;
        private DevExpress.XtraEditors.LabelControl labelAuftragsverwaltungTrennlinie;
        private System.Windows.Forms.LinkLabel linkLabelOpenProposals;
        private System.Windows.Forms.LinkLabel linkLabelOrdersInEditMode;
        private System.Windows.Forms.LinkLabel linkLabelOpenOrders;
        private System.Windows.Forms.LinkLabel linkLabelInvoicesInEditMode;
        private System.Windows.Forms.LinkLabel linkLabelOpenInvoices;
        private DevExpress.XtraEditors.LabelControl labelKundenverwaltungTitel;
        private DevExpress.XtraEditors.LabelControl labelDebitorenVerwaltungTrennlinie;
        private DevExpress.XtraEditors.LabelControl labelDebitorenVerwaltungTitle;
        private DevExpress.XtraEditors.SimpleButton buttonStartReminderRun;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelProposalInformation;
        private System.Windows.Forms.Panel panelOrderInformation;
        private System.Windows.Forms.Panel panelInvoiceInformation;
        private Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelDueInvoices;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panelReminderInformation;
        private Lorsanix.Framework.UI.WinForms.Controls.LinkLabel linkLabelRemindedInvoices;
    }
}
