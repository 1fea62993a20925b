using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;

using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using CheckEdit = Lorsanix.Framework.UI.WinForms.Controls.CheckEdit;
using LayoutControl = Lorsanix.Framework.UI.WinForms.Controls.LayoutControl;
using MemoEdit = Lorsanix.Framework.UI.WinForms.Controls.MemoEdit;
using RadioGroup = Lorsanix.Framework.UI.WinForms.Controls.RadioGroup;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Frame of the plain master-data edit views: the records of the table in a navigator on the
    /// left, one editor per property of the entity on the right. Data manager, bindings, mandatory
    /// fields, translations and commands are wired as in CompanyEditView and TaxEditView: the
    /// editors are attached to the data manager and bound through a binding context, and the form's
    /// own commands save, undo, delete and copy through the repository.
    /// </summary>
    public class MasterDataEditView : FormXpoRibbonData
    {
        private System.ComponentModel.IContainer components;
        protected XpoMasterDetailDataManager xpoDataManager;
        private TranslationManager translationManager;
        private SplitContainerControl splitContainerMain;
        private TreeListDataNavigator2 treeListDataNavigatorMain;
        protected LayoutControl layoutControlMain;

        protected BindingContext bindingContext = new BindingContext();

        /// <summary>
        /// The data manager and binding context the editors added next join: the record's, or a
        /// detail's for the editors of its rows (ReminderProcedureEditView).
        /// </summary>
        protected XpoDataManager editorDataManager;
        protected BindingContext editorBindingContext;

        /// <summary>
        /// Lookups get their repository once the view's session exists (see Init).
        /// </summary>
        private readonly List<Action> sessionSetups = new List<Action>();

        public MasterDataEditView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xpoDataManager = new XpoMasterDetailDataManager(this.components);
            this.translationManager = new TranslationManager(this.components);
            this.splitContainerMain = new SplitContainerControl();
            this.treeListDataNavigatorMain = new TreeListDataNavigator2();
            this.layoutControlMain = new LayoutControl();
            this.SuspendLayout();

            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.Dock = DockStyle.Fill;
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;

            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";

            this.splitContainerMain.Dock = DockStyle.Fill;
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel2.Controls.Add(this.layoutControlMain);
            this.splitContainerMain.SplitterPosition = 181;

            this.translationManager.DataManager = this.xpoDataManager;

            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.Visible = false;
            this.linkLabelSearch2.Visible = false;

            this.ClientSize = new System.Drawing.Size(812, 600);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            this.DataManager = this.xpoDataManager;
            this.editorDataManager = this.xpoDataManager;
            this.editorBindingContext = this.bindingContext;
            this.ResumeLayout(false);
        }

        #region Editors

        protected TextEdit AddTextEdit(string caption, OperandProperty property, bool mandatory = false, bool translate = false)
        {
            var edit = new TextEdit();
            edit.Validation.Mandatory = mandatory;
            this.translationManager.SetTranslate(edit, translate);
            return this.AddEditor(caption, edit, "EditValue", property);
        }

        /// <summary>
        /// A numeric field; the mask follows the designer's ("d0" whole numbers, "f2" amounts).
        /// </summary>
        protected TextEdit AddNumberEdit(string caption, OperandProperty property, bool mandatory = false, string editMask = "d0")
        {
            var edit = new TextEdit();
            edit.Properties.Mask.EditMask = editMask;
            edit.Properties.Mask.MaskType = MaskType.Numeric;
            edit.Properties.Mask.UseMaskAsDisplayFormat = true;
            edit.StyleMode = StyleMode.Number;
            edit.Validation.Mandatory = mandatory;
            return this.AddEditor(caption, edit, "EditValue", property);
        }

        protected MemoEdit AddMemoEdit(string caption, OperandProperty property, bool translate = false)
        {
            var edit = new MemoEdit();
            edit.Height = 60;
            this.translationManager.SetTranslate(edit, translate);
            return this.AddEditor(caption, edit, "EditValue", property);
        }

        protected CheckEdit AddCheckEdit(string caption, OperandProperty property)
        {
            var edit = new CheckEdit();
            edit.Properties.Caption = caption;
            return this.AddEditor(String.Empty, edit, "EditValue", property);
        }

        /// <summary>
        /// A reference to another entity, chosen from the rows of its repository.
        /// </summary>
        protected ComboBoxEditDataSelector AddLookup<TRepository>(string caption, OperandProperty property, string displayFormat, bool mandatory = false)
            where TRepository : IRepository
        {
            var edit = new ComboBoxEditDataSelector();
            edit.DisplayFormat = displayFormat;
            edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            edit.Validation.Mandatory = mandatory;
            this.sessionSetups.Add(() =>
            {
                edit.Repository = IoC.Resolve<TRepository>(this.Session);
                edit.Fill();
            });
            return this.AddEditor(caption, edit, "Value", property);
        }

        /// <summary>
        /// An enum value, one radio button per member.
        /// </summary>
        protected RadioGroup AddEnumEdit(string caption, OperandProperty property, Type enumType)
        {
            var edit = new RadioGroup();
            foreach (var value in Enum.GetValues(enumType))
            {
                edit.Properties.Items.Add(new RadioGroupItem(value, value.ToString()));
            }
            edit.Height = 24 * edit.Properties.Items.Count;
            return this.AddEditor(caption, edit, "EditValue", property);
        }

        protected T AddEditor<T>(string caption, T edit, string controlProperty, OperandProperty property)
            where T : Control, IXpoEditable
        {
            edit.Name = "edit" + property.PropertyName;
            var item = this.layoutControlMain.AddItem(caption, edit);
            item.TextVisible = !String.IsNullOrEmpty(caption);

            this.editorDataManager.Attach(edit);
            this.editorBindingContext.Add(edit, controlProperty, property);

            // The first editor is where a new record starts and what the search field looks for.
            if (this.xpoDataManager.FirstEditControl == null)
            {
                this.xpoDataManager.FirstEditControl = edit;
                this.spinEditDataNavigator1.LinkedEditField = edit;
                this.linkLabelSearch1.Text = caption;
                this.xpoDataManager.AddRequestTitleRefreshControl(edit);
            }
            return edit;
        }

        #endregion Editors

        /// <summary>
        /// Called by each view once its editors are added: names the view, opens its session,
        /// hands the repository to the data manager and registers the table for the search. The
        /// title pattern names fields as "[Nr], [Bezeichnung]"; the navigator shows the records by
        /// a criteria expression.
        /// </summary>
        protected void Init<TRepository>(string title, string titlePrefix, string titlePattern, string displayExpression, Func<Table> getTable, bool hasInactiveFlag = true)
            where TRepository : IRepository
        {
            this.Name = this.GetType().Name;
            this.Text = this.WindowTitle = title;
            this.TitlePrefix = titlePrefix;
            this.TitlePattern = titlePattern;
            this.ribbonPageGroupStandard.Text = titlePrefix.TrimEnd(':');
            this.treeListDataNavigatorMain.RootName = title;
            this.treeListDataNavigatorMain.DisplayExpression = displayExpression;
            this.treeListDataNavigatorMain.InactiveProperty = hasInactiveFlag ? "[Inactive]" : null;

            // load colors etc...
            this.ProcessControls();

            // session
            this.Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            // persist manager
            this.DataManager.Repository = IoC.Resolve<TRepository>(this.Session);
            this.sessionSetups.ForEach(setup => setup());

            this.RegisterSplitContainerPositionSave(this.splitContainerMain);

            if (getTable != null)
            {
                this.RegisterSelectionController(getTable, null, null);
            }

            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.EditFieldsOnly);
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            await this.treeListDataNavigatorMain.FillAsync();
        }

        protected override void SetDataBindingsCore()
        {
            var businessObject = this.DataManager.CurrentObject;
            if (businessObject != null)
            {
                this.bindingContext.BusinessObject = businessObject;
            }
        }

        protected override void RemoveDataBindingsCore()
        {
            this.bindingContext.BusinessObject = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
