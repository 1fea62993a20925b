/*
 * Provides flags for the container context menu; Both is 0x03, the union of RefreshDataSource and
 * EditDataSource.
 */
using System;

namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    [Flags]
    public enum ContainerControlEditContextMenu
    {
        None = 0x00,
        RefreshDataSource = 0x01,
        EditDataSource = 0x02,
        Both = 0x03
    }
}
