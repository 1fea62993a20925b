namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    partial class CustomerEditView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentMiscellaneousTabAndPanels()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEditView));
            this.layoutControlGroup9.Size = new System.Drawing.Size(645, 517);
            this.layoutControlGroup9.Text = "Diverses";
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 326);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(645, 191);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.CustomizationFormText = "Diverses";
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKundenrechtsform,
            this.emptySpaceItem8,
            this.layoutControlItemTour,
            this.layoutControlItemFreeText1,
            this.layoutControlItemFreeText2,
            this.layoutControlItemFreeText3,
            this.layoutControlItemFreeText4,
            this.layoutControlItemFreeText5,
            this.emptySpaceItem13,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem36,
            this.emptySpaceItem14,
            this.emptySpaceItem15});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup15.Size = new System.Drawing.Size(645, 326);
            this.layoutControlGroup15.Text = "Diverses";
            // 
            // layoutControlItemKundenrechtsform
            // 
            this.layoutControlItemKundenrechtsform.Control = this.comboBoxMiscellaneousFormOfOrganization;
            this.layoutControlItemKundenrechtsform.CustomizationFormText = "Kundenrechtsform";
            this.layoutControlItemKundenrechtsform.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKundenrechtsform.MaxSize = new System.Drawing.Size(420, 23);
            this.layoutControlItemKundenrechtsform.MinSize = new System.Drawing.Size(420, 23);
            this.layoutControlItemKundenrechtsform.Name = "layoutControlItemKundenrechtsform";
            this.layoutControlItemKundenrechtsform.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemKundenrechtsform.Size = new System.Drawing.Size(420, 23);
            this.layoutControlItemKundenrechtsform.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKundenrechtsform.Text = "Kundenrechtsform";
            this.layoutControlItemKundenrechtsform.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(420, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(211, 46);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTour
            // 
            this.layoutControlItemTour.Control = this.comboBoxMiscellaneousTour;
            this.layoutControlItemTour.CustomizationFormText = "Tour";
            this.layoutControlItemTour.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemTour.MaxSize = new System.Drawing.Size(420, 23);
            this.layoutControlItemTour.MinSize = new System.Drawing.Size(420, 23);
            this.layoutControlItemTour.Name = "layoutControlItemTour";
            this.layoutControlItemTour.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTour.Size = new System.Drawing.Size(420, 23);
            this.layoutControlItemTour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTour.Text = "Tour";
            this.layoutControlItemTour.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItemFreeText1
            // 
            this.layoutControlItemFreeText1.Control = this.textEditFreeText1;
            this.layoutControlItemFreeText1.CustomizationFormText = "Freier Text 1";
            this.layoutControlItemFreeText1.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItemFreeText1.Name = "layoutControlItemFreeText1";
            this.layoutControlItemFreeText1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemFreeText1.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItemFreeText1.Text = "Freier Text 1";
            this.layoutControlItemFreeText1.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItemFreeText2
            // 
            this.layoutControlItemFreeText2.Control = this.textEditFreeText2;
            this.layoutControlItemFreeText2.CustomizationFormText = "Freier Text 2";
            this.layoutControlItemFreeText2.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItemFreeText2.Name = "layoutControlItemFreeText2";
            this.layoutControlItemFreeText2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemFreeText2.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItemFreeText2.Text = "Freier Text 2";
            this.layoutControlItemFreeText2.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItemFreeText3
            // 
            this.layoutControlItemFreeText3.Control = this.textEditFreeText3;
            this.layoutControlItemFreeText3.CustomizationFormText = "Freier Text 3";
            this.layoutControlItemFreeText3.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItemFreeText3.Name = "layoutControlItemFreeText3";
            this.layoutControlItemFreeText3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemFreeText3.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItemFreeText3.Text = "Freier Text 3";
            this.layoutControlItemFreeText3.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItemFreeText4
            // 
            this.layoutControlItemFreeText4.Control = this.textEditFreeText4;
            this.layoutControlItemFreeText4.CustomizationFormText = "Freier Text 4";
            this.layoutControlItemFreeText4.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItemFreeText4.Name = "layoutControlItemFreeText4";
            this.layoutControlItemFreeText4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemFreeText4.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItemFreeText4.Text = "Freier Text 4";
            this.layoutControlItemFreeText4.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItemFreeText5
            // 
            this.layoutControlItemFreeText5.Control = this.textEditFreeText5;
            this.layoutControlItemFreeText5.CustomizationFormText = "Freier Text 5";
            this.layoutControlItemFreeText5.Location = new System.Drawing.Point(0, 268);
            this.layoutControlItemFreeText5.Name = "layoutControlItemFreeText5";
            this.layoutControlItemFreeText5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemFreeText5.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItemFreeText5.Text = "Freier Text 5";
            this.layoutControlItemFreeText5.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(10, 12);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(631, 12);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxEditAuswahl1;
            this.layoutControlItem1.CustomizationFormText = "Auswahl 1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(420, 22);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Auswahl 1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxEditAuswahl2;
            this.layoutControlItem3.CustomizationFormText = "Auswahl 2";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(420, 22);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Auswahl 2";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.comboBoxEditAuswahl3;
            this.layoutControlItem18.CustomizationFormText = "Auswahl 3";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(420, 22);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Auswahl 3";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.comboBoxEditAuswahl4;
            this.layoutControlItem19.CustomizationFormText = "Auswahl 4";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem19.Size = new System.Drawing.Size(420, 22);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Auswahl 4";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.comboBoxEditAuswahl5;
            this.layoutControlItem36.CustomizationFormText = "Auswahl 5";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(420, 22);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem36.Size = new System.Drawing.Size(420, 22);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Auswahl 5";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(10, 12);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(631, 12);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(420, 58);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(211, 110);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerMain.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerMain.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(1016, 554);
            this.splitContainerMain.SplitterPosition = 173;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupAktionen;
            this.navBarControl1.AllowDrop = false;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAktionen});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemKundeFakturieren,
            this.navBarItemCreateProposal,
            this.navBarItemCreateOrder,
            this.navBarItemCreateInvoice,
            this.navBarItemShowCustomerInfoCenter,
            this.navBarSeparatorItem1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 173;
            this.navBarControl1.Size = new System.Drawing.Size(173, 554);
            this.navBarControl1.TabIndex = 3;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupAktionen
            // 
            this.navBarGroupAktionen.Caption = "Aktionen";
            this.navBarGroupAktionen.Expanded = true;
            this.navBarGroupAktionen.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroupAktionen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateProposal),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateOrder),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKundeFakturieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemShowCustomerInfoCenter)});
            this.navBarGroupAktionen.Name = "navBarGroupAktionen";
            // 
            // navBarItemCreateProposal
            // 
            this.navBarItemCreateProposal.Caption = "Offerte erstellen";
            this.navBarItemCreateProposal.Hint = "Erstellt eine neue Offerte";
            this.navBarItemCreateProposal.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCreateProposal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCreateProposal.ImageOptions.SvgImage")));
            this.navBarItemCreateProposal.Name = "navBarItemCreateProposal";
            // 
            // navBarItemCreateOrder
            // 
            this.navBarItemCreateOrder.Caption = "Auftrag erstellen";
            this.navBarItemCreateOrder.Hint = "Erstelle einen neuen Auftrag";
            this.navBarItemCreateOrder.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCreateOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCreateOrder.ImageOptions.SvgImage")));
            this.navBarItemCreateOrder.Name = "navBarItemCreateOrder";
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            // 
            // navBarItemCreateInvoice
            // 
            this.navBarItemCreateInvoice.Caption = "Rechnung erstellen";
            this.navBarItemCreateInvoice.Hint = "Erstellt eine Rechnung";
            this.navBarItemCreateInvoice.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCreateInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCreateInvoice.ImageOptions.SvgImage")));
            this.navBarItemCreateInvoice.Name = "navBarItemCreateInvoice";
            // 
            // navBarItemKundeFakturieren
            // 
            this.navBarItemKundeFakturieren.Caption = "Kunde fakturieren";
            this.navBarItemKundeFakturieren.Hint = "Rechnet alle nicht fakturierten Aufträge ab.";
            this.navBarItemKundeFakturieren.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemKundeFakturieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemKundeFakturieren.ImageOptions.SvgImage")));
            this.navBarItemKundeFakturieren.Name = "navBarItemKundeFakturieren";
            // 
            // navBarItemShowCustomerInfoCenter
            // 
            this.navBarItemShowCustomerInfoCenter.Caption = "Kunden Info Center";
            this.navBarItemShowCustomerInfoCenter.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemShowCustomerInfoCenter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemShowCustomerInfoCenter.ImageOptions.SvgImage")));
            this.navBarItemShowCustomerInfoCenter.Name = "navBarItemShowCustomerInfoCenter";
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.layoutControlMain);
            this.splitContainerContent.Panel1.Controls.Add(this.panelControlAddresses);
            this.splitContainerContent.Panel1.Text = "Panel1";
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(833, 554);
            this.splitContainerContent.SplitterPosition = 514;
            this.splitContainerContent.TabIndex = 3;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // panelControlAddresses
            // 
            this.panelControlAddresses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAddresses.Controls.Add(this.navBarControlAddresses);
            this.panelControlAddresses.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlAddresses.Location = new System.Drawing.Point(661, 0);
            this.panelControlAddresses.Name = "panelControlAddresses";
            this.panelControlAddresses.Size = new System.Drawing.Size(172, 554);
            this.panelControlAddresses.TabIndex = 1;
            // 
            // navBarControlAddresses
            // 
            this.navBarControlAddresses.ActiveGroup = this.navBarGroupCustomerAddress;
            this.navBarControlAddresses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.navBarControlAddresses.ContentButtonHint = null;
            this.navBarControlAddresses.Controls.Add(this.navBarGroupControlContainerCustomerAddress);
            this.navBarControlAddresses.Controls.Add(this.navBarGroupControlContainerInvoiceAddress);
            this.navBarControlAddresses.Controls.Add(this.navBarGroupControlContainerShippingAddress);
            this.navBarControlAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlAddresses.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupCustomerAddress,
            this.navBarGroupInvoiceAddress,
            this.navBarGroupShippingAddress});
            this.navBarControlAddresses.Location = new System.Drawing.Point(0, 0);
            this.navBarControlAddresses.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.navBarControlAddresses.LookAndFeel.UseWindowsXPTheme = true;
            this.navBarControlAddresses.Name = "navBarControlAddresses";
            this.navBarControlAddresses.OptionsNavPane.ExpandedWidth = 172;
            this.navBarControlAddresses.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.navBarControlAddresses.Size = new System.Drawing.Size(172, 554);
            this.navBarControlAddresses.StoreDefaultPaintStyleName = true;
            this.navBarControlAddresses.TabIndex = 0;
            this.navBarControlAddresses.Text = "navBarControl1";
            // 
            // navBarGroupCustomerAddress
            // 
            this.navBarGroupCustomerAddress.Caption = "Kunden-Adresse";
            this.navBarGroupCustomerAddress.ControlContainer = this.navBarGroupControlContainerCustomerAddress;
            this.navBarGroupCustomerAddress.Expanded = true;
            this.navBarGroupCustomerAddress.GroupClientHeight = 112;
            this.navBarGroupCustomerAddress.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupCustomerAddress.Name = "navBarGroupCustomerAddress";
            // 
            // navBarGroupControlContainerCustomerAddress
            // 
            this.navBarGroupControlContainerCustomerAddress.Controls.Add(this.memoEditCustomerAddress);
            this.navBarGroupControlContainerCustomerAddress.Name = "navBarGroupControlContainerCustomerAddress";
            this.navBarGroupControlContainerCustomerAddress.Padding = new System.Windows.Forms.Padding(2);
            this.navBarGroupControlContainerCustomerAddress.Size = new System.Drawing.Size(172, 112);
            this.navBarGroupControlContainerCustomerAddress.TabIndex = 0;
            // 
            // memoEditCustomerAddress
            // 
            this.memoEditCustomerAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditCustomerAddress.Location = new System.Drawing.Point(2, 2);
            this.memoEditCustomerAddress.MenuManager = this.ribbon;
            this.memoEditCustomerAddress.Name = "memoEditCustomerAddress";
            this.memoEditCustomerAddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEditCustomerAddress.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditCustomerAddress.Properties.ReadOnly = true;
            this.memoEditCustomerAddress.Properties.WordWrap = false;
            this.memoEditCustomerAddress.Size = new System.Drawing.Size(168, 108);
            this.memoEditCustomerAddress.TabIndex = 0;
            // 
            // navBarGroupControlContainerInvoiceAddress
            // 
            this.navBarGroupControlContainerInvoiceAddress.Controls.Add(this.memoEditInvoiceAddress);
            this.navBarGroupControlContainerInvoiceAddress.Name = "navBarGroupControlContainerInvoiceAddress";
            this.navBarGroupControlContainerInvoiceAddress.Padding = new System.Windows.Forms.Padding(2);
            this.navBarGroupControlContainerInvoiceAddress.Size = new System.Drawing.Size(172, 112);
            this.navBarGroupControlContainerInvoiceAddress.TabIndex = 1;
            // 
            // memoEditInvoiceAddress
            // 
            this.memoEditInvoiceAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditInvoiceAddress.Location = new System.Drawing.Point(2, 2);
            this.memoEditInvoiceAddress.MenuManager = this.ribbon;
            this.memoEditInvoiceAddress.Name = "memoEditInvoiceAddress";
            this.memoEditInvoiceAddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEditInvoiceAddress.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInvoiceAddress.Properties.ReadOnly = true;
            this.memoEditInvoiceAddress.Properties.WordWrap = false;
            this.memoEditInvoiceAddress.Size = new System.Drawing.Size(168, 108);
            this.memoEditInvoiceAddress.TabIndex = 0;
            // 
            // navBarGroupControlContainerShippingAddress
            // 
            this.navBarGroupControlContainerShippingAddress.Controls.Add(this.memoEditShippingAddress);
            this.navBarGroupControlContainerShippingAddress.Name = "navBarGroupControlContainerShippingAddress";
            this.navBarGroupControlContainerShippingAddress.Padding = new System.Windows.Forms.Padding(2);
            this.navBarGroupControlContainerShippingAddress.Size = new System.Drawing.Size(172, 112);
            this.navBarGroupControlContainerShippingAddress.TabIndex = 2;
            // 
            // memoEditShippingAddress
            // 
            this.memoEditShippingAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditShippingAddress.Location = new System.Drawing.Point(2, 2);
            this.memoEditShippingAddress.MenuManager = this.ribbon;
            this.memoEditShippingAddress.Name = "memoEditShippingAddress";
            this.memoEditShippingAddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEditShippingAddress.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditShippingAddress.Properties.ReadOnly = true;
            this.memoEditShippingAddress.Properties.WordWrap = false;
            this.memoEditShippingAddress.Size = new System.Drawing.Size(168, 108);
            this.memoEditShippingAddress.TabIndex = 0;
            // 
            // navBarGroupInvoiceAddress
            // 
            this.navBarGroupInvoiceAddress.Caption = "Rechnung-Adresse";
            this.navBarGroupInvoiceAddress.ControlContainer = this.navBarGroupControlContainerInvoiceAddress;
            this.navBarGroupInvoiceAddress.Expanded = true;
            this.navBarGroupInvoiceAddress.GroupClientHeight = 112;
            this.navBarGroupInvoiceAddress.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupInvoiceAddress.Name = "navBarGroupInvoiceAddress";
            // 
            // navBarGroupShippingAddress
            // 
            this.navBarGroupShippingAddress.Caption = "Versand-Adresse";
            this.navBarGroupShippingAddress.ControlContainer = this.navBarGroupControlContainerShippingAddress;
            this.navBarGroupShippingAddress.Expanded = true;
            this.navBarGroupShippingAddress.GroupClientHeight = 112;
            this.navBarGroupShippingAddress.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupShippingAddress.Name = "navBarGroupShippingAddress";
            // 
            // CustomerEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 767);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerEditView.IconOptions.Icon")));
            this.Name = "CustomerEditView";
            this.Text = "Kundenstamm - Kundenverwaltung";
            this.TitlePattern = "[Nr] - [Name] [Vorname], [Anschrift1], [Ort]";
            this.TitlePrefix = "Kunde:";
            this.WindowTitle = "Kundenstamm - Kundenverwaltung";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainCustomerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDunningProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationPrivateInternet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationPrivateMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationsBusinessInternet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationsBusinessMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInvoicePersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInvoicePaymentAgreement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInvoiceCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingInstructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceDebitorNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditShippingAddress.Properties)).EndInit();
        }

        #endregion
    }
}
