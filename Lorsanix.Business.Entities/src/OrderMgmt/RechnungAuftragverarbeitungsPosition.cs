/*
 * Models an invoice line tied to an order-processing line and keeps that line's quantity in step
 * with its own. When the invoice line is saved with a quantity that differs from the linked
 * processing line, several steps follow. The quantity is copied over, the owning order line's
 * AusstandInactive flag is cleared and UpdateAusstand is called on it, and then the order line and
 * the processing line are saved. Validation only requires a product.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorsanix.Framework.Data.Validation;
using Lorsanix.Business.Entities.Properties;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Auftragsverarbeitungsposition für Rechnung
    /// </summary>
    [Persistent("AuftragMgmt.RechnungAuftragverarbeitungsPositionen"), OptimisticLocking(Enabled=true), MapInheritance(MapInheritanceType.OwnTable) , HasSelfValidation]
    public class RechnungAuftragverarbeitungsPosition : RechnungBasisposition
    {
        private AuftragverarbeitungsPosition auftragverarbeitungsPosition;

        private static FieldsClass fields;
        public RechnungAuftragverarbeitungsPosition(Session session) : base(session) { }

        /// <summary>
        /// There is no Association here, so the processing line has no collection back to invoice
        /// lines; the link runs one way only.
        /// </summary>
        [Persistent("AuftragverarbeitungsPosition_Fk"), NotNullValidator2]
        public AuftragverarbeitungsPosition AuftragverarbeitungsPosition
        {
            get
            {
                return auftragverarbeitungsPosition;
            }
            set
            {
                base.Set<AuftragverarbeitungsPosition>(ref auftragverarbeitungsPosition, value, "AuftragverarbeitungsPosition"); 
            }
        }

        /// <summary>
        /// Replaces the inherited ValidateCore without calling it; a missing product adds one
        /// result on Produkt.
        /// </summary>
        protected override void ValidateCore(ValidationResults results)
        {
            if (this.Produkt == null)
            {
                results.AddResult(new ValidationResult(
                    Messages.ProductCantBeNullErrorMessage,
                    this,
                    "Produkt",
                    string.Empty,
                    null));
            }
        }

        protected override void OnSaving()
        {
            // The base saving logic runs first; the block below only touches the linked objects.
            base.OnSaving();

            // Quantities are compared first, so saving an unchanged line leaves the linked objects
            // alone. Example: an invoice Menge of 3 against a processing Menge of 5 sets the
            // processing line to 3.
            if (this.AuftragverarbeitungsPosition != null && this.AuftragverarbeitungsPosition.Menge != this.Menge)
            {
                this.AuftragverarbeitungsPosition.Menge = this.Menge;
                this.AuftragverarbeitungsPosition.Auftragposition.AusstandInactive = false; //Rechnungsposition umsetzen
                // UpdateAusstand runs after the flag is cleared. The order line is saved before
                // the processing line.
                this.auftragverarbeitungsPosition.Auftragposition.UpdateAusstand();
                this.AuftragverarbeitungsPosition.Auftragposition.Save();
                this.AuftragverarbeitungsPosition.Save();
            }
        }

        public static FieldsClass Fields
        {
            get
            {
                if (fields == null)
                    fields = new FieldsClass();
                return fields;
            }
        }
        public class FieldsClass : RechnungBasisposition.FieldsClass
        {
            public FieldsClass()
            { }
            public FieldsClass(string propertyName) : base(propertyName)
            { }

            public AuftragverarbeitungsPosition.FieldsClass AuftragverarbeitungsPosition
            {
                get
                {
                    // Returns a nested field set rooted at the AuftragverarbeitungsPosition path,
                    // so criteria can reach the processing line's members.
                    return new AuftragverarbeitungsPosition.FieldsClass(GetNestedName("AuftragverarbeitungsPosition"));
                }
            }
        }
    }
}
