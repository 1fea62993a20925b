/*
 * Shows one dunning position as a detail of a master view: the check box is the only editable
 * field, while amount and due date are read only. On load, Init gives the detail data manager a
 * reminder item repository on the parent data manager's session. It then attaches the three
 * editors, binds them through its own binding context to the position's fields and resets the
 * manager. From then on, each change of the manager's current object rebinds the context to the
 * new entity, with change handling suppressed while that happens. Dispose unhooks the handler and
 * disposes the components container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using CheckEdit = Lorsanix.Framework.UI.WinForms.Controls.CheckEdit;
using DateEdit = Lorsanix.Framework.UI.WinForms.Controls.DateEdit;
using LayoutControl = Lorsanix.Framework.UI.WinForms.Controls.LayoutControl;
using MemoEdit = Lorsanix.Framework.UI.WinForms.Controls.MemoEdit;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Dunning
{
    /// <summary>
    /// Mahnlauf - detail of a dunning position (Mahnposition): whether the invoice is dunned is
    /// edited, the dunned amount and the due date of the invoice are shown.
    /// </summary>
    public class DunningPositionDetailControl : XtraUserControl, IDetailControl
    {
        private IContainer components;
        private XpoDetailDataManager xpoDetailDataManager;
        private LayoutControl layoutControlMain;
        private CheckEdit checkEditAktiv;
        private TextEdit textEditMahnbetrag;
        private DateEdit dateEditVerfallDatum;
        /// <summary>
        /// Own binding context that maps editor EditValues to entity fields; the BindingContext
        /// property below exposes it in place of the WinForms one.
        /// </summary>
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        public DunningPositionDetailControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.xpoDetailDataManager = new XpoDetailDataManager(this.components);
            this.layoutControlMain = new LayoutControl();
            this.checkEditAktiv = new CheckEdit();
            this.textEditMahnbetrag = new TextEdit();
            this.dateEditVerfallDatum = new DateEdit();
            this.SuspendLayout();

            this.checkEditAktiv.Name = "checkEditAktiv";
            this.checkEditAktiv.Properties.Caption = "Mahnen";
            this.textEditMahnbetrag.Name = "textEditMahnbetrag";
            this.textEditMahnbetrag.Properties.Mask.EditMask = "n2";
            this.textEditMahnbetrag.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditMahnbetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMahnbetrag.StyleMode = StyleMode.Number;
            this.textEditMahnbetrag.ReadOnly = true;
            this.dateEditVerfallDatum.Name = "dateEditVerfallDatum";
            this.dateEditVerfallDatum.ReadOnly = true;

            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Verfalldatum:", this.dateEditVerfallDatum);
            this.layoutControlMain.AddItem("Mahnbetrag:", this.textEditMahnbetrag);
            this.layoutControlMain.AddItem(string.Empty, this.checkEditAktiv).TextVisible = false;

            this.Controls.Add(this.layoutControlMain);
            this.Name = "DunningPositionDetailControl";
            this.Size = new System.Drawing.Size(500, 200);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hides Control.BindingContext with the framework's binding context; Browsable(false)
        /// keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public new Lorsanix.Framework.UI.WinForms.BindingContext BindingContext
        {
            get { return this.bindingContext; }
        }

        private void Init()
        {
            // In the designer nothing is wired: no repository is resolved and no editor is
            // attached or bound.
            if (this.DesignMode)
                return;

            // The dunning positions are edited in the session of the dunning run.
            this.DataManager.Repository = IoC.Resolve<IReminderItemRepository>(((IXpoSessionProvider)((XpoDataManager)this.DataManager.Parent).Repository).Session);

            // The editors are handed to the data manager before the bindings to the entity fields
            // are added.
            this.DataManager.Attach(this.checkEditAktiv);
            this.DataManager.Attach(this.textEditMahnbetrag);
            this.DataManager.Attach(this.dateEditVerfallDatum);

            this.BindingContext.Add(this.dateEditVerfallDatum, "EditValue", Mahnposition.Fields.VerfallDatum);
            this.BindingContext.Add(this.textEditMahnbetrag, "EditValue", Mahnposition.Fields.Mahnbetrag);
            this.BindingContext.Add(this.checkEditAktiv, "EditValue", Mahnposition.Fields.Aktiv);

            // Subscribed before Reset, so a current object raised by the reset is already bound by
            // the handler.
            this.DataManager.CurrentObjectChanged += this.DataManager_CurrentObjectChanged;
            this.DataManager.Reset();
        }

        /// <summary>
        /// Moves the binding context to the new current entity; a null or non-BusinessEntity object
        /// leaves the previously bound entity in place.
        /// </summary>
        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            try
            {
                // Pushing a new object's values into the editors is wrapped in SuppressAnyChange;
                // the finally block makes sure ResumeAnyChange runs even if binding throws, so the
                // pair stays balanced.
                this.DataManager.SuppressAnyChange();
                if (e.BusinessObject is BusinessEntity businessObject)
                {
                    this.BindingContext.BusinessObject = businessObject;
                }
            }
            finally
            {
                this.DataManager.ResumeAnyChange();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // DataManager.Parent is set by the master control after construction.
            Init();
        }

        public XpoDetailDataManager DataManager
        {
            get { return this.xpoDetailDataManager; }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// The components container owns the detail data manager, so disposing it also disposes the
        /// manager; the event is unhooked first so no rebinding runs during teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                this.components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
