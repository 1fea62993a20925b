namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    partial class CompanyEditView
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyEditView));
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControl1 = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.comboBoxEditPaymentOffice = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.textEditStaat = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditDebitorenKonto = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditRechnungSchlussText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditAuftragSchlussText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditRechnungAnfangsText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditOffertenSchlussText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelRechnungVorgabewerte = new DevExpress.XtraEditors.LabelControl();
            this.memoEditAuftragAnfangsText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.comboBoxEditRechnungsMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.textEditMainVATNumberEU = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditOffertenAnfangsText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.comboBoxEditAuftragMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.textEditNaechsteRechnungsNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditNaechsteAuftragsNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessInternet = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainVATNumberCH = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainRegisterNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditOffertenMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCommunicationsBusinessFax = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditNaechsteOffertenNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessPhone2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessMobile = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditDataSupportMainCity = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport();
            this.checkEditInaktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditCommunicationsBusinessMail = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditMainCountry = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.textEditCommunicationsBusinessPhone1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainNameAddition = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditDataSupportMainPostalCode = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport();
            this.textEditMainAddressLine1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainLastname = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainAddressLine2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.panelControlInfo = new DevExpress.XtraEditors.PanelControl();
            this.navBarControlAddresses = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupCustomerAddress = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerCustomerAddress = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelFirmaAddress = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaymentOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDebitorenKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRechnungSchlussText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragSchlussText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRechnungAnfangsText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOffertenSchlussText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragAnfangsText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRechnungsMwstCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainVATNumberEU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOffertenAnfangsText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuftragMwstCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNaechsteRechnungsNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNaechsteAuftragsNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessInternet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainVATNumberCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainRegisterNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOffertenMwstCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNaechsteOffertenNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInaktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMainCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNameAddition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInfo)).BeginInit();
            this.panelControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAddresses)).BeginInit();
            this.navBarControlAddresses.SuspendLayout();
            this.navBarGroupControlContainerCustomerAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = this.textEditMainNr;
            this.xpoDataManager.Repository = null;
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(1016, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Size = new System.Drawing.Size(34, 13);
            this.linkLabelSearch2.Text = "Name";
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainLastname;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(263, 5);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1016, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1016, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseForm.ImageOptions.Image")));
            this.barButtonItemCloseForm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseForm.ImageOptions.LargeImage")));
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.Image")));
            this.barButtonItemNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.LargeImage")));
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.Image")));
            this.barButtonItemUndo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.LargeImage")));
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.Image")));
            this.barButtonItemDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImage")));
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.Image")));
            this.barButtonItemSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImage")));
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.Image")));
            this.barButtonItemCopy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.LargeImage")));
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFirst.ImageOptions.Image")));
            this.barButtonItemFirst.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFirst.ImageOptions.LargeImage")));
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevious.ImageOptions.Image")));
            this.barButtonItemPrevious.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevious.ImageOptions.LargeImage")));
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNext.ImageOptions.Image")));
            this.barButtonItemNext.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNext.ImageOptions.LargeImage")));
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLast.ImageOptions.Image")));
            this.barButtonItemLast.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLast.ImageOptions.LargeImage")));
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearch.ImageOptions.Image")));
            this.barButtonItemSearch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearch.ImageOptions.LargeImage")));
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.ImageOptions.Image")));
            this.barButtonItemRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.ImageOptions.LargeImage")));
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Stammdaten";
            this.ribbon.ApplicationDocumentCaption = "Firmen";
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            // 
            // 
            // 
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1016, 131);
            // 
            // 
            // 
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 745);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1016, 22);
            // 
            // textEditMainNr
            // 
            this.textEditMainNr.FireRequestSelection = true;
            this.textEditMainNr.Location = new System.Drawing.Point(133, 59);
            this.textEditMainNr.Name = "textEditMainNr";
            this.textEditMainNr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditMainNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainNr.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainNr.Properties.Mask.EditMask = "d0";
            this.textEditMainNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMainNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMainNr.Size = new System.Drawing.Size(150, 20);
            this.textEditMainNr.StyleController = this.layoutControl1;
            this.textEditMainNr.TabIndex = 18;
            this.textEditMainNr.Validation.Mandatory = true;
            this.textEditMainNr.Value = null;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.comboBoxEditPaymentOffice);
            this.layoutControl1.Controls.Add(this.textEditStaat);
            this.layoutControl1.Controls.Add(this.textEditDebitorenKonto);
            this.layoutControl1.Controls.Add(this.memoEditRechnungSchlussText);
            this.layoutControl1.Controls.Add(this.memoEditAuftragSchlussText);
            this.layoutControl1.Controls.Add(this.memoEditRechnungAnfangsText);
            this.layoutControl1.Controls.Add(this.memoEditOffertenSchlussText);
            this.layoutControl1.Controls.Add(this.labelRechnungVorgabewerte);
            this.layoutControl1.Controls.Add(this.memoEditAuftragAnfangsText);
            this.layoutControl1.Controls.Add(this.comboBoxEditRechnungsMwstCode);
            this.layoutControl1.Controls.Add(this.textEditMainVATNumberEU);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.memoEditOffertenAnfangsText);
            this.layoutControl1.Controls.Add(this.comboBoxEditAuftragMwstCode);
            this.layoutControl1.Controls.Add(this.textEditNaechsteRechnungsNr);
            this.layoutControl1.Controls.Add(this.textEditNaechsteAuftragsNr);
            this.layoutControl1.Controls.Add(this.textEditCommunicationsBusinessInternet);
            this.layoutControl1.Controls.Add(this.textEditMainVATNumberCH);
            this.layoutControl1.Controls.Add(this.textEditMainRegisterNr);
            this.layoutControl1.Controls.Add(this.comboBoxEditOffertenMwstCode);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.textEditCommunicationsBusinessFax);
            this.layoutControl1.Controls.Add(this.textEditNaechsteOffertenNr);
            this.layoutControl1.Controls.Add(this.textEditCommunicationsBusinessPhone2);
            this.layoutControl1.Controls.Add(this.textEditCommunicationsBusinessMobile);
            this.layoutControl1.Controls.Add(this.spinEditDataSupportMainCity);
            this.layoutControl1.Controls.Add(this.checkEditInaktiv);
            this.layoutControl1.Controls.Add(this.textEditCommunicationsBusinessMail);
            this.layoutControl1.Controls.Add(this.spinEditMainCountry);
            this.layoutControl1.Controls.Add(this.textEditCommunicationsBusinessPhone1);
            this.layoutControl1.Controls.Add(this.textEditMainNameAddition);
            this.layoutControl1.Controls.Add(this.spinEditDataSupportMainPostalCode);
            this.layoutControl1.Controls.Add(this.textEditMainAddressLine1);
            this.layoutControl1.Controls.Add(this.textEditMainLastname);
            this.layoutControl1.Controls.Add(this.textEditMainNr);
            this.layoutControl1.Controls.Add(this.textEditMainAddressLine2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(855, 386, 823, 489);
            this.layoutControl1.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(632, 554);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboBoxEditPaymentOffice
            // 
            this.comboBoxEditPaymentOffice.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditPaymentOffice.DisplayLabel = null;
            this.comboBoxEditPaymentOffice.DisplayLabelFormat = "";
            this.comboBoxEditPaymentOffice.Filter = null;
            this.comboBoxEditPaymentOffice.InactiveProperty = null;
            this.comboBoxEditPaymentOffice.LinkedLabel = null;
            this.comboBoxEditPaymentOffice.Location = new System.Drawing.Point(133, 472);
            this.comboBoxEditPaymentOffice.MenuManager = this.ribbon;
            this.comboBoxEditPaymentOffice.Name = "comboBoxEditPaymentOffice";
            this.comboBoxEditPaymentOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPaymentOffice.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditPaymentOffice.Repository = null;
            this.comboBoxEditPaymentOffice.ShowEmptyEntry = true;
            this.comboBoxEditPaymentOffice.Size = new System.Drawing.Size(228, 20);
            this.comboBoxEditPaymentOffice.StyleController = this.layoutControl1;
            this.comboBoxEditPaymentOffice.TabIndex = 30;
            this.comboBoxEditPaymentOffice.UseGlobalStyleController = false;
            this.comboBoxEditPaymentOffice.Validation.Mandatory = false;
            this.comboBoxEditPaymentOffice.Value = null;
            // 
            // textEditStaat
            // 
            this.textEditStaat.Location = new System.Drawing.Point(350, 197);
            this.textEditStaat.MenuManager = this.ribbon;
            this.textEditStaat.Name = "textEditStaat";
            this.textEditStaat.Size = new System.Drawing.Size(210, 20);
            this.textEditStaat.StyleController = this.layoutControl1;
            this.textEditStaat.TabIndex = 29;
            this.textEditStaat.Validation.Mandatory = false;
            this.textEditStaat.Value = null;
            // 
            // textEditDebitorenKonto
            // 
            this.textEditDebitorenKonto.Location = new System.Drawing.Point(133, 450);
            this.textEditDebitorenKonto.MenuManager = this.ribbon;
            this.textEditDebitorenKonto.Name = "textEditDebitorenKonto";
            this.textEditDebitorenKonto.Size = new System.Drawing.Size(228, 20);
            this.textEditDebitorenKonto.StyleController = this.layoutControl1;
            this.textEditDebitorenKonto.TabIndex = 28;
            this.textEditDebitorenKonto.Validation.Mandatory = false;
            this.textEditDebitorenKonto.Value = null;
            // 
            // memoEditRechnungSchlussText
            // 
            this.memoEditRechnungSchlussText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditRechnungSchlussText.Location = new System.Drawing.Point(126, 338);
            this.memoEditRechnungSchlussText.Name = "memoEditRechnungSchlussText";
            this.memoEditRechnungSchlussText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditRechnungSchlussText.RaiseAnyChangeEvent = true;
            this.memoEditRechnungSchlussText.Size = new System.Drawing.Size(512, 240);
            this.memoEditRechnungSchlussText.StyleController = this.layoutControl1;
            this.memoEditRechnungSchlussText.TabIndex = 14;
            this.memoEditRechnungSchlussText.Validation.Mandatory = false;
            this.memoEditRechnungSchlussText.Value = null;
            // 
            // memoEditAuftragSchlussText
            // 
            this.memoEditAuftragSchlussText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditAuftragSchlussText.Location = new System.Drawing.Point(126, 420);
            this.memoEditAuftragSchlussText.Name = "memoEditAuftragSchlussText";
            this.memoEditAuftragSchlussText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditAuftragSchlussText.RaiseAnyChangeEvent = true;
            this.memoEditAuftragSchlussText.Size = new System.Drawing.Size(512, 158);
            this.memoEditAuftragSchlussText.StyleController = this.layoutControl1;
            this.memoEditAuftragSchlussText.TabIndex = 14;
            this.memoEditAuftragSchlussText.Validation.Mandatory = false;
            this.memoEditAuftragSchlussText.Value = null;
            // 
            // memoEditRechnungAnfangsText
            // 
            this.memoEditRechnungAnfangsText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditRechnungAnfangsText.Location = new System.Drawing.Point(126, 92);
            this.memoEditRechnungAnfangsText.Name = "memoEditRechnungAnfangsText";
            this.memoEditRechnungAnfangsText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditRechnungAnfangsText.RaiseAnyChangeEvent = true;
            this.memoEditRechnungAnfangsText.Size = new System.Drawing.Size(512, 234);
            this.memoEditRechnungAnfangsText.StyleController = this.layoutControl1;
            this.memoEditRechnungAnfangsText.TabIndex = 14;
            this.memoEditRechnungAnfangsText.Validation.Mandatory = false;
            this.memoEditRechnungAnfangsText.Value = null;
            // 
            // memoEditOffertenSchlussText
            // 
            this.memoEditOffertenSchlussText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditOffertenSchlussText.Location = new System.Drawing.Point(126, 413);
            this.memoEditOffertenSchlussText.Name = "memoEditOffertenSchlussText";
            this.memoEditOffertenSchlussText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditOffertenSchlussText.RaiseAnyChangeEvent = true;
            this.memoEditOffertenSchlussText.Size = new System.Drawing.Size(512, 165);
            this.memoEditOffertenSchlussText.StyleController = this.layoutControl1;
            this.memoEditOffertenSchlussText.TabIndex = 17;
            this.memoEditOffertenSchlussText.Validation.Mandatory = false;
            this.memoEditOffertenSchlussText.Value = null;
            // 
            // labelRechnungVorgabewerte
            // 
            this.labelRechnungVorgabewerte.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRechnungVorgabewerte.Appearance.Options.UseFont = true;
            this.labelRechnungVorgabewerte.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelRechnungVorgabewerte.Location = new System.Drawing.Point(9, 53);
            this.labelRechnungVorgabewerte.Name = "labelRechnungVorgabewerte";
            this.labelRechnungVorgabewerte.Size = new System.Drawing.Size(304, 14);
            this.labelRechnungVorgabewerte.StyleController = this.layoutControl1;
            this.labelRechnungVorgabewerte.TabIndex = 3;
            this.labelRechnungVorgabewerte.Text = "Vorgabewerte:";
            // 
            // memoEditAuftragAnfangsText
            // 
            this.memoEditAuftragAnfangsText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditAuftragAnfangsText.Location = new System.Drawing.Point(126, 92);
            this.memoEditAuftragAnfangsText.Name = "memoEditAuftragAnfangsText";
            this.memoEditAuftragAnfangsText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditAuftragAnfangsText.RaiseAnyChangeEvent = true;
            this.memoEditAuftragAnfangsText.Size = new System.Drawing.Size(512, 316);
            this.memoEditAuftragAnfangsText.StyleController = this.layoutControl1;
            this.memoEditAuftragAnfangsText.TabIndex = 14;
            this.memoEditAuftragAnfangsText.Validation.Mandatory = false;
            this.memoEditAuftragAnfangsText.Value = null;
            // 
            // comboBoxEditRechnungsMwstCode
            // 
            this.comboBoxEditRechnungsMwstCode.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditRechnungsMwstCode.DisplayLabel = null;
            this.comboBoxEditRechnungsMwstCode.DisplayLabelFormat = "";
            this.comboBoxEditRechnungsMwstCode.Filter = null;
            this.comboBoxEditRechnungsMwstCode.InactiveProperty = "Inactive";
            this.comboBoxEditRechnungsMwstCode.LinkedLabel = null;
            this.comboBoxEditRechnungsMwstCode.Location = new System.Drawing.Point(126, 69);
            this.comboBoxEditRechnungsMwstCode.Name = "comboBoxEditRechnungsMwstCode";
            this.comboBoxEditRechnungsMwstCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditRechnungsMwstCode.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditRechnungsMwstCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditRechnungsMwstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRechnungsMwstCode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditRechnungsMwstCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRechnungsMwstCode.Repository = null;
            this.comboBoxEditRechnungsMwstCode.Size = new System.Drawing.Size(187, 20);
            this.comboBoxEditRechnungsMwstCode.StyleController = this.layoutControl1;
            this.comboBoxEditRechnungsMwstCode.TabIndex = 13;
            this.comboBoxEditRechnungsMwstCode.UseGlobalStyleController = false;
            this.comboBoxEditRechnungsMwstCode.Validation.Mandatory = true;
            this.comboBoxEditRechnungsMwstCode.Value = null;
            // 
            // textEditMainVATNumberEU
            // 
            this.textEditMainVATNumberEU.Location = new System.Drawing.Point(133, 540);
            this.textEditMainVATNumberEU.Name = "textEditMainVATNumberEU";
            this.textEditMainVATNumberEU.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainVATNumberEU.Size = new System.Drawing.Size(228, 20);
            this.textEditMainVATNumberEU.StyleController = this.layoutControl1;
            this.textEditMainVATNumberEU.TabIndex = 2;
            this.textEditMainVATNumberEU.Validation.Mandatory = false;
            this.textEditMainVATNumberEU.Value = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(9, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(304, 14);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Vorgabewerte:";
            // 
            // memoEditOffertenAnfangsText
            // 
            this.memoEditOffertenAnfangsText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditOffertenAnfangsText.Location = new System.Drawing.Point(126, 92);
            this.memoEditOffertenAnfangsText.Name = "memoEditOffertenAnfangsText";
            this.memoEditOffertenAnfangsText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditOffertenAnfangsText.RaiseAnyChangeEvent = true;
            this.memoEditOffertenAnfangsText.Size = new System.Drawing.Size(512, 309);
            this.memoEditOffertenAnfangsText.StyleController = this.layoutControl1;
            this.memoEditOffertenAnfangsText.TabIndex = 18;
            this.memoEditOffertenAnfangsText.Validation.Mandatory = false;
            this.memoEditOffertenAnfangsText.Value = null;
            // 
            // comboBoxEditAuftragMwstCode
            // 
            this.comboBoxEditAuftragMwstCode.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditAuftragMwstCode.DisplayLabel = null;
            this.comboBoxEditAuftragMwstCode.DisplayLabelFormat = "";
            this.comboBoxEditAuftragMwstCode.Filter = null;
            this.comboBoxEditAuftragMwstCode.InactiveProperty = "Inactive";
            this.comboBoxEditAuftragMwstCode.LinkedLabel = null;
            this.comboBoxEditAuftragMwstCode.Location = new System.Drawing.Point(126, 69);
            this.comboBoxEditAuftragMwstCode.Name = "comboBoxEditAuftragMwstCode";
            this.comboBoxEditAuftragMwstCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditAuftragMwstCode.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditAuftragMwstCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditAuftragMwstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAuftragMwstCode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditAuftragMwstCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAuftragMwstCode.Repository = null;
            this.comboBoxEditAuftragMwstCode.Size = new System.Drawing.Size(187, 20);
            this.comboBoxEditAuftragMwstCode.StyleController = this.layoutControl1;
            this.comboBoxEditAuftragMwstCode.TabIndex = 13;
            this.comboBoxEditAuftragMwstCode.UseGlobalStyleController = false;
            this.comboBoxEditAuftragMwstCode.Validation.Mandatory = true;
            this.comboBoxEditAuftragMwstCode.Value = null;
            // 
            // textEditNaechsteRechnungsNr
            // 
            this.textEditNaechsteRechnungsNr.Location = new System.Drawing.Point(126, 30);
            this.textEditNaechsteRechnungsNr.Name = "textEditNaechsteRechnungsNr";
            this.textEditNaechsteRechnungsNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditNaechsteRechnungsNr.Properties.Appearance.Options.UseBackColor = true;
            this.textEditNaechsteRechnungsNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditNaechsteRechnungsNr.Properties.Mask.EditMask = "d";
            this.textEditNaechsteRechnungsNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditNaechsteRechnungsNr.Size = new System.Drawing.Size(187, 20);
            this.textEditNaechsteRechnungsNr.StyleController = this.layoutControl1;
            this.textEditNaechsteRechnungsNr.TabIndex = 12;
            this.textEditNaechsteRechnungsNr.Validation.Mandatory = true;
            this.textEditNaechsteRechnungsNr.Value = null;
            // 
            // textEditNaechsteAuftragsNr
            // 
            this.textEditNaechsteAuftragsNr.Location = new System.Drawing.Point(126, 30);
            this.textEditNaechsteAuftragsNr.Name = "textEditNaechsteAuftragsNr";
            this.textEditNaechsteAuftragsNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditNaechsteAuftragsNr.Properties.Appearance.Options.UseBackColor = true;
            this.textEditNaechsteAuftragsNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditNaechsteAuftragsNr.Properties.Mask.EditMask = "d";
            this.textEditNaechsteAuftragsNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditNaechsteAuftragsNr.Size = new System.Drawing.Size(187, 20);
            this.textEditNaechsteAuftragsNr.StyleController = this.layoutControl1;
            this.textEditNaechsteAuftragsNr.TabIndex = 12;
            this.textEditNaechsteAuftragsNr.Validation.Mandatory = true;
            this.textEditNaechsteAuftragsNr.Value = null;
            // 
            // textEditCommunicationsBusinessInternet
            // 
            this.textEditCommunicationsBusinessInternet.FireRequestSelection = true;
            this.textEditCommunicationsBusinessInternet.Location = new System.Drawing.Point(133, 391);
            this.textEditCommunicationsBusinessInternet.Name = "textEditCommunicationsBusinessInternet";
            this.textEditCommunicationsBusinessInternet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditCommunicationsBusinessInternet.Size = new System.Drawing.Size(498, 20);
            this.textEditCommunicationsBusinessInternet.StyleController = this.layoutControl1;
            this.textEditCommunicationsBusinessInternet.TabIndex = 9;
            this.textEditCommunicationsBusinessInternet.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessInternet.Value = null;
            // 
            // textEditMainVATNumberCH
            // 
            this.textEditMainVATNumberCH.Location = new System.Drawing.Point(133, 517);
            this.textEditMainVATNumberCH.Name = "textEditMainVATNumberCH";
            this.textEditMainVATNumberCH.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainVATNumberCH.Size = new System.Drawing.Size(228, 20);
            this.textEditMainVATNumberCH.StyleController = this.layoutControl1;
            this.textEditMainVATNumberCH.TabIndex = 1;
            this.textEditMainVATNumberCH.Validation.Mandatory = false;
            this.textEditMainVATNumberCH.Value = null;
            // 
            // textEditMainRegisterNr
            // 
            this.textEditMainRegisterNr.Location = new System.Drawing.Point(133, 494);
            this.textEditMainRegisterNr.Name = "textEditMainRegisterNr";
            this.textEditMainRegisterNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainRegisterNr.Size = new System.Drawing.Size(228, 20);
            this.textEditMainRegisterNr.StyleController = this.layoutControl1;
            this.textEditMainRegisterNr.TabIndex = 1;
            this.textEditMainRegisterNr.Validation.Mandatory = false;
            this.textEditMainRegisterNr.Value = null;
            // 
            // comboBoxEditOffertenMwstCode
            // 
            this.comboBoxEditOffertenMwstCode.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditOffertenMwstCode.DisplayLabel = null;
            this.comboBoxEditOffertenMwstCode.DisplayLabelFormat = "";
            this.comboBoxEditOffertenMwstCode.Filter = null;
            this.comboBoxEditOffertenMwstCode.InactiveProperty = "Inactive";
            this.comboBoxEditOffertenMwstCode.LinkedLabel = null;
            this.comboBoxEditOffertenMwstCode.Location = new System.Drawing.Point(126, 69);
            this.comboBoxEditOffertenMwstCode.Name = "comboBoxEditOffertenMwstCode";
            this.comboBoxEditOffertenMwstCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditOffertenMwstCode.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditOffertenMwstCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditOffertenMwstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditOffertenMwstCode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditOffertenMwstCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditOffertenMwstCode.Repository = null;
            this.comboBoxEditOffertenMwstCode.Size = new System.Drawing.Size(187, 20);
            this.comboBoxEditOffertenMwstCode.StyleController = this.layoutControl1;
            this.comboBoxEditOffertenMwstCode.TabIndex = 2;
            this.comboBoxEditOffertenMwstCode.UseGlobalStyleController = false;
            this.comboBoxEditOffertenMwstCode.Validation.Mandatory = true;
            this.comboBoxEditOffertenMwstCode.Value = null;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(9, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(304, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Vorgabewerte:";
            // 
            // textEditCommunicationsBusinessFax
            // 
            this.textEditCommunicationsBusinessFax.FireRequestSelection = true;
            this.textEditCommunicationsBusinessFax.Location = new System.Drawing.Point(133, 322);
            this.textEditCommunicationsBusinessFax.Name = "textEditCommunicationsBusinessFax";
            this.textEditCommunicationsBusinessFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditCommunicationsBusinessFax.Size = new System.Drawing.Size(228, 20);
            this.textEditCommunicationsBusinessFax.StyleController = this.layoutControl1;
            this.textEditCommunicationsBusinessFax.TabIndex = 10;
            this.textEditCommunicationsBusinessFax.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessFax.Value = null;
            // 
            // textEditNaechsteOffertenNr
            // 
            this.textEditNaechsteOffertenNr.Location = new System.Drawing.Point(126, 30);
            this.textEditNaechsteOffertenNr.Name = "textEditNaechsteOffertenNr";
            this.textEditNaechsteOffertenNr.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditNaechsteOffertenNr.Properties.Appearance.Options.UseBackColor = true;
            this.textEditNaechsteOffertenNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditNaechsteOffertenNr.Properties.Mask.EditMask = "d";
            this.textEditNaechsteOffertenNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditNaechsteOffertenNr.Size = new System.Drawing.Size(187, 20);
            this.textEditNaechsteOffertenNr.StyleController = this.layoutControl1;
            this.textEditNaechsteOffertenNr.TabIndex = 1;
            this.textEditNaechsteOffertenNr.Validation.Mandatory = true;
            this.textEditNaechsteOffertenNr.Value = null;
            // 
            // textEditCommunicationsBusinessPhone2
            // 
            this.textEditCommunicationsBusinessPhone2.FireRequestSelection = true;
            this.textEditCommunicationsBusinessPhone2.Location = new System.Drawing.Point(133, 299);
            this.textEditCommunicationsBusinessPhone2.Name = "textEditCommunicationsBusinessPhone2";
            this.textEditCommunicationsBusinessPhone2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditCommunicationsBusinessPhone2.Size = new System.Drawing.Size(228, 20);
            this.textEditCommunicationsBusinessPhone2.StyleController = this.layoutControl1;
            this.textEditCommunicationsBusinessPhone2.TabIndex = 11;
            this.textEditCommunicationsBusinessPhone2.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessPhone2.Value = null;
            // 
            // textEditCommunicationsBusinessMobile
            // 
            this.textEditCommunicationsBusinessMobile.FireRequestSelection = true;
            this.textEditCommunicationsBusinessMobile.Location = new System.Drawing.Point(133, 345);
            this.textEditCommunicationsBusinessMobile.Name = "textEditCommunicationsBusinessMobile";
            this.textEditCommunicationsBusinessMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditCommunicationsBusinessMobile.Size = new System.Drawing.Size(228, 20);
            this.textEditCommunicationsBusinessMobile.StyleController = this.layoutControl1;
            this.textEditCommunicationsBusinessMobile.TabIndex = 15;
            this.textEditCommunicationsBusinessMobile.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessMobile.Value = null;
            // 
            // spinEditDataSupportMainCity
            // 
            this.spinEditDataSupportMainCity.BusinessLogic = null;
            this.spinEditDataSupportMainCity.BusinessObject = null;
            this.spinEditDataSupportMainCity.DisplayLabel = null;
            this.spinEditDataSupportMainCity.DisplayLabelPattern = "";
            this.spinEditDataSupportMainCity.DisplayMember = "Ort";
            this.spinEditDataSupportMainCity.EditValue = "";
            this.spinEditDataSupportMainCity.Filter = null;
            this.spinEditDataSupportMainCity.Location = new System.Drawing.Point(350, 174);
            this.spinEditDataSupportMainCity.Name = "spinEditDataSupportMainCity";
            this.spinEditDataSupportMainCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataSupportMainCity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataSupportMainCity.Size = new System.Drawing.Size(210, 20);
            this.spinEditDataSupportMainCity.StyleController = this.layoutControl1;
            this.spinEditDataSupportMainCity.TabIndex = 24;
            this.spinEditDataSupportMainCity.Validation.Mandatory = false;
            this.spinEditDataSupportMainCity.Value = null;
            // 
            // checkEditInaktiv
            // 
            this.checkEditInaktiv.Location = new System.Drawing.Point(16, 219);
            this.checkEditInaktiv.Name = "checkEditInaktiv";
            this.checkEditInaktiv.Properties.Caption = "Inaktiv";
            this.checkEditInaktiv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkEditInaktiv.Size = new System.Drawing.Size(544, 18);
            this.checkEditInaktiv.StyleController = this.layoutControl1;
            this.checkEditInaktiv.TabIndex = 5;
            this.checkEditInaktiv.Validation.Mandatory = false;
            this.checkEditInaktiv.Value = false;
            // 
            // textEditCommunicationsBusinessMail
            // 
            this.textEditCommunicationsBusinessMail.FireRequestSelection = true;
            this.textEditCommunicationsBusinessMail.Location = new System.Drawing.Point(133, 368);
            this.textEditCommunicationsBusinessMail.Name = "textEditCommunicationsBusinessMail";
            this.textEditCommunicationsBusinessMail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditCommunicationsBusinessMail.Size = new System.Drawing.Size(498, 20);
            this.textEditCommunicationsBusinessMail.StyleController = this.layoutControl1;
            this.textEditCommunicationsBusinessMail.TabIndex = 12;
            this.textEditCommunicationsBusinessMail.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessMail.Value = null;
            // 
            // spinEditMainCountry
            // 
            this.spinEditMainCountry.BusinessLogic = null;
            this.spinEditMainCountry.DisplayLabel = null;
            this.spinEditMainCountry.DisplayLabelPattern = "";
            this.spinEditMainCountry.DisplayMember = "Bezeichnung";
            this.spinEditMainCountry.EditValue = "";
            this.spinEditMainCountry.Filter = null;
            this.spinEditMainCountry.IgnoreClearValue = false;
            this.spinEditMainCountry.Location = new System.Drawing.Point(133, 197);
            this.spinEditMainCountry.Name = "spinEditMainCountry";
            this.spinEditMainCountry.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.spinEditMainCountry.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditMainCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMainCountry.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditMainCountry.Size = new System.Drawing.Size(140, 20);
            this.spinEditMainCountry.StyleController = this.layoutControl1;
            this.spinEditMainCountry.TabIndex = 27;
            this.spinEditMainCountry.Validation.Mandatory = true;
            this.spinEditMainCountry.Value = null;
            // 
            // textEditCommunicationsBusinessPhone1
            // 
            this.textEditCommunicationsBusinessPhone1.FireRequestSelection = true;
            this.textEditCommunicationsBusinessPhone1.Location = new System.Drawing.Point(133, 276);
            this.textEditCommunicationsBusinessPhone1.Name = "textEditCommunicationsBusinessPhone1";
            this.textEditCommunicationsBusinessPhone1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditCommunicationsBusinessPhone1.Size = new System.Drawing.Size(228, 20);
            this.textEditCommunicationsBusinessPhone1.StyleController = this.layoutControl1;
            this.textEditCommunicationsBusinessPhone1.TabIndex = 13;
            this.textEditCommunicationsBusinessPhone1.Validation.Mandatory = false;
            this.textEditCommunicationsBusinessPhone1.Value = null;
            // 
            // textEditMainNameAddition
            // 
            this.textEditMainNameAddition.FireRequestSelection = true;
            this.textEditMainNameAddition.Location = new System.Drawing.Point(133, 105);
            this.textEditMainNameAddition.Name = "textEditMainNameAddition";
            this.textEditMainNameAddition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainNameAddition.Size = new System.Drawing.Size(427, 20);
            this.textEditMainNameAddition.StyleController = this.layoutControl1;
            this.textEditMainNameAddition.TabIndex = 26;
            this.textEditMainNameAddition.Validation.Mandatory = false;
            this.textEditMainNameAddition.Value = null;
            // 
            // spinEditDataSupportMainPostalCode
            // 
            this.spinEditDataSupportMainPostalCode.BusinessLogic = null;
            this.spinEditDataSupportMainPostalCode.BusinessObject = null;
            this.spinEditDataSupportMainPostalCode.DisplayLabel = null;
            this.spinEditDataSupportMainPostalCode.DisplayLabelPattern = "";
            this.spinEditDataSupportMainPostalCode.DisplayMember = "Plz";
            this.spinEditDataSupportMainPostalCode.EditValue = "";
            this.spinEditDataSupportMainPostalCode.Filter = null;
            this.spinEditDataSupportMainPostalCode.Location = new System.Drawing.Point(133, 174);
            this.spinEditDataSupportMainPostalCode.Name = "spinEditDataSupportMainPostalCode";
            this.spinEditDataSupportMainPostalCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDataSupportMainPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEditDataSupportMainPostalCode.Size = new System.Drawing.Size(140, 20);
            this.spinEditDataSupportMainPostalCode.StyleController = this.layoutControl1;
            this.spinEditDataSupportMainPostalCode.TabIndex = 23;
            this.spinEditDataSupportMainPostalCode.Validation.Mandatory = false;
            this.spinEditDataSupportMainPostalCode.Value = null;
            // 
            // textEditMainAddressLine1
            // 
            this.textEditMainAddressLine1.FireRequestSelection = true;
            this.textEditMainAddressLine1.Location = new System.Drawing.Point(133, 128);
            this.textEditMainAddressLine1.Name = "textEditMainAddressLine1";
            this.textEditMainAddressLine1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainAddressLine1.Size = new System.Drawing.Size(427, 20);
            this.textEditMainAddressLine1.StyleController = this.layoutControl1;
            this.textEditMainAddressLine1.TabIndex = 19;
            this.textEditMainAddressLine1.Validation.Mandatory = false;
            this.textEditMainAddressLine1.Value = null;
            // 
            // textEditMainLastname
            // 
            this.textEditMainLastname.FireRequestSelection = true;
            this.textEditMainLastname.Location = new System.Drawing.Point(133, 82);
            this.textEditMainLastname.Name = "textEditMainLastname";
            this.textEditMainLastname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainLastname.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainLastname.Size = new System.Drawing.Size(427, 20);
            this.textEditMainLastname.StyleController = this.layoutControl1;
            this.textEditMainLastname.TabIndex = 20;
            this.textEditMainLastname.Validation.Mandatory = true;
            this.textEditMainLastname.Value = null;
            // 
            // textEditMainAddressLine2
            // 
            this.textEditMainAddressLine2.FireRequestSelection = true;
            this.textEditMainAddressLine2.Location = new System.Drawing.Point(133, 151);
            this.textEditMainAddressLine2.Name = "textEditMainAddressLine2";
            this.textEditMainAddressLine2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditMainAddressLine2.Size = new System.Drawing.Size(427, 20);
            this.textEditMainAddressLine2.StyleController = this.layoutControl1;
            this.textEditMainAddressLine2.TabIndex = 21;
            this.textEditMainAddressLine2.Validation.Mandatory = false;
            this.textEditMainAddressLine2.Value = null;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Formatierungen";
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(641, 550);
            this.layoutControlGroup11.Text = "Formatierungen";
            this.layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(647, 587);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(647, 587);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup7,
            this.layoutControlGroup9,
            this.layoutControlGroup10});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Hauptseite";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup6,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(631, 550);
            this.layoutControlGroup2.Text = "Hauptseite";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Firma";
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.emptySpaceItem18,
            this.layoutControlItem35});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(631, 217);
            this.layoutControlGroup3.Text = "Firma";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditMainNr;
            this.layoutControlItem8.CustomizationFormText = "Nr";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(269, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(269, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(546, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Nr";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditMainLastname;
            this.layoutControlItem7.CustomizationFormText = "Name";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(546, 23);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Name";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditMainNameAddition;
            this.layoutControlItem6.CustomizationFormText = "Zusatz";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(546, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Zusatz";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditMainAddressLine1;
            this.layoutControlItem5.CustomizationFormText = "Anschrift 1";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(546, 23);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Anschrift 1";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditMainAddressLine2;
            this.layoutControlItem4.CustomizationFormText = "Anschrift 2";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(546, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(546, 23);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Anschrift 2";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinEditDataSupportMainPostalCode;
            this.layoutControlItem3.CustomizationFormText = "Plz";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(259, 23);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(259, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(259, 23);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Plz";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEditMainCountry;
            this.layoutControlItem2.CustomizationFormText = "Land";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(259, 22);
            this.layoutControlItem2.Text = "Land";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEditInaktiv;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(546, 21);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(546, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(546, 21);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinEditDataSupportMainCity;
            this.layoutControlItem10.CustomizationFormText = "Ort";
            this.layoutControlItem10.Location = new System.Drawing.Point(259, 115);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(287, 23);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(287, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(287, 23);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Ort";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 0);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(546, 0);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(71, 181);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.textEditStaat;
            this.layoutControlItem35.CustomizationFormText = "Kanton/Staat";
            this.layoutControlItem35.Location = new System.Drawing.Point(259, 138);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(287, 22);
            this.layoutControlItem35.Text = "Kanton/Staat";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(70, 0);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Kommunikation";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 217);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(631, 174);
            this.layoutControlGroup4.Text = "Kommunikation";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEditCommunicationsBusinessPhone1;
            this.layoutControlItem11.CustomizationFormText = "Telefon 1";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Telefon 1";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEditCommunicationsBusinessPhone2;
            this.layoutControlItem12.CustomizationFormText = "Telefon 2";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Telefon 2";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEditCommunicationsBusinessFax;
            this.layoutControlItem13.CustomizationFormText = "Fax";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Fax";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEditCommunicationsBusinessMobile;
            this.layoutControlItem14.CustomizationFormText = "Mobiltelefon";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem14.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Mobiltelefon";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEditCommunicationsBusinessMail;
            this.layoutControlItem15.CustomizationFormText = "E-Mail";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(617, 23);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(617, 23);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem15.Size = new System.Drawing.Size(617, 23);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "E-Mail";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEditCommunicationsBusinessInternet;
            this.layoutControlItem16.CustomizationFormText = "Internet";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(617, 23);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(617, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem16.Size = new System.Drawing.Size(617, 23);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Internet";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(114, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(347, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(270, 92);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Zuätzliche Firmen-Informationen";
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem8,
            this.layoutControlItem9,
            this.layoutControlItem36});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 391);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup6.Size = new System.Drawing.Size(631, 149);
            this.layoutControlGroup6.Text = "Zuätzliche Firmen-Informationen";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEditMainRegisterNr;
            this.layoutControlItem17.CustomizationFormText = "Register-Nr.";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Register-Nr.";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEditMainVATNumberCH;
            this.layoutControlItem18.CustomizationFormText = "Mwst Nr. CH";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Mwst Nr. CH";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEditMainVATNumberEU;
            this.layoutControlItem19.CustomizationFormText = "Mwst Nr. EU";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(347, 23);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem19.Size = new System.Drawing.Size(347, 23);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Mwst Nr. EU";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(114, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(347, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(270, 113);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditDebitorenKonto;
            this.layoutControlItem9.CustomizationFormText = "Debitoren Konto";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(347, 22);
            this.layoutControlItem9.Text = "Debitoren Konto";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.comboBoxEditPaymentOffice;
            this.layoutControlItem36.CustomizationFormText = "Standard Zahlstelle";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem36.Size = new System.Drawing.Size(347, 22);
            this.layoutControlItem36.Text = "Standard Zahlstelle";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(114, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 540);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(631, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Einstellungen";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.emptySpaceItem11,
            this.splitterItem1});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(631, 550);
            this.layoutControlGroup7.Text = "Einstellung Offerte";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEditNaechsteOffertenNr;
            this.layoutControlItem20.CustomizationFormText = "Nächste Offerten Nr.";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem20.Size = new System.Drawing.Size(306, 23);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Nächste Offerten Nr.";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl1;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(306, 16);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(306, 16);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem21.Size = new System.Drawing.Size(306, 16);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.comboBoxEditOffertenMwstCode;
            this.layoutControlItem22.CustomizationFormText = "Mwst Code";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem22.Size = new System.Drawing.Size(306, 23);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Mwst Code";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem23.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem23.Control = this.memoEditOffertenAnfangsText;
            this.layoutControlItem23.CustomizationFormText = "Anfangstext";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(617, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(617, 19);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem23.Size = new System.Drawing.Size(631, 311);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Anfangstext";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem24.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem24.Control = this.memoEditOffertenSchlussText;
            this.layoutControlItem24.CustomizationFormText = "Schlusstext";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 383);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(617, 0);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(617, 19);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem24.Size = new System.Drawing.Size(631, 167);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Schlusstext";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(114, 13);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(325, 62);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 373);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(631, 10);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Auftrag";
            this.layoutControlGroup9.ExpandButtonVisible = true;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.emptySpaceItem17,
            this.splitterItem2});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(631, 550);
            this.layoutControlGroup9.Text = "Einstellung Auftrag";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEditNaechsteAuftragsNr;
            this.layoutControlItem25.CustomizationFormText = "Nächste Auftrags-Nr.";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem25.Size = new System.Drawing.Size(306, 23);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Nächste Auftrags-Nr.";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.labelControl2;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(306, 16);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(306, 16);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem27.Size = new System.Drawing.Size(306, 16);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.comboBoxEditAuftragMwstCode;
            this.layoutControlItem28.CustomizationFormText = "Mwst Code";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(306, 23);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Mwst Code";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem29.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem29.Control = this.memoEditAuftragAnfangsText;
            this.layoutControlItem29.CustomizationFormText = "Anfangstext";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(617, 0);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(617, 19);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem29.Size = new System.Drawing.Size(631, 318);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Anfangstext";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem30.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem30.Control = this.memoEditAuftragSchlussText;
            this.layoutControlItem30.CustomizationFormText = "Schlusstext";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(617, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(617, 19);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem30.Size = new System.Drawing.Size(631, 160);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Schlusstext";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(114, 13);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(325, 62);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 380);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(631, 10);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Rechnung";
            this.layoutControlGroup10.ExpandButtonVisible = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem15,
            this.splitterItem3});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(631, 550);
            this.layoutControlGroup10.Text = "Einstellung Rechnung";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEditNaechsteRechnungsNr;
            this.layoutControlItem26.CustomizationFormText = "Nächste Rechnungs-Nr.";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem26.Size = new System.Drawing.Size(306, 23);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Nächste Rechnungs-Nr.";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.labelRechnungVorgabewerte;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(306, 16);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(306, 16);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem31.Size = new System.Drawing.Size(306, 16);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.comboBoxEditRechnungsMwstCode;
            this.layoutControlItem32.CustomizationFormText = "Mwst Code";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(306, 23);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem32.Size = new System.Drawing.Size(306, 23);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Mwst Code";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem33.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem33.Control = this.memoEditRechnungAnfangsText;
            this.layoutControlItem33.CustomizationFormText = "Anfangstext";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(617, 0);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(617, 19);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem33.Size = new System.Drawing.Size(631, 236);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Anfangstext";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(114, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem34.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem34.Control = this.memoEditRechnungSchlussText;
            this.layoutControlItem34.CustomizationFormText = "Schlusstext";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 308);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(617, 0);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(617, 19);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem34.Size = new System.Drawing.Size(631, 242);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Schlusstext";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(114, 13);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(325, 62);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(0, 298);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(631, 10);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerMain.Panel2.Controls.Add(this.panelControlInfo);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(1016, 554);
            this.splitContainerMain.SplitterPosition = 168;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(162)))), ((int)(((byte)(206)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "ToStr([Nr]) + ' - ' +[Name]";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = null;
            this.treeListDataNavigatorMain.InactiveProperty = "[Inactive]";
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 0);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Firmen";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(168, 554);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // panelControlInfo
            // 
            this.panelControlInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlInfo.Controls.Add(this.navBarControlAddresses);
            this.panelControlInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlInfo.Location = new System.Drawing.Point(632, 0);
            this.panelControlInfo.Name = "panelControlInfo";
            this.panelControlInfo.Size = new System.Drawing.Size(206, 554);
            this.panelControlInfo.TabIndex = 1;
            // 
            // navBarControlAddresses
            // 
            this.navBarControlAddresses.ActiveGroup = this.navBarGroupCustomerAddress;
            this.navBarControlAddresses.ContentButtonHint = null;
            this.navBarControlAddresses.Controls.Add(this.navBarGroupControlContainerCustomerAddress);
            this.navBarControlAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlAddresses.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupCustomerAddress});
            this.navBarControlAddresses.Location = new System.Drawing.Point(0, 0);
            this.navBarControlAddresses.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.navBarControlAddresses.LookAndFeel.UseWindowsXPTheme = true;
            this.navBarControlAddresses.Name = "navBarControlAddresses";
            this.navBarControlAddresses.OptionsNavPane.ExpandedWidth = 206;
            this.navBarControlAddresses.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControlAddresses.Size = new System.Drawing.Size(206, 554);
            this.navBarControlAddresses.StoreDefaultPaintStyleName = true;
            this.navBarControlAddresses.TabIndex = 1;
            this.navBarControlAddresses.Text = "navBarControl1";
            // 
            // navBarGroupCustomerAddress
            // 
            this.navBarGroupCustomerAddress.Caption = "Firmen-Adresse";
            this.navBarGroupCustomerAddress.ControlContainer = this.navBarGroupControlContainerCustomerAddress;
            this.navBarGroupCustomerAddress.Expanded = true;
            this.navBarGroupCustomerAddress.GroupClientHeight = 145;
            this.navBarGroupCustomerAddress.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupCustomerAddress.Name = "navBarGroupCustomerAddress";
            // 
            // navBarGroupControlContainerCustomerAddress
            // 
            this.navBarGroupControlContainerCustomerAddress.Controls.Add(this.labelFirmaAddress);
            this.navBarGroupControlContainerCustomerAddress.Name = "navBarGroupControlContainerCustomerAddress";
            this.navBarGroupControlContainerCustomerAddress.Padding = new System.Windows.Forms.Padding(10);
            this.navBarGroupControlContainerCustomerAddress.Size = new System.Drawing.Size(206, 145);
            this.navBarGroupControlContainerCustomerAddress.TabIndex = 0;
            // 
            // labelFirmaAddress
            // 
            this.labelFirmaAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelFirmaAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFirmaAddress.LinkedEditControl = null;
            this.labelFirmaAddress.Location = new System.Drawing.Point(10, 10);
            this.labelFirmaAddress.Name = "labelFirmaAddress";
            this.labelFirmaAddress.Size = new System.Drawing.Size(186, 125);
            this.labelFirmaAddress.TabIndex = 0;
            // 
            // CompanyEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 767);
            this.Controls.Add(this.splitContainerMain);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CompanyEditView.IconOptions.Icon")));
            this.Name = "CompanyEditView";
            this.Text = "Firmen - Stammdaten";
            this.TitlePattern = "[Nr] - [Name], [Anschrift1], [Ort]";
            this.TitlePrefix = "Firma:";
            this.WindowTitle = "Firmen - Stammdaten";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaymentOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDebitorenKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRechnungSchlussText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragSchlussText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRechnungAnfangsText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOffertenSchlussText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragAnfangsText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRechnungsMwstCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainVATNumberEU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOffertenAnfangsText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuftragMwstCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNaechsteRechnungsNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNaechsteAuftragsNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessInternet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainVATNumberCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainRegisterNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOffertenMwstCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNaechsteOffertenNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInaktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMainCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNameAddition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInfo)).EndInit();
            this.panelControlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAddresses)).EndInit();
            this.navBarControlAddresses.ResumeLayout(false);
            this.navBarGroupControlContainerCustomerAddress.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
