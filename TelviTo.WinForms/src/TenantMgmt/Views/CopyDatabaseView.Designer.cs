namespace TelviTo.WinForms.TenantMgmt.Views
{
  partial class CopyDatabaseView
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl panelHeader;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.PanelControl panelFooter;
    private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelSourceInfo;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDatabaseName;
    private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDatabaseDescription;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseInfo;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyProgress;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopyError;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageDatabaseCopySuccess;
    private DevExpress.XtraEditors.LabelControl verticalLine;
    private DevExpress.XtraEditors.SimpleButton btnZurueck;
    private DevExpress.XtraEditors.LabelControl labelMessageTitleCopyError;
    private DevExpress.XtraEditors.LabelControl labelMessageTitleCopySuccess;
    private DevExpress.XtraEditors.MemoEdit memoEditMessageBodyCopyError;
    private DevExpress.XtraEditors.CheckEdit checkEditCopyDefault;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.CheckEdit checkEditDeleteDocuments;
    private DevExpress.XtraEditors.CheckEdit checkEditDeleteDocumentsAndCustomers;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
    private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
    private DevExpress.XtraEditors.SvgImageBox svgImageBox3;

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyDatabaseView));
      this.panelHeader = new DevExpress.XtraEditors.PanelControl();
      this.labelSourceInfo = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.panelFooter = new DevExpress.XtraEditors.PanelControl();
      this.verticalLine = new DevExpress.XtraEditors.LabelControl();
      this.btnZurueck = new DevExpress.XtraEditors.SimpleButton();
      this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
      this.btnOk = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.textEditDatabaseName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.textEditDatabaseDescription = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPageDatabaseInfo = new DevExpress.XtraTab.XtraTabPage();
      this.checkEditDeleteDocumentsAndCustomers = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditDeleteDocuments = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditCopyDefault = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabPageDatabaseCopyProgress = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPageDatabaseCopyError = new DevExpress.XtraTab.XtraTabPage();
      this.memoEditMessageBodyCopyError = new DevExpress.XtraEditors.MemoEdit();
      this.labelMessageTitleCopyError = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabPageDatabaseCopySuccess = new DevExpress.XtraTab.XtraTabPage();
      this.labelMessageTitleCopySuccess = new DevExpress.XtraEditors.LabelControl();
      this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
      this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
      this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
      ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
      this.panelHeader.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
      this.panelFooter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
      this.xtraTabControlMain.SuspendLayout();
      this.xtraTabPageDatabaseInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteDocumentsAndCustomers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteDocuments.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyDefault.Properties)).BeginInit();
      this.xtraTabPageDatabaseCopyError.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).BeginInit();
      this.xtraTabPageDatabaseCopySuccess.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
      this.SuspendLayout();
      // 
      // panelHeader
      // 
      this.panelHeader.Appearance.BackColor = System.Drawing.Color.White;
      this.panelHeader.Appearance.Options.UseBackColor = true;
      this.panelHeader.Controls.Add(this.svgImageBox1);
      this.panelHeader.Controls.Add(this.labelSourceInfo);
      this.panelHeader.Controls.Add(this.labelControl1);
      this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelHeader.Location = new System.Drawing.Point(0, 0);
      this.panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelHeader.LookAndFeel.UseWindowsXPTheme = true;
      this.panelHeader.Name = "panelHeader";
      this.panelHeader.Size = new System.Drawing.Size(662, 66);
      this.panelHeader.TabIndex = 0;
      // 
      // labelSourceInfo
      // 
      this.labelSourceInfo.Location = new System.Drawing.Point(94, 36);
      this.labelSourceInfo.Name = "labelSourceInfo";
      this.labelSourceInfo.Size = new System.Drawing.Size(41, 13);
      this.labelSourceInfo.TabIndex = 2;
      this.labelSourceInfo.Text = "[Source]";
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.Location = new System.Drawing.Point(73, 12);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(126, 18);
      this.labelControl1.TabIndex = 1;
      this.labelControl1.Text = "Kopiere Mandant";
      // 
      // panelFooter
      // 
      this.panelFooter.Controls.Add(this.verticalLine);
      this.panelFooter.Controls.Add(this.btnZurueck);
      this.panelFooter.Controls.Add(this.btnAbbrechen);
      this.panelFooter.Controls.Add(this.btnOk);
      this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelFooter.Location = new System.Drawing.Point(0, 395);
      this.panelFooter.Name = "panelFooter";
      this.panelFooter.Size = new System.Drawing.Size(662, 47);
      this.panelFooter.TabIndex = 1;
      // 
      // verticalLine
      // 
      this.verticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.verticalLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.verticalLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
      this.verticalLine.LineVisible = true;
      this.verticalLine.Location = new System.Drawing.Point(476, 12);
      this.verticalLine.Name = "verticalLine";
      this.verticalLine.Size = new System.Drawing.Size(10, 23);
      this.verticalLine.TabIndex = 3;
      // 
      // btnZurueck
      // 
      this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZurueck.Location = new System.Drawing.Point(395, 12);
      this.btnZurueck.Name = "btnZurueck";
      this.btnZurueck.Size = new System.Drawing.Size(75, 23);
      this.btnZurueck.TabIndex = 2;
      this.btnZurueck.Text = "&Zurück";
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAbbrechen.Location = new System.Drawing.Point(575, 12);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
      this.btnAbbrechen.TabIndex = 1;
      this.btnAbbrechen.Text = "&Abbrechen";
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.Location = new System.Drawing.Point(494, 12);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "&Ok";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(16, 22);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(83, 13);
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "Datenbank-Name";
      // 
      // textEditDatabaseName
      // 
      this.textEditDatabaseName.Location = new System.Drawing.Point(105, 19);
      this.textEditDatabaseName.Name = "textEditDatabaseName";
      this.textEditDatabaseName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.textEditDatabaseName.Size = new System.Drawing.Size(339, 20);
      this.textEditDatabaseName.TabIndex = 3;
      this.textEditDatabaseName.Validation.Mandatory = false;
      this.textEditDatabaseName.Value = null;
      // 
      // textEditDatabaseDescription
      // 
      this.textEditDatabaseDescription.Location = new System.Drawing.Point(105, 45);
      this.textEditDatabaseDescription.Name = "textEditDatabaseDescription";
      this.textEditDatabaseDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      this.textEditDatabaseDescription.Size = new System.Drawing.Size(339, 20);
      this.textEditDatabaseDescription.TabIndex = 4;
      this.textEditDatabaseDescription.Validation.Mandatory = false;
      this.textEditDatabaseDescription.Value = null;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(16, 48);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(27, 13);
      this.labelControl3.TabIndex = 2;
      this.labelControl3.Text = "Name";
      // 
      // xtraTabControlMain
      // 
      this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControlMain.Location = new System.Drawing.Point(0, 66);
      this.xtraTabControlMain.Name = "xtraTabControlMain";
      this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDatabaseInfo;
      this.xtraTabControlMain.Size = new System.Drawing.Size(662, 329);
      this.xtraTabControlMain.TabIndex = 5;
      this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDatabaseInfo,
            this.xtraTabPageDatabaseCopyProgress,
            this.xtraTabPageDatabaseCopyError,
            this.xtraTabPageDatabaseCopySuccess});
      // 
      // xtraTabPageDatabaseInfo
      // 
      this.xtraTabPageDatabaseInfo.Controls.Add(this.checkEditDeleteDocumentsAndCustomers);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.checkEditDeleteDocuments);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.checkEditCopyDefault);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.textEditDatabaseName);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.textEditDatabaseDescription);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl2);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl6);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl7);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl5);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl4);
      this.xtraTabPageDatabaseInfo.Controls.Add(this.labelControl3);
      this.xtraTabPageDatabaseInfo.Name = "xtraTabPageDatabaseInfo";
      this.xtraTabPageDatabaseInfo.Size = new System.Drawing.Size(660, 306);
      this.xtraTabPageDatabaseInfo.Text = "Input";
      // 
      // checkEditDeleteDocumentsAndCustomers
      // 
      this.checkEditDeleteDocumentsAndCustomers.Location = new System.Drawing.Point(105, 186);
      this.checkEditDeleteDocumentsAndCustomers.Name = "checkEditDeleteDocumentsAndCustomers";
      this.checkEditDeleteDocumentsAndCustomers.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.checkEditDeleteDocumentsAndCustomers.Properties.Appearance.Options.UseFont = true;
      this.checkEditDeleteDocumentsAndCustomers.Properties.Caption = "Bewegungsdaten und Kunden löschen";
      this.checkEditDeleteDocumentsAndCustomers.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditDeleteDocumentsAndCustomers.Properties.RadioGroupIndex = 1;
      this.checkEditDeleteDocumentsAndCustomers.Size = new System.Drawing.Size(339, 20);
      this.checkEditDeleteDocumentsAndCustomers.TabIndex = 5;
      this.checkEditDeleteDocumentsAndCustomers.TabStop = false;
      // 
      // checkEditDeleteDocuments
      // 
      this.checkEditDeleteDocuments.Location = new System.Drawing.Point(105, 133);
      this.checkEditDeleteDocuments.Name = "checkEditDeleteDocuments";
      this.checkEditDeleteDocuments.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.checkEditDeleteDocuments.Properties.Appearance.Options.UseFont = true;
      this.checkEditDeleteDocuments.Properties.Caption = "Bewegungsdaten löschen";
      this.checkEditDeleteDocuments.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditDeleteDocuments.Properties.RadioGroupIndex = 1;
      this.checkEditDeleteDocuments.Size = new System.Drawing.Size(339, 20);
      this.checkEditDeleteDocuments.TabIndex = 5;
      this.checkEditDeleteDocuments.TabStop = false;
      // 
      // checkEditCopyDefault
      // 
      this.checkEditCopyDefault.EditValue = true;
      this.checkEditCopyDefault.Location = new System.Drawing.Point(105, 83);
      this.checkEditCopyDefault.Name = "checkEditCopyDefault";
      this.checkEditCopyDefault.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.checkEditCopyDefault.Properties.Appearance.Options.UseFont = true;
      this.checkEditCopyDefault.Properties.Caption = "Standard";
      this.checkEditCopyDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditCopyDefault.Properties.RadioGroupIndex = 1;
      this.checkEditCopyDefault.Size = new System.Drawing.Size(339, 20);
      this.checkEditCopyDefault.TabIndex = 5;
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(123, 211);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(251, 13);
      this.labelControl6.TabIndex = 2;
      this.labelControl6.Text = "Löscht zusätzlich auch Kunden und Kontaktpersonen";
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(123, 108);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(226, 13);
      this.labelControl7.TabIndex = 2;
      this.labelControl7.Text = "Erstellt eine exakte Kopie des Quell-Mandanten";
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(123, 158);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(457, 13);
      this.labelControl5.TabIndex = 2;
      this.labelControl5.Text = "Löscht Offerten, Aufträge, Rechnungen, Lieferscheine, Zahlungen, Mahnungen, Journale";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(16, 86);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(72, 13);
      this.labelControl4.TabIndex = 2;
      this.labelControl4.Text = "Kopieroptionen";
      // 
      // xtraTabPageDatabaseCopyProgress
      // 
      this.xtraTabPageDatabaseCopyProgress.Name = "xtraTabPageDatabaseCopyProgress";
      this.xtraTabPageDatabaseCopyProgress.Size = new System.Drawing.Size(660, 306);
      this.xtraTabPageDatabaseCopyProgress.Text = "Progress";
      // 
      // xtraTabPageDatabaseCopyError
      // 
      this.xtraTabPageDatabaseCopyError.Controls.Add(this.svgImageBox2);
      this.xtraTabPageDatabaseCopyError.Controls.Add(this.memoEditMessageBodyCopyError);
      this.xtraTabPageDatabaseCopyError.Controls.Add(this.labelMessageTitleCopyError);
      this.xtraTabPageDatabaseCopyError.Name = "xtraTabPageDatabaseCopyError";
      this.xtraTabPageDatabaseCopyError.Size = new System.Drawing.Size(660, 306);
      this.xtraTabPageDatabaseCopyError.Text = "Error";
      // 
      // memoEditMessageBodyCopyError
      // 
      this.memoEditMessageBodyCopyError.Location = new System.Drawing.Point(70, 48);
      this.memoEditMessageBodyCopyError.Name = "memoEditMessageBodyCopyError";
      this.memoEditMessageBodyCopyError.Properties.ReadOnly = true;
      this.memoEditMessageBodyCopyError.Size = new System.Drawing.Size(392, 96);
      this.memoEditMessageBodyCopyError.TabIndex = 1;
      // 
      // labelMessageTitleCopyError
      // 
      this.labelMessageTitleCopyError.Location = new System.Drawing.Point(70, 24);
      this.labelMessageTitleCopyError.Name = "labelMessageTitleCopyError";
      this.labelMessageTitleCopyError.Size = new System.Drawing.Size(336, 13);
      this.labelMessageTitleCopyError.TabIndex = 0;
      this.labelMessageTitleCopyError.Text = "Beim Versuch, den Mandanten zu kopieren, ist ein Fehler aufgetreten.";
      // 
      // xtraTabPageDatabaseCopySuccess
      // 
      this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.svgImageBox3);
      this.xtraTabPageDatabaseCopySuccess.Controls.Add(this.labelMessageTitleCopySuccess);
      this.xtraTabPageDatabaseCopySuccess.Name = "xtraTabPageDatabaseCopySuccess";
      this.xtraTabPageDatabaseCopySuccess.Size = new System.Drawing.Size(660, 306);
      this.xtraTabPageDatabaseCopySuccess.Text = "Success";
      // 
      // labelMessageTitleCopySuccess
      // 
      this.labelMessageTitleCopySuccess.Location = new System.Drawing.Point(70, 26);
      this.labelMessageTitleCopySuccess.Name = "labelMessageTitleCopySuccess";
      this.labelMessageTitleCopySuccess.Size = new System.Drawing.Size(189, 13);
      this.labelMessageTitleCopySuccess.TabIndex = 2;
      this.labelMessageTitleCopySuccess.Text = "Der Mandant wurde erfolgreich kopiert.";
      // 
      // svgImageBox1
      // 
      this.svgImageBox1.Location = new System.Drawing.Point(14, 9);
      this.svgImageBox1.Name = "svgImageBox1";
      this.svgImageBox1.Size = new System.Drawing.Size(49, 49);
      this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
      this.svgImageBox1.TabIndex = 3;
      this.svgImageBox1.Text = "svgImageBox1";
      // 
      // svgImageBox2
      // 
      this.svgImageBox2.Location = new System.Drawing.Point(11, 15);
      this.svgImageBox2.Name = "svgImageBox2";
      this.svgImageBox2.Size = new System.Drawing.Size(49, 49);
      this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
      this.svgImageBox2.TabIndex = 4;
      this.svgImageBox2.Text = "svgImageBox2";
      // 
      // svgImageBox3
      // 
      this.svgImageBox3.Location = new System.Drawing.Point(11, 15);
      this.svgImageBox3.Name = "svgImageBox3";
      this.svgImageBox3.Size = new System.Drawing.Size(49, 49);
      this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
      this.svgImageBox3.TabIndex = 4;
      this.svgImageBox3.Text = "svgImageBox3";
      // 
      // CopyDatabaseView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(662, 442);
      this.ControlBox = false;
      this.Controls.Add(this.xtraTabControlMain);
      this.Controls.Add(this.panelFooter);
      this.Controls.Add(this.panelHeader);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CopyDatabaseView.IconOptions.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CopyDatabaseView";
      this.Text = "Mandant kopieren";
      this.WindowTitle = "Mandant kopieren";
      ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
      this.panelHeader.ResumeLayout(false);
      this.panelHeader.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
      this.panelFooter.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDatabaseDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
      this.xtraTabControlMain.ResumeLayout(false);
      this.xtraTabPageDatabaseInfo.ResumeLayout(false);
      this.xtraTabPageDatabaseInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteDocumentsAndCustomers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteDocuments.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditCopyDefault.Properties)).EndInit();
      this.xtraTabPageDatabaseCopyError.ResumeLayout(false);
      this.xtraTabPageDatabaseCopyError.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditMessageBodyCopyError.Properties)).EndInit();
      this.xtraTabPageDatabaseCopySuccess.ResumeLayout(false);
      this.xtraTabPageDatabaseCopySuccess.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
