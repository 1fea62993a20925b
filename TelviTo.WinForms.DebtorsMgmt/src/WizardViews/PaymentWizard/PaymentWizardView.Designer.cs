using Framework = Lorsanix.Framework;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard
{
partial class PaymentWizardView : FormXpoWizard
{
	#region Dispose method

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

	#endregion Dispose method

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentWizardView));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wpFinish = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wpESRDataFileSelection = new DevExpress.XtraWizard.WizardPage();
            this.textEditPaymentDataFile = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelPaymentFile = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.wpESRFileProgress = new DevExpress.XtraWizard.WizardPage();
            this.imageCollectionPositions = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wpESRDataFileSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDataFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPositions)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.wpFinish);
            this.wizardControl1.Controls.Add(this.wpESRDataFileSelection);
            this.wizardControl1.Controls.Add(this.wpESRFileProgress);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Stacked;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpESRDataFileSelection,
            this.wpESRFileProgress,
            this.wpFinish});
            this.wizardControl1.Size = new System.Drawing.Size(654, 421);
            // 
            // wpFinish
            // 
            this.wpFinish.AllowBack = false;
            this.wpFinish.AllowCancel = false;
            this.wpFinish.Name = "wpFinish";
            this.wpFinish.Size = new System.Drawing.Size(437, 265);
            this.wpFinish.Text = "Elektronische Zahlungsverarbeitung erfolgreich abgeschlossen";
            // 
            // wpESRDataFileSelection
            // 
            this.wpESRDataFileSelection.Controls.Add(this.textEditPaymentDataFile);
            this.wpESRDataFileSelection.Controls.Add(this.labelPaymentFile);
            this.wpESRDataFileSelection.DescriptionText = "Geben Sie hier die Datei mit den Zahlungs-Informationen zum Einlesen an.";
            this.wpESRDataFileSelection.Name = "wpESRDataFileSelection";
            this.wpESRDataFileSelection.Size = new System.Drawing.Size(622, 276);
            this.wpESRDataFileSelection.Text = "Zahlungs-Datei";
            // 
            // textEditPaymentDataFile
            // 
            this.textEditPaymentDataFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPaymentDataFile.Location = new System.Drawing.Point(98, 42);
            this.textEditPaymentDataFile.MenuManager = this.barManagerMain;
            this.textEditPaymentDataFile.Name = "textEditPaymentDataFile";
            this.textEditPaymentDataFile.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditPaymentDataFile.Properties.Appearance.Options.UseBackColor = true;
            this.textEditPaymentDataFile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditPaymentDataFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditPaymentDataFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.textEditPaymentDataFile.Size = new System.Drawing.Size(509, 20);
            this.textEditPaymentDataFile.TabIndex = 36;
            this.textEditPaymentDataFile.Validation.Mandatory = true;
            this.textEditPaymentDataFile.Value = null;
            // 
            // barManagerMain
            // 
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 421);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(654, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 421);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(654, 0);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 421);
            // 
            // labelPaymentFile
            // 
            this.labelPaymentFile.AutoSize = true;
            this.labelPaymentFile.LinkedEditControl = null;
            this.labelPaymentFile.Location = new System.Drawing.Point(13, 45);
            this.labelPaymentFile.Name = "labelPaymentFile";
            this.labelPaymentFile.Size = new System.Drawing.Size(79, 13);
            this.labelPaymentFile.TabIndex = 35;
            this.labelPaymentFile.Text = "Zahlungs-Datei";
            // 
            // wpESRFileProgress
            // 
            this.wpESRFileProgress.DescriptionText = "Bitte warten Sie...";
            this.wpESRFileProgress.Name = "wpESRFileProgress";
            this.wpESRFileProgress.Size = new System.Drawing.Size(622, 276);
            this.wpESRFileProgress.Text = "Elektronische Zahlungen werden verarbeitet";
            // 
            // imageCollectionPositions
            // 
            this.imageCollectionPositions.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionPositions.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionPositions.ImageStream")));
            this.imageCollectionPositions.InsertImage(global::TelviTo.WinForms.DebtorsMgmt.Properties.Resources.check_box_checked, "check_box_checked_1.png", typeof(global::TelviTo.WinForms.DebtorsMgmt.Properties.Resources), 0);
            this.imageCollectionPositions.Images.SetKeyName(0, "check_box_checked_1.png");
            this.imageCollectionPositions.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // PaymentWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 421);
            this.Controls.Add(this.wizardControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "PaymentWizardView";
            this.Text = "Zahlungs-Assistent";
            this.WindowTitle = "Zahlungs-Assistent";
            this.WizardControl = this.wizardControl1;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wpESRDataFileSelection.ResumeLayout(false);
            this.wpESRDataFileSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDataFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPositions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

	}
	#endregion Windows Form Designer generated code


	#region Variable declarations

    private System.ComponentModel.IContainer components;
    internal DevExpress.XtraWizard.WizardControl wizardControl1;
    internal DevExpress.XtraWizard.CompletionWizardPage wpFinish;
    internal DevExpress.XtraWizard.WizardPage wpESRDataFileSelection;
    internal Lorsanix.Framework.UI.WinForms.Controls.Label labelPaymentFile;
    internal DevExpress.XtraWizard.WizardPage wpESRFileProgress;
    internal DevExpress.Utils.ImageCollection imageCollectionPositions;

    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    internal DevExpress.XtraBars.BarManager barManagerMain;
    internal Framework.UI.WinForms.Controls.TextEdit textEditPaymentDataFile;

    #endregion

    public PaymentWizardView()
    {
        InitializeComponent();

        // Load the image to show on left of all pages
        wizardControl1.Image = Framework.Properties.Resources.ImageWizardLeft;
    }
}
}
