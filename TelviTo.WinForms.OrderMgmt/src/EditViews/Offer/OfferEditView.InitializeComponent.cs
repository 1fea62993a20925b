using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Common.Controls;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Security;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Controllers;
using DevExpress.Data;
using DevExpress.Printing;
using DevExpress.RichEdit.Export.Rtf;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using static DevExpress.XtraEditors.DropDownRange;
using static System.FormattableString;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using DateEdit = Lorsanix.Framework.UI.WinForms.Controls.DateEdit;
using DEditor = DevExpress.XtraEditors;
using Label = Lorsanix.Framework.UI.WinForms.Controls.Label;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    partial class OfferEditView
    {
        /// <summary>
        /// The first piece of the designer code (InitializeComponentOfferDataAndProspect,
        /// InitializeComponentPositionsTab and InitializeComponentPositionDetailTabs hold the rest):
        /// creates the controls and lays out the containers the other pieces do not, in the
        /// layout of the sister view OrderEditView.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfferEditView));
            this.tabControlMain = new XtraTabControl();
            this.xtraTabPageMain = new XtraTabPage();
            this.panelNavigation = new DevExpress.XtraEditors.PanelControl();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.navBarControlMain = new NavBarControl();
            this.ProposalDatamanager = new XpoMasterDetailDataManager(this.components);
            this.PositionDatamanager = new XpoDetailDataManager(this.components);
            this.textEditMainInteressentAnschrift2 = new TextEdit();
            this.textEditMainInteressentAnschrift1 = new TextEdit();
            this.textEditMainInteressentZusatz = new TextEdit();
            this.textEditMainInteressentName = new TextEdit();
            this.labelMainInteressentAnschrift2 = new Label();
            this.labelMainInteressentAnschrift1 = new Label();
            this.labelMainInteressentZusatz = new Label();
            this.labelMainInteressentName = new Label();
            this.dateEditMainGueltigBis = new DateEdit();
            this.labelMainGueltigBis = new Label();
            this.dateEditMainOffertDatum = new DateEdit();
            this.labelMainOfferteDatum = new Label();
            this.xtraTabPagePositions = new XtraTabPage();
            this.xtraTabPageTexte = new XtraTabPage();
            this.labelMainReferenz = new Label();
            this.textEditMainReferenz = new TextEdit();
            this.labelMainIhrZeichen = new Label();
            this.textEditMainIhrZeichen = new TextEdit();
            this.labelMainLieferart = new Label();
            this.labelMainMwstCode = new Label();
            this.labelMainZahlungskondition = new Label();
            this.comboBoxEditMainLieferart = new ComboBoxEditTables();
            this.comboBoxEditMainMwstCode = new ComboBoxEditDataSelector();
            this.comboBoxEditMainZahlungskondition = new ComboBoxEditDataSelector();
            this.comboBoxEditMainFirma = new ComboBoxEditDataSelector();
            this.labelMainFirma = new Label();
            this.groupControlOffertDaten = new DevExpress.XtraEditors.GroupControl();
            this.groupControlOffertKunde = new DevExpress.XtraEditors.GroupControl();
            this.detailTreeListPositions = new DetailTreeListOld();
            this.labelMainSchlusstext = new Label();
            this.labelMainAnfangstext = new Label();
            this.memoEditMainSchlussText = new MemoEdit();
            this.memoEditMainAnfangstext = new MemoEdit();
            this.splitContainerStructures = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlDetailRight = new DevExpress.XtraEditors.PanelControl();
            this.treeListColumnStruktur = new TreeListColumn();
            this.treeListColumnMenge = new TreeListColumn();
            this.treeListColumnPreis = new TreeListColumn();
            this.xtraTabControlOfferPositions = new XtraTabControl();
            this.xtraTabPageProposalPosition = new XtraTabPage();
            this.xtraTabPageProposalStructure = new XtraTabPage();
            this.labelOfferStructTextBeginning = new Label();
            this.labelOfferStructTitle = new Label();
            this.labelOfferStructTextEnding = new Label();
            this.checkEditOfferStructTotalisiert = new CheckEdit();
            this.labelOfferPosDrucktext = new Label();
            this.labelOfferPosQuantity = new Label();
            this.labelOfferPosMwst = new Label();
            this.labelOfferPosDeliveryWeek = new Label();
            this.labelOfferPosDeliveryDate = new Label();
            this.labelOfferPosPrice = new Label();
            this.labelOfferPosUnitText = new Label();
            this.labelOfferPosText = new Label();
            this.labelOfferPosTotal = new Label();
            this.labelOfferPosDiscountAmount = new Label();
            this.labelOfferPosDiscountPercent = new Label();
            this.textEditOfferPosMenge = new TextEdit();
            this.dateEditOfferPosLieferdatum = new DateEdit();
            this.textEditOfferPosVerkaufspreis = new TextEdit();
            this.memoEditOfferPosText = new MemoEdit();
            this.textEditOfferPosTotal = new TextEdit();
            this.textEditOfferPosRabatt = new TextEdit();
            this.buttonMoveStructureDown = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveStructureUp = new DevExpress.XtraEditors.SimpleButton();
            this.StructureDatamanager = new XpoDetailDataManager(this.components);
            this.buttonMoveStructureLeft = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMainInteressentLand = new SpinEditDataSelector();
            this.comboBoxEditMainInteressentSprache = new ComboBoxEditDataSelector();
            this.labelMainInteressentLanguage = new Label();
            this.textEditMainGueltigkeitTage = new TextEdit();
            this.label1 = new Label();
            this.textEditMainUnserZeichen = new TextEdit();
            this.labelUnserZeichen = new Label();
            this.barManagerDetail = new BarManager(this.components);
            this.barDetail = new Bar();
            this.barButtonDetailNewPosition = new BarButtonItem();
            this.barButtonDetailNewStructure = new BarButtonItem();
            this.barButtonDetailUndo = new BarButtonItem();
            this.barButtonDetailSave = new BarButtonItem();
            this.barButtonDetailDelete = new BarButtonItem();
            this.barDockControl1 = new BarDockControl();
            this.barDockControl2 = new BarDockControl();
            this.barDockControl3 = new BarDockControl();
            this.barDockControl4 = new BarDockControl();
            this.groupControlPositionArtikel = new DevExpress.XtraEditors.GroupControl();
            this.groupControlPositionPreise = new DevExpress.XtraEditors.GroupControl();
            this.groupControlPositionText = new DevExpress.XtraEditors.GroupControl();
            this.spinEditOfferPosArtikelBez = new SpinEditDataSelector();
            this.gridLookUpEditOfferPosMwstSatz = new GridLookUpEdit();
            this.gridLookUpEditMwstSatzView = new GridView();
            this.colBezeichnung = new GridColumn();
            this.colSatz = new GridColumn();
            this.colGueltigAb = new GridColumn();
            this.colGruppenBezeichnung = new GridColumn();
            this.spinEditOfferPosLieferwoche = new DevExpress.XtraEditors.SpinEdit();
            this.treeListColumnEinheit = new TreeListColumn();
            this.treeListColumnTotal = new TreeListColumn();
            this.spinEditOfferPosArtikelNr = new SpinEditDataSelector();
            this.memoEditOfferStructSchlusstext = new MemoEdit();
            this.memoEditOfferStructAnfangstext = new MemoEdit();
            this.memoEditOfferStructTitel = new MemoEdit();
            this.spinEditMainInteressentOrt = new SpinEditDataSupport();
            this.spinEditMainInteressentPlz = new SpinEditDataSupport();
            this.labelOfferPosMwstSatzProzent = new Label();
            this.memoEditOfferPosDrucktext = new MemoEdit();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupDataStateInfo = new NavBarGroup();
            this.labelInfoOfferDataManager = new Label();
            this.labelInfoSteructDataManager = new Label();
            this.labelInfoPositionDatamanager = new Label();
            this.treeListColumnArtikelNr = new TreeListColumn();
            this.labelMainLieferbemerkungen = new Label();
            this.dateEditMainLieferdatum = new DateEdit();
            this.labelMainLieferdatum = new Label();
            this.memoEditMainLieferbemerkungen = new MemoEdit();
            this.textEditMainInteressentVorname = new TextEdit();
            this.labelMainInteressentVorname = new Label();
            this.navBarItemCreateOrder = new NavBarItem();
            this.navBarGroupAktionen = new NavBarGroup();
            this.standaloneBarDockControl1 = new StandaloneBarDockControl();
            this.checkEditMainInactive = new CheckEdit();
            this.xtraTabPageDiscount_Mwst = new XtraTabPage();
            this.groupControlInteressent = new DevExpress.XtraEditors.GroupControl();
            this.gridControlMainMwst = new GridControl();
            this.gridViewOfferMwstSummary = new GridView();
            this.colMwstSatzBezeichnung = new GridColumn();
            this.colMwstSatz = new GridColumn();
            this.colNetto = new GridColumn();
            this.colMwst = new GridColumn();
            this.colBrutto = new GridColumn();
            this.panelOffertdaten = new DevExpress.XtraEditors.PanelControl();
            this.panelInteressent = new DevExpress.XtraEditors.PanelControl();
            this.panelOffertkunde = new DevExpress.XtraEditors.PanelControl();
            this.memoEditOfferPosArtikelBeschreibung = new MemoEdit();
            this.treeListColumnRabatt = new TreeListColumn();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.navBarGroupTotal = new NavBarGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalBrutto = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalMwst = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalNetto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelMainBezeichnung = new Label();
            this.textEditMainBezeichnung = new TextEdit();
            this.navBarItemCreateInvoice = new NavBarItem();
            this.navBarItem1 = new NavBarItem();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new Label();
            this.label10 = new Label();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMailAddressContact = new ComboBoxEditDataSelector();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMailAddressOverride = new MemoEdit();
            this.memoEditMailAddress = new MemoEdit();
            this.comboBoxShippingAddressContact = new ComboBoxEditDataSelector();
            this.spinEditMailAddressNr = new SpinEditDataSelector();
            this.comboBoxEditCustomerContact = new ComboBoxEditDataSelector();
            this.memoEditShippingAddressOverride = new MemoEdit();
            this.memoEditShippingAddress = new MemoEdit();
            this.spinEditShippingAddressNr = new SpinEditDataSelector();
            this.memoEditCustomerAddress = new MemoEdit();
            this.spinEditCustomerNr = new SpinEditDataSelector();
            this.label11 = new Label();
            this.textEditMainNr = new TextEdit();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.textEditCurrencyRate = new TextEdit();
            this.comboBoxCurrency = new ComboBoxEditDataSelector();
            this.labelCurrencyRate = new Label();
            this.label12 = new Label();
            this.checkEditOfferStructVariante = new CheckEdit();
            this.xtraTabPageProposalTextposition = new XtraTabPage();
            this.rtfEditTextposition = new RtfEdit();
            this.TextpositionDatamanager = new XpoDetailDataManager(this.components);
            this.barButtonItemDetailNewTextposition = new BarButtonItem();
            this.discountControl = new DiscountControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOfferPosDokumentenRabattAktiv = new CheckEdit();
            this.barButtonDetailCopy = new BarButtonItem();
            this.barButtonItemNewFromInvoice = new BarButtonItem();
            this.popupMenuNew = new PopupMenu(this.components);
            this.barButtonItemNewFromOrder = new BarButtonItem();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkEditSeitenUmbruch = new CheckEdit();
            this.barHeaderItem1 = new BarHeaderItem();
            this.textEditInteressentStaat = new TextEdit();
            this.label2 = new Label();
            this.navBarItemCalculatePositions = new NavBarItem();
            this.navBarSeparatorItem1 = new NavBarSeparatorItem();
            this.navBarItemCalculateShippingCosts = new NavBarItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.textEditOfferPosEinstandspreis = new TextEdit();
            this.label9 = new Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.colDokumentenRabatt = new TreeListColumn();
            this.colEinstandspreis = new TreeListColumn();
            this.textEditOfferPosTotalDeckungsbeitrag = new TextEdit();
            this.textEditOfferPosDeckungsbeitragProEht = new TextEdit();
            this.label14 = new Label();
            this.label13 = new Label();
            this.textEditOfferPosBetrag = new TextEdit();
            this.colTotalDeckungsbeitrag = new TreeListColumn();
            this.repositoryItemEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.xtraTabPageMain;
            this.tabControlMain.Size = new System.Drawing.Size(835, 556);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                        this.xtraTabPageMain,
                        this.xtraTabPagePositions,
                        this.xtraTabPageDiscount_Mwst,
                        this.xtraTabPageTexte});
            // 
            // xtraTabPageMain
            // 
            this.xtraTabPageMain.Name = "xtraTabPageMain";
            this.xtraTabPageMain.Size = new System.Drawing.Size(833, 533);
            this.xtraTabPageMain.Text = "Hauptseite";
            // 
            // panelNavigation
            // 
            this.panelNavigation.Controls.Add(this.navBarControlMain);
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavigation.Location = new System.Drawing.Point(0, 189);
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(207, 556);
            this.panelNavigation.TabIndex = 11;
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
            // navBarControlMain
            // 
            this.navBarControlMain.AllowDrop = false;
            this.navBarControlMain.ContentButtonHint = null;
            this.navBarControlMain.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlMain.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControlMain.Location = new System.Drawing.Point(2, 2);
            this.navBarControlMain.Name = "navBarControlMain";
            this.navBarControlMain.OptionsNavPane.ExpandedWidth = 203;
            this.navBarControlMain.OptionsNavPane.ShowExpandButton = false;
            this.navBarControlMain.Size = new System.Drawing.Size(203, 552);
            this.navBarControlMain.TabIndex = 0;
            this.navBarControlMain.Text = "Navigation";
            this.navBarControlMain.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // PositionDatamanager
            // 
            this.PositionDatamanager.DetailDataContainer = this.detailTreeListPositions;
            this.PositionDatamanager.Filter = null;
            this.PositionDatamanager.Parent = null;
            this.PositionDatamanager.Repository = null;
            // 
            // xtraTabPageTexte
            // 
            this.xtraTabPageTexte.Controls.Add(this.memoEditMainSchlussText);
            this.xtraTabPageTexte.Controls.Add(this.memoEditMainAnfangstext);
            this.xtraTabPageTexte.Controls.Add(this.labelMainSchlusstext);
            this.xtraTabPageTexte.Controls.Add(this.labelMainAnfangstext);
            this.xtraTabPageTexte.Name = "xtraTabPageTexte";
            this.xtraTabPageTexte.Size = new System.Drawing.Size(833, 533);
            this.xtraTabPageTexte.Text = "Texte";
            // 
            // comboBoxEditMainZahlungskondition
            // 
            this.comboBoxEditMainZahlungskondition.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditMainZahlungskondition.DisplayLabel = null;
            this.comboBoxEditMainZahlungskondition.DisplayLabelFormat = "";
            this.comboBoxEditMainZahlungskondition.Filter = null;
            this.comboBoxEditMainZahlungskondition.InactiveProperty = "Inactive";
            this.comboBoxEditMainZahlungskondition.LinkedLabel = this.labelMainZahlungskondition;
            this.comboBoxEditMainZahlungskondition.Location = new System.Drawing.Point(507, 112);
            this.comboBoxEditMainZahlungskondition.Name = "comboBoxEditMainZahlungskondition";
            this.comboBoxEditMainZahlungskondition.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainZahlungskondition.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainZahlungskondition.Size = new System.Drawing.Size(231, 20);
            // 
            // labelMainFirma
            // 
            this.labelMainFirma.AutoSize = true;
            this.labelMainFirma.LinkedEditControl = null;
            this.labelMainFirma.Location = new System.Drawing.Point(5, 37);
            this.labelMainFirma.Name = "labelMainFirma";
            this.labelMainFirma.Size = new System.Drawing.Size(33, 13);
            this.labelMainFirma.TabIndex = 0;
            this.labelMainFirma.Text = "Firma";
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
            // memoEditMainSchlussText
            // 
            this.memoEditMainSchlussText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMainSchlussText.Location = new System.Drawing.Point(6, 250);
            this.memoEditMainSchlussText.Name = "memoEditMainSchlussText";
            this.memoEditMainSchlussText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainSchlussText.RaiseAnyChangeEvent = true;
            this.memoEditMainSchlussText.Size = new System.Drawing.Size(788, 179);
            this.memoEditMainSchlussText.TabIndex = 1;
            this.memoEditMainSchlussText.Validation.Mandatory = false;
            this.memoEditMainSchlussText.Value = null;
            // 
            // memoEditMainAnfangstext
            // 
            this.memoEditMainAnfangstext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMainAnfangstext.Location = new System.Drawing.Point(8, 36);
            this.memoEditMainAnfangstext.Name = "memoEditMainAnfangstext";
            this.memoEditMainAnfangstext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainAnfangstext.RaiseAnyChangeEvent = true;
            this.memoEditMainAnfangstext.Size = new System.Drawing.Size(786, 178);
            this.memoEditMainAnfangstext.TabIndex = 1;
            this.memoEditMainAnfangstext.Validation.Mandatory = false;
            this.memoEditMainAnfangstext.Value = null;
            // 
            // StructureDatamanager
            // 
            this.StructureDatamanager.DetailDataContainer = this.detailTreeListPositions;
            this.StructureDatamanager.Filter = null;
            this.StructureDatamanager.Parent = null;
            this.StructureDatamanager.Repository = null;
            // 
            // barManagerDetail
            // 
            // 
            // barDetail
            // 
            this.barDetail.BarName = "Toolbar Detail";
            this.barDetail.FloatLocation = new System.Drawing.Point(520, 394);
            // 
            // barButtonDetailSave
            // 
            this.barButtonDetailSave.Caption = "Speichern";
            this.barButtonDetailSave.Id = 3;
            this.barButtonDetailSave.ImageOptions.ImageIndex = 15;
            this.barButtonDetailSave.Name = "barButtonDetailSave";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Size = new System.Drawing.Size(1042, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Location = new System.Drawing.Point(0, 767);
            this.barDockControl2.Size = new System.Drawing.Size(1042, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Size = new System.Drawing.Size(0, 767);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Location = new System.Drawing.Point(1042, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 767);
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.labelInfoPositionDatamanager);
            this.navBarGroupControlContainer1.Controls.Add(this.labelInfoOfferDataManager);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(203, 227);
            this.navBarGroupControlContainer1.TabIndex = 0;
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
            // labelInfoOfferDataManager
            // 
            this.labelInfoOfferDataManager.LinkedEditControl = null;
            this.labelInfoOfferDataManager.Location = new System.Drawing.Point(9, 8);
            this.labelInfoOfferDataManager.Name = "labelInfoOfferDataManager";
            this.labelInfoOfferDataManager.Size = new System.Drawing.Size(142, 61);
            this.labelInfoOfferDataManager.TabIndex = 0;
            this.labelInfoOfferDataManager.Text = "label2";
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
            // xtraTabPageDiscount_Mwst
            // 
            this.xtraTabPageDiscount_Mwst.Name = "xtraTabPageDiscount_Mwst";
            this.xtraTabPageDiscount_Mwst.Padding = new System.Windows.Forms.Padding(5);
            this.xtraTabPageDiscount_Mwst.Size = new System.Drawing.Size(833, 533);
            this.xtraTabPageDiscount_Mwst.Text = "Rabatte / Mwst";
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
            this.colNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.colNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetto.Caption = "Netto";
            this.colNetto.DisplayFormat.FormatString = "#,##0.00";
            this.colNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetto.FieldName = "NettoBetrag";
            this.colNetto.Name = "colNetto";
            this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NettoBetrag", "{0:#,##0.00}")});
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 2;
            this.colNetto.Width = 167;
            // 
            // colMwst
            // 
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
            this.colBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBrutto.Caption = "Brutto";
            this.colBrutto.DisplayFormat.FormatString = "#,##0.00";
            this.colBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBrutto.FieldName = "BruttoBetrag";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BruttoBetrag", "{0:#,##0.00}")});
            this.colBrutto.Visible = true;
            this.colBrutto.VisibleIndex = 4;
            this.colBrutto.Width = 170;
            // 
            // navBarGroupTotal
            // 
            this.navBarGroupTotal.Caption = "Offert-Info";
            this.navBarGroupTotal.Expanded = true;
            this.navBarGroupTotal.GroupClientHeight = 226;
            this.navBarGroupTotal.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupTotal.Name = "navBarGroupTotal";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Mwst";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(3, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Total";
            // 
            // labelTotalBrutto
            // 
            this.labelTotalBrutto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalBrutto.Appearance.Options.UseFont = true;
            this.labelTotalBrutto.Appearance.Options.UseTextOptions = true;
            this.labelTotalBrutto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalBrutto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalBrutto.Location = new System.Drawing.Point(41, 43);
            this.labelTotalBrutto.Name = "labelTotalBrutto";
            this.labelTotalBrutto.Size = new System.Drawing.Size(159, 13);
            this.labelTotalBrutto.TabIndex = 4;
            this.labelTotalBrutto.Text = "[Betrag Brutto]";
            // 
            // labelTotalMwst
            // 
            this.labelTotalMwst.Appearance.Options.UseTextOptions = true;
            this.labelTotalMwst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalMwst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalMwst.Location = new System.Drawing.Point(41, 23);
            this.labelTotalMwst.Name = "labelTotalMwst";
            this.labelTotalMwst.Size = new System.Drawing.Size(159, 13);
            this.labelTotalMwst.TabIndex = 1;
            this.labelTotalMwst.Text = "[Betrag Mwst]";
            // 
            // labelTotalNetto
            // 
            this.labelTotalNetto.Appearance.Options.UseTextOptions = true;
            this.labelTotalNetto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalNetto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalNetto.Location = new System.Drawing.Point(41, 3);
            this.labelTotalNetto.Name = "labelTotalNetto";
            this.labelTotalNetto.Size = new System.Drawing.Size(159, 13);
            this.labelTotalNetto.TabIndex = 2;
            this.labelTotalNetto.Text = "[Betrag Netto]";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Betrag";
            // 
            // labelMainBezeichnung
            // 
            this.labelMainBezeichnung.AutoEllipsis = true;
            this.labelMainBezeichnung.LinkedEditControl = null;
            this.labelMainBezeichnung.Location = new System.Drawing.Point(390, 37);
            this.labelMainBezeichnung.Name = "labelMainBezeichnung";
            this.labelMainBezeichnung.Size = new System.Drawing.Size(105, 13);
            this.labelMainBezeichnung.TabIndex = 0;
            this.labelMainBezeichnung.Text = "Bezeichnung";
            // 
            // textEditMainBezeichnung
            // 
            this.textEditMainBezeichnung.Location = new System.Drawing.Point(507, 34);
            this.textEditMainBezeichnung.MenuManager = this.ribbon;
            this.textEditMainBezeichnung.Name = "textEditMainBezeichnung";
            this.textEditMainBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMainBezeichnung.Size = new System.Drawing.Size(263, 20);
            this.textEditMainBezeichnung.TabIndex = 13;
            this.textEditMainBezeichnung.Validation.Mandatory = false;
            this.textEditMainBezeichnung.Value = null;
            // 
            // textEditCurrencyRate
            // 
            this.textEditCurrencyRate.Location = new System.Drawing.Point(622, 138);
            this.textEditCurrencyRate.MenuManager = this.ribbon;
            this.textEditCurrencyRate.Name = "textEditCurrencyRate";
            this.textEditCurrencyRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditCurrencyRate.Properties.Mask.EditMask = "n8";
            this.textEditCurrencyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCurrencyRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCurrencyRate.Size = new System.Drawing.Size(114, 20);
            this.textEditCurrencyRate.TabIndex = 20;
            this.textEditCurrencyRate.Validation.Mandatory = false;
            this.textEditCurrencyRate.Value = null;
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.DisplayFormat = "[ISO]";
            this.comboBoxCurrency.DisplayLabel = null;
            this.comboBoxCurrency.DisplayLabelFormat = "";
            this.comboBoxCurrency.Filter = null;
            this.comboBoxCurrency.InactiveProperty = null;
            this.comboBoxCurrency.LinkedLabel = null;
            this.comboBoxCurrency.Location = new System.Drawing.Point(507, 138);
            this.comboBoxCurrency.MenuManager = this.ribbon;
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCurrency.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCurrency.Repository = null;
            this.comboBoxCurrency.Size = new System.Drawing.Size(77, 20);
            this.comboBoxCurrency.TabIndex = 19;
            this.comboBoxCurrency.UseGlobalStyleController = false;
            this.comboBoxCurrency.Validation.Mandatory = true;
            this.comboBoxCurrency.Value = null;
            // 
            // TextpositionDatamanager
            // 
            this.TextpositionDatamanager.DetailDataContainer = this.detailTreeListPositions;
            this.TextpositionDatamanager.Filter = null;
            this.TextpositionDatamanager.FirstEditControl = this.rtfEditTextposition;
            this.TextpositionDatamanager.Parent = null;
            this.TextpositionDatamanager.Repository = null;
            this.TextpositionDatamanager.Attach(this.rtfEditTextposition);
            // 
            // barButtonItemNewFromInvoice
            // 
            this.barButtonItemNewFromInvoice.Caption = "Neu aus Rechnung ...";
            this.barButtonItemNewFromInvoice.Id = 19;
            this.barButtonItemNewFromInvoice.Name = "barButtonItemNewFromInvoice";
            // 
            // popupMenuNew
            // 
            this.popupMenuNew.ItemLinks.Add(this.barButtonItemNewFromInvoice);
            this.popupMenuNew.Name = "popupMenuNew";
            this.popupMenuNew.Ribbon = this.ribbon;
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
            // navBarItemCalculatePositions
            // 
            this.navBarItemCalculatePositions.Caption = "Positionen kalkulieren...";
            this.navBarItemCalculatePositions.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCalculatePositions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCalculatePositions.ImageOptions.SvgImage")));
            this.navBarItemCalculatePositions.Name = "navBarItemCalculatePositions";
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            // 
            // navBarItemCalculateShippingCosts
            // 
            this.navBarItemCalculateShippingCosts.Caption = "Transport-/Versandkosten...";
            this.navBarItemCalculateShippingCosts.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCalculateShippingCosts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCalculateShippingCosts.ImageOptions.SvgImage")));
            this.navBarItemCalculateShippingCosts.Name = "navBarItemCalculateShippingCosts";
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
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.tablePanel1.SetColumn(this.labelTotalNetto, 1);
            this.tablePanel1.SetRow(this.labelTotalNetto, 0);
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.tablePanel1.SetRow(this.labelControl3, 1);
            this.tablePanel1.SetColumn(this.labelTotalBrutto, 1);
            this.tablePanel1.SetRow(this.labelTotalBrutto, 2);
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.tablePanel1.SetRow(this.labelControl2, 2);
            this.tablePanel1.SetColumn(this.labelTotalMwst, 1);
            this.tablePanel1.SetRow(this.labelTotalMwst, 1);
            // 
            // ProposalDatamanager
            // 
            this.ProposalDatamanager.Filter = null;
            this.ProposalDatamanager.FirstEditControl = this.spinEditCustomerNr;
            this.PositionDatamanager.FirstEditControl = this.spinEditOfferPosArtikelNr;
            this.StructureDatamanager.FirstEditControl = this.memoEditOfferStructTitel;
            this.ProposalDatamanager.Repository = null;
            // 
            // navBarControlMain: actions, totals and the data-state info
            // 
            this.navBarControlMain.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControlMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
                        this.navBarGroupAktionen,
                        this.navBarGroupTotal,
                        this.navBarGroupDataStateInfo});
            this.navBarControlMain.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
                        this.navBarItemCreateOrder,
                        this.navBarItemCreateInvoice,
                        this.navBarSeparatorItem1,
                        this.navBarItemCalculatePositions,
                        this.navBarItemCalculateShippingCosts});
            this.navBarGroupAktionen.Caption = "Aktionen";
            this.navBarGroupAktionen.Expanded = true;
            this.navBarGroupAktionen.Name = "navBarGroupAktionen";
            this.navBarGroupAktionen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateOrder),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateInvoice),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCalculatePositions),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCalculateShippingCosts)});
            this.navBarItemCreateOrder.Caption = "Auftrag erstellen";
            this.navBarItemCreateOrder.Name = "navBarItemCreateOrder";
            this.navBarItemCreateInvoice.Caption = "Rechnung erstellen";
            this.navBarItemCreateInvoice.Name = "navBarItemCreateInvoice";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarGroupTotal.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroupTotal.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupControlContainer2.Controls.Add(this.tablePanel1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(203, 75);
            this.navBarGroupControlContainer1.Controls.Add(this.labelInfoSteructDataManager);
            this.labelInfoSteructDataManager.Location = new System.Drawing.Point(3, 45);
            this.labelInfoSteructDataManager.Name = "labelInfoSteructDataManager";
            // 
            // xtraTabPageMain: customer, prospect and offer data side by side
            // 
            this.xtraTabPageMain.Controls.Add(this.xtraScrollableControl2);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Controls.Add(this.panelOffertdaten);
            this.xtraScrollableControl2.Controls.Add(this.panelInteressent);
            this.xtraScrollableControl2.Controls.Add(this.panelOffertkunde);
            this.panelOffertkunde.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOffertkunde.Width = 420;
            this.panelInteressent.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInteressent.Width = 360;
            this.panelOffertdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOffertdaten.Name = "panelOffertdaten";
            this.panelOffertdaten.Controls.Add(this.groupControlOffertDaten);
            this.groupControlOffertDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlOffertDaten.Name = "groupControlOffertDaten";
            this.groupControlOffertDaten.Text = "Offertdaten";
            this.groupControlOffertDaten.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.labelMainBezeichnung, this.textEditMainBezeichnung,
                        this.labelMainFirma, this.comboBoxEditMainFirma,
                        this.labelMainOfferteDatum, this.dateEditMainOffertDatum,
                        this.label1, this.textEditMainGueltigkeitTage,
                        this.labelMainGueltigBis, this.dateEditMainGueltigBis,
                        this.labelMainZahlungskondition, this.comboBoxEditMainZahlungskondition,
                        this.labelMainMwstCode, this.comboBoxEditMainMwstCode,
                        this.label12, this.comboBoxCurrency,
                        this.labelCurrencyRate, this.textEditCurrencyRate,
                        this.labelMainIhrZeichen, this.textEditMainIhrZeichen,
                        this.labelUnserZeichen, this.textEditMainUnserZeichen,
                        this.labelMainReferenz, this.textEditMainReferenz,
                        this.labelMainLieferdatum, this.dateEditMainLieferdatum,
                        this.labelMainLieferart, this.comboBoxEditMainLieferart,
                        this.labelMainLieferbemerkungen, this.memoEditMainLieferbemerkungen,
                        this.checkEditMainInactive});
            this.labelMainOfferteDatum.Location = new System.Drawing.Point(5, 63);
            this.labelMainOfferteDatum.Text = "Datum";
            this.dateEditMainOffertDatum.Location = new System.Drawing.Point(116, 60);
            this.dateEditMainOffertDatum.Name = "dateEditMainOffertDatum";
            this.dateEditMainOffertDatum.Size = new System.Drawing.Size(100, 20);
            this.dateEditMainOffertDatum.Validation.Mandatory = true;
            this.checkEditMainInactive.Name = "checkEditMainInactive";
            this.checkEditMainInactive.Properties.Caption = "Inaktiv";
            // 
            // xtraTabPageDiscount_Mwst: discounts above, VAT summary below
            // 
            this.xtraTabPageDiscount_Mwst.Controls.Add(this.groupControl2);
            this.xtraTabPageDiscount_Mwst.Controls.Add(this.groupControl1);
            this.groupControl1.Controls.Add(this.discountControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(809, 245);
            this.groupControl1.Text = "Rabatte";
            this.discountControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.discountControl.Name = "discountControl";
            this.groupControl2.Controls.Add(this.gridControlMainMwst);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "MWST";
            this.gridControlMainMwst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMainMwst.MainView = this.gridViewOfferMwstSummary;
            this.gridControlMainMwst.Name = "gridControlMainMwst";
            this.gridControlMainMwst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.gridViewOfferMwstSummary});
            this.gridViewOfferMwstSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colMwstSatzBezeichnung,
                        this.colMwstSatz,
                        this.colNetto,
                        this.colMwst,
                        this.colBrutto});
            this.gridViewOfferMwstSummary.GridControl = this.gridControlMainMwst;
            this.gridViewOfferMwstSummary.Name = "gridViewOfferMwstSummary";
            this.gridViewOfferMwstSummary.OptionsBehavior.Editable = false;
            this.gridViewOfferMwstSummary.OptionsView.ShowFooter = true;
            this.gridViewOfferMwstSummary.OptionsView.ShowGroupPanel = false;
            // 
            // "new from order" in the new-button menu
            // 
            this.barButtonItemNewFromOrder.Caption = "Neu aus Auftrag ...";
            this.barButtonItemNewFromOrder.Name = "barButtonItemNewFromOrder";
            this.popupMenuNew.ItemLinks.Add(this.barButtonItemNewFromOrder);
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                        this.barButtonItemNewFromInvoice,
                        this.barButtonItemNewFromOrder});
            InitializeComponentOfferDataAndProspect();
            InitializeComponentPositionsTab();
            InitializeComponentPositionDetailTabs();
            // 
            // the search boxes, as in the order view
            // 
            this.spinEditDataNavigator1.DataManager = this.ProposalDatamanager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator2.DataManager = this.ProposalDatamanager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainBezeichnung;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            // 
            // OfferEditView
            // 
            this.Controls.Add(this.splitContainerContent);
            this.Controls.Add(this.panelNavigation);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.DataManager = this.ProposalDatamanager;
            this.Name = "OfferEditView";
            this.Text = "Offerte";
            // As in the order and invoice views: the content ends frontmost, so it docks last and
            // fills the space the ribbon, header and navigation leave.
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.panelNavigation, 0);
            this.Controls.SetChildIndex(this.splitContainerContent, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
