/*
 * Edits payment offices. The plain fields and three payment method lookups are ordinary editors,
 * while the reference number pattern goes through a grid bound to a BindingList of
 * PaymentReferenceNrItem. SetDataBindingsCore rebuilds that list from the current office's pattern
 * whenever the record is bound. Every cell edit, added row or removed row then calls
 * ReferenzNrChanged. That method writes the items back as the pattern, redraws the preview label
 * and reports a change to the data manager, so the pattern is saved with the office.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Payment offices; the reference number pattern (ReferenzNrPattern) is edited as its items
    /// (PaymentReferenceNrItem), one row per placeholder, with the 27-digit preview.
    /// </summary>
    public class PaymentOfficeEditView : MasterDataEditView
    {
        private readonly GridControl gridControlReferenzNr = new GridControl { Name = "gridControlReferenzNr", Height = 140 };
        private readonly GridView gridViewReferenzNr = new GridView();
        private readonly LabelControl labelControlVorlage = new LabelControl { AllowHtmlString = true };
        private readonly SimpleButton simpleButtonAddReferenzNr = new SimpleButton { Name = "simpleButtonAddReferenzNr", Text = "Position hinzufügen" };
        private readonly SimpleButton simpleButtonRemoveReferenzNr = new SimpleButton { Name = "simpleButtonRemoveReferenzNr", Text = "Position entfernen" };
        /// <summary>
        /// Null until the first SetDataBindingsCore; ReferenzNrChanged returns early while it is
        /// null.
        /// </summary>
        private BindingList<PaymentReferenceNrItem> referenzNrItems;

        public PaymentOfficeEditView()
        {
            AddTextEdit("Bezeichnung", Zahlstelle.Fields.Bezeichnung, mandatory: true);
            AddTextEdit("Postkonto-Nr", Zahlstelle.Fields.PostkontoNr);
            AddTextEdit("Bankname", Zahlstelle.Fields.Bankname);
            AddTextEdit("Bankkonto-Nr", Zahlstelle.Fields.BankkontoNr);
            AddTextEdit("QR-IBAN", Zahlstelle.Fields.QRIBAN);
            // All three lookups draw from the same payment method repository and show its
            // Bezeichnung.
            AddLookup<IPaymentMethodRepository>("Zahlungsart", Zahlstelle.Fields.Zahlungsart, "[Bezeichnung]");
            AddLookup<IPaymentMethodRepository>("Zahlungsart Mahnspesen", Zahlstelle.Fields.ZahlungsartMahnspesen, "[Bezeichnung]");
            AddLookup<IPaymentMethodRepository>("Zahlungsart Skonto", Zahlstelle.Fields.ZahlungsartSkonto, "[Bezeichnung]");

            // The placeholder column edits its value through a combo filled with the values of
            // PaymentReferenceNrPlaceholder.
            var placeholders = new RepositoryItemImageComboBox();
            placeholders.Items.AddEnum(typeof(PaymentReferenceNrPlaceholder));
            this.gridControlReferenzNr.MainView = this.gridViewReferenzNr;
            this.gridViewReferenzNr.OptionsView.ShowGroupPanel = false;
            // The column field names must match the property names of PaymentReferenceNrItem, or
            // the cells stay empty.
            this.gridViewReferenzNr.Columns.AddVisible("Nr", "Nr");
            this.gridViewReferenzNr.Columns.AddVisible("PaymentReferenceNrPlaceholder", "Platzhalter").ColumnEdit = placeholders;
            this.gridViewReferenzNr.Columns.AddVisible("Length", "Länge");
            this.gridViewReferenzNr.Columns.AddVisible("LeftAligned", "Linksbündig");
            this.gridViewReferenzNr.Columns.AddVisible("Value", "Wert");
            this.gridViewReferenzNr.CellValueChanged += (s, e) => this.ReferenzNrChanged();
            // AddNewRow goes through the list's AddingNew handler, so the new item already has its
            // number when the pattern is rewritten.
            this.simpleButtonAddReferenzNr.Click += (s, e) => { this.gridViewReferenzNr.AddNewRow(); this.ReferenzNrChanged(); };
            this.simpleButtonRemoveReferenzNr.Click += (s, e) => { this.gridViewReferenzNr.DeleteSelectedRows(); this.ReferenzNrChanged(); };
            this.layoutControlMain.AddItem("Referenz-Nr", this.gridControlReferenzNr);
            this.layoutControlMain.AddItem(string.Empty, this.simpleButtonAddReferenzNr);
            this.layoutControlMain.AddItem(string.Empty, this.simpleButtonRemoveReferenzNr);
            this.layoutControlMain.AddItem("Vorlage", this.labelControlVorlage);

            var blList = IoC.Resolve<ITableRepository>();
            Init<IPaymentOfficeRepository>("Zahlstellen - Stammdaten", "Zahlstelle:", "[Bezeichnung]", "[Bezeichnung]", () => blList.GetPaymentOfficeTable(), hasInactiveFlag: false);
        }

        protected override void SetDataBindingsCore()
        {
            base.SetDataBindingsCore();
            var paymentOffice = this.DataManager.CurrentObject as Zahlstelle;
            // Without a current office, CreateList gets a null pattern. Items are sorted by Nr so
            // the grid and the preview show them in pattern order. A new list is built on every
            // binding, so the AddingNew handler below is attached once per list and does not pile
            // up.
            this.referenzNrItems = new BindingList<PaymentReferenceNrItem>(PaymentReferenceNrItem.CreateList(paymentOffice?.ReferenzNrPattern, this.Session).OrderBy(x => x.Nr).ToList());
            // A new item follows the last one.
            this.referenzNrItems.AddingNew += (s, e) => e.NewObject = new PaymentReferenceNrItem(this.Session) { Nr = this.referenzNrItems.Select(x => x.Nr).DefaultIfEmpty().Max() + 1 };
            this.gridControlReferenzNr.DataSource = this.referenzNrItems;
            // The preview is drawn here once, so it is correct before the first edit.
            this.labelControlVorlage.Text = PaymentReferenceNrItem.CreatePreviewTemplate(this.referenzNrItems);
        }

        /// <summary>
        /// The edited items become the payment office's pattern.
        /// </summary>
        private void ReferenzNrChanged()
        {
            // Nothing is written while no office is current or before the items list exists.
            if (!(this.DataManager.CurrentObject is Zahlstelle paymentOffice) || this.referenzNrItems == null)
            {
                return;
            }
            paymentOffice.ReferenzNrPattern = PaymentReferenceNrItem.CreateXml(this.referenzNrItems);
            this.labelControlVorlage.Text = PaymentReferenceNrItem.CreatePreviewTemplate(this.referenzNrItems);
            this.DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
        }
    }
}
