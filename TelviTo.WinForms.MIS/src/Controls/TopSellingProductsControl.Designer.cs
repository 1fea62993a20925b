namespace TelviTo.WinForms.MIS.Controls
{
    partial class TopSellingProductsControl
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

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView1 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView2 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
            DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel2 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
            this.ribbonPageGroupDateFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItemYear = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditYear = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ribbonPageFilterTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTopProductsFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItemTopProductsCount = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditTopProductsCount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItemShowOthers = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEditShowOthers = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonPageGroupData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemDataRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryMain = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.xtraTabPageImage = new DevExpress.XtraTab.XtraTabPage();
            this.panelImage = new System.Windows.Forms.Panel();
            this.xtraTabPageEdit = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditTopProductsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowOthers)).BeginInit();
            this.xtraTabPageImage.SuspendLayout();
            this.xtraTabPageEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonPageGroupDateFilter
            // 
            this.ribbonPageGroupDateFilter.ItemLinks.Add(this.barEditItemYear);
            this.ribbonPageGroupDateFilter.KeyTip = "";
            this.ribbonPageGroupDateFilter.Name = "ribbonPageGroupDateFilter";
            this.ribbonPageGroupDateFilter.ShowCaptionButton = false;
            this.ribbonPageGroupDateFilter.Text = "Datum";
            // 
            // barEditItemYear
            // 
            this.barEditItemYear.Caption = "Jahr";
            this.barEditItemYear.Edit = this.repositoryItemSpinEditYear;
            this.barEditItemYear.EditValue = 2008;
            this.barEditItemYear.Id = 9;
            this.barEditItemYear.Name = "barEditItemYear";
            this.barEditItemYear.Width = 80;
            // 
            // repositoryItemSpinEditYear
            // 
            this.repositoryItemSpinEditYear.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSpinEditYear.AutoHeight = false;
            this.repositoryItemSpinEditYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemSpinEditYear.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemSpinEditYear.IsFloatValue = false;
            this.repositoryItemSpinEditYear.Mask.EditMask = "D00";
            this.repositoryItemSpinEditYear.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditYear.Name = "repositoryItemSpinEditYear";
            this.repositoryItemSpinEditYear.UseParentBackground = true;
            // 
            // ribbonPageFilterTools
            // 
            this.ribbonPageFilterTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTopProductsFilter,
            this.ribbonPageGroupDateFilter,
            this.ribbonPageGroupData});
            this.ribbonPageFilterTools.KeyTip = "";
            this.ribbonPageFilterTools.Name = "ribbonPageFilterTools";
            this.ribbonPageFilterTools.Text = "Design & Filter";
            // 
            // ribbonPageGroupTopProductsFilter
            // 
            this.ribbonPageGroupTopProductsFilter.ItemLinks.Add(this.barEditItemTopProductsCount);
            this.ribbonPageGroupTopProductsFilter.ItemLinks.Add(this.barEditItemShowOthers);
            this.ribbonPageGroupTopProductsFilter.KeyTip = "";
            this.ribbonPageGroupTopProductsFilter.Name = "ribbonPageGroupTopProductsFilter";
            this.ribbonPageGroupTopProductsFilter.ShowCaptionButton = false;
            this.ribbonPageGroupTopProductsFilter.Text = "Top Produkte Einstellungen";
            // 
            // barEditItemTopProductsCount
            // 
            this.barEditItemTopProductsCount.Caption = "Anzahl Top Produkte";
            this.barEditItemTopProductsCount.Edit = this.repositoryItemSpinEditTopProductsCount;
            this.barEditItemTopProductsCount.EditValue = 5;
            this.barEditItemTopProductsCount.Id = 19;
            this.barEditItemTopProductsCount.Name = "barEditItemTopProductsCount";
            this.barEditItemTopProductsCount.Width = 60;
            // 
            // repositoryItemSpinEditTopProductsCount
            // 
            this.repositoryItemSpinEditTopProductsCount.AutoHeight = false;
            this.repositoryItemSpinEditTopProductsCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditTopProductsCount.IsFloatValue = false;
            this.repositoryItemSpinEditTopProductsCount.Mask.EditMask = "N00";
            this.repositoryItemSpinEditTopProductsCount.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.repositoryItemSpinEditTopProductsCount.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEditTopProductsCount.Name = "repositoryItemSpinEditTopProductsCount";
            this.repositoryItemSpinEditTopProductsCount.UseParentBackground = true;
            // 
            // barEditItemShowOthers
            // 
            this.barEditItemShowOthers.Caption = "Andere Produkte anzeigen";
            this.barEditItemShowOthers.Edit = this.repositoryItemCheckEditShowOthers;
            this.barEditItemShowOthers.EditValue = true;
            this.barEditItemShowOthers.Id = 20;
            this.barEditItemShowOthers.Name = "barEditItemShowOthers";
            this.barEditItemShowOthers.Width = 20;
            // 
            // repositoryItemCheckEditShowOthers
            // 
            this.repositoryItemCheckEditShowOthers.AutoHeight = false;
            this.repositoryItemCheckEditShowOthers.Caption = "";
            this.repositoryItemCheckEditShowOthers.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemCheckEditShowOthers.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemCheckEditShowOthers.Name = "repositoryItemCheckEditShowOthers";
            this.repositoryItemCheckEditShowOthers.UseParentBackground = true;
            // 
            // ribbonPageGroupData
            // 
            this.ribbonPageGroupData.ItemLinks.Add(this.barButtonItemDataRefresh);
            this.ribbonPageGroupData.KeyTip = "";
            this.ribbonPageGroupData.Name = "ribbonPageGroupData";
            this.ribbonPageGroupData.ShowCaptionButton = false;
            this.ribbonPageGroupData.Text = "Daten";
            // 
            // barButtonItemDataRefresh
            // 
            this.barButtonItemDataRefresh.Caption = "Aktualisieren";
            this.barButtonItemDataRefresh.ImageOptions.SvgImage = Core.Images.Default.Refersh;
            this.barButtonItemDataRefresh.Id = 14;
            this.barButtonItemDataRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemDataRefresh.Name = "barButtonItemDataRefresh";
            // 
            // ribbonPageCategoryMain
            // 
            this.ribbonPageCategoryMain.Color = System.Drawing.Color.Green;
            this.ribbonPageCategoryMain.Name = "ribbonPageCategoryMain";
            this.ribbonPageCategoryMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFilterTools});
            this.ribbonPageCategoryMain.Text = "Top Produkte";
            // 
            // xtraTabPageImage
            // 
            this.xtraTabPageImage.Controls.Add(this.panelImage);
            this.xtraTabPageImage.Name = "xtraTabPageImage";
            this.xtraTabPageImage.Size = new System.Drawing.Size(949, 580);
            this.xtraTabPageImage.Text = "xtraTabPage2";
            // 
            // panelImage
            // 
            this.panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(0, 0);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(949, 580);
            this.panelImage.TabIndex = 0;
            // 
            // xtraTabPageEdit
            // 
            this.xtraTabPageEdit.Controls.Add(this.chartControl1);
            this.xtraTabPageEdit.Name = "xtraTabPageEdit";
            this.xtraTabPageEdit.Size = new System.Drawing.Size(949, 580);
            this.xtraTabPageEdit.Text = "xtraTabPage1";
            // 
            // chartControl1
            // 
            simpleDiagram3D1.RuntimeRotation = true;
            simpleDiagram3D1.RuntimeZooming = true;
            simpleDiagram3D1.RuntimeScrolling = true;
            simpleDiagram3D1.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            this.chartControl1.Diagram = simpleDiagram3D1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            series1.Name = "Series 1";
            series1.View = doughnut3DSeriesView1;
            series1.ArgumentDataMember = "ProduktTitel";
            series1.NumericSummaryOptions.SummaryFunction = "SUM([TotalPosition])";
            series1.Label = doughnut3DSeriesLabel1;
            series1.SynchronizePointOptions = false;
            series1.TopNOptions.Enabled = true;
            series1.TopNOptions.Count = 2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl1.SeriesTemplate.View = doughnut3DSeriesView2;
            this.chartControl1.SeriesTemplate.Label = doughnut3DSeriesLabel2;
            this.chartControl1.Size = new System.Drawing.Size(949, 580);
            this.chartControl1.TabIndex = 0;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonKeyTip = "";
            this.ribbonControl1.ApplicationIcon = null;
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemYear,
            this.barButtonItemDataRefresh,
            this.barEditItemTopProductsCount,
            this.barEditItemShowOthers});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 21;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryMain});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditYear,
            this.repositoryItemSpinEditTopProductsCount,
            this.repositoryItemCheckEditShowOthers});
            this.ribbonControl1.SelectedPage = this.ribbonPageFilterTools;
            this.ribbonControl1.Size = new System.Drawing.Size(958, 145);
            this.ribbonControl1.TransparentEditors = true;
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 145);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageEdit;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(958, 589);
            this.xtraTabControlMain.TabIndex = 10;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEdit,
            this.xtraTabPageImage});
            // 
            // TopSellingProductsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "TopProdukteControl";
            this.Size = new System.Drawing.Size(958, 734);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditTopProductsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditShowOthers)).EndInit();
            this.xtraTabPageImage.ResumeLayout(false);
            this.xtraTabPageEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDateFilter;
        private DevExpress.XtraBars.BarEditItem barEditItemYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditYear;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFilterTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImage;
        private System.Windows.Forms.Panel panelImage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEdit;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraBars.BarEditItem barEditItemTopProductsCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditTopProductsCount;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTopProductsFilter;
        private DevExpress.XtraBars.BarEditItem barEditItemShowOthers;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditShowOthers;
        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
