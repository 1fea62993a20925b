/*
 * Loads the values of one lookup table, chosen by the TableDefinition property, so this combo box
 * can list them in its dropdown. GetCollection first sets a default display format of number and
 * first description. If the repository is a lookup-value repository and the definition is not
 * None, it finds the matching LookupTable in the repository's session. That table then supplies
 * the display pattern, the caption for the label and the sort order, and the values belonging to
 * that table are fetched. Any exception is logged and yields an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Lorsanix.Common.Controls
{
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using Lorsanix.Data.Contracts.MasterDataMgmt;
    using Lorsanix.Framework.UI.WinForms.Controls;
    using Lorsanix.Framework.Utilities;
    using Lorsanix.Framework.Xpo;

    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.XtraLayout;

    /// <summary>
    /// The combobox which displays the lookup tables in a dropdown menu.
    /// </summary>
    [ToolboxItem(true)]
    public class ComboBoxEditTables : ComboBoxEditDataSelector, ISupportInitialize
    {
        /// <summary>
        /// The holder of the <see cref="TableDefinition"/>.
        /// </summary>
        private TableDefinition tableDefinition;

        /// <summary>
        /// Initializes a new instance of the <see cref="Lorsanix.Common.Controls.ComboBoxEditTables"/> class.
        /// </summary>
        public ComboBoxEditTables() : base()
        {
            return;
        }

        /// <summary>
        /// Signals the start of initialization.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
            // Does nothing, so designer code that brackets property assignments with BeginInit and
            // EndInit has no extra effect.
            return;
        }

        /// <summary>
        /// Signals the end of initialization.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            return;
        }

        /// <summary>
        /// Gets or sets the table definition.
        /// </summary>
        [Category("Lorsanix 02 Data")]
        public TableDefinition TableDefinition
        {
            get
            {
                return this.tableDefinition;
            }

            set
            {
                // The setter only stores the value and triggers no reload itself; the new
                // definition is used the next time GetCollection runs.
                this.tableDefinition = value;
            }
        }

        /// <summary>
        /// Gets the collection from the given repository.
        /// </summary>
        /// <returns>The values in the table.</returns>
        protected override IEnumerable<BusinessEntity> GetCollection()
        {
            // Starts empty so that every path which finds no table, or ends in an exception,
            // returns an empty sequence rather than null.
            IEnumerable<BusinessEntity> result = Enumerable.Empty<BusinessEntity>();

            try
            {
                // This default pattern stays in force when the repository is not a lookup
                // repository, the definition is None, or no LookupTable with that number
                // exists.
                this.DisplayFormat =
                    string.Format(
                        "[{0}] - [{1}]",
                        LookupTableValue.Fields.Nr.PropertyName,
                        LookupTableValue.Fields.Bezeichnung1.PropertyName);

                if (this.Repository is ILookupTableValueRepository repositoryLookup
                    && this.TableDefinition != TableDefinition.None)
                {
                    // The enum is cast to int and compared with LookupTable.Nr, so enum values
                    // must equal table numbers; for example, a definition whose value is 5 loads
                    // the table with Nr 5.
                    var table = repositoryLookup.Session.FindObject<LookupTable>(
                        LookupTable.Fields.Nr == (int)this.TableDefinition);
                    if (table != null)
                    {
                        // Replaces the default format with the table's own pattern, which
                        // GetSorting also reads to pick the sort column.
                        this.DisplayFormat = table.DisplayPattern;

                        this.UpdateLabel(table);

                        var sorting = this.GetSorting(table);

                        // Values are filtered by their parent table's Nr, the same number used to
                        // find the table above.
                        result = repositoryLookup.GetEntities(
                            LookupTableValue.Fields.Codetabelle.Nr == (int)this.TableDefinition, 
                            sorting);
                    }
                }
            }
            catch (Exception ex)
            {
                // The result stays empty, but DisplayFormat and the caption may already have been
                // changed before the failure.
                this.Log().Error("Can't get lookup table values.", ex);
            }
            

            return result;
        }

        /// <summary>
        /// Writes the table's DisplayName as the caption: to LinkedLabel when it is set, otherwise
        /// to the layout item that hosts this control inside a parent LayoutControl. A null table
        /// or a blank name leaves the caption unchanged.
        /// </summary>
        private void UpdateLabel(LookupTable lookupTable)
        {
            if (lookupTable != null
                && !string.IsNullOrWhiteSpace(lookupTable.DisplayName))
            {
                if (this.LinkedLabel != null)
                {
                    this.LinkedLabel.Text = lookupTable.DisplayName;
                }
                else
                {
                    var layoutControl = this.Parent as DevExpress.XtraLayout.LayoutControl;
                    if (layoutControl != null)
                    {
                        var layoutControlItem = layoutControl.GetItemByControl(this);
                        // A control with no item in the layout gets no caption.
                        if (layoutControlItem is null)
                        {
                            return;
                        }

                        layoutControlItem.Text = lookupTable.DisplayName;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts ascending by the first entry in DisplayProperties that
        /// BusinessEntityValueInterpreter gives for the display pattern, and falls back to Nr when
        /// that list is empty.
        /// </summary>
        private SortingCollection GetSorting(LookupTable table)
        {
            var result = new SortingCollection();

            var displayCalc = new BusinessEntityValueInterpreter(table.DisplayPattern);

            if (displayCalc.DisplayProperties.Count > 0)
            {
                result.Add(new SortProperty(displayCalc.DisplayProperties[0], SortingDirection.Ascending));
            }
            else
            {
                result.Add(new SortProperty(LookupTableValue.Fields.Nr.PropertyName, SortingDirection.Ascending));
            }

            return result;
        }
    }
}
