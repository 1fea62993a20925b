/*
 * Contract for an article import source. Each source is identified by Id and Name and offers a
 * WinForms Control as its view. Import produces a ProductMgmtDTO with progress updates and a
 * cancellation token. The source also has its own Save with a HasCustomSaveImplementation flag,
 * and a Validate call that returns a message.
 */
using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Lorsanix.DataInterface.Contracts.ProductMgmt
{
    public interface IArticleInterfaceImport
    {

        Guid Id { get; }

        string Name { get; }

        Control View { get; }

        ProductMgmtDTO Import(Session session, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken);

        void Save(ProductMgmtDTO productMgmtDTO, Session session, IProgressViewService progressView);

        bool HasCustomSaveImplementation { get; }

        bool Validate(out string message);
    }
}
