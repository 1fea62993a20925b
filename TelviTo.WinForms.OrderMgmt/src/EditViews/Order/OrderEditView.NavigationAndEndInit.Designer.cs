using Lorsanix.Business.Entities.OrderMgmt;


namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    partial class OrderEditView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentNavigationAndEndInit()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderEditView));
            // 
            // navBarGroupActions
            // 
            this.navBarGroupActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemReEditOrder),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFinishOrderProcessing),
                new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFinishOrder),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateDeliveryRceipts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDeleteDeliveryReceipts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemInvoiceOrder),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCalculatePositions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCalculateShippingCosts)});
            this.navBarGroupActions.Name = "navBarGroupActions";
            // 
            // navBarItemReEditOrder
            // 
            this.navBarItemReEditOrder.Caption = "nachbearbeiten";
            this.navBarItemReEditOrder.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemReEditOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemReEditOrder.ImageOptions.SvgImage")));
            this.navBarItemReEditOrder.Name = "navBarItemReEditOrder";
            // 
            // navBarItemFinishOrderProcessing
            // 
            this.navBarItemFinishOrderProcessing.Caption = "Bearbeitung abschliessen";
            this.navBarItemFinishOrderProcessing.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemFinishOrderProcessing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemFinishOrderProcessing.ImageOptions.SvgImage")));
            this.navBarItemFinishOrderProcessing.Name = "navBarItemFinishOrderProcessing";
            // 
            // navBarItemFinishOrder
            // 
            this.navBarItemFinishOrder.Caption = "Auftrag erledigen";
            this.navBarItemFinishOrder.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemFinishOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemFinishOrder.ImageOptions.SvgImage")));
            this.navBarItemFinishOrder.Name = "navBarItemFinishOrder";
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            // 
            // navBarItemCreateDeliveryRceipts
            // 
            this.navBarItemCreateDeliveryRceipts.Caption = "Lieferscheine erstellen...";
            this.navBarItemCreateDeliveryRceipts.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCreateDeliveryRceipts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCreateDeliveryRceipts.ImageOptions.SvgImage")));
            this.navBarItemCreateDeliveryRceipts.Name = "navBarItemCreateDeliveryRceipts";
            // 
            // navBarItemDeleteDeliveryReceipts
            // 
            this.navBarItemDeleteDeliveryReceipts.Caption = "Lieferscheine stornieren";
            this.navBarItemDeleteDeliveryReceipts.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemDeleteDeliveryReceipts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemDeleteDeliveryReceipts.ImageOptions.SvgImage")));
            this.navBarItemDeleteDeliveryReceipts.Name = "navBarItemDeleteDeliveryReceipts";
            // 
            // navBarSeparatorItem2
            // 
            this.navBarSeparatorItem2.CanDrag = false;
            this.navBarSeparatorItem2.Enabled = false;
            this.navBarSeparatorItem2.Hint = null;
            this.navBarSeparatorItem2.Name = "navBarSeparatorItem2";
            // 
            // navBarItemInvoiceOrder
            // 
            this.navBarItemInvoiceOrder.Caption = "Auftrag abrechnen...";
            this.navBarItemInvoiceOrder.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemInvoiceOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemInvoiceOrder.ImageOptions.SvgImage")));
            this.navBarItemInvoiceOrder.Name = "navBarItemInvoiceOrder";
            // 
            // navBarSeparatorItem3
            // 
            this.navBarSeparatorItem3.CanDrag = false;
            this.navBarSeparatorItem3.Enabled = false;
            this.navBarSeparatorItem3.Hint = null;
            this.navBarSeparatorItem3.Name = "navBarSeparatorItem3";
            // 
            // navBarItemCalculatePositions
            // 
            this.navBarItemCalculatePositions.Caption = "Positionen kalkulieren...";
            this.navBarItemCalculatePositions.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCalculatePositions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCalculatePositions.ImageOptions.SvgImage")));
            this.navBarItemCalculatePositions.Name = "navBarItemCalculatePositions";
            // 
            // navBarItemCalculateShippingCosts
            // 
            this.navBarItemCalculateShippingCosts.Caption = "Transport-/Versandkosten...";
            this.navBarItemCalculateShippingCosts.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCalculateShippingCosts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCalculateShippingCosts.ImageOptions.SvgImage")));
            this.navBarItemCalculateShippingCosts.Name = "navBarItemCalculateShippingCosts";
            
            // 
            // navBarGroupControlContainer1
            //
            this.navBarGroupControlContainer1.Controls.Add(this.labelInfoStructDataManager);
            this.navBarGroupControlContainer1.Controls.Add(this.labelInfoPositionDatamanager);
            this.navBarGroupControlContainer1.Controls.Add(this.labelInfoOfferDataManager);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(203, 227);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // labelInfoStructDataManager
            // 
            this.labelInfoStructDataManager.LinkedEditControl = null;
            this.labelInfoStructDataManager.Location = new System.Drawing.Point(9, 151);
            this.labelInfoStructDataManager.Name = "labelInfoStructDataManager";
            this.labelInfoStructDataManager.Size = new System.Drawing.Size(142, 61);
            this.labelInfoStructDataManager.TabIndex = 0;
            this.labelInfoStructDataManager.Text = "label2";
            // 
            // labelInfoPositionDatamanager
            // 
            this.labelInfoPositionDatamanager.LinkedEditControl = null;
            this.labelInfoPositionDatamanager.Location = new System.Drawing.Point(9, 78);
            this.labelInfoPositionDatamanager.Name = "labelInfoPositionDatamanager";
            this.labelInfoPositionDatamanager.Size = new System.Drawing.Size(142, 61);
            this.labelInfoPositionDatamanager.TabIndex = 0;
            this.labelInfoPositionDatamanager.Text = "label2";
            // 
            // labelInfoOfferDataManager
            // 
            this.labelInfoOfferDataManager.LinkedEditControl = null;
            this.labelInfoOfferDataManager.Location = new System.Drawing.Point(9, 8);
            this.labelInfoOfferDataManager.Name = "labelInfoOfferDataManager";
            this.labelInfoOfferDataManager.Size = new System.Drawing.Size(142, 61);
            this.labelInfoOfferDataManager.TabIndex = 0;
            this.labelInfoOfferDataManager.Text = "label2";
            //
            // navBarGroupControlContainerOrderInfo
            // 
            this.navBarGroupControlContainerOrderInfo.Controls.Add(this.auftragRechnungStatusControl1);
            this.navBarGroupControlContainerOrderInfo.Controls.Add(this.auftragStatusControl1);
            this.navBarGroupControlContainerOrderInfo.Controls.Add(this.tablePanel1);
            this.navBarGroupControlContainerOrderInfo.Name = "navBarGroupControlContainerOrderInfo";
            this.navBarGroupControlContainerOrderInfo.Size = new System.Drawing.Size(203, 226);
            this.navBarGroupControlContainerOrderInfo.TabIndex = 3;
            // 
            // auftragRechnungStatusControl1
            // 
            this.auftragRechnungStatusControl1.AuftragRechnungStatus = Lorsanix.Business.Entities.OrderMgmt.
                AuftragFakturaStatus.NichtFakturiert;
            this.auftragRechnungStatusControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.auftragRechnungStatusControl1.Location = new System.Drawing.Point(0, 138);
            this.auftragRechnungStatusControl1.Name = "auftragRechnungStatusControl1";
            this.auftragRechnungStatusControl1.Size = new System.Drawing.Size(203, 70);
            this.auftragRechnungStatusControl1.TabIndex = 0;
            // 
            // auftragStatusControl1
            // 
            this.auftragStatusControl1.AuftragStatus = Lorsanix.Business.Entities.OrderMgmt.AuftragStatus.InBearbeitung;
            this.auftragStatusControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.auftragStatusControl1.Location = new System.Drawing.Point(0, 71);
            this.auftragStatusControl1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.auftragStatusControl1.Name = "auftragStatusControl1";
            this.auftragStatusControl1.Size = new System.Drawing.Size(203, 67);
            this.auftragStatusControl1.TabIndex = 0;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.labelTotalNetto);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelTotalBrutto);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelTotalMwst);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(203, 71);
            this.tablePanel1.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Betrag";
            // 
            // labelTotalNetto
            // 
            this.labelTotalNetto.Appearance.Options.UseTextOptions = true;
            this.labelTotalNetto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalNetto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelTotalNetto, 1);
            this.labelTotalNetto.Location = new System.Drawing.Point(41, 3);
            this.labelTotalNetto.Name = "labelTotalNetto";
            this.tablePanel1.SetRow(this.labelTotalNetto, 0);
            this.labelTotalNetto.Size = new System.Drawing.Size(159, 13);
            this.labelTotalNetto.TabIndex = 2;
            this.labelTotalNetto.Text = "[Betrag Netto]";
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(3, 23);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Mwst";
            // 
            // labelTotalBrutto
            // 
            this.labelTotalBrutto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalBrutto.Appearance.Options.UseFont = true;
            this.labelTotalBrutto.Appearance.Options.UseTextOptions = true;
            this.labelTotalBrutto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalBrutto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelTotalBrutto, 1);
            this.labelTotalBrutto.Location = new System.Drawing.Point(41, 43);
            this.labelTotalBrutto.Name = "labelTotalBrutto";
            this.tablePanel1.SetRow(this.labelTotalBrutto, 2);
            this.labelTotalBrutto.Size = new System.Drawing.Size(159, 13);
            this.labelTotalBrutto.TabIndex = 4;
            this.labelTotalBrutto.Text = "[Betrag Brutto]";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 43);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 2);
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Total";
            // 
            // labelTotalMwst
            // 
            this.labelTotalMwst.Appearance.Options.UseTextOptions = true;
            this.labelTotalMwst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalMwst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanel1.SetColumn(this.labelTotalMwst, 1);
            this.labelTotalMwst.Location = new System.Drawing.Point(41, 23);
            this.labelTotalMwst.Name = "labelTotalMwst";
            this.tablePanel1.SetRow(this.labelTotalMwst, 1);
            this.labelTotalMwst.Size = new System.Drawing.Size(159, 13);
            this.labelTotalMwst.TabIndex = 1;
            this.labelTotalMwst.Text = "[Betrag Mwst]";
            //
            // navBarGroupTotal
            // 
            this.navBarGroupTotal.Caption = "Auftrags-Info";
            this.navBarGroupTotal.ControlContainer = this.navBarGroupControlContainerOrderInfo;
            this.navBarGroupTotal.Expanded = true;
            this.navBarGroupTotal.GroupClientHeight = 226;
            this.navBarGroupTotal.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupTotal.Name = "navBarGroupTotal";
            // 
            // navBarGroupDataStateInfo
            // 
            this.navBarGroupDataStateInfo.Caption = "DataState Info";
            this.navBarGroupDataStateInfo.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupDataStateInfo.GroupClientHeight = 227;
            this.navBarGroupDataStateInfo.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupDataStateInfo.Name = "navBarGroupDataStateInfo";
            this.navBarGroupDataStateInfo.Visible = false;
            // 
            // navBarGroupLieferscheine
            // 
            this.navBarGroupLieferscheine.Appearance.Options.UseTextOptions = true;
            this.navBarGroupLieferscheine.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarGroupLieferscheine.Caption = "Lieferscheine";
            this.navBarGroupLieferscheine.Expanded = true;
            this.navBarGroupLieferscheine.Name = "navBarGroupLieferscheine";
            // 
            // navBarGroupRechnungen
            // 
            this.navBarGroupRechnungen.Appearance.Options.UseTextOptions = true;
            this.navBarGroupRechnungen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarGroupRechnungen.Caption = "Rechnungen";
            this.navBarGroupRechnungen.Expanded = true;
            this.navBarGroupRechnungen.Name = "navBarGroupRechnungen";
            // 
            // panelControlMain
            // 
            this.panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMain.Controls.Add(this.tabControlMain);
            this.panelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMain.Location = new System.Drawing.Point(0, 0);
            this.panelControlMain.Name = "panelControlMain";
            this.panelControlMain.Size = new System.Drawing.Size(835, 556);
            this.panelControlMain.TabIndex = 12;
            // 
            // PositionDatamanager
            // 
            this.PositionDatamanager.DetailDataContainer = this.detailTreeListPositions;
            this.PositionDatamanager.Filter = null;
            this.PositionDatamanager.FirstEditControl = this.spinEditAuftragPosArtikelNr;
            this.PositionDatamanager.Parent = null;
            this.PositionDatamanager.Repository = null;
            // 
            // StructureDatamanager
            // 
            this.StructureDatamanager.DetailDataContainer = this.detailTreeListPositions;
            this.StructureDatamanager.Filter = null;
            this.StructureDatamanager.FirstEditControl = this.memoEditAuftragsStructTitel;
            this.StructureDatamanager.Parent = null;
            this.StructureDatamanager.Repository = null;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Mwst";
            this.barStaticItem1.Id = 36;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemTotalNettoText
            // 
            this.barStaticItemTotalNettoText.Caption = "Total Netto";
            this.barStaticItemTotalNettoText.Id = 36;
            this.barStaticItemTotalNettoText.Name = "barStaticItemTotalNettoText";
            // 
            // barStaticItemTotalNettoValue
            // 
            this.barStaticItemTotalNettoValue.Id = 37;
            this.barStaticItemTotalNettoValue.Name = "barStaticItemTotalNettoValue";
            // 
            // barStaticItemTotalMwstText
            // 
            this.barStaticItemTotalMwstText.Caption = "Total Mwst";
            this.barStaticItemTotalMwstText.Id = 38;
            this.barStaticItemTotalMwstText.Name = "barStaticItemTotalMwstText";
            // 
            // barStaticItemTotalMwstValue
            // 
            this.barStaticItemTotalMwstValue.Id = 39;
            this.barStaticItemTotalMwstValue.Name = "barStaticItemTotalMwstValue";
            // 
            // barStaticItemTotalBruttoText
            // 
            this.barStaticItemTotalBruttoText.Caption = "Total Brutto";
            this.barStaticItemTotalBruttoText.Id = 40;
            this.barStaticItemTotalBruttoText.Name = "barStaticItemTotalBruttoText";
            // 
            // barStaticItemTotalBruttoValue
            // 
            this.barStaticItemTotalBruttoValue.Id = 41;
            this.barStaticItemTotalBruttoValue.Name = "barStaticItemTotalBruttoValue";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem2.Id = 42;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.Size = new System.Drawing.Size(32, 0);
            this.barStaticItem2.Width = 32;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "barStaticItem3";
            this.barStaticItem3.Id = 36;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // TextpositionDatamanager
            // 
            this.TextpositionDatamanager.DetailDataContainer = this.detailTreeListPositions;
            this.TextpositionDatamanager.Filter = null;
            this.TextpositionDatamanager.FirstEditControl = this.rtfEditTextposition;
            this.TextpositionDatamanager.Parent = null;
            this.TextpositionDatamanager.Repository = null;
            // 
            // popupMenuNew
            // 
            this.popupMenuNew.ItemLinks.Add(this.barButtonItemNewFromInvoice);
            this.popupMenuNew.Name = "popupMenuNew";
            this.popupMenuNew.Ribbon = this.ribbon;
            // 
            // barButtonItemNewFromInvoice
            // 
            this.barButtonItemNewFromInvoice.Caption = "Neu aus Rechnung ...";
            this.barButtonItemNewFromInvoice.Id = 19;
            this.barButtonItemNewFromInvoice.Name = "barButtonItemNewFromInvoice";
            // 
            // splitContainerContent
            //
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(207, 189);
            this.splitContainerContent.Name = "splitContainerContent";
            this.splitContainerContent.Panel1.Controls.Add(this.panelControlMain);
            this.splitContainerContent.Panel1.Text = "Panel1";
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.MinSize = 180;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(835, 556);
            this.splitContainerContent.SplitterPosition = 802;
            this.splitContainerContent.TabIndex = 17;
            this.splitContainerContent.Text = "splitContainerControl2";
            // 
            // OrderEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 767);
            this.Controls.Add(this.splitContainerContent);
            this.Controls.Add(this.panelNavigation);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.DataManager = this.AuftragsDatamanager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OrderEditView.IconOptions.Icon")));
            this.Name = "OrderEditView";
            this.Text = "Aufträge - Auftragsverwaltung";
            this.WindowTitle = "Aufträge - Auftragsverwaltung";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.panelNavigation, 0);
            this.Controls.SetChildIndex(this.splitContainerContent, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.xtraTabPageMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuftragsdaten)).EndInit();
            this.panelControlAuftragsdaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAuftragsDaten)).EndInit();
            this.groupControlAuftragsDaten.ResumeLayout(false);
            this.groupControlAuftragsDaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainLieferbemerkungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainLieferart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainLieferart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainUnserZeichen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainIhrZeichen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainMwstCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainReferenz.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainZahlungskondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainAuftragsDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainAuftragsDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKunde)).EndInit();
            this.panelControlKunde.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAuftragsKunde)).EndInit();
            this.groupControlAuftragsKunde.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomerSelection)).EndInit();
            this.panelCustomerSelection.ResumeLayout(false);
            this.panelCustomerSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMailAddressContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailAddressOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxShippingAddressContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMailAddressNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCustomerContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddressOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditShippingAddressNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCustomerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCustomerNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).EndInit();
            this.xtraTabPagePositions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerStructures)).EndInit();
            this.splitContainerStructures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDetailRight)).EndInit();
            this.panelControlDetailRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAuftragPositions)).EndInit();
            this.xtraTabControlAuftragPositions.ResumeLayout(false);
            this.xtraTabPagePosition.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragPosArtikelBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositionArtikel)).EndInit();
            this.groupControlPositionArtikel.ResumeLayout(false);
            this.groupControlPositionArtikel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragPosDrucktext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAuftragPosArtikelBez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAuftragPosArtikelNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositionText)).EndInit();
            this.groupControlPositionText.ResumeLayout(false);
            this.groupControlPositionText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAuftragPosLieferwoche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsPosText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditAuftragPosMwstSatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditAuftragPosMwstSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAuftragPosLieferdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAuftragPosLieferdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositionPreise)).EndInit();
            this.groupControlPositionPreise.ResumeLayout(false);
            this.groupControlPositionPreise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderPosDokumentenRabattAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosTotalDeckungsbeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosDeckungsbeitragProEht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosEinstandspreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosPreis.Properties)).EndInit();

            this.xtraTabPagePositionsBelege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositionsRechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositionsRechnungen)).EndInit();
            this.xtraTabPageStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSeitenumbruch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsStructSchlusstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsStructAnfangstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsStructTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuftragsStructTotalisiert.Properties)).EndInit();
            this.xtraTabPageTextposition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).EndInit();
            this.xtraTabPageDiscount_Mwst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainMwstSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainMwstSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.xtraTabPageTexte.ResumeLayout(false);
            this.xtraTabPageTexte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainSchlussText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainAnfangstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuftragsDatamanager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavigation)).EndInit();
            this.panelNavigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).EndInit();
            this.navBarControlMain.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainerOrderInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PositionDatamanager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StructureDatamanager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextpositionDatamanager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
