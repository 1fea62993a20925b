/*
 * Declares, nested in the offer edit view, an enumeration of three offer position kinds: position,
 * structure and text position.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid.Events;
using System.Security;
using TelviTo.WinForms.OrderMgmt.Properties;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.TableMgmt;
using DevExpress.XtraEditors.Repository;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    public partial class OfferEditView : FormXpoRibbonData
    {
        /// <summary>
        /// No explicit values are given, so C# numbers the members 0, 1 and 2 in declaration order,
        /// and reordering them changes those numbers.
        /// </summary>
        public enum OfferPositionTypes
        {
            Position,
            Structure,
            Textposition
        }
    }
}
