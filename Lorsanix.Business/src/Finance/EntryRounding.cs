/*
 * Makes a set of entries add up exactly to a rounded total by moving any leftover difference onto
 * a single entry.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Contracts.Finance.DTO;

namespace Lorsanix.Business.Finance
{
    internal class EntryRounding
    {
        internal static void CorrectRoundingDifference(IEnumerable<Entry> entries, decimal amount)
        {
            var diff = amount - entries.Sum(x => x.Betrag);
            if (diff != 0)
            {
                // The largest entry with VAT above zero takes the difference, falling back to the
                // largest entry of any kind. For example, a total of 100.00 with entries summing
                // to 99.95 adds 0.05 to that entry; because the caller passes a list, the change
                // stays in that list.
                var entry = entries.OrderByDescending(x => x.Betrag).Where(x => x.Mwst > 0).FirstOrDefault();
                if (entry == null)
                {
                    entry = entries.OrderByDescending(x => x.Betrag).FirstOrDefault();
                }
                entry.Betrag += diff;
            }
        }
    }
}
