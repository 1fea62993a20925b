namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Contracts.OrderMgmt;
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework.Xpo;
    using DevExpress.Xpo;

    /// <summary>
    /// Basisklasse für alle Rechnungspositionen.
    /// </summary>
    /// <typeparam name="TBusinessObject">Typ.</typeparam>
    [XpoSession("ClientConnection")]
    public abstract class InvoiceItemRepository<TBusinessObject> : InvoiceItemBaseRepository<TBusinessObject>
        where TBusinessObject : RechnungBasisposition
    {
    }
}
