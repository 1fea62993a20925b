namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CustomerEditView : Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData
    {
        private void InitializeComponentTabPages()
        {
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem17.Control = this.checkEditMainInactive;
            this.layoutControlItem17.CustomizationFormText = "Inaktiv";
            this.layoutControlItem17.Location = new System.Drawing.Point(479, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Size = new System.Drawing.Size(98, 23);
            this.layoutControlItem17.Text = "Inaktiv";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(265, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(54, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(54, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(54, 23);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(405, 0);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(74, 0);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(74, 10);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(74, 23);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.dateEditGeburtsdatum;
            this.layoutControlItem35.CustomizationFormText = "Geburts- / Gründungsdatum";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 271);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(354, 22);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(354, 22);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(354, 22);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Geburts- / Gründungsdatum";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(134, 13);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(354, 271);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(223, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTitle
            // 
            this.layoutControlItemTitle.Control = this.textEditMainTitle;
            this.layoutControlItemTitle.CustomizationFormText = "Titel";
            this.layoutControlItemTitle.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemTitle.MaxSize = new System.Drawing.Size(354, 22);
            this.layoutControlItemTitle.MinSize = new System.Drawing.Size(354, 22);
            this.layoutControlItemTitle.Name = "layoutControlItemTitle";
            this.layoutControlItemTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemTitle.Size = new System.Drawing.Size(577, 22);
            this.layoutControlItemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTitle.Text = "Titel";
            this.layoutControlItemTitle.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.comboBoxEditMainLanguage;
            this.layoutControlItem12.CustomizationFormText = "Sprache";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(577, 22);
            this.layoutControlItem12.Text = "Sprache";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEditStaat;
            this.layoutControlItem41.CustomizationFormText = "Staat/Kanton";
            this.layoutControlItem41.Location = new System.Drawing.Point(288, 181);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem41.Size = new System.Drawing.Size(289, 22);
            this.layoutControlItem41.Text = "Staat/Kanton";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(70, 0);
            this.layoutControlItem41.TextToControlDistance = 5;
            this.layoutControlGroup8.CustomizationFormText = "Kontakte";
            this.layoutControlGroup8.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup8.ExpandButtonVisible = true;
            this.layoutControlGroup8.ExpandOnDoubleClick = true;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem20 });
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 439);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup8.Size = new System.Drawing.Size(645, 78);
            this.layoutControlGroup8.Text = "Kontakte";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.panelControl1;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(631, 42);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlGroup17.CustomizationFormText = "Klassierung";
            this.layoutControlGroup17.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup17.ExpandButtonVisible = true;
            this.layoutControlGroup17.ExpandOnDoubleClick = true;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem37 });
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 339);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup17.Size = new System.Drawing.Size(645, 90);
            this.layoutControlGroup17.Text = "Klassierung";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.customerClassificationsControl1;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem37.Size = new System.Drawing.Size(631, 54);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 329);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(645, 10);
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 429);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(645, 10);
            this.layoutControlGroup7.CustomizationFormText = "Kommunikation";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup10, this.layoutControlGroup11, this.emptySpaceItem2 });
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(645, 517);
            this.layoutControlGroup7.Text = "Kommunikation";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Geschäft";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem22, this.layoutControlItem23, this.layoutControlItem24, this.layoutControlItem25, this.layoutControlItem26, this.emptySpaceItem6, this.layoutControlItem2, this.layoutControlItem27 });
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup10.Size = new System.Drawing.Size(645, 195);
            this.layoutControlGroup10.Text = "Geschäft";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEditCommunicationsBusinessPhone1;
            this.layoutControlItem22.CustomizationFormText = "Telefon1";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem22.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Telefon1";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEditCommunicationsBusinessPhone2;
            this.layoutControlItem23.CustomizationFormText = "Telefon 2";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem23.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Telefon 2";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEditCommunicationsBusinessPhoneDirect;
            this.layoutControlItem24.CustomizationFormText = "Telefon direkt";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem24.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Telefon direkt";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEditCommunicationsBusinessFax;
            this.layoutControlItem25.CustomizationFormText = "Fax";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem25.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Fax";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEditCommunicationsBusinessMobile;
            this.layoutControlItem26.CustomizationFormText = "Mobiltelefon";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem26.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Mobiltelefon";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(365, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(266, 115);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.hyperlinkEditCommunicationsBusinessMail;
            this.layoutControlItem2.CustomizationFormText = "E-Mail";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItem2.Text = "E-Mail";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.hyperlinkEditCommunicationsBusinessInternet;
            this.layoutControlItem27.CustomizationFormText = "Internet";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem27.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItem27.Text = "Internet";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Privat";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem29, this.layoutControlItem30, this.layoutControlItem31, this.layoutControlItem32, this.layoutControlItem33, this.emptySpaceItem7, this.layoutControlCommunicationPrivateMail, this.layoutControlItem28 });
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 195);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup11.Size = new System.Drawing.Size(645, 195);
            this.layoutControlGroup11.Text = "Privat";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEditCommunicationPrivatePhone1;
            this.layoutControlItem29.CustomizationFormText = "Telefon 1";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem29.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Telefon 1";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.textEditCommunicationPrivatePhone2;
            this.layoutControlItem30.CustomizationFormText = "Telefon 2";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem30.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Telefon 2";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.textEditCommunicationPrivatePhoneDirect;
            this.layoutControlItem31.CustomizationFormText = "Telefon direkt";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem31.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Telefon direkt";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEditCommunicationPrivateFax;
            this.layoutControlItem32.CustomizationFormText = "Fax";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem32.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Fax";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.textEditCommunicationPrivateMobile;
            this.layoutControlItem33.CustomizationFormText = "Mobiltelefon";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(365, 23);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem33.Size = new System.Drawing.Size(365, 23);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Mobiltelefon";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(365, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(266, 115);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlCommunicationPrivateMail
            // 
            this.layoutControlCommunicationPrivateMail.Control = this.hyperlinkEditCommunicationPrivateMail;
            this.layoutControlCommunicationPrivateMail.CustomizationFormText = "E-Mail";
            this.layoutControlCommunicationPrivateMail.Location = new System.Drawing.Point(0, 115);
            this.layoutControlCommunicationPrivateMail.Name = "layoutControlCommunicationPrivateMail";
            this.layoutControlCommunicationPrivateMail.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlCommunicationPrivateMail.Size = new System.Drawing.Size(631, 22);
            this.layoutControlCommunicationPrivateMail.Text = "E-Mail";
            this.layoutControlCommunicationPrivateMail.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.hyperlinkEditCommunicationPrivateInternet;
            this.layoutControlItem28.CustomizationFormText = "Internet";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(631, 22);
            this.layoutControlItem28.Text = "Internet";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 390);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(645, 127);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup4.CustomizationFormText = "Kundeninformationen";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem21 });
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(645, 517);
            this.layoutControlGroup4.Text = "Kundeninformationen";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.rtfEditKundenInformation;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem21.Size = new System.Drawing.Size(645, 517);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlGroup5.CustomizationFormText = "Rechnung";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup14, this.layoutControlGroup16 });
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(645, 517);
            this.layoutControlGroup5.Text = "Auftragsverwaltung";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "Rechnung Kunde";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem45, this.layoutControlItem50, this.layoutControlItem52, this.layoutControlItem53, this.layoutControlItem34, this.layoutControlItem46 });
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 168);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup14.Size = new System.Drawing.Size(645, 349);
            this.layoutControlGroup14.Text = "Rechnung Informationen";
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.spinEditInvoiceCustomer;
            this.layoutControlItem45.CustomizationFormText = "Rechnungs-Adresse";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(334, 22);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(334, 22);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem45.Size = new System.Drawing.Size(334, 22);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "Rechnungs-Adresse";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.comboBoxInvoiceContactPerson;
            this.layoutControlItem50.CustomizationFormText = "Kontaktperson";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(334, 23);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(334, 23);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem50.Size = new System.Drawing.Size(334, 23);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "Kontaktperson";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem52.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem52.Control = this.memoEditInvoiceInformation;
            this.layoutControlItem52.CustomizationFormText = "Rechnung Informationen";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem52.Size = new System.Drawing.Size(631, 246);
            this.layoutControlItem52.Text = "Rechnung Informationen";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.checkEditInvoicePersonal;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(334, 22);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(117, 21);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(117, 21);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem53.Size = new System.Drawing.Size(297, 45);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.comboBoxEditDunningProcedure;
            this.layoutControlItem34.CustomizationFormText = "Mahnverfahren";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem34.Size = new System.Drawing.Size(334, 22);
            this.layoutControlItem34.Text = "Mahnverfahren";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.labelInvoiceCustomer;
            this.layoutControlItem46.CustomizationFormText = "Rechnungs-Adresse Kunde";
            this.layoutControlItem46.Location = new System.Drawing.Point(334, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem46.Size = new System.Drawing.Size(297, 22);
            this.layoutControlItem46.Text = "Rechnungs-Adresse Kunde";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            this.layoutControlGroup16.CustomizationFormText = "Allgemein";
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem55, this.layoutControlItem51, this.layoutControlItem42, this.layoutControlItem47, this.layoutControlItem48, this.layoutControlItem49, this.emptySpaceItem5, this.emptySpaceItem9 });
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup16.Size = new System.Drawing.Size(645, 168);
            this.layoutControlGroup16.Text = "Allgemein";
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.textEditRabatt;
            this.layoutControlItem55.CustomizationFormText = "Standard Kunden-Rabatt";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(263, 22);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(263, 22);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem55.Size = new System.Drawing.Size(263, 22);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "Standard Kunden-Rabatt";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.comboBoxEditInvoicePaymentAgreement;
            this.layoutControlItem51.CustomizationFormText = "Zahlungskonditionen";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem51.Size = new System.Drawing.Size(410, 22);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "Zahlungskonditionen";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.comboBoxEditInvoiceVATCode;
            this.layoutControlItem42.CustomizationFormText = "Mwst-Code";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem42.Size = new System.Drawing.Size(410, 22);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "Mwst-Code";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.textEditInvoiceVATNrCH;
            this.layoutControlItem47.CustomizationFormText = "Mwst-Nr CH";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem47.Size = new System.Drawing.Size(410, 22);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "Mwst-Nr CH";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.textEditInvoiceVATNrEU;
            this.layoutControlItem48.CustomizationFormText = "Mwst-Nr EU";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem48.Size = new System.Drawing.Size(410, 22);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "Mwst-Nr EU";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.textEditInvoiceDebitorNr;
            this.layoutControlItem49.CustomizationFormText = "Debitoren-Nr";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(410, 22);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem49.Size = new System.Drawing.Size(410, 22);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "Debitoren-Nr Fremdsystem";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(134, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(410, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(221, 132);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(263, 88);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(147, 22);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup6.CustomizationFormText = "Versand";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup12, this.layoutControlGroup13 });
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(645, 517);
            this.layoutControlGroup6.Text = "Versand";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Versandadresse";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem40, this.layoutControlItem39 });
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup12.Size = new System.Drawing.Size(645, 60);
            this.layoutControlGroup12.Text = "Versandadresse";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.spinEditShippingAddress;
            this.layoutControlItem40.CustomizationFormText = "Versandadresse";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(277, 22);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(277, 22);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem40.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Versandadresse";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.labelVersandAdresseKunde;
            this.layoutControlItem39.CustomizationFormText = "Versand-Adresse Kunde";
            this.layoutControlItem39.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem39.Text = "Versand-Adresse Kunde";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlGroup13.CustomizationFormText = "Versandinstruktionen";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem38 });
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 60);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup13.Size = new System.Drawing.Size(645, 457);
            this.layoutControlGroup13.Text = "Versandinstruktionen";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.memoEditShippingInstructions;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem38.Size = new System.Drawing.Size(631, 421);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlGroup9.CustomizationFormText = "Diverses";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.emptySpaceItem12, this.layoutControlGroup15 });
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
        }
    }
}
