/*
 * Edits one price record (a valid-from date and the price with and without tax) as a detail view
 * under a parent data manager. When the control loads, Init takes the repository from the parent's
 * session, attaches and binds the three editors, and subscribes to current-object changes. Each
 * change rebinds the editors while change tracking is suppressed. SetPriceEditMode chooses which
 * of the two price fields the user edits, and Dispose removes the subscription.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Xpo;
using Lorsanix.Data.Contracts.ProductMgmt;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    public partial class ArticlePriceDetailView : XtraUserControl, IDetailControl
    {
        /// <summary>
        /// Resolved in Init from the parent's session and also handed to DataManager as its
        /// repository.
        /// </summary>
        private IProductRateRepository business;
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        public ArticlePriceDetailView()
        {
            InitializeComponent();
        }

        #region IBindingSource Members

        /// <summary>
        /// Hides the inherited WinForms BindingContext with this control's own binding context, and
        /// keeps it out of the property grid.
        /// </summary>
        [Browsable(false)]
        public new Lorsanix.Framework.UI.WinForms.BindingContext BindingContext
        {
            get { return this.bindingContext; }
        }

        #endregion

        private void RegisterEvents()
        {
            this.DataManager.CurrentObjectChanged += this.Datamanager_CurrentObjectChanged;
        }

        private void UnregisterEvents()
        {
            this.DataManager.CurrentObjectChanged -= this.Datamanager_CurrentObjectChanged;
        }

        private void RegisterUserEvents()
        {
            // intentionally left blank
        }

        private void UnregisterUserEvents()
        {
            // intentionally left blank
        }

        #region CRUD

        private void Init()
        {
            // In the designer the Parent is null, as InitializeComponent sets it, so reading
            // Repository from it would throw; the method returns first.
            if (this.DesignMode == true)
                return;

            // The parent manager must be an XpoDataManager; the detail repository is created on
            // its session, so both work on the same session.
            this.business = IoC.Resolve<IProductRateRepository>(((XpoDataManager)this.DataManager.Parent).Repository.Session);
            this.DataManager.Repository = this.business;

            AttachControlsToDataManager();

            InitDataBindings();
            RegisterEvents();

            this.DataManager.RequestDeleteMessage += (sender, e) =>
                { e.Data = "Wollen Sie den Preis unwiderruflich löschen?"; };

            // Reset comes last, after the editors are attached and bound and the handler is
            // registered, so any current-object change it raises finds them ready.
            this.DataManager.Reset();
        }

        private void InitDataBindings()
        {
            this.BindingContext.Add(this.dateEditGueltigAb, "EditValue", Lorsanix.Business.Entities.ProductMgmt.Produktansatz.Fields.GueltigAb);
            this.BindingContext.Add(this.textEditPriceExclusiveTax, "EditValue", Lorsanix.Business.Entities.ProductMgmt.Produktansatz.Fields.AnsatzExklusiv);
            this.BindingContext.Add(this.textEditPriceInclusiveTax, "EditValue", Lorsanix.Business.Entities.ProductMgmt.Produktansatz.Fields.AnsatzInklusiv);
        }

        private void AttachControlsToDataManager()
        {
            this.DataManager.Attach(this.dateEditGueltigAb);
            this.DataManager.Attach(this.textEditPriceExclusiveTax);
            this.DataManager.Attach(this.textEditPriceInclusiveTax);
        }

        /// <summary>
        /// Change tracking is suppressed while the business object is swapped, so loading its
        /// values into the editors is not seen as a user edit. The finally block resumes tracking
        /// even if the assignment throws. A null object leaves the previous binding in place.
        /// </summary>
        private void SetDataBindings(BusinessEntity businessObject)
        {
            try
            {
                UnregisterUserEvents();
                this.DataManager.SuppressAnyChange();
                if (businessObject != null)
                {
                    this.BindingContext.BusinessObject = businessObject;
                }
            }
            finally
            {
                this.DataManager.ResumeAnyChange();
                RegisterUserEvents();
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Init();
            // Runs after Init, ordering the tab stops from top to bottom.
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.TopDown);
        }

        /// <summary>
        /// Exactly one price field is shown, editable and mandatory, and the other is hidden,
        /// read-only and optional; for example, true shows the inclusive field and requires it,
        /// while the exclusive field is hidden.
        /// </summary>
        internal void SetPriceEditMode(bool includingTax)
        {
            if (includingTax)
            {
                this.layoutControlItemPriceInclusiveTax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.textEditPriceInclusiveTax.ReadOnly = false;
                this.textEditPriceInclusiveTax.Validation.Mandatory = true;
                this.layoutControlItemPriceExclusiveTax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.textEditPriceExclusiveTax.ReadOnly = true;
                this.textEditPriceExclusiveTax.Validation.Mandatory = false;
            }
            else
            {
                this.layoutControlItemPriceInclusiveTax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.textEditPriceInclusiveTax.ReadOnly = true;
                this.textEditPriceInclusiveTax.Validation.Mandatory = false;
                this.layoutControlItemPriceExclusiveTax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.textEditPriceExclusiveTax.ReadOnly = false;
                this.textEditPriceExclusiveTax.Validation.Mandatory = true;
            }
        }

        #region EventHandler

        private void Datamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // The "as" cast turns a non-BusinessEntity into null, which SetDataBindings then
            // ignores.
            SetDataBindings(e.BusinessObject as BusinessEntity);
        }

        public XpoDetailDataManager DataManager
        {
            get { return xpoDetailDataManager; }
        }

        public Control Control
        {
            get { return this; }
        }
        #endregion

        #region IDisposable Members

        private bool disposed;

        /// <summary>
        /// The disposed flag stops a second call from unsubscribing again; events are unsubscribed
        /// only when disposing, and base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                    UnregisterEvents();


                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                this.disposed = true;
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
