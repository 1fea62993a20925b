namespace TelviTo.WinForms.MIS.Controls
{
    partial class InvoiceStatusControl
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
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle1 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D2 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView3 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle2 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView4 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D3 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView5 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle3 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView6 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle3 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D4 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView7 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle4 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView8 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D5 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView9 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle5 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView10 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle4 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D6 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView11 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle6 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView12 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle5 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D7 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView13 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle7 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView14 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle6 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D8 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView15 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle8 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView16 = new DevExpress.XtraCharts.Pie3DSeriesView();
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemDataRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemYear = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditYear = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ribbonPageCategoryInvoiceState = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageFilterTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDateSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEdit = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlCharts = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInvoiceState = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelInvoiceState = new System.Windows.Forms.TableLayoutPanel();
            this.chartControlInvoiceStateVolume = new DevExpress.XtraCharts.ChartControl();
            this.chartControlInvoiceStateVolumePercent = new DevExpress.XtraCharts.ChartControl();
            this.chartControlInvoiceStateCountPercent = new DevExpress.XtraCharts.ChartControl();
            this.chartControlInvoiceStateCount = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageInvoicePaymentState = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelInvoicePaymentState = new System.Windows.Forms.TableLayoutPanel();
            this.chartControlInvoicePaymentStateVolume = new DevExpress.XtraCharts.ChartControl();
            this.chartControlInvoicePaymentStateVolumePercent = new DevExpress.XtraCharts.ChartControl();
            this.chartControlInvoicePaymentStatePercent = new DevExpress.XtraCharts.ChartControl();
            this.chartControlInvoicePaymentState = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageImage = new DevExpress.XtraTab.XtraTabPage();
            this.panelImage = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCharts)).BeginInit();
            this.xtraTabControlCharts.SuspendLayout();
            this.xtraTabPageInvoiceState.SuspendLayout();
            this.tableLayoutPanelInvoiceState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateVolumePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateCountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView8)).BeginInit();
            this.xtraTabPageInvoicePaymentState.SuspendLayout();
            this.tableLayoutPanelInvoicePaymentState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentStateVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentStateVolumePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentStatePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView16)).BeginInit();
            this.xtraTabPageImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.AutoSizeItems = true;
            this.ribbonControlMain.ExpandCollapseItem.Id = 2;
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDataRefresh,
            this.barEditItemYear,
            this.ribbonControlMain.ExpandCollapseItem,
            this.ribbonControlMain.SearchEditItem});
            this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlMain.MaxItemId = 3;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryInvoiceState});
            this.ribbonControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditYear});
            this.ribbonControlMain.Size = new System.Drawing.Size(697, 146);
            this.ribbonControlMain.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barButtonItemDataRefresh
            // 
            this.barButtonItemDataRefresh.Caption = "Aktualisieren";
            this.barButtonItemDataRefresh.ImageOptions.SvgImage = Core.Images.Default.Refersh;
            this.barButtonItemDataRefresh.Id = 0;
            this.barButtonItemDataRefresh.Name = "barButtonItemDataRefresh";
            // 
            // barEditItemYear
            // 
            this.barEditItemYear.Caption = "Jahr";
            this.barEditItemYear.Edit = this.repositoryItemSpinEditYear;
            this.barEditItemYear.EditValue = 2008;
            this.barEditItemYear.EditWidth = 80;
            this.barEditItemYear.Id = 1;
            this.barEditItemYear.Name = "barEditItemYear";
            // 
            // repositoryItemSpinEditYear
            // 
            this.repositoryItemSpinEditYear.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSpinEditYear.AutoHeight = false;
            this.repositoryItemSpinEditYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemSpinEditYear.IsFloatValue = false;
            this.repositoryItemSpinEditYear.Mask.EditMask = "D00";
            this.repositoryItemSpinEditYear.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditYear.Name = "repositoryItemSpinEditYear";
            // 
            // ribbonPageCategoryInvoiceState
            // 
            this.ribbonPageCategoryInvoiceState.Appearance.BackColor = System.Drawing.Color.LightSeaGreen;
            this.ribbonPageCategoryInvoiceState.Appearance.Options.UseBackColor = true;
            this.ribbonPageCategoryInvoiceState.Name = "ribbonPageCategoryInvoiceState";
            this.ribbonPageCategoryInvoiceState.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFilterTools});
            this.ribbonPageCategoryInvoiceState.Text = "Rechnung-Status";
            // 
            // ribbonPageFilterTools
            // 
            this.ribbonPageFilterTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDateSelection,
            this.ribbonPageGroupData});
            this.ribbonPageFilterTools.Name = "ribbonPageFilterTools";
            this.ribbonPageFilterTools.Text = "Design & Tools";
            // 
            // ribbonPageGroupDateSelection
            // 
            this.ribbonPageGroupDateSelection.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDateSelection.ItemLinks.Add(this.barEditItemYear);
            this.ribbonPageGroupDateSelection.Name = "ribbonPageGroupDateSelection";
            this.ribbonPageGroupDateSelection.Text = "Datum";
            // 
            // ribbonPageGroupData
            // 
            this.ribbonPageGroupData.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupData.ItemLinks.Add(this.barButtonItemDataRefresh);
            this.ribbonPageGroupData.Name = "ribbonPageGroupData";
            this.ribbonPageGroupData.Text = "Daten";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 146);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageEdit;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(697, 532);
            this.xtraTabControlMain.TabIndex = 9;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEdit,
            this.xtraTabPageImage});
            // 
            // xtraTabPageEdit
            // 
            this.xtraTabPageEdit.Controls.Add(this.xtraTabControlCharts);
            this.xtraTabPageEdit.Name = "xtraTabPageEdit";
            this.xtraTabPageEdit.Size = new System.Drawing.Size(695, 530);
            this.xtraTabPageEdit.Text = "xtraTabPage1";
            // 
            // xtraTabControlCharts
            // 
            this.xtraTabControlCharts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlCharts.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlCharts.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCharts.Name = "xtraTabControlCharts";
            this.xtraTabControlCharts.SelectedTabPage = this.xtraTabPageInvoiceState;
            this.xtraTabControlCharts.Size = new System.Drawing.Size(695, 530);
            this.xtraTabControlCharts.TabIndex = 3;
            this.xtraTabControlCharts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInvoiceState,
            this.xtraTabPageInvoicePaymentState});
            // 
            // xtraTabPageInvoiceState
            // 
            this.xtraTabPageInvoiceState.Controls.Add(this.tableLayoutPanelInvoiceState);
            this.xtraTabPageInvoiceState.Name = "xtraTabPageInvoiceState";
            this.xtraTabPageInvoiceState.Size = new System.Drawing.Size(693, 507);
            this.xtraTabPageInvoiceState.Text = "Rechnungs-Status";
            // 
            // tableLayoutPanelInvoiceState
            // 
            this.tableLayoutPanelInvoiceState.ColumnCount = 2;
            this.tableLayoutPanelInvoiceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoiceState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoiceState.Controls.Add(this.chartControlInvoiceStateVolume, 0, 1);
            this.tableLayoutPanelInvoiceState.Controls.Add(this.chartControlInvoiceStateVolumePercent, 1, 1);
            this.tableLayoutPanelInvoiceState.Controls.Add(this.chartControlInvoiceStateCountPercent, 1, 0);
            this.tableLayoutPanelInvoiceState.Controls.Add(this.chartControlInvoiceStateCount, 0, 0);
            this.tableLayoutPanelInvoiceState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInvoiceState.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInvoiceState.Name = "tableLayoutPanelInvoiceState";
            this.tableLayoutPanelInvoiceState.RowCount = 2;
            this.tableLayoutPanelInvoiceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoiceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoiceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInvoiceState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInvoiceState.Size = new System.Drawing.Size(693, 507);
            this.tableLayoutPanelInvoiceState.TabIndex = 2;
            // 
            // chartControlInvoiceStateVolume
            // 
            simpleDiagram3D1.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            simpleDiagram3D1.RuntimeRotation = true;
            simpleDiagram3D1.RuntimeScrolling = true;
            simpleDiagram3D1.RuntimeZooming = true;
            this.chartControlInvoiceStateVolume.Diagram = simpleDiagram3D1;
            this.chartControlInvoiceStateVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoiceStateVolume.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoiceStateVolume.Legend.Name = "Default Legend";
            this.chartControlInvoiceStateVolume.Location = new System.Drawing.Point(3, 256);
            this.chartControlInvoiceStateVolume.Name = "chartControlInvoiceStateVolume";
            this.chartControlInvoiceStateVolume.PaletteName = "Module";
            series1.Name = "Series 1";
            seriesTitle1.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle1.Text = "Rechnungsvolumen nach Rechnungs-Status";
            pie3DSeriesView1.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle1});
            series1.View = pie3DSeriesView1;
            this.chartControlInvoiceStateVolume.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControlInvoiceStateVolume.SeriesTemplate.View = pie3DSeriesView2;
            this.chartControlInvoiceStateVolume.Size = new System.Drawing.Size(340, 248);
            this.chartControlInvoiceStateVolume.TabIndex = 1;
            chartTitle1.Text = "";
            this.chartControlInvoiceStateVolume.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // chartControlInvoiceStateVolumePercent
            // 
            simpleDiagram3D2.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            simpleDiagram3D2.RuntimeRotation = true;
            simpleDiagram3D2.RuntimeScrolling = true;
            simpleDiagram3D2.RuntimeZooming = true;
            this.chartControlInvoiceStateVolumePercent.Diagram = simpleDiagram3D2;
            this.chartControlInvoiceStateVolumePercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoiceStateVolumePercent.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoiceStateVolumePercent.Legend.Name = "Default Legend";
            this.chartControlInvoiceStateVolumePercent.Location = new System.Drawing.Point(349, 256);
            this.chartControlInvoiceStateVolumePercent.Name = "chartControlInvoiceStateVolumePercent";
            this.chartControlInvoiceStateVolumePercent.PaletteName = "Module";
            pie3DSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Label = pie3DSeriesLabel1;
            series2.Name = "Series 1";
            seriesTitle2.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle2.Text = "Rechnungsvolumen nach Rechnungs-Status [%]";
            pie3DSeriesView3.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle2});
            series2.View = pie3DSeriesView3;
            this.chartControlInvoiceStateVolumePercent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            this.chartControlInvoiceStateVolumePercent.SeriesTemplate.View = pie3DSeriesView4;
            this.chartControlInvoiceStateVolumePercent.Size = new System.Drawing.Size(341, 248);
            this.chartControlInvoiceStateVolumePercent.TabIndex = 1;
            chartTitle2.Text = "";
            this.chartControlInvoiceStateVolumePercent.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // chartControlInvoiceStateCountPercent
            // 
            simpleDiagram3D3.RotationMatrixSerializable = "0.957224964413403;0.124192470630011;-0.26133617763826;0;-0.286578079668902;0.531533888002141;-0.797085146115906;0;0.0399170609770638;0.837883020560832;0.544388346769852;0;0;0;0;1";
            simpleDiagram3D3.RuntimeRotation = true;
            simpleDiagram3D3.RuntimeScrolling = true;
            simpleDiagram3D3.RuntimeZooming = true;
            this.chartControlInvoiceStateCountPercent.Diagram = simpleDiagram3D3;
            this.chartControlInvoiceStateCountPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoiceStateCountPercent.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoiceStateCountPercent.Legend.Name = "Default Legend";
            this.chartControlInvoiceStateCountPercent.Location = new System.Drawing.Point(349, 3);
            this.chartControlInvoiceStateCountPercent.Name = "chartControlInvoiceStateCountPercent";
            this.chartControlInvoiceStateCountPercent.PaletteName = "Module";
            series3.Name = "Series 1";
            seriesTitle3.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle3.Text = "Rechnungen nach Rechnungs-Status [%]";
            pie3DSeriesView5.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle3});
            series3.View = pie3DSeriesView5;
            this.chartControlInvoiceStateCountPercent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3};
            this.chartControlInvoiceStateCountPercent.SeriesTemplate.View = pie3DSeriesView6;
            this.chartControlInvoiceStateCountPercent.Size = new System.Drawing.Size(341, 247);
            this.chartControlInvoiceStateCountPercent.TabIndex = 1;
            chartTitle3.Text = "";
            this.chartControlInvoiceStateCountPercent.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle3});
            // 
            // chartControlInvoiceStateCount
            // 
            simpleDiagram3D4.RotationMatrixSerializable = "0.957224964413403;0.124192470630011;-0.26133617763826;0;-0.286578079668902;0.531533888002141;-0.797085146115906;0;0.0399170609770638;0.837883020560832;0.544388346769852;0;0;0;0;1";
            simpleDiagram3D4.RuntimeRotation = true;
            simpleDiagram3D4.RuntimeScrolling = true;
            simpleDiagram3D4.RuntimeZooming = true;
            this.chartControlInvoiceStateCount.Diagram = simpleDiagram3D4;
            this.chartControlInvoiceStateCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoiceStateCount.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoiceStateCount.Legend.EquallySpacedItems = false;
            this.chartControlInvoiceStateCount.Legend.Name = "Default Legend";
            this.chartControlInvoiceStateCount.Location = new System.Drawing.Point(3, 3);
            this.chartControlInvoiceStateCount.Name = "chartControlInvoiceStateCount";
            this.chartControlInvoiceStateCount.PaletteName = "Module";
            series4.Name = "Series 1";
            seriesTitle4.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle4.Text = "Rechnungen nach Rechnungs-Status";
            pie3DSeriesView7.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle4});
            series4.View = pie3DSeriesView7;
            this.chartControlInvoiceStateCount.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series4};
            this.chartControlInvoiceStateCount.SeriesTemplate.View = pie3DSeriesView8;
            this.chartControlInvoiceStateCount.Size = new System.Drawing.Size(340, 247);
            this.chartControlInvoiceStateCount.TabIndex = 1;
            // 
            // xtraTabPageInvoicePaymentState
            // 
            this.xtraTabPageInvoicePaymentState.Controls.Add(this.tableLayoutPanelInvoicePaymentState);
            this.xtraTabPageInvoicePaymentState.Name = "xtraTabPageInvoicePaymentState";
            this.xtraTabPageInvoicePaymentState.Size = new System.Drawing.Size(693, 507);
            this.xtraTabPageInvoicePaymentState.Text = "Zahlungs-Status";
            // 
            // tableLayoutPanelInvoicePaymentState
            // 
            this.tableLayoutPanelInvoicePaymentState.ColumnCount = 2;
            this.tableLayoutPanelInvoicePaymentState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoicePaymentState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoicePaymentState.Controls.Add(this.chartControlInvoicePaymentStateVolume, 0, 1);
            this.tableLayoutPanelInvoicePaymentState.Controls.Add(this.chartControlInvoicePaymentStateVolumePercent, 1, 1);
            this.tableLayoutPanelInvoicePaymentState.Controls.Add(this.chartControlInvoicePaymentStatePercent, 1, 0);
            this.tableLayoutPanelInvoicePaymentState.Controls.Add(this.chartControlInvoicePaymentState, 0, 0);
            this.tableLayoutPanelInvoicePaymentState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInvoicePaymentState.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInvoicePaymentState.Name = "tableLayoutPanelInvoicePaymentState";
            this.tableLayoutPanelInvoicePaymentState.RowCount = 2;
            this.tableLayoutPanelInvoicePaymentState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoicePaymentState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInvoicePaymentState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInvoicePaymentState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInvoicePaymentState.Size = new System.Drawing.Size(693, 507);
            this.tableLayoutPanelInvoicePaymentState.TabIndex = 3;
            // 
            // chartControlInvoicePaymentStateVolume
            // 
            simpleDiagram3D5.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            simpleDiagram3D5.RuntimeRotation = true;
            simpleDiagram3D5.RuntimeScrolling = true;
            simpleDiagram3D5.RuntimeZooming = true;
            this.chartControlInvoicePaymentStateVolume.Diagram = simpleDiagram3D5;
            this.chartControlInvoicePaymentStateVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoicePaymentStateVolume.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoicePaymentStateVolume.Legend.Name = "Default Legend";
            this.chartControlInvoicePaymentStateVolume.Location = new System.Drawing.Point(3, 256);
            this.chartControlInvoicePaymentStateVolume.Name = "chartControlInvoicePaymentStateVolume";
            this.chartControlInvoicePaymentStateVolume.PaletteName = "Module";
            series5.Name = "Series 1";
            seriesTitle5.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle5.Text = "Rechnungsvolumen nach Zahl-Status";
            pie3DSeriesView9.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle5});
            series5.View = pie3DSeriesView9;
            this.chartControlInvoicePaymentStateVolume.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series5};
            this.chartControlInvoicePaymentStateVolume.SeriesTemplate.View = pie3DSeriesView10;
            this.chartControlInvoicePaymentStateVolume.Size = new System.Drawing.Size(340, 248);
            this.chartControlInvoicePaymentStateVolume.TabIndex = 1;
            chartTitle4.Text = "";
            this.chartControlInvoicePaymentStateVolume.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle4});
            // 
            // chartControlInvoicePaymentStateVolumePercent
            // 
            simpleDiagram3D6.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            simpleDiagram3D6.RuntimeRotation = true;
            simpleDiagram3D6.RuntimeScrolling = true;
            simpleDiagram3D6.RuntimeZooming = true;
            this.chartControlInvoicePaymentStateVolumePercent.Diagram = simpleDiagram3D6;
            this.chartControlInvoicePaymentStateVolumePercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoicePaymentStateVolumePercent.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoicePaymentStateVolumePercent.Legend.Name = "Default Legend";
            this.chartControlInvoicePaymentStateVolumePercent.Location = new System.Drawing.Point(349, 256);
            this.chartControlInvoicePaymentStateVolumePercent.Name = "chartControlInvoicePaymentStateVolumePercent";
            this.chartControlInvoicePaymentStateVolumePercent.PaletteName = "Module";
            series6.Name = "Series 1";
            seriesTitle6.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle6.Text = "Rechnungsvolumen nach Zahl-Status [%]";
            pie3DSeriesView11.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle6});
            series6.View = pie3DSeriesView11;
            this.chartControlInvoicePaymentStateVolumePercent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series6};
            this.chartControlInvoicePaymentStateVolumePercent.SeriesTemplate.View = pie3DSeriesView12;
            this.chartControlInvoicePaymentStateVolumePercent.Size = new System.Drawing.Size(341, 248);
            this.chartControlInvoicePaymentStateVolumePercent.TabIndex = 1;
            chartTitle5.Text = "";
            this.chartControlInvoicePaymentStateVolumePercent.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle5});
            // 
            // chartControlInvoicePaymentStatePercent
            // 
            simpleDiagram3D7.RotationMatrixSerializable = "0.957224964413403;0.124192470630011;-0.26133617763826;0;-0.286578079668902;0.531533888002141;-0.797085146115906;0;0.0399170609770638;0.837883020560832;0.544388346769852;0;0;0;0;1";
            simpleDiagram3D7.RuntimeRotation = true;
            simpleDiagram3D7.RuntimeScrolling = true;
            simpleDiagram3D7.RuntimeZooming = true;
            this.chartControlInvoicePaymentStatePercent.Diagram = simpleDiagram3D7;
            this.chartControlInvoicePaymentStatePercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoicePaymentStatePercent.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoicePaymentStatePercent.Legend.Name = "Default Legend";
            this.chartControlInvoicePaymentStatePercent.Location = new System.Drawing.Point(349, 3);
            this.chartControlInvoicePaymentStatePercent.Name = "chartControlInvoicePaymentStatePercent";
            this.chartControlInvoicePaymentStatePercent.PaletteName = "Module";
            series7.Name = "Series 1";
            seriesTitle7.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle7.Text = "Rechnungen nach Zahl-Status [%]";
            pie3DSeriesView13.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle7});
            series7.View = pie3DSeriesView13;
            this.chartControlInvoicePaymentStatePercent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series7};
            this.chartControlInvoicePaymentStatePercent.SeriesTemplate.View = pie3DSeriesView14;
            this.chartControlInvoicePaymentStatePercent.Size = new System.Drawing.Size(341, 247);
            this.chartControlInvoicePaymentStatePercent.TabIndex = 1;
            chartTitle6.Text = "";
            this.chartControlInvoicePaymentStatePercent.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle6});
            // 
            // chartControlInvoicePaymentState
            // 
            simpleDiagram3D8.RotationMatrixSerializable = "0.957224964413403;0.124192470630011;-0.26133617763826;0;-0.286578079668902;0.531533888002141;-0.797085146115906;0;0.0399170609770638;0.837883020560832;0.544388346769852;0;0;0;0;1";
            simpleDiagram3D8.RuntimeRotation = true;
            simpleDiagram3D8.RuntimeScrolling = true;
            simpleDiagram3D8.RuntimeZooming = true;
            this.chartControlInvoicePaymentState.Diagram = simpleDiagram3D8;
            this.chartControlInvoicePaymentState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlInvoicePaymentState.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControlInvoicePaymentState.Legend.EquallySpacedItems = false;
            this.chartControlInvoicePaymentState.Legend.Name = "Default Legend";
            this.chartControlInvoicePaymentState.Location = new System.Drawing.Point(3, 3);
            this.chartControlInvoicePaymentState.Name = "chartControlInvoicePaymentState";
            this.chartControlInvoicePaymentState.PaletteName = "Module";
            series8.Name = "Series 1";
            seriesTitle8.Alignment = System.Drawing.StringAlignment.Near;
            seriesTitle8.Text = "Rechnungen nach Zahl-Status";
            pie3DSeriesView15.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle8});
            series8.View = pie3DSeriesView15;
            this.chartControlInvoicePaymentState.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series8};
            this.chartControlInvoicePaymentState.SeriesTemplate.View = pie3DSeriesView16;
            this.chartControlInvoicePaymentState.Size = new System.Drawing.Size(340, 247);
            this.chartControlInvoicePaymentState.TabIndex = 1;
            // 
            // xtraTabPageImage
            // 
            this.xtraTabPageImage.Controls.Add(this.panelImage);
            this.xtraTabPageImage.Name = "xtraTabPageImage";
            this.xtraTabPageImage.Size = new System.Drawing.Size(695, 531);
            this.xtraTabPageImage.Text = "xtraTabPage2";
            // 
            // panelImage
            // 
            this.panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(0, 0);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(695, 531);
            this.panelImage.TabIndex = 0;
            // 
            // InvoiceStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.ribbonControlMain);
            this.Name = "InvoiceStatusControl";
            this.Size = new System.Drawing.Size(697, 678);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCharts)).EndInit();
            this.xtraTabControlCharts.ResumeLayout(false);
            this.xtraTabPageInvoiceState.ResumeLayout(false);
            this.tableLayoutPanelInvoiceState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateVolumePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateCountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoiceStateCount)).EndInit();
            this.xtraTabPageInvoicePaymentState.ResumeLayout(false);
            this.tableLayoutPanelInvoicePaymentState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentStateVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentStateVolumePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentStatePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlInvoicePaymentState)).EndInit();
            this.xtraTabPageImage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataRefresh;
        private DevExpress.XtraBars.BarEditItem barEditItemYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditYear;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryInvoiceState;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFilterTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDateSelection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupData;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCharts;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoiceState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInvoiceState;
        private DevExpress.XtraCharts.ChartControl chartControlInvoiceStateVolume;
        private DevExpress.XtraCharts.ChartControl chartControlInvoiceStateVolumePercent;
        private DevExpress.XtraCharts.ChartControl chartControlInvoiceStateCountPercent;
        private DevExpress.XtraCharts.ChartControl chartControlInvoiceStateCount;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoicePaymentState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInvoicePaymentState;
        private DevExpress.XtraCharts.ChartControl chartControlInvoicePaymentStateVolume;
        private DevExpress.XtraCharts.ChartControl chartControlInvoicePaymentStateVolumePercent;
        private DevExpress.XtraCharts.ChartControl chartControlInvoicePaymentStatePercent;
        private DevExpress.XtraCharts.ChartControl chartControlInvoicePaymentState;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImage;
        private System.Windows.Forms.Panel panelImage;
    }
}
