using System.Linq;
using System.Threading.Tasks;
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Business.Entities.TableMgmt;

namespace TelviTo.WinForms.CustomerMgmt.Views
{
    /// <summary>
    /// Creates an XPView over a table layout's entity class with one property per layout column,
    /// named as the table builder names them (bound columns by their field name with dots as
    /// underscores, expression columns UnboundColumn_1, _2, ... in column order).
    /// </summary>
    public class XPViewFactory
    {
        public async Task<XPView> CreateXPView(TableLayout layout)
        {
            if (!layout.Columns.IsLoaded)
            {
                await layout.Columns.LoadTaskAsync();
            }

            var view = new XPView(layout.Session, layout.Table.BusinessEntityType);
            view.AddProperty(view.ObjectClassInfo.KeyProperty.Name);

            var unboundCounter = 0;
            foreach (var column in layout.Columns.OrderBy(x => x.Sorting))
            {
                if (column.IsBoundedColumn())
                {
                    if (view.ObjectClassInfo.IsMemberPathValid(column.FieldName))
                    {
                        view.AddProperty(column.FieldName.Replace(".", "_"), $"[{column.FieldName.TrimStart('[').TrimEnd(']')}]");
                    }
                }
                else
                {
                    unboundCounter++;
                    if (view.ObjectClassInfo.IsExpressionValid(column.DisplayExpression))
                    {
                        view.AddProperty($"UnboundColumn_{unboundCounter}", column.DisplayExpression);
                    }
                }
            }

            return view;
        }
    }
}
