using System;
using Lorsanix.Business.Entities.MasterDataMgmt;

namespace Lorsanix.Data.Contracts.MasterDataMgmt
{
    /// <summary>
    /// Formats an address (name, address lines, postcode/town/country) as multi-line text and
    /// tells when the formatted text may have changed.
    /// </summary>
    public interface IAddressFormatter
    {
        event EventHandler AddressChanged;

        Adresse Address { get; set; }

        string GetAddress();
    }
}
