/*
 * Builds a detail editor for one dunning: a mandatory date, an editable two-decimal fee, and a
 * read-only dunned total and formatted customer address. On load, Init points the detail data
 * manager at a reminder repository built on the parent data manager's XPO session, attaches the
 * four editors and binds each one's EditValue to a Mahnung field. Whenever the data manager's
 * current object changes, the handler hands it to the binding context with change tracking
 * suppressed. Init needs DataManager.Parent to be set already, and Dispose unhooks the handler
 * that Init registered.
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
    /// Mahnlauf - detail of a dunning (Mahnung): date and fees are edited, the customer address
    /// and the dunned amount are shown.
    /// </summary>
    public class DunningDetailControl : XtraUserControl, IDetailControl
    {
        private IContainer components;
        private XpoDetailDataManager xpoDetailDataManager;
        private LayoutControl layoutControlMain;
        private DateEdit dateEditMahndatum;
        private TextEdit textEditMahnspesen;
        private TextEdit textEditTotalMahnbetrag;
        private MemoEdit memoEditKundenadresse;
        /// <summary>
        /// Exposed through the BindingContext property, which hides the inherited WinForms one; it
        /// holds the editor-to-field bindings and the business object they show.
        /// </summary>
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        public DunningDetailControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.xpoDetailDataManager = new XpoDetailDataManager(this.components);
            this.layoutControlMain = new LayoutControl();
            this.dateEditMahndatum = new DateEdit();
            this.textEditMahnspesen = new TextEdit();
            this.textEditTotalMahnbetrag = new TextEdit();
            this.memoEditKundenadresse = new MemoEdit();
            this.SuspendLayout();

            this.dateEditMahndatum.Name = "dateEditMahndatum";
            this.dateEditMahndatum.Validation.Mandatory = true;
            this.textEditMahnspesen.Name = "textEditMahnspesen";
            this.textEditMahnspesen.Properties.Mask.EditMask = "n2";
            this.textEditMahnspesen.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditMahnspesen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMahnspesen.StyleMode = StyleMode.Number;
            this.textEditTotalMahnbetrag.Name = "textEditTotalMahnbetrag";
            this.textEditTotalMahnbetrag.Properties.Mask.EditMask = "n2";
            this.textEditTotalMahnbetrag.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditTotalMahnbetrag.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditTotalMahnbetrag.StyleMode = StyleMode.Number;
            this.textEditTotalMahnbetrag.ReadOnly = true;
            this.memoEditKundenadresse.Name = "memoEditKundenadresse";
            this.memoEditKundenadresse.ReadOnly = true;
            this.memoEditKundenadresse.Height = 80;

            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Kunde:", this.memoEditKundenadresse);
            this.layoutControlMain.AddItem("Mahndatum:", this.dateEditMahndatum);
            this.layoutControlMain.AddItem("Mahnbetrag:", this.textEditTotalMahnbetrag);
            this.layoutControlMain.AddItem("Mahnspesen:", this.textEditMahnspesen);

            this.Controls.Add(this.layoutControlMain);
            this.Name = "DunningDetailControl";
            this.Size = new System.Drawing.Size(500, 200);
            this.ResumeLayout(false);
        }

        [Browsable(false)]
        public new Lorsanix.Framework.UI.WinForms.BindingContext BindingContext
        {
            get { return this.bindingContext; }
        }

        private void Init()
        {
            // Returns before any wiring in the designer, so only the laid-out editors appear
            // there.
            if (this.DesignMode)
                return;

            // The dunnings are edited in the session of the dunning run.
            this.DataManager.Repository = IoC.Resolve<IReminderRepository>(((IXpoSessionProvider)((XpoDataManager)this.DataManager.Parent).Repository).Session);

            this.DataManager.Attach(this.dateEditMahndatum);
            this.DataManager.Attach(this.textEditMahnspesen);
            this.DataManager.Attach(this.textEditTotalMahnbetrag);
            this.DataManager.Attach(this.memoEditKundenadresse);

            this.BindingContext.Add(this.memoEditKundenadresse, "EditValue", Mahnung.Fields.KundenadresseFormatiert);
            this.BindingContext.Add(this.dateEditMahndatum, "EditValue", Mahnung.Fields.Mahndatum);
            this.BindingContext.Add(this.textEditTotalMahnbetrag, "EditValue", Mahnung.Fields.TotalMahnbetrag);
            this.BindingContext.Add(this.textEditMahnspesen, "EditValue", Mahnung.Fields.Mahnspesen);

            // Subscribed before Reset, so any current-object change that Reset raises already
            // reaches the handler.
            this.DataManager.CurrentObjectChanged += this.DataManager_CurrentObjectChanged;
            this.DataManager.Reset();
        }

        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            try
            {
                // Changes stay suppressed while the new object is pushed into the bound editors;
                // the finally block resumes them even if binding throws.
                this.DataManager.SuppressAnyChange();
                // A null object or one that is not a BusinessEntity leaves the previously bound
                // object in place.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the handler added in Init, so the data manager no longer calls into this
                // control once it is disposed.
                this.DataManager.CurrentObjectChanged -= this.DataManager_CurrentObjectChanged;
                this.components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
