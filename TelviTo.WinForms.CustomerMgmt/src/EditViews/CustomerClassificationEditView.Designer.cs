using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerClassificationEditView
    {
        /// <summary>
        /// The view's controls in their plainest form: the classifications in a navigator on the
        /// left; on the right the classification's fields, its element tree, the customer
        /// selection, the customers of the focused element and the info panel of the focused
        /// customer. The element and customer commands sit in a ribbon group and in popup menus,
        /// the customer list options in a tool bar above the selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.textEditNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditIsDefault = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.checkEditInactive = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.checkEditAllowMultipleAssociations = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.treeListClassificationElements = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridControlCustomerSelection = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomerSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlClassifiedCustomers = new DevExpress.XtraGrid.GridControl();
            this.gridViewClassifiedCustomers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.customerClassificationInfo = new CustomerClassificationInfo();
            this.lookUpEditLayout = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barCheckItemShowInactiveCustomers = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowOnlyNonClassifiedCustomers = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemAddClassificationElement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddRootClassificationElement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditClassificationElement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteClassificationElement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowClassificationAssistant = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemoveCustomers = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroupClassificationElements = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.popupMenuClassificationElements = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuAddRootClassificationElement = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuAddCustomers = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuRemoveCustomers = new DevExpress.XtraBars.PopupMenu(this.components);
            this.SuspendLayout();

            // navigator of the classifications
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.Dock = DockStyle.Fill;
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.RootName = "Kundenklassierungen";
            this.treeListDataNavigatorMain.DisplayExpression = "ToStr([Nr]) + ' - ' + [Bezeichnung]";
            this.treeListDataNavigatorMain.InactiveProperty = "[Inaktiv]";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;

            // fields of the classification
            this.textEditNr.Name = "textEditNr";
            this.textEditNr.Validation.Mandatory = true;
            this.textEditName.Name = "textEditName";
            this.textEditName.Validation.Mandatory = true;
            this.checkEditIsDefault.Name = "checkEditIsDefault";
            this.checkEditIsDefault.Properties.Caption = "Standard";
            this.checkEditInactive.Name = "checkEditInactive";
            this.checkEditInactive.Properties.Caption = "Inaktiv";
            this.checkEditAllowMultipleAssociations.Name = "checkEditAllowMultipleAssociations";
            this.checkEditAllowMultipleAssociations.Properties.Caption = "Mehrfachzuordnung";

            // element tree, bound to the classification's elements through Parent
            this.treeListColumn1.Caption = "Klassierungs-Element";
            this.treeListColumn1.FieldName = "KlassierungsElement";
            this.treeListColumn1.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListClassificationElements.Columns.Add(this.treeListColumn1);
            this.treeListClassificationElements.KeyFieldName = "Id";
            this.treeListClassificationElements.ParentFieldName = "Parent!Key";
            this.treeListClassificationElements.Name = "treeListClassificationElements";
            this.treeListClassificationElements.AllowDrop = true;
            this.treeListClassificationElements.OptionsBehavior.Editable = false;
            this.treeListClassificationElements.OptionsBehavior.PopulateServiceColumns = false;
            this.treeListClassificationElements.OptionsBehavior.AutoPopulateColumns = false;
            this.treeListClassificationElements.OptionsView.ShowColumns = false;
            this.treeListClassificationElements.OptionsView.ShowIndicator = false;

            // customer grids (columns come from the chosen customer table layout)
            this.gridControlCustomerSelection.MainView = this.gridViewCustomerSelection;
            this.gridControlCustomerSelection.Name = "gridControlCustomerSelection";
            this.gridControlCustomerSelection.AllowDrop = true;
            this.gridViewCustomerSelection.GridControl = this.gridControlCustomerSelection;
            this.gridViewCustomerSelection.Name = "gridViewCustomerSelection";
            this.gridViewCustomerSelection.OptionsBehavior.Editable = false;
            this.gridViewCustomerSelection.OptionsSelection.MultiSelect = true;
            this.gridControlClassifiedCustomers.MainView = this.gridViewClassifiedCustomers;
            this.gridControlClassifiedCustomers.Name = "gridControlClassifiedCustomers";
            this.gridControlClassifiedCustomers.AllowDrop = true;
            this.gridViewClassifiedCustomers.GridControl = this.gridControlClassifiedCustomers;
            this.gridViewClassifiedCustomers.Name = "gridViewClassifiedCustomers";
            this.gridViewClassifiedCustomers.OptionsBehavior.Editable = false;
            this.gridViewClassifiedCustomers.OptionsSelection.MultiSelect = true;

            this.customerClassificationInfo.Name = "customerClassificationInfo";
            this.lookUpEditLayout.Name = "lookUpEditLayout";
            this.lookUpEditLayout.Properties.DisplayMember = "Name";
            this.lookUpEditLayout.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Layout"));

            // tool bar of the customer selection
            this.barCheckItemShowInactiveCustomers.Caption = "Inaktive Kunden anzeigen";
            this.barCheckItemShowInactiveCustomers.Id = 1;
            this.barCheckItemShowOnlyNonClassifiedCustomers.Caption = "Nur nicht klassierte Kunden anzeigen";
            this.barCheckItemShowOnlyNonClassifiedCustomers.Checked = true;
            this.barCheckItemShowOnlyNonClassifiedCustomers.Id = 2;
            this.standaloneBarDockControl1.Dock = DockStyle.Top;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.bar2.BarName = "Kundenauswahl";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.AddItem(this.barCheckItemShowInactiveCustomers);
            this.bar2.AddItem(this.barCheckItemShowOnlyNonClassifiedCustomers);
            this.barManager1.Form = this;
            this.barManager1.Bars.Add(this.bar2);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barCheckItemShowInactiveCustomers,
                this.barCheckItemShowOnlyNonClassifiedCustomers});

            // element and customer commands in the ribbon and the popup menus
            this.barButtonItemAddClassificationElement.Caption = "Element hinzufügen";
            this.barButtonItemAddRootClassificationElement.Caption = "Hauptelement hinzufügen";
            this.barButtonItemEditClassificationElement.Caption = "Element bearbeiten";
            this.barButtonItemDeleteClassificationElement.Caption = "Element löschen";
            this.barButtonItemShowClassificationAssistant.Caption = "Klassierungs-Assistent";
            this.barButtonItemAddCustomers.Caption = "Kunden zur Klassierung hinzufügen";
            this.barButtonItemRemoveCustomers.Caption = "Kunden aus Klassierung entfernen";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItemAddClassificationElement,
                this.barButtonItemAddRootClassificationElement,
                this.barButtonItemEditClassificationElement,
                this.barButtonItemDeleteClassificationElement,
                this.barButtonItemShowClassificationAssistant,
                this.barButtonItemAddCustomers,
                this.barButtonItemRemoveCustomers});
            this.ribbonPageGroupClassificationElements.Name = "ribbonPageGroupClassificationElements";
            this.ribbonPageGroupClassificationElements.Text = "Klassierungs-Elemente";
            this.ribbonPageGroupClassificationElements.ItemLinks.Add(this.barButtonItemAddRootClassificationElement);
            this.ribbonPageGroupClassificationElements.ItemLinks.Add(this.barButtonItemAddClassificationElement);
            this.ribbonPageGroupClassificationElements.ItemLinks.Add(this.barButtonItemEditClassificationElement);
            this.ribbonPageGroupClassificationElements.ItemLinks.Add(this.barButtonItemDeleteClassificationElement);
            this.ribbonPageGroupClassificationElements.ItemLinks.Add(this.barButtonItemShowClassificationAssistant);
            this.ribbonPageHome.Groups.Add(this.ribbonPageGroupClassificationElements);
            this.popupMenuClassificationElements.Ribbon = this.ribbon;
            this.popupMenuClassificationElements.AddItem(this.barButtonItemAddClassificationElement);
            this.popupMenuClassificationElements.AddItem(this.barButtonItemEditClassificationElement);
            this.popupMenuClassificationElements.AddItem(this.barButtonItemDeleteClassificationElement);
            this.popupMenuAddRootClassificationElement.Ribbon = this.ribbon;
            this.popupMenuAddRootClassificationElement.AddItem(this.barButtonItemAddRootClassificationElement);
            this.popupMenuAddCustomers.Ribbon = this.ribbon;
            this.popupMenuAddCustomers.AddItem(this.barButtonItemAddCustomers);
            this.popupMenuRemoveCustomers.Ribbon = this.ribbon;
            this.popupMenuRemoveCustomers.AddItem(this.barButtonItemRemoveCustomers);

            // layout of the right side
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Nr", this.textEditNr);
            this.layoutControlMain.AddItem("Bezeichnung", this.textEditName);
            this.layoutControlMain.AddItem(string.Empty, this.checkEditIsDefault).TextVisible = false;
            this.layoutControlMain.AddItem(string.Empty, this.checkEditInactive).TextVisible = false;
            this.layoutControlMain.AddItem(string.Empty, this.checkEditAllowMultipleAssociations).TextVisible = false;
            this.layoutControlMain.AddItem("Klassierungs-Elemente", this.treeListClassificationElements);
            this.layoutControlMain.AddItem("Kunden-Layout", this.lookUpEditLayout);
            this.layoutControlMain.AddItem(string.Empty, this.standaloneBarDockControl1).TextVisible = false;
            this.layoutControlMain.AddItem("Kundenauswahl", this.gridControlCustomerSelection);
            this.layoutControlMain.AddItem("Klassierte Kunden", this.gridControlClassifiedCustomers);
            this.layoutControlMain.AddItem("Kunde", this.customerClassificationInfo);

            this.splitContainerControlMain.Dock = DockStyle.Fill;
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            this.splitContainerControlMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerControlMain.Panel2.Controls.Add(this.layoutControlMain);
            this.splitContainerControlMain.SplitterPosition = 220;

            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            this.linkLabelSearch1.Text = "Nr";
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.Visible = false;
            this.linkLabelSearch2.Visible = false;
            this.xpoDataManager.FirstEditControl = this.textEditNr;

            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.splitContainerControlMain);
            this.Controls.SetChildIndex(this.splitContainerControlMain, 0);
            this.DataManager = this.xpoDataManager;
            this.Name = "CustomerClassificationEditView";
            this.Text = this.WindowTitle = "Kundenklassierungen";
            this.TitlePrefix = "Klassierung:";
            this.TitlePattern = "[Nr] - [Bezeichnung]";
            this.ResumeLayout(false);
        }
    }
}
