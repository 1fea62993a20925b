using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    /// <summary>
    /// The values are explicit 1 and 2. Zero is no member, so default(InvoiceProcessMode) matches
    /// neither mode.
    /// </summary>
    public enum InvoiceProcessMode
    {
        // Alle Aufträge werden in einer Rechnung zusammengefasst.
        AllPositions=1,

        // Anwender wählt manuell Positionen aus und erzeugt individuelle Rechnungen.
        Custom=2,
    }
}
