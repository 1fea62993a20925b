/*
 * Lets a caller set a text column width on an export view.
 */
namespace Lorsanix.DataInterface.Contracts.Finance
{
    public interface IFinanceInterfaceExportControl
    {

        void SetTextColumnWidth(int width);

    }
}
