/*
 * Runs the category editor: controls are built in code, then the constructor resolves a session
 * and repositories, attaches every editor to the data manager and maps each one to a Kategorie
 * field. The constructor order matters, because InitializeComponent creates the controls that
 * ProcessControls and Init work on, and the tab order is set last. The tree navigator is filled
 * asynchronously when the form loads. When the data manager moves to a category,
 * SetDataBindingsCore filters that category out of the parent list and points the binding context
 * at it, and RemoveDataBindingsCore clears it again.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using CheckEdit = Lorsanix.Framework.UI.WinForms.Controls.CheckEdit;
using LayoutControl = Lorsanix.Framework.UI.WinForms.Controls.LayoutControl;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;

namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    /// <summary>
    /// Product categories: the categories in a navigator on the left, one editor per property
    /// on the right (parent category, number, name, accounts, cost centre, VAT group, price
    /// entry mode); saved through the category repository, which numbers a new category.
    /// </summary>
    public class CategoryEditView : FormXpoRibbonData
    {
        private System.ComponentModel.IContainer components;
        private XpoDataManager xpoDataManager;
        private SplitContainerControl splitContainerMain;
        private TreeListDataNavigator2 treeListDataNavigatorMain;
        private LayoutControl layoutControlMain;
        private TextEdit textEditNr;
        private TextEdit textEditName;
        private ComboBoxEditDataSelector comboBoxEditParent;
        private ComboBoxEditDataSelector comboBoxEditMwstGruppe;
        private TextEdit textEditAufwandKonto;
        private TextEdit textEditErtragsKonto;
        private TextEdit textEditErtragminderungsKonto;
        private TextEdit textEditInventurKonto;
        private TextEdit textEditKostenstelle;
        private CheckEdit checkEditAnsaetzeInklusiv;
        /// <summary>
        /// Holds the current category between SetDataBindingsCore and RemoveDataBindingsCore and
        /// copies values between the editors and its fields.
        /// </summary>
        private readonly BindingContext bindingContext = new BindingContext();

        public CategoryEditView()
        {
            InitializeComponent();
            ProcessControls();
            Init();
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.EditFieldsOnly);
        }

        /// <summary>
        /// Builds the layout in code; the navigator shows each category as its number cast to an
        /// integer, a dash and its name, so number 12 named Tools reads as 12 - Tools. Only the
        /// first spin navigator is used, linked to the number field, and the second one is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xpoDataManager = new XpoDataManager(this.components);
            this.splitContainerMain = new SplitContainerControl();
            this.treeListDataNavigatorMain = new TreeListDataNavigator2();
            this.layoutControlMain = new LayoutControl();
            this.textEditNr = new TextEdit { Name = "textEditNr" };
            this.textEditName = new TextEdit { Name = "textEditName" };
            this.comboBoxEditParent = new ComboBoxEditDataSelector { Name = "comboBoxEditParent", DisplayFormat = "[Nr!f0] - [Name]" };
            this.comboBoxEditMwstGruppe = new ComboBoxEditDataSelector { Name = "comboBoxEditMwstGruppe", DisplayFormat = "[Bezeichnung1]" };
            this.textEditAufwandKonto = new TextEdit { Name = "textEditAufwandKonto" };
            this.textEditErtragsKonto = new TextEdit { Name = "textEditErtragsKonto" };
            this.textEditErtragminderungsKonto = new TextEdit { Name = "textEditErtragminderungsKonto" };
            this.textEditInventurKonto = new TextEdit { Name = "textEditInventurKonto" };
            this.textEditKostenstelle = new TextEdit { Name = "textEditKostenstelle" };
            this.checkEditAnsaetzeInklusiv = new CheckEdit { Name = "checkEditAnsaetzeInklusiv" };
            this.SuspendLayout();

            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.Dock = DockStyle.Fill;
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.RootName = "Kategorien";
            this.treeListDataNavigatorMain.DisplayExpression = "ToStr(ToInt([Nr])) + ' - ' + [Name]";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;

            this.textEditNr.Properties.Mask.EditMask = "d0";
            this.textEditNr.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditNr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditNr.StyleMode = StyleMode.Number;
            this.textEditNr.Validation.Mandatory = true;
            this.textEditName.Validation.Mandatory = true;
            this.comboBoxEditParent.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditMwstGruppe.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditMwstGruppe.Validation.Mandatory = true;
            this.checkEditAnsaetzeInklusiv.Properties.Caption = "Preise inkl. MWST erfassen";

            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Nr", this.textEditNr);
            this.layoutControlMain.AddItem("Name", this.textEditName);
            this.layoutControlMain.AddItem("Oberkategorie", this.comboBoxEditParent);
            this.layoutControlMain.AddItem("MWST-Gruppe", this.comboBoxEditMwstGruppe);
            this.layoutControlMain.AddItem(string.Empty, this.checkEditAnsaetzeInklusiv).TextVisible = false;
            this.layoutControlMain.AddItem("Aufwandkonto", this.textEditAufwandKonto);
            this.layoutControlMain.AddItem("Ertragskonto", this.textEditErtragsKonto);
            this.layoutControlMain.AddItem("Ertragsminderungskonto", this.textEditErtragminderungsKonto);
            this.layoutControlMain.AddItem("Inventurkonto", this.textEditInventurKonto);
            this.layoutControlMain.AddItem("Kostenstelle", this.textEditKostenstelle);

            this.splitContainerMain.Dock = DockStyle.Fill;
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel2.Controls.Add(this.layoutControlMain);
            this.splitContainerMain.SplitterPosition = 181;

            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            this.linkLabelSearch1.Text = "Nr";
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.Visible = false;
            this.linkLabelSearch2.Visible = false;
            this.xpoDataManager.FirstEditControl = this.textEditNr;

            this.ClientSize = new System.Drawing.Size(812, 600);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            this.DataManager = this.xpoDataManager;
            this.Name = "CategoryEditView";
            this.Text = this.WindowTitle = "Kategorien - Stammdaten";
            this.TitlePrefix = "Kategorie:";
            this.TitlePattern = "[Nr] - [Name]";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form and the parent list each resolve their own category repository on the same
        /// Session; the parent list is not filled here, because its filter depends on the current
        /// category.
        /// </summary>
        private void Init()
        {
            Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            DataManager.Repository = IoC.Resolve<IProductCategoryRepository>(Session);
            comboBoxEditParent.Repository = IoC.Resolve<IProductCategoryRepository>(Session);
            comboBoxEditMwstGruppe.Repository = IoC.Resolve<ITaxGroupRepository>(Session);
            comboBoxEditMwstGruppe.Fill();

            // Every editor in this array must implement IXpoEditable, or the cast throws.
            foreach (var edit in new BaseEdit[] { textEditNr, textEditName, comboBoxEditParent, comboBoxEditMwstGruppe, checkEditAnsaetzeInklusiv, textEditAufwandKonto, textEditErtragsKonto, textEditErtragminderungsKonto, textEditInventurKonto, textEditKostenstelle })
            {
                xpoDataManager.Attach((IXpoEditable)edit);
            }
            // Text and check editors bind EditValue, while the two selectors bind Value, the
            // selected object.
            bindingContext.Add(textEditNr, "EditValue", Kategorie.Fields.Nr);
            bindingContext.Add(textEditName, "EditValue", Kategorie.Fields.Name);
            bindingContext.Add(comboBoxEditParent, "Value", Kategorie.Fields.Parent);
            bindingContext.Add(comboBoxEditMwstGruppe, "Value", Kategorie.Fields.MwstGruppe);
            bindingContext.Add(checkEditAnsaetzeInklusiv, "EditValue", Kategorie.Fields.AnsaetzeInklusiv);
            bindingContext.Add(textEditAufwandKonto, "EditValue", Kategorie.Fields.AufwandKonto);
            bindingContext.Add(textEditErtragsKonto, "EditValue", Kategorie.Fields.ErtragsKonto);
            bindingContext.Add(textEditErtragminderungsKonto, "EditValue", Kategorie.Fields.ErtragminderungsKonto);
            bindingContext.Add(textEditInventurKonto, "EditValue", Kategorie.Fields.InventurKonto);
            bindingContext.Add(textEditKostenstelle, "EditValue", Kategorie.Fields.Kostenstelle);

            RegisterSplitContainerPositionSave(splitContainerMain);
            var blList = IoC.Resolve<ITableRepository>(Session);
            this.RegisterSelectionController(() => blList.GetCategoryTable());
            xpoDataManager.AddRequestTitleRefreshControl(textEditNr);
            xpoDataManager.AddRequestTitleRefreshControl(textEditName);
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The tree is filled after base load handling, and the await lets OnLoad return before
            // the fill completes.
            await treeListDataNavigatorMain.FillAsync();
        }

        protected override void SetDataBindingsCore()
        {
            // With no current object, or one that is not a Kategorie, the bindings are left
            // untouched.
            var category = DataManager.CurrentObject as Kategorie;
            if (category != null)
            {
                // A category cannot be its own parent.
                comboBoxEditParent.Filter = Kategorie.Fields.Id != category.Id;
                // Refilled on every move so the excluded id follows the current category; on
                // category 7 the list offers every category except 7.
                comboBoxEditParent.Fill();
                bindingContext.BusinessObject = category;
            }
        }

        protected override void RemoveDataBindingsCore()
        {
            // Clearing the business object detaches the editors from the last category.
            bindingContext.BusinessObject = null;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the data manager, which InitializeComponent created with it, so
            // disposing the container releases the data manager too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
