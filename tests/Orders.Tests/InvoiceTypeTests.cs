using System.Linq;
using System.Windows.Forms;
using Data.Tests;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoice;
using Xunit;
using Reports.Tests;
using static Reports.Tests.ProgramDialogs;

namespace Orders.Tests
{
    /// <summary>The invoice view's type fields: an invoice asks for its payment terms, a receipt for its payment method.</summary>
    public class InvoiceTypeTests : IClassFixture<ProgramDatabases>
    {
        public InvoiceTypeTests(ProgramDatabases databases) => Lorsanix.Initialize.UnityLoader.InitializeDependencies();

        [Fact]
        public void ALoadedInvoiceShowsThePaymentFieldOfItsTypeAndSavesWithIt()
        {
            var invoices = IoC.Resolve<IInvoiceRepository>();
            var customers = IoC.Resolve<ICustomerRepository>(invoices.Session);
            var customer = customers.Create();
            customer.Name = "Rechnungsart AG";
            customers.Save(customer);
            foreach (var receipt in new[] { false, true })
            {
                // A stored invoice has payment terms; only a receipt has a payment method.
                var invoice = invoices.Create();
                invoice.Kunde = customer;
                invoice.IsQuittung = receipt;
                invoice.Zahlungskondition = IoC.Resolve<IPaymentConditionRepository>(invoices.Session).GetEntities().OfType<Zahlungskondition>().First();
                if (receipt) invoice.Zahlungsart = IoC.Resolve<IPaymentMethodRepository>(invoices.Session).GetEntities().First();
                invoices.Save(invoice);

                using (var dialogs = new ProgramDialogs())
                using (var view = new InvoiceEditView())
                {
                    view.Show();
                    view.LoadBusinessEntity(invoice.Id);
                    Application.DoEvents();
                    Assert.Equal(!receipt, Field<Control>(view, "comboBoxEditMainZahlungskondition").Visible);
                    Assert.Equal(receipt, Field<Control>(view, "comboBoxEditZahlungsart").Visible);
                    // An edit is saved without the other type's field.
                    Field<BaseEdit>(view, "textEditMainReferenz").EditValue = "Geändert";
                    Application.DoEvents();
                    Click(view, "barButtonItemSave");
                    Assert.Empty(dialogs.Closed);
                }
                Assert.Equal("Geändert", IoC.Resolve<IInvoiceRepository>().Get(invoice.Id).Referenz);
            }
        }
    }
}
