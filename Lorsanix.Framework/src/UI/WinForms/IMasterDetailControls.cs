/*
 * Links master and detail controls: a master holds an XpoMasterDetailDataManager, its current
 * detail control and an IList data source. Each detail exposes its XpoDetailDataManager and its
 * Control.
 */
using Lorsanix.Framework.UI.WinForms.Components;
using System.Collections;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms
{
    public interface IDetailControl
    {
        XpoDetailDataManager DataManager { get; }
        Control Control { get; }
    }

    public interface IMasterControl
    {
        XpoMasterDetailDataManager MasterDataManager { get; set; }
        IDetailControl CurrentDetailControl { get; }
        void SetDataSource(IList datasource);
    }
}
