namespace Lorsanix.Business.Contracts.DebtorsMgmt.Journal
{
    /// <summary>
    /// Which invoices and payments a journal takes.
    /// </summary>
    public enum FindJournalItemsOption
    {
        TakeAllJournableItems,
        TakeOnlyCompletelyPayedInvoices,
        TakeOnlyPartiallyPayedInvoices,

        // The journal wizard (TelviTo.WinForms.DebtorsMgmt) names the same options so.
        DefaultOptions = TakeAllJournableItems,
        InvoicesPayedCompletely = TakeOnlyCompletelyPayedInvoices,
        InvoicesPayedPartially = TakeOnlyPartiallyPayedInvoices,
    }
}
