namespace TelviTo.WinForms.ReportMgmt.Views
{
    internal partial class ReportDesignerView2
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UserDesigner.XRDesignMdiController reportDesigner1;

        private DevExpress.XtraReports.UserDesigner.ReportGalleryDockPanel reportGalleryDockPanel1;

        private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup1;

        private DevExpress.XtraBars.BarStaticItem barStaticItemLayoutLevel;

        /// <summary>
        /// The designer opens its report in a design panel inside this form, with the report
        /// gallery on the right and the layout level in the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportDesigner1 = new DevExpress.XtraReports.UserDesigner.XRDesignMdiController(this.components);
            this.reportGalleryDockPanel1 = new DevExpress.XtraReports.UserDesigner.ReportGalleryDockPanel();
            this.printPreviewRibbonPageGroup1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.barStaticItemLayoutLevel = new DevExpress.XtraBars.BarStaticItem();
            this.SuspendLayout();
            // 
            // reportDesigner1
            // 
            this.reportDesigner1.Form = this;
            // 
            // reportGalleryDockPanel1
            // 
            this.reportGalleryDockPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.reportGalleryDockPanel1.Name = "reportGalleryDockPanel1";
            this.reportGalleryDockPanel1.Width = 250;
            // 
            // printPreviewRibbonPageGroup1
            // 
            this.printPreviewRibbonPageGroup1.Name = "printPreviewRibbonPageGroup1";
            this.printPreviewRibbonPageGroup1.Text = "Vorschau";
            this.ribbonPageHome.Groups.Add(this.printPreviewRibbonPageGroup1);
            // 
            // barStaticItemLayoutLevel
            // 
            this.barStaticItemLayoutLevel.Caption = "Level:";
            this.barStaticItemLayoutLevel.Name = "barStaticItemLayoutLevel";
            this.ribbon.Items.Add(this.barStaticItemLayoutLevel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLayoutLevel);
            // 
            // ReportDesignerView2
            // 
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.reportGalleryDockPanel1);
            this.Name = "ReportDesignerView2";
            this.Text = "Report Designer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
