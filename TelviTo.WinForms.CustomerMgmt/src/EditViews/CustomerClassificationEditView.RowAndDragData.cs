/*
 * Nested helper types for the customer classification edit view. CustomerData reads field values
 * from a ViewRecord on demand and caches each one by property name. The two drag data classes have
 * the same members: a data source, customer ids and a callback, and only their type tells them
 * apart.
 */
using System;
using System.Data;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts;
using TelviTo.Contracts;
using static Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData;
using System.Collections.Generic;
using DevExpress.Utils;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Xpo;
using Lorsanix.Framework;
using DevExpress.Data.Filtering;
using TelviTo.Contracts.CustomerMgmt;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerClassificationEditView : FormXpoRibbonData
    {
        #region displayclasses

        internal class CustomerData
        {
            public ViewRecord ViewRecord { get; set; }

            /// <summary>
            /// The first call for a property name reads from ViewRecord and stores the result.
            /// Later calls return the stored object cast to T, so ViewRecord must be set before the
            /// first read.
            /// </summary>
            private T Get<T>(OperandProperty property)
            {
                var result = default(T);

                if (!values.TryGetValue(property.PropertyName, out object value))
                {
                    result = ViewRecord.GetValue<T>(property);
                    values[property.PropertyName] = result;
                }
                else
                {
                    result = (T)value;
                }

                return result;
            }

            /// <summary>
            /// Cached values, keyed by OperandProperty.PropertyName.
            /// </summary>
            Dictionary<string, object> values = new Dictionary<string, object>();

            /// <summary>
            /// Read through Get, so the Id is fetched from ViewRecord only once.
            /// </summary>
            public Guid Id => Get<Guid>(Kunde.Fields.Id);
        }

        internal class CustomerSelectionDragData
        {
            public object DataSource { get; set; }
            public IEnumerable<Guid> CustomerIds { get; set; }
            /// <summary>
            /// Callback stored with the payload for the code that handles the drop to invoke.
            /// </summary>
            public Action RemoveFromSource { get; set; }
        }

        internal class ClassifiedCustomersDragData
        {
            public object DataSource { get; set; }
            public IEnumerable<Guid> CustomerIds { get; set; }
            public Action RemoveFromSource { get; set; }
        }

        #endregion
    }
}
