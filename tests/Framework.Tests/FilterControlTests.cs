/*
 * Tests FilterControl over a BindingList of Row objects, with Row supplying string, decimal,
 * nullable date and list properties. The tests cover a filter string loaded and read back, a
 * filter set before any source exists, a column created for a path into a list's elements, and
 * editors chosen through the CreateCustomRepository event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using Lorsanix.Framework.Windows.Forms;
using Xunit;

namespace Framework.Tests
{
    public class FilterControlTests
    {
        /// <summary>
        /// Element type of Row.Lines; Qty being int is what the "Lines.Qty" column type is checked
        /// against.
        /// </summary>
        public class Line
        {
            public int Qty { get; set; }
        }

        public class Row
        {
            public string Name { get; set; }
            public decimal Amount { get; set; }
            public DateTime? Date { get; set; }
            public List<Line> Lines { get; } = new List<Line>();
        }

        /// <summary>
        /// One row is enough to give the control a typed source whose properties become filter
        /// columns.
        /// </summary>
        private static FilterControl NewFilterControl()
        {
            return new FilterControl { SourceControl = new BindingList<Row> { new Row { Name = "A", Amount = 7 } } };
        }

        [Fact]
        public void StoredFilterLoadsIntoTheBuilderAndComesBackUnchanged()
        {
            // Combines And, Or, Not, Is Null, the Contains function and an In list, so each node
            // kind has to survive the round trip.
            const string text = "[Name] = 'A' And ([Amount] > 5 Or [Date] Is Null) And Not ([Amount] = 1 And Contains([Name], 'x')) And [Name] In ('A', 'B')";
            using (var control = NewFilterControl())
            {
                control.FilterString = text;

                // The expected value is the parsed text printed again, so CriteriaOperator's own
                // spacing and parentheses are compared, not the literal input.
                Assert.Equal(CriteriaOperator.ToString(CriteriaOperator.Parse(text)), control.FilterString);
            }
        }

        [Fact]
        public void FilterSetBeforeTheSourceControlLoads()
        {
            using (var control = new FilterControl())
            {
                // No SourceControl is set here, yet the string must be returned exactly as given.
                control.FilterString = "[Name] = 'A'";

                Assert.Equal("[Name] = 'A'", control.FilterString);
            }
        }

        [Fact]
        public void FieldOfAListInALoadedFilterGetsAColumnByItsPath()
        {
            using (var control = NewFilterControl())
            {
                control.FilterString = "[Lines.Qty] > 1";

                var column = control.FilterColumns["Lines.Qty"];
                Assert.NotNull(column);
                Assert.Equal(typeof(int), column.ColumnType);
            }
        }

        [Fact]
        public void CreateCustomRepositoryHandlerGivesTheFieldItsEditor()
        {
            using (var control = NewFilterControl())
            {
                var lookup = new RepositoryItemButtonEdit();
                // The handler is attached before the columns are read. Name gets the lookup
                // editor, while Date, which the handler leaves alone, must still get its date
                // editor.
                control.FilterColumns.CreateCustomRepository += (s, e) =>
                {
                    if (e.ColumnInfo.FieldName == "Name")
                        e.RepositoryItem = lookup;
                };

                Assert.Same(lookup, control.FilterColumns["Name"].ColumnEditor);
                Assert.IsType<RepositoryItemDateEdit>(control.FilterColumns["Date"].ColumnEditor);
            }
        }
    }
}
