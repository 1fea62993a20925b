namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    partial class InvoiceEditView
    {
        private void spinEditCustomerNr_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayCustomerAddress();
            this.FillCustomerAddressContacts();

            this.ApplyCustomerDefaultValues();
        }

        private void spinEditShippingAddressNr_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayShippingAddress();
            this.FillShippingAddressContacts();
        }

        private void spinEditInvoiceAddressNr_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.DisplayInvoiceAddress();
                this.FillInvoiceAddressContacts();

                this.DatamanagerRechnung.SuppressAnyChange();
                var invoicingCustomer = spinEditInvoiceAddressNr.Value as Lorsanix.Business.Entities.CustomerMgmt.Kunde;
                if (invoicingCustomer != null)
                {
                    this.spinEditMailAddressNr.Value = invoicingCustomer.VersandAdresse;
                }
            }
            finally
            {
                this.DatamanagerRechnung.ResumeAnyChange();
            }
        }

        private void spinEditMailAddressNr_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayMailAddress();
            this.FillMailAddressContacts();
        }

        private void comboBoxMailAddressContact_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayMailAddress();
        }

        private void comboBoxInvoiceAddressContact_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayInvoiceAddress();
        }

        private void comboBoxShippingAddressContact_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayShippingAddress();
        }

        private void comboBoxEditCustomerContact_ValueChanged(object sender, System.EventArgs e)
        {
            this.DisplayCustomerAddress();
        }

        private void comboBoxEditMainMwstCode_ValueChanged(object sender, System.EventArgs e)
        {
            SetRechnungPosMwstSatzFilter();
        }

        private void comboBoxCurrency_ValueChanged(object sender, System.EventArgs e)
        {
            this.SetCurrencyEditMode();
            this.UpdateCurrencyRate();
        }

        private void comboBoxEditMainFirma_ValueChanged(object sender, System.EventArgs e)
        {
            ApplyCompanyDefaultValues();
        }

        private void dateEditMainRechnungDatum_DateTimeChanged(object sender, System.EventArgs e)
        {
            dateEditMainValutaDatum.DateTime =
            dateEditMainFibuBelegDatum.DateTime = dateEditMainRechnungDatum.DateTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
