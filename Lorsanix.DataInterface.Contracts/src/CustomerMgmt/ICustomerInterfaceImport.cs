/*
 * Contract for a customer import source. Each source is identified by Id and Name and offers a
 * WinForms Control as its view. Import produces a CustomerMgmtDTO with progress updates and a
 * cancellation token. The source also has its own Save with a HasCustomSaveImplementation flag,
 * and a Validate call that returns a message.
 */
using Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Lorsanix.DataInterface.Contracts.CustomerMgmt
{
    public interface ICustomerInterfaceImport
    {

        Guid Id { get; }

        string Name { get; }

        Control View { get; }

        CustomerMgmtDTO Import(Session session, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken);

        void Save(CustomerMgmtDTO customerMgmtDTO, Session session, IProgressViewService progressView);

        bool HasCustomSaveImplementation { get; }

        bool Validate(out string message);
    }
}
