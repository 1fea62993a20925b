/*
 * Tree row for a structure position: it shows only the entity's text, read through the base
 * Position, and holds no prices of its own.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using DevExpress.XtraTreeList;

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    public class StructurePosition : CalculationPositionBase
    {
        public StructurePosition ( IOrderMgmtStructurePosition pos)
            :base(pos)
        {
            OrderMgmtStructurePosition = pos;
        }

        public IOrderMgmtStructurePosition OrderMgmtStructurePosition { get;  }
        public override void ReadBusinessObjectData ( )
        {
            Text = Position.Text;
        }
        public override void VirtualTreeSetCellValue ( VirtualTreeSetCellValueInfo info )
        {
            // Cancelling rejects every edit on these rows.
            info.Cancel = true;
        }
    }
}
