/*
 * Holds one editable invoice-series line for a customer and keeps its quantity, price, discount
 * and total consistent. UpdateTotal derives Total from Menge, Preis and the percent Rabatt.
 * UpdatePreis derives Preis back from Total, and UpdateCustomerPosition copies the four values
 * onto CustomerPosition. Both update methods round with the Rundung of the position's tax rate and
 * log failures instead of throwing.
 */
using System;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Utilities;
using Math = Lorsanix.Framework.Utilities.Math;

namespace TelviTo.WinForms.OrderMgmt.ViewModels.Invoiceseries {
    /// <summary>
    /// Position from the invoice series.
    /// </summary>
    public class CustomerCalculationPosition {

        public Kunde Kunde { get; set; }
        
        public SerienrechnungsKundenposition CustomerPosition { get; set; }

        public string Einheit { get; set; }

        public decimal Menge { get; set; }

        public decimal Preis { get; set; }

        public decimal? Rabatt { get; set; }

        public decimal Total { get; set; }

        public void UpdateCustomerPosition() {
            CustomerPosition.Menge = Menge;
            CustomerPosition.Preis = Preis;
            CustomerPosition.RabattProzent = Rabatt;
            CustomerPosition.TotalPosition = Total;
        }

        public void UpdateTotal() {
            try {
                var rundung = CustomerPosition.MwstSatz.Rundung;
                var newTotal = Menge * Preis;
                // Example: Menge 3, Preis 10 and Rabatt 10 give 30 - 3 = 27 before rounding. A
                // null or zero discount just rounds Menge * Preis.
                if (this.Rabatt.HasValue && Rabatt.Value > decimal.Zero) {
                    newTotal = Math.Round(newTotal - (newTotal*Rabatt.Value/100), rundung);
                }
                else {
                    newTotal = Math.Round(newTotal, rundung);
                }
                Total = newTotal;
            }
            catch (Exception ex) {

                this.Log().Error("Can't update total.", ex);
            }
        }

        public void UpdatePreis() {
            try {
                var rundung = CustomerPosition.MwstSatz.Rundung;
                decimal newPreis = Preis;
                // A positive discount is cleared because the derived price already reflects the
                // entered total. In both branches Preis becomes Total / Menge, rounded.
                if (this.Rabatt != null && this.Rabatt.Value > decimal.Zero) {
                    newPreis = Math.Round(this.Total / this.Menge, rundung);
                    this.Rabatt = null;
                } else {
                    newPreis = Math.Round(this.Total / this.Menge, rundung);
                }
                Preis = newPreis;
            }
            catch (Exception ex) {
                // If Menge is zero, or CustomerPosition or its tax rate is null, the exception is
                // logged and Preis keeps its old value.
                this.Log().Error("Can't update price.", ex);
            }
        }
    }
}
