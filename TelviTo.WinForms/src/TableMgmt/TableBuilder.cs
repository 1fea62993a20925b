/*
 * Builds the columns of a DevExpress GridView and the matching properties of an XPO XPView from a
 * stored TableLayout, then loads the view and binds it to the grid. BuildGrid, or BuildGridAsync
 * after it has loaded the layout's column collection, first clears the view's properties and the
 * grid's columns. It then adds the key property and, for each layout column in Sorting order, one
 * view property plus one grid column whose FieldName names that property. LoadDataAsync must
 * follow on the same view: it applies criteria and sorting, loads asynchronously and sets the view
 * as the grid's data source. Both methods return at once while the grid is disposing.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;

namespace TelviTo.WinForms.TableMgmt
{
    /// <summary>
    /// Verantwortlich für das Datenhandling zwischen View-Tabelle und Gridview
    /// </summary>
    public class TableBuilder : TelviTo.Contracts.TableMgmt.ITableBuilder
    {
        #region Public Methods

        /// <summary>
        /// Laden der Daten in Gridview asynchron
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="view"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        public async Task LoadDataAsync(GridView gridView, XPView view,
                                                 CriteriaOperator filter = null, SortingCollection sorting = null)
        {
            if (gridView.IsDisposing)
            {
                return;
            }

            try
            {
                // neue kriterien ueber den filter.
                view.Sorting = sorting;
                view.Criteria = filter;

                // The await yields to the UI thread, so the grid can be closed meanwhile; the
                // check below prevents binding to a disposing grid.
                await view.LoadTaskAsync();

                if (gridView.IsDisposing)
                {
                    return;
                }

                // The grid is bound only after loading has finished, so it never shows a
                // half-loaded view.
                gridView.GridControl.DataSource = view;

                // Shows the find panel once the result has more than 25 rows, e.g. 26 rows turns
                // it on; it is never switched off here.
                if (view.Count > 25 && !gridView.OptionsFind.AlwaysVisible)
                {
                    gridView.OptionsFind.AlwaysVisible = true;
                }
            }
            catch
            {
                // Rethrows unchanged, so the caller (LoadAsync) decides how failures are shown.
                throw;
            }
        }

        #endregion Public Methods

        /// <summary>
        /// Treats column.Name as a criteria expression and evaluates it without any data row, so a
        /// quoted constant such as 'Customer' yields the caption Customer. A null result or any
        /// exception falls back to FieldName, as does a blank Name.
        /// </summary>
        private string GetColumnCaption(TableColumn column)
        {
            string caption = column.FieldName;

            if (!string.IsNullOrWhiteSpace(column.Name))
            {
                try
                {
                    var criteria = CriteriaOperator.TryParse(column.Name);
                    // The context is a bare object, so only expressions that need no field values
                    // give a useful result.
                    object result = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(typeof(object)), criteria).Evaluate(new object());

                    if (result != null)
                    {
                        caption = result.ToString();
                    }
                }
                catch (Exception)
                {
                    caption = column.FieldName;
                }
            }

            return caption;
        }

        /// <summary>
        /// The create columns.
        /// </summary>
        /// <param name="gridView">
        /// The grid view.
        /// </param>
        /// <param name="view">
        /// The view.
        /// </param>
        public void BuildGrid(GridView gridView, XPView view, TableLayout layout)
        {
            if (gridView.IsDisposing)
            {
                return;
            }

            var columns = layout.Columns;

            // Clearing everything first lets the method run again for another layout without
            // columns, properties or group summaries piling up.
            view.Properties.Clear();
            gridView.Columns.Clear();
            gridView.GroupSummary.Clear();

            // The grid is detached before the view changes, and LoadDataAsync binds it again.
            gridView.GridControl.DataSource = null;
            // The key property is added first, so every row of the view carries the object key.
            view.AddProperty(view.ObjectClassInfo.KeyProperty.Name);

            // Numbers the unbound columns 1, 2, 3 in layout order, so each gets a unique property
            // name.
            var unboundCounter = 0;

            // Columns are processed in their Sorting order; that order also becomes their visible
            // order below.
            foreach (var column in columns.OrderBy(x => x.Sorting))
            {
                var expressionName = column.FieldName;

                if (!string.IsNullOrWhiteSpace(expressionName))
                {
                    // The property name may not contain dots, e.g. "Customer.Name" becomes
                    // "Customer_Name", while the expression keeps the original path.
                    expressionName = expressionName.Replace(".", "_");
                }

                // Pruefen ob die Feldnamen gueltig sind - Expressions sind in diesem Falle null und werden daher ignoriert.
                if (column.IsBoundedColumn())
                {
                    // With an invalid member path no view property is added, but the grid column
                    // below is still created with that name.
                    if (view.ObjectClassInfo.IsMemberPathValid(column.FieldName))
                    {
                        var fieldName = column.FieldName;

                        // Wraps the path in brackets unless already present, e.g. Customer.Name
                        // becomes [Customer.Name] and [Id] stays unchanged.
                        if (!fieldName.StartsWith("["))
                        {
                            fieldName = $"[{fieldName}";
                        }

                        if (!fieldName.EndsWith("]"))
                        {
                            fieldName = $"{fieldName}]";
                        }

                        view.AddProperty(expressionName, fieldName);
                    }
                }
                else
                {
                    unboundCounter++;
                    expressionName = $"UnboundColumn_{unboundCounter}";

                    // An invalid display expression adds no property; the grid column is still
                    // created.
                    if (view.ObjectClassInfo.IsExpressionValid(column.DisplayExpression))
                    {
                        view.AddProperty(expressionName, column.DisplayExpression);
                    }
                }

                var gridColumn = gridView.Columns.Add();

                // Count already includes the new column, so the indices rise with each iteration
                // and keep the loop order.
                gridColumn.VisibleIndex = gridView.Columns.Count;
                gridColumn.Width = PixelCalculator.ScaleToCurrentDPI(column.Width);
                gridColumn.Caption = this.GetColumnCaption(column);

                gridColumn.FieldName = expressionName;
                gridColumn.DisplayFormat.FormatString = column.DisplayFormat ?? string.Empty;
                gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;


                // These enum casts go by numeric value, so the layout's stored values must match
                // the DevExpress enum numbers.
                gridColumn.Fixed = (DevExpress.XtraGrid.Columns.FixedStyle)column.FixedStyle;

                gridColumn.OptionsFilter.FilterPopupMode = (DevExpress.XtraGrid.Columns.FilterPopupMode)column.FilterPopUpMode;

                // Sortierung
                if (column.ColumnSortIndex != null)
                {
                    gridColumn.SortIndex = column.ColumnSortIndex.Value;
                }

                if (column.ColumnSortOrder != null)
                {
                    gridColumn.SortOrder = (DevExpress.Data.ColumnSortOrder)column.ColumnSortOrder.Value;
                }

                gridColumn.GroupIndex = column.GroupIndex;
                gridColumn.GroupFormat.FormatString = column.GroupDisplayFormat ?? string.Empty;
                gridColumn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridColumn.GroupInterval = (DevExpress.XtraGrid.ColumnGroupInterval)column.GroupInterval;

                gridColumn.SummaryItem.DisplayFormat = column.SummaryDisplayFormat ?? string.Empty;
                // Falls back to the column's own FieldName, which was set just above, so a name is
                // normally present.
                gridColumn.SummaryItem.FieldName = column.SummaryFieldName ?? gridColumn.FieldName ?? string.Empty;

                if (!string.IsNullOrEmpty(gridColumn.SummaryItem.FieldName))
                {
                    gridColumn.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)column.SummaryType;
                }

                // Only columns with a summary type other than None also get a group summary row
                // entry.
                if (gridColumn.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)
                {
                    gridView.GroupSummary.Add(gridColumn.SummaryItem.SummaryType,
                                              gridColumn.SummaryItem.FieldName,
                                              gridColumn,
                                              gridColumn.SummaryItem.DisplayFormat);
                }

                // The Tag keeps the layout column, so code working with the grid column can reach
                // its definition.
                gridColumn.Tag = column;
            }
        }

        /// <summary>
        /// Spalten für das Gridview asynchron hinzufügen.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="view"></param>
        /// <param name="layout"></param>
        public async Task BuildGridAsync(GridView gridView, XPView view,
                                                      TableLayout layout)
        {
            // The layout's columns must be loaded before BuildGrid enumerates them.
            await layout.Columns.LoadTaskAsync();
            this.BuildGrid(gridView, view, layout);
        }
    }
}
