using Lorsanix.Common.Extensions;
using Lorsanix.Framework;
using Lorsanix.Framework.DomainModel;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.RibbonCommands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid.Events;
using System.Security;
using TelviTo.WinForms.OrderMgmt.Properties;
using Lorsanix.Framework.UI.WinForms.ExceptionMgmt;
using Lorsanix.Framework.UI.WinForms.UserMgmt;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.Contracts.UserMgmt;
using TelviTo.WinForms.OrderMgmt.EditControls.Offer;
using Lorsanix.Framework.UI.WinForms.DataMgmt;
using DevExpress.XtraEditors.Repository;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer
{
    public partial class OfferEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Kinds of line an offer can hold: ordinary item lines, grouping structures and free text
        /// lines. Members carry no explicit values, so their numbers follow declaration order;
        /// inserting or reordering members shifts the numbers of those after them.
        /// </summary>
        public enum OfferPositionTypes
        {
            /// <summary>
            /// Ordinary item line.
            /// </summary>
            Position,
            /// <summary>
            /// Grouping line that structures the offer.
            /// </summary>
            Structure,
            /// <summary>
            /// Free text line.
            /// </summary>
            Textposition
        }
    }
}
