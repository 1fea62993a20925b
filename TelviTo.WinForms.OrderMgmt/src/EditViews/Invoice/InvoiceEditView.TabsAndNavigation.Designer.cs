namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoiceEditView
    {
        private void InitializeComponentTabsAndNavigation()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEditView));
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "Mwst-Zusammenfassung";
            // 
            // gridControlMainMwstSummary
            // 
            this.gridControlMainMwstSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMainMwstSummary.Location = new System.Drawing.Point(5, 27);
            this.gridControlMainMwstSummary.MainView = this.gridViewMainMwstSummary;
            this.gridControlMainMwstSummary.Name = "gridControlMainMwstSummary";
            this.gridControlMainMwstSummary.Size = new System.Drawing.Size(1026, 168);
            this.gridControlMainMwstSummary.TabIndex = 1;
            this.gridControlMainMwstSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMainMwstSummary});
            // 
            // gridViewMainMwstSummary
            // 
            this.gridViewMainMwstSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMwstSatzBezeichnung,
            this.colMwstSatz,
            this.colNetto,
            this.colMwst,
            this.colBrutto});
            this.gridViewMainMwstSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMainMwstSummary.GridControl = this.gridControlMainMwstSummary;
            this.gridViewMainMwstSummary.Name = "gridViewMainMwstSummary";
            this.gridViewMainMwstSummary.OptionsBehavior.Editable = false;
            this.gridViewMainMwstSummary.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMainMwstSummary.OptionsCustomization.AllowFilter = false;
            this.gridViewMainMwstSummary.OptionsCustomization.AllowGroup = false;
            this.gridViewMainMwstSummary.OptionsDetail.AllowZoomDetail = false;
            this.gridViewMainMwstSummary.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMainMwstSummary.OptionsDetail.ShowDetailTabs = false;
            this.gridViewMainMwstSummary.OptionsDetail.SmartDetailExpand = false;
            this.gridViewMainMwstSummary.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewMainMwstSummary.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMainMwstSummary.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewMainMwstSummary.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMainMwstSummary.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMainMwstSummary.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMainMwstSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMainMwstSummary.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewMainMwstSummary.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewMainMwstSummary.OptionsView.ColumnAutoWidth = false;
            this.gridViewMainMwstSummary.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMainMwstSummary.OptionsView.ShowFooter = true;
            this.gridViewMainMwstSummary.OptionsView.ShowGroupPanel = false;
            this.gridViewMainMwstSummary.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colMwstSatzBezeichnung
            // 
            this.colMwstSatzBezeichnung.Caption = "Mwst";
            this.colMwstSatzBezeichnung.FieldName = "MwstSatz.MwstGruppe.Bezeichnung1";
            this.colMwstSatzBezeichnung.Name = "colMwstSatzBezeichnung";
            this.colMwstSatzBezeichnung.Visible = true;
            this.colMwstSatzBezeichnung.VisibleIndex = 0;
            this.colMwstSatzBezeichnung.Width = 217;
            // 
            // colMwstSatz
            // 
            this.colMwstSatz.AppearanceCell.Options.UseTextOptions = true;
            this.colMwstSatz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwstSatz.AppearanceHeader.Options.UseTextOptions = true;
            this.colMwstSatz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwstSatz.Caption = "Mwst-Satz";
            this.colMwstSatz.DisplayFormat.FormatString = "#,##0.00";
            this.colMwstSatz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMwstSatz.FieldName = "MwstSatz.Satz";
            this.colMwstSatz.Name = "colMwstSatz";
            this.colMwstSatz.Visible = true;
            this.colMwstSatz.VisibleIndex = 1;
            this.colMwstSatz.Width = 65;
            // 
            // colNetto
            // 
            this.colNetto.AppearanceCell.Options.UseTextOptions = true;
            this.colNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.colNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetto.Caption = "Betrag exkl. MWST";
            this.colNetto.DisplayFormat.FormatString = "#,##0.00";
            this.colNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetto.FieldName = "NettoBetrag";
            this.colNetto.Name = "colNetto";
            this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NettoBetrag", "{0:#,##0.00}")});
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 2;
            this.colNetto.Width = 113;
            // 
            // colMwst
            // 
            this.colMwst.AppearanceCell.Options.UseTextOptions = true;
            this.colMwst.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwst.AppearanceHeader.Options.UseTextOptions = true;
            this.colMwst.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMwst.Caption = "Mwst-Betrag";
            this.colMwst.DisplayFormat.FormatString = "#,##0.00";
            this.colMwst.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMwst.FieldName = "MwstBetrag";
            this.colMwst.Name = "colMwst";
            this.colMwst.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MwstBetrag", "{0:#,##0.00}")});
            this.colMwst.Visible = true;
            this.colMwst.VisibleIndex = 3;
            this.colMwst.Width = 167;
            // 
            // colBrutto
            // 
            this.colBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.colBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBrutto.Caption = "Total";
            this.colBrutto.DisplayFormat.FormatString = "#,##0.00";
            this.colBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBrutto.FieldName = "BruttoBetrag";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BruttoBetrag", "{0:#,##0.00}")});
            this.colBrutto.Visible = true;
            this.colBrutto.VisibleIndex = 4;
            this.colBrutto.Width = 114;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.discountControl1);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl5.Location = new System.Drawing.Point(5, 5);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Padding = new System.Windows.Forms.Padding(5);
            this.groupControl5.Size = new System.Drawing.Size(1036, 250);
            this.groupControl5.TabIndex = 3;
            this.groupControl5.Text = "Dokumenten-Rabatte";
            // 
            // discountControl1
            // 
            this.discountControl1.BusinessLogic = null;
            this.discountControl1.Datamanager = null;
            this.discountControl1.DataSource = null;
            this.discountControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.discountControl1.IgnoreClearValue = false;
            this.discountControl1.IgnoreReadOnly = false;
            this.discountControl1.Location = new System.Drawing.Point(5, 27);
            this.discountControl1.Name = "discountControl1";
            this.discountControl1.RaiseAnyChangeEvent = false;
            this.discountControl1.ReadOnly = false;
            this.discountControl1.Size = new System.Drawing.Size(1026, 218);
            this.discountControl1.TabIndex = 0;
            // 
            // xtraTabPageTexte
            // 
            this.xtraTabPageTexte.Controls.Add(this.memoEditMainSchlussText);
            this.xtraTabPageTexte.Controls.Add(this.memoEditMainAnfangstext);
            this.xtraTabPageTexte.Controls.Add(this.labelMainSchlusstext);
            this.xtraTabPageTexte.Controls.Add(this.labelMainAnfangstext);
            this.xtraTabPageTexte.Name = "xtraTabPageTexte";
            this.xtraTabPageTexte.Size = new System.Drawing.Size(1046, 654);
            this.xtraTabPageTexte.Text = "Texte";
            // 
            // memoEditMainSchlussText
            // 
            this.memoEditMainSchlussText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMainSchlussText.IgnoreReadOnly = true;
            this.memoEditMainSchlussText.Location = new System.Drawing.Point(6, 250);
            this.memoEditMainSchlussText.Name = "memoEditMainSchlussText";
            this.memoEditMainSchlussText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainSchlussText.RaiseAnyChangeEvent = true;
            this.memoEditMainSchlussText.Size = new System.Drawing.Size(790, 179);
            this.memoEditMainSchlussText.TabIndex = 1;
            this.memoEditMainSchlussText.Validation.Mandatory = false;
            this.memoEditMainSchlussText.Value = null;
            // 
            // memoEditMainAnfangstext
            // 
            this.memoEditMainAnfangstext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMainAnfangstext.IgnoreReadOnly = true;
            this.memoEditMainAnfangstext.Location = new System.Drawing.Point(8, 36);
            this.memoEditMainAnfangstext.Name = "memoEditMainAnfangstext";
            this.memoEditMainAnfangstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainAnfangstext.RaiseAnyChangeEvent = true;
            this.memoEditMainAnfangstext.Size = new System.Drawing.Size(788, 178);
            this.memoEditMainAnfangstext.TabIndex = 1;
            this.memoEditMainAnfangstext.Validation.Mandatory = false;
            this.memoEditMainAnfangstext.Value = null;
            // 
            // labelMainSchlusstext
            // 
            this.labelMainSchlusstext.AutoSize = true;
            this.labelMainSchlusstext.LinkedEditControl = null;
            this.labelMainSchlusstext.Location = new System.Drawing.Point(5, 234);
            this.labelMainSchlusstext.Name = "labelMainSchlusstext";
            this.labelMainSchlusstext.Size = new System.Drawing.Size(62, 13);
            this.labelMainSchlusstext.TabIndex = 0;
            this.labelMainSchlusstext.Text = "Schlusstext";
            // 
            // labelMainAnfangstext
            // 
            this.labelMainAnfangstext.AutoSize = true;
            this.labelMainAnfangstext.LinkedEditControl = null;
            this.labelMainAnfangstext.Location = new System.Drawing.Point(5, 20);
            this.labelMainAnfangstext.Name = "labelMainAnfangstext";
            this.labelMainAnfangstext.Size = new System.Drawing.Size(67, 13);
            this.labelMainAnfangstext.TabIndex = 0;
            this.labelMainAnfangstext.Text = "Anfangstext";
            // 
            // xtraTabPageZahlungskontrolle
            // 
            this.xtraTabPageZahlungskontrolle.Controls.Add(this.rechnungZahlungskontrolle1);
            this.xtraTabPageZahlungskontrolle.Name = "xtraTabPageZahlungskontrolle";
            this.xtraTabPageZahlungskontrolle.Size = new System.Drawing.Size(1046, 654);
            this.xtraTabPageZahlungskontrolle.Text = "Zahlungskontrolle";
            // 
            // rechnungZahlungskontrolle1
            // 
            this.rechnungZahlungskontrolle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rechnungZahlungskontrolle1.Location = new System.Drawing.Point(0, 0);
            this.rechnungZahlungskontrolle1.Name = "rechnungZahlungskontrolle1";
            this.rechnungZahlungskontrolle1.Size = new System.Drawing.Size(1046, 654);
            this.rechnungZahlungskontrolle1.TabIndex = 0;
            // 
            // xtraTabPageFinance
            // 
            this.xtraTabPageFinance.Controls.Add(this.rechnungFinanceInfoControl);
            this.xtraTabPageFinance.Name = "xtraTabPageFinance";
            this.xtraTabPageFinance.Size = new System.Drawing.Size(1046, 654);
            this.xtraTabPageFinance.Text = "Finanzbuchhaltung";
            // 
            // rechnungFinanceInfoControl
            // 
            this.rechnungFinanceInfoControl.Activated = false;
            this.rechnungFinanceInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rechnungFinanceInfoControl.Location = new System.Drawing.Point(0, 0);
            this.rechnungFinanceInfoControl.Name = "rechnungFinanceInfoControl";
            this.rechnungFinanceInfoControl.Size = new System.Drawing.Size(1046, 654);
            this.rechnungFinanceInfoControl.TabIndex = 0;
            // 
            // xtraTabPageInvoicedDeliveryNotes
            // 
            this.xtraTabPageInvoicedDeliveryNotes.Controls.Add(this.invoiceReminderOverview1);
            this.xtraTabPageInvoicedDeliveryNotes.Controls.Add(this.invoicedDeliveryNotesControl1);
            this.xtraTabPageInvoicedDeliveryNotes.Controls.Add(this.labelControl15);
            this.xtraTabPageInvoicedDeliveryNotes.Controls.Add(this.labelControl14);
            this.xtraTabPageInvoicedDeliveryNotes.Name = "xtraTabPageInvoicedDeliveryNotes";
            this.xtraTabPageInvoicedDeliveryNotes.Size = new System.Drawing.Size(1046, 654);
            this.xtraTabPageInvoicedDeliveryNotes.Text = "Beleg Informationen";
            // 
            // invoiceReminderOverview1
            // 
            this.invoiceReminderOverview1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.invoiceReminderOverview1.Location = new System.Drawing.Point(316, 40);
            this.invoiceReminderOverview1.Name = "invoiceReminderOverview1";
            this.invoiceReminderOverview1.Size = new System.Drawing.Size(704, 558);
            this.invoiceReminderOverview1.TabIndex = 2;
            // 
            // invoicedDeliveryNotesControl1
            // 
            this.invoicedDeliveryNotesControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.invoicedDeliveryNotesControl1.Location = new System.Drawing.Point(18, 40);
            this.invoicedDeliveryNotesControl1.Name = "invoicedDeliveryNotesControl1";
            this.invoicedDeliveryNotesControl1.Size = new System.Drawing.Size(292, 558);
            this.invoicedDeliveryNotesControl1.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(316, 21);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(66, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Mahnungen";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(18, 21);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(158, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Abgerechnete Lieferscheine";
            // 
            // DatamanagerRechnung
            // 
            this.DatamanagerRechnung.Filter = null;
            this.DatamanagerRechnung.FirstEditControl = this.spinEditCustomerNr;
            this.DatamanagerRechnung.Repository = null;
            // 
            // panelNavigation
            // 
            this.panelNavigation.Controls.Add(this.navBarControlMain);
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavigation.Location = new System.Drawing.Point(0, 190);
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(200, 679);
            this.panelNavigation.TabIndex = 11;
            // 
            // navBarControlMain
            // 
            this.navBarControlMain.ActiveGroup = this.navBarGroupActions;
            this.navBarControlMain.ContentButtonHint = null;
            this.navBarControlMain.Controls.Add(this.navBarGroupControlContainerInvoiceInfo);
            this.navBarControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupActions,
            this.navBarGroupTotal});
            this.navBarControlMain.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemBearbeitungAbschliessen,
            this.navBarItemErledigen,
            this.navBarItemNachbearbeiten,
            this.navBarItemBetragErhalten,
            this.navBarItemKundeFakturieren,
            this.navBarItemNewProposal,
            this.navBarItemNewOrder,
            this.navBarSeparatorItem1,
            this.navBarSeparatorItem2,
            this.navBarItemCalculatePositions,
            this.navBarItemCalculateShippingCosts});
            this.navBarControlMain.Location = new System.Drawing.Point(2, 2);
            this.navBarControlMain.Name = "navBarControlMain";
            this.navBarControlMain.OptionsNavPane.ExpandedWidth = 196;
            this.navBarControlMain.OptionsNavPane.ShowExpandButton = false;
            this.navBarControlMain.Size = new System.Drawing.Size(196, 675);
            this.navBarControlMain.TabIndex = 0;
            this.navBarControlMain.Text = "Navigation";
            this.navBarControlMain.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // navBarGroupActions
            // 
            this.navBarGroupActions.Caption = "Aktionen";
            this.navBarGroupActions.Expanded = true;
            this.navBarGroupActions.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarGroupActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNachbearbeiten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBearbeitungAbschliessen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemErledigen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBetragErhalten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKundeFakturieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCalculatePositions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCalculateShippingCosts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewProposal),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNewOrder)});
            this.navBarGroupActions.Name = "navBarGroupActions";
            // 
            // navBarItemNachbearbeiten
            // 
            this.navBarItemNachbearbeiten.Caption = "Nachbearbeiten";
            this.navBarItemNachbearbeiten.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemNachbearbeiten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemNachbearbeiten.ImageOptions.SvgImage")));
            this.navBarItemNachbearbeiten.Name = "navBarItemNachbearbeiten";
            // 
            // navBarItemBearbeitungAbschliessen
            // 
            this.navBarItemBearbeitungAbschliessen.Caption = "Bearbeitung abschliessen";
            this.navBarItemBearbeitungAbschliessen.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemBearbeitungAbschliessen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemBearbeitungAbschliessen.ImageOptions.SvgImage")));
            this.navBarItemBearbeitungAbschliessen.Name = "navBarItemBearbeitungAbschliessen";
            // 
            // navBarItemErledigen
            // 
            this.navBarItemErledigen.Caption = "Erledigen";
            this.navBarItemErledigen.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemErledigen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemErledigen.ImageOptions.SvgImage")));
            this.navBarItemErledigen.Name = "navBarItemErledigen";
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            // 
            // navBarItemBetragErhalten
            // 
            this.navBarItemBetragErhalten.Caption = "Betrag erhalten...";
            this.navBarItemBetragErhalten.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemBetragErhalten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemBetragErhalten.ImageOptions.SvgImage")));
            this.navBarItemBetragErhalten.Name = "navBarItemBetragErhalten";
            // 
            // navBarItemKundeFakturieren
            // 
            this.navBarItemKundeFakturieren.Caption = "Kunde abrechnen...";
            this.navBarItemKundeFakturieren.Name = "navBarItemKundeFakturieren";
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
            // navBarSeparatorItem2
            // 
            this.navBarSeparatorItem2.CanDrag = false;
            this.navBarSeparatorItem2.Enabled = false;
            this.navBarSeparatorItem2.Hint = null;
            this.navBarSeparatorItem2.Name = "navBarSeparatorItem2";
            // 
            // navBarItemNewProposal
            // 
            this.navBarItemNewProposal.Caption = "Neue Offerte...";
            this.navBarItemNewProposal.Hint = "Erstellt eine neu Offerte auf Basis der aktuellen Rechnung. Das Rechnung-Bearbeit" +
    "ungsfenster wird geschlossen.";
            this.navBarItemNewProposal.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemNewProposal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemNewProposal.ImageOptions.SvgImage")));
            this.navBarItemNewProposal.Name = "navBarItemNewProposal";
            // 
            // navBarItemNewOrder
            // 
            this.navBarItemNewOrder.Caption = "Neuer Auftrag...";
            this.navBarItemNewOrder.Hint = "Erstellt eine neun Auftrag auf Basis der aktuellen Rechnung. Das Rechnung-Bearbei" +
    "tungsfenster wird geschlossen.";
            this.navBarItemNewOrder.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemNewOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemNewOrder.ImageOptions.SvgImage")));
            this.navBarItemNewOrder.Name = "navBarItemNewOrder";
            // 
            // navBarGroupControlContainerInvoiceInfo
            // 
            this.navBarGroupControlContainerInvoiceInfo.Controls.Add(this.panelControlInvoiceRun);
            this.navBarGroupControlContainerInvoiceInfo.Controls.Add(this.journalStatusControl1);
            this.navBarGroupControlContainerInvoiceInfo.Controls.Add(this.zahlStatusControl1);
            this.navBarGroupControlContainerInvoiceInfo.Controls.Add(this.rechnungStatusControl1);
            this.navBarGroupControlContainerInvoiceInfo.Controls.Add(this.tablePanelTotals);
            this.navBarGroupControlContainerInvoiceInfo.Name = "navBarGroupControlContainerInvoiceInfo";
            this.navBarGroupControlContainerInvoiceInfo.Size = new System.Drawing.Size(196, 332);
            this.navBarGroupControlContainerInvoiceInfo.TabIndex = 3;
            // 
            // panelControlInvoiceRun
            // 
            this.panelControlInvoiceRun.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlInvoiceRun.Controls.Add(this.hyperlinkInvoiceRun);
            this.panelControlInvoiceRun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlInvoiceRun.Location = new System.Drawing.Point(0, 262);
            this.panelControlInvoiceRun.Name = "panelControlInvoiceRun";
            this.panelControlInvoiceRun.Size = new System.Drawing.Size(196, 39);
            this.panelControlInvoiceRun.TabIndex = 3;
            // 
            // hyperlinkInvoiceRun
            // 
            this.hyperlinkInvoiceRun.Appearance.Options.UseTextOptions = true;
            this.hyperlinkInvoiceRun.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hyperlinkInvoiceRun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.hyperlinkInvoiceRun.Cursor = System.Windows.Forms.Cursors.Default;
            this.hyperlinkInvoiceRun.Location = new System.Drawing.Point(21, 3);
            this.hyperlinkInvoiceRun.Name = "hyperlinkInvoiceRun";
            this.hyperlinkInvoiceRun.Size = new System.Drawing.Size(170, 30);
            this.hyperlinkInvoiceRun.TabIndex = 1;
            this.hyperlinkInvoiceRun.Text = "Rechnungslauf 99999\r\n27.09.2016 ";
            // 
            // journalStatusControl1
            // 
            this.journalStatusControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.journalStatusControl1.Location = new System.Drawing.Point(0, 242);
            this.journalStatusControl1.Name = "journalStatusControl1";
            this.journalStatusControl1.RechnungsJournal = null;
            this.journalStatusControl1.Size = new System.Drawing.Size(196, 20);
            this.journalStatusControl1.TabIndex = 0;
            // 
            // zahlStatusControl1
            // 
            this.zahlStatusControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zahlStatusControl1.Location = new System.Drawing.Point(0, 183);
            this.zahlStatusControl1.Name = "zahlStatusControl1";
            this.zahlStatusControl1.Size = new System.Drawing.Size(196, 59);
            this.zahlStatusControl1.TabIndex = 0;
            this.zahlStatusControl1.ZahlStatus = Lorsanix.Business.Entities.OrderMgmt.RechnungZahlstatus.NichtBezahlt;
            // 
            // rechnungStatusControl1
            // 
            this.rechnungStatusControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rechnungStatusControl1.Location = new System.Drawing.Point(0, 121);
            this.rechnungStatusControl1.Name = "rechnungStatusControl1";
            this.rechnungStatusControl1.RechnungStatus = Lorsanix.Business.Entities.OrderMgmt.RechnungStatus.InBearbeitung;
            this.rechnungStatusControl1.Size = new System.Drawing.Size(196, 62);
            this.rechnungStatusControl1.TabIndex = 0;
            // 
            // tablePanelTotals
            // 
            this.tablePanelTotals.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanelTotals.Controls.Add(this.labelControl8);
            this.tablePanelTotals.Controls.Add(this.labelControlBetragBezahlt);
            this.tablePanelTotals.Controls.Add(this.labelControlBetragOffen);
            this.tablePanelTotals.Controls.Add(this.labelTotalBrutto);
            this.tablePanelTotals.Controls.Add(this.labelControl2);
            this.tablePanelTotals.Controls.Add(this.labelControl3);
            this.tablePanelTotals.Controls.Add(this.labelControl7);
            this.tablePanelTotals.Controls.Add(this.labelControl1);
            this.tablePanelTotals.Controls.Add(this.labelTotalMwst);
            this.tablePanelTotals.Controls.Add(this.labelTotalNetto);
            this.tablePanelTotals.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePanelTotals.Location = new System.Drawing.Point(0, 0);
            this.tablePanelTotals.Name = "tablePanelTotals";
            this.tablePanelTotals.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 10F)});
            this.tablePanelTotals.Size = new System.Drawing.Size(196, 121);
            this.tablePanelTotals.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.tablePanelTotals.SetColumn(this.labelControl8, 0);
            this.labelControl8.Location = new System.Drawing.Point(3, 63);
            this.labelControl8.Name = "labelControl8";
            this.tablePanelTotals.SetRow(this.labelControl8, 3);
            this.labelControl8.Size = new System.Drawing.Size(26, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "offen";
            // 
            // labelControlBetragBezahlt
            // 
            this.labelControlBetragBezahlt.Appearance.Options.UseTextOptions = true;
            this.labelControlBetragBezahlt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlBetragBezahlt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanelTotals.SetColumn(this.labelControlBetragBezahlt, 1);
            this.labelControlBetragBezahlt.Location = new System.Drawing.Point(44, 83);
            this.labelControlBetragBezahlt.Name = "labelControlBetragBezahlt";
            this.tablePanelTotals.SetRow(this.labelControlBetragBezahlt, 4);
            this.labelControlBetragBezahlt.Size = new System.Drawing.Size(149, 13);
            this.labelControlBetragBezahlt.TabIndex = 6;
            this.labelControlBetragBezahlt.Text = "[Betrag bezahlt]";
            // 
            // labelControlBetragOffen
            // 
            this.labelControlBetragOffen.Appearance.Options.UseTextOptions = true;
            this.labelControlBetragOffen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlBetragOffen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanelTotals.SetColumn(this.labelControlBetragOffen, 1);
            this.labelControlBetragOffen.Location = new System.Drawing.Point(44, 63);
            this.labelControlBetragOffen.Name = "labelControlBetragOffen";
            this.tablePanelTotals.SetRow(this.labelControlBetragOffen, 3);
            this.labelControlBetragOffen.Size = new System.Drawing.Size(149, 13);
            this.labelControlBetragOffen.TabIndex = 5;
            this.labelControlBetragOffen.Text = "[Betrag offen]";
            // 
            // labelTotalBrutto
            // 
            this.labelTotalBrutto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalBrutto.Appearance.Options.UseFont = true;
            this.labelTotalBrutto.Appearance.Options.UseTextOptions = true;
            this.labelTotalBrutto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalBrutto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanelTotals.SetColumn(this.labelTotalBrutto, 1);
            this.labelTotalBrutto.Location = new System.Drawing.Point(44, 43);
            this.labelTotalBrutto.Name = "labelTotalBrutto";
            this.tablePanelTotals.SetRow(this.labelTotalBrutto, 2);
            this.labelTotalBrutto.Size = new System.Drawing.Size(149, 13);
            this.labelTotalBrutto.TabIndex = 3;
            this.labelTotalBrutto.Text = "[Total]";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.tablePanelTotals.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 43);
            this.labelControl2.Name = "labelControl2";
            this.tablePanelTotals.SetRow(this.labelControl2, 2);
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Total";
            // 
            // labelControl3
            // 
            this.tablePanelTotals.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(3, 23);
            this.labelControl3.Name = "labelControl3";
            this.tablePanelTotals.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Mwst";
            // 
            // labelControl7
            // 
            this.tablePanelTotals.SetColumn(this.labelControl7, 0);
            this.labelControl7.Location = new System.Drawing.Point(3, 83);
            this.labelControl7.Name = "labelControl7";
            this.tablePanelTotals.SetRow(this.labelControl7, 4);
            this.labelControl7.Size = new System.Drawing.Size(35, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "bezahlt";
            // 
            // labelControl1
            // 
            this.tablePanelTotals.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanelTotals.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Betrag";
            // 
            // labelTotalMwst
            // 
            this.labelTotalMwst.Appearance.Options.UseTextOptions = true;
            this.labelTotalMwst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalMwst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanelTotals.SetColumn(this.labelTotalMwst, 1);
            this.labelTotalMwst.Location = new System.Drawing.Point(44, 23);
            this.labelTotalMwst.Name = "labelTotalMwst";
            this.tablePanelTotals.SetRow(this.labelTotalMwst, 1);
            this.labelTotalMwst.Size = new System.Drawing.Size(149, 13);
            this.labelTotalMwst.TabIndex = 4;
            this.labelTotalMwst.Text = "[Mwst]";
            // 
            // labelTotalNetto
            // 
            this.labelTotalNetto.Appearance.Options.UseTextOptions = true;
            this.labelTotalNetto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalNetto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tablePanelTotals.SetColumn(this.labelTotalNetto, 1);
            this.labelTotalNetto.Location = new System.Drawing.Point(44, 3);
            this.labelTotalNetto.Name = "labelTotalNetto";
            this.tablePanelTotals.SetRow(this.labelTotalNetto, 0);
            this.labelTotalNetto.Size = new System.Drawing.Size(149, 13);
            this.labelTotalNetto.TabIndex = 9;
            this.labelTotalNetto.Text = "[Betrag]";
            // 
            // navBarGroupTotal
            // 
            this.navBarGroupTotal.Caption = "Rechnungs-Info";
            this.navBarGroupTotal.ControlContainer = this.navBarGroupControlContainerInvoiceInfo;
            this.navBarGroupTotal.Expanded = true;
            this.navBarGroupTotal.GroupClientHeight = 332;
            this.navBarGroupTotal.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupTotal.Name = "navBarGroupTotal";
            // 
            // panelControlMain
            // 
            this.panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMain.Controls.Add(this.tabControlMain);
            this.panelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMain.Location = new System.Drawing.Point(0, 0);
            this.panelControlMain.Name = "panelControlMain";
            this.panelControlMain.Size = new System.Drawing.Size(1048, 679);
            this.panelControlMain.TabIndex = 12;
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
            // popupMenuNew
            // 
            this.popupMenuNew.ItemLinks.Add(this.barButtonItemNewFromProposal);
            this.popupMenuNew.ItemLinks.Add(this.barButtonItemNewFromOrder, true);
            this.popupMenuNew.ItemLinks.Add(this.barButtonItemNewFromCustomer);
            this.popupMenuNew.Name = "popupMenuNew";
            this.popupMenuNew.Ribbon = this.ribbon;
            // 
            // barButtonItemNewFromProposal
            // 
            this.barButtonItemNewFromProposal.Caption = "Neu aus Offerte...";
            this.barButtonItemNewFromProposal.Id = 19;
            this.barButtonItemNewFromProposal.Name = "barButtonItemNewFromProposal";
            // 
            // barButtonItemNewFromOrder
            // 
            this.barButtonItemNewFromOrder.Caption = "Auftrag abrechnen...";
            this.barButtonItemNewFromOrder.Id = 20;
            this.barButtonItemNewFromOrder.Name = "barButtonItemNewFromOrder";
            // 
            // barButtonItemNewFromCustomer
            // 
            this.barButtonItemNewFromCustomer.Caption = "Kunde abrechnen...";
            this.barButtonItemNewFromCustomer.Id = 21;
            this.barButtonItemNewFromCustomer.Name = "barButtonItemNewFromCustomer";
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(200, 190);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.panelControlMain);
            this.splitContainerContent.Panel1.Text = "Panel1";
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.MinSize = 180;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(1048, 679);
            this.splitContainerContent.SplitterPosition = 863;
            this.splitContainerContent.TabIndex = 17;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // InvoiceEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 891);
            this.Controls.Add(this.splitContainerContent);
            this.Controls.Add(this.panelNavigation);
        }
    }
}
