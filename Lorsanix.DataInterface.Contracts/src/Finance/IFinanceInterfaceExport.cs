/*
 * Contract for a finance export. Each export is identified by Id and its titles and shown with an
 * SVG image and a WinForms view. It turns a RechnungsJournal into a FinanceExportResult, with
 * progress updates and a cancellation token, and a Validate call returns a message.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.DataInterface.Contracts.Finance.DTO;
using Lorsanix.Framework.Services;
using DevExpress.Utils.Svg;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Lorsanix.DataInterface.Contracts.Finance
{
    public interface IFinanceInterfaceExport
    {

        Guid Id { get; }

        string Title { get; }

        string SubTitle { get; }

        string FullTitle { get; }

        SvgImage Image { get; }

        Control View { get; }

        /// <summary>
        /// excludedCompanies defaults to null, so callers may leave it out.
        /// </summary>
        FinanceExportResult Export(RechnungsJournal rechnungsJournal, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken, IEnumerable<Business.Entities.MasterDataMgmt.Firma> excludedCompanies = null);

        bool Validate(out string message);
    }
}
