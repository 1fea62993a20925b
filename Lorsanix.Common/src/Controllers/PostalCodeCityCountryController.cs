/*
 * Keeps a postal-code editor, a city editor and a canton text box in step, all driven by one
 * shared PlzOrt record. When a record lands in the postal-code or city editor, the handlers copy
 * that same PlzOrt into the other editor and its Kanton into textEditStaat. This happens after a
 * pick in the lookup dialog (F4 or the added search button), a BusinessObjectChanged event, or
 * leaving a field that was typed into. The isSynchronizing flag stops the controller's own
 * BusinessObject assignments from bouncing back through the other editor's change handler. The
 * selected country narrows both the editors' Filter and the lookup dialog through
 * GetCountryFilter.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Common.Controllers
{
    /// <summary>
    /// Steuert die Postleitzahl, Ort, Kanton wenn angezeigt
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public class PostalCodeCityCountryController : IDisposable
    {
        #region Constants and Fields

        /// <summary>
        /// Marks the search buttons this controller adds, so the ButtonClick handlers react only to
        /// them and ignore any other button on the editors.
        /// </summary>
        private const string TagFind = "__FIND__";
        private bool disposed;

        /// <summary>
        /// Each editor may be null; Init, Dispose and most handlers check for null before touching
        /// one.
        /// </summary>
        private SpinEditDataSupport spinEditPostalCode;
        private SpinEditDataSupport spinEditCity;
        private SpinEditDataSelector spinEditCountry;
        private TextEdit textEditStaat;

        /// <summary>
        /// Set on any KeyDown and cleared on GotFocus or after a sync, so LostFocus reloads the
        /// record only when keys were pressed since the field got focus.
        /// </summary>
        private bool isPostalCodeChangedByUserInput = false;
        private bool isCityChangedByUserInput = false;
        /// <summary>
        /// True while this controller writes into the editors, so the BusinessObjectChanged
        /// handlers skip their own sync instead of running it again.
        /// </summary>
        private bool isSynchronizing = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Postleitzahl, Ort, Country controller
        /// </summary>
        public PostalCodeCityCountryController(SpinEditDataSupport spinEditPostalCode, SpinEditDataSupport spinEditCity, SpinEditDataSelector spinEditCountry, TextEdit textEditStaat)
        {
            this.spinEditPostalCode = spinEditPostalCode;
            this.spinEditCountry = spinEditCountry;
            this.spinEditCity = spinEditCity;
            this.textEditStaat = textEditStaat;

            // Handlers are attached once here, and Dispose detaches the same set.
            Init();
        }

        #endregion

        private void Init()
        {
            if (spinEditPostalCode != null)
            {
                spinEditPostalCode.KeyDown += spinEditPostalCode_KeyDown;
                spinEditPostalCode.BusinessObjectChanged += spinEditPostalCode_BusinessObjectChanged;
                spinEditPostalCode.GotFocus += spinEditPostalCode_GotFocus;
                spinEditPostalCode.LostFocus += spinEditPostalCode_LostFocus;

                // Added only when the postal-code editor exists; its Tag is TagFind so
                // spinEditPostalCode_ButtonClick can recognise it.
                var searchButton = new EditorButton()
                                        {
                                            Kind = ButtonPredefines.Search,
                                            IsLeft = false,
                                            Tag = TagFind,
                                            ToolTip = "Suchen..."
                                        };

                spinEditPostalCode.Properties.Buttons.Add(searchButton);
                spinEditPostalCode.ButtonClick += spinEditPostalCode_ButtonClick;
            }

            if (spinEditCity != null)
            {
                spinEditCity.KeyDown += spinEditCity_KeyDown;
                spinEditCity.BusinessObjectChanged += spinEditCity_BusinessObjectChanged;
                spinEditCity.GotFocus += spinEditCity_GotFocus;
                spinEditCity.LostFocus += spinEditCity_LostFocus;

                var searchButton = new EditorButton
                {
                    Kind = ButtonPredefines.Search,
                    IsLeft = false,
                    Tag = TagFind,
                    ToolTip = "Suchen..."
                };

                spinEditCity.Properties.Buttons.Add(searchButton);
                spinEditCity.ButtonClick += spinEditCity_ButtonClick;
            }

            // A country change only swaps the Filter on the other editors and does not clear
            // values already chosen.
            if (spinEditCountry != null)
            {
                spinEditCountry.ValueChanged += spinEditCountry_ValueChanged;
            }
        }

        /// <summary>
        /// Opens the postal-code/city table as a modal selection list, sorted by Plz and limited to
        /// the current country, then fills both editors and the canton from the chosen row.
        /// </summary>
        private void SelectPostalCode()
        {
            try
            {
                // If the dialog callback runs before ShowDialog returns, this flag makes the
                // BusinessObjectChanged handlers ignore the assignments made inside it; finally
                // resets the flag even when the dialog throws.
                isSynchronizing = true;

                // Fetch table
                var table = IoC.Resolve<ITableRepository>().GetPostalcodeCityTable();

                // Define sorting by postal code
                var sorting = new SortingCollection(new SortProperty("Plz", DevExpress.Xpo.DB.SortingDirection.Ascending));

                // Show Table
                var command = IoC.Resolve<IShowTableView>();
                command.Mode = TableMode.Selection;
                command.Sorting = sorting;
                command.Table = table;
                // A null criterion is passed when no country is chosen.
                command.Filter = GetCountryFilter();
                command.ShowDialog(result =>
                {
                    if (result == DialogViewResult.OK)
                    {
                        // Nothing changes unless the result is OK and the selected object is a
                        // PlzOrt.
                        var postalCodeCity = command.SelectedObject as PlzOrt;

                        if (postalCodeCity != null)
                        {
                            // The chosen row is loaded again by Id through the postal-code
                            // editor's own BusinessLogic, and that object, not the dialog's, is
                            // assigned; a null result leaves the editors untouched.
                            postalCodeCity = spinEditPostalCode.BusinessLogic.Get(postalCodeCity.Id) as PlzOrt;

                            if (postalCodeCity != null)
                            {
                                spinEditPostalCode.Text = postalCodeCity.Plz;
                                spinEditPostalCode.BusinessObject = postalCodeCity;

                                if (spinEditCity != null)
                                {
                                    spinEditCity.Text = postalCodeCity.Ort;
                                    spinEditCity.BusinessObject = postalCodeCity;
                                }

                                // Kanton is written as the raw EditValue of the text box.
                                if (textEditStaat != null)
                                    textEditStaat.EditValue = postalCodeCity.Kanton;
                            }
                        }
                    }
                });
            }
            finally
            {
                isSynchronizing = false;
            }
        }

        /// <summary>
        /// Same flow as SelectPostalCode, but the list is sorted by Nr and the dialog's object is
        /// assigned directly without being loaded again.
        /// </summary>
        private void SelectCity()
        {
            try
            {
                isSynchronizing = true;

                // Fetch table
                var table = IoC.Resolve<ITableRepository>().GetPostalcodeCityTable();

                // Define sorting by number
                var sorting = new SortingCollection(new SortProperty("Nr", DevExpress.Xpo.DB.SortingDirection.Ascending));

                // Show Table
                var command = IoC.Resolve<IShowTableView>();
                command.Mode = TableMode.Selection;
                command.Sorting = sorting;
                command.Table = table;
                command.Filter = GetCountryFilter();
                command.ShowDialog(result =>
                {
                    if (result == DialogViewResult.OK)
                    {
                        var postalCodeCity = command.SelectedObject as PlzOrt;

                        if (postalCodeCity != null)
                        {
                            // Text and BusinessObject are set as a pair, so the shown text matches
                            // the assigned record.
                            spinEditPostalCode.Text = postalCodeCity.Plz;
                            spinEditPostalCode.BusinessObject = postalCodeCity;

                            spinEditCity.Text = postalCodeCity.Ort;
                            spinEditCity.BusinessObject = postalCodeCity;

                            if (textEditStaat != null)
                                textEditStaat.EditValue = postalCodeCity.Kanton;
                        }
                    }
                });
            }
            finally
            {
                isSynchronizing = false;
            }
        }

        /// <summary>
        /// Builds the country criterion shared by the lookup dialogs and the editors' Filter, and
        /// returns null when there is no country editor or its Value is not a Land.
        /// </summary>
        private CriteriaOperator GetCountryFilter()
        {
            CriteriaOperator filter = null;

            var value = spinEditCountry != null ? spinEditCountry.Value as Land : null;

            // Example: a selected Land whose Nr is 3 yields a criterion matching only PlzOrt rows
            // whose Land.Nr equals 3.
            if (value != null)
            {
                filter = new BinaryOperator(
                    PlzOrt.Fields.Land.Nr,
                    value.Nr,
                    BinaryOperatorType.Equal);
            }

            return filter;
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // A repeated Dispose call does nothing because of this flag.
            if (!disposed)
            {
                if (disposing)
                {
                    // Dispose event handler.
                    if (spinEditPostalCode != null)
                    {
                        spinEditPostalCode.KeyDown -= spinEditPostalCode_KeyDown;
                        spinEditPostalCode.BusinessObjectChanged -= spinEditPostalCode_BusinessObjectChanged;
                        spinEditPostalCode.GotFocus -= spinEditPostalCode_GotFocus;
                        spinEditPostalCode.LostFocus -= spinEditPostalCode_LostFocus;
                        spinEditPostalCode.ButtonClick -= spinEditPostalCode_ButtonClick;
                    }

                    if (spinEditCity != null)
                    {
                        spinEditCity.KeyDown -= spinEditCity_KeyDown;
                        spinEditCity.BusinessObjectChanged -= spinEditCity_BusinessObjectChanged;
                        spinEditCity.GotFocus -= spinEditCity_GotFocus;
                        spinEditCity.LostFocus -= spinEditCity_LostFocus;
                        spinEditCity.ButtonClick -= spinEditCity_ButtonClick;
                    }

                    if (spinEditCountry != null)
                    {
                        spinEditCountry.ValueChanged -= spinEditCountry_ValueChanged;
                    }

                    // The editor fields are cleared after their handlers are detached, so the
                    // controller keeps no references to them.
                    spinEditPostalCode = null;
                    spinEditCity = null;
                    spinEditCountry = null;
                }

                // indicate that the instance has been disposed.
                disposed = true;
            }
        }

        #endregion

        #region Event handlers

        #region PostalCode

        /// <summary>
        /// Runs when the postal-code editor's record changes from outside the controller, and
        /// pushes that record to the city editor and the canton.
        /// </summary>
        private void spinEditPostalCode_BusinessObjectChanged(object sender, EventArgs e)
        {
            // Skipped while the controller itself is writing, which stops the two editors from
            // updating each other in a loop.
            if (!isSynchronizing)
            {
                try
                {
                    isSynchronizing = true;

                    // A null or non-PlzOrt object leaves the city and canton as they are, but the
                    // user-input flag is still cleared in finally.
                    var postalCodeCity = spinEditPostalCode.BusinessObject as PlzOrt;

                    if (postalCodeCity != null)
                    {
                        if (spinEditCity != null)
                        {
                            spinEditCity.Text = postalCodeCity.Ort;
                            spinEditCity.BusinessObject = postalCodeCity;
                        }

                        if (textEditStaat != null)
                            textEditStaat.EditValue = postalCodeCity.Kanton;
                    }
                }
                finally
                {
                    isSynchronizing = false;
                    // The record now matches the editor, so the next LostFocus has nothing to
                    // reload.
                    isPostalCodeChangedByUserInput = false;
                }
            }
        }

        /// <summary>
        /// After typed input, reloads the editor's object with DataLoadDirection.Actual and copies
        /// the resulting PlzOrt to city and canton.
        /// </summary>
        private void spinEditPostalCode_LostFocus(object sender, EventArgs e)
        {
            if (isPostalCodeChangedByUserInput)
            {
                try
                {
                    isSynchronizing = true;
                    // The reload runs with isSynchronizing set, so a BusinessObjectChanged it
                    // raises does not start a second sync.
                    spinEditPostalCode.LoadObject(DataLoadDirection.Actual);

                    var postalCodeCity = spinEditPostalCode.BusinessObject as PlzOrt;

                    if (postalCodeCity != null)
                    {
                        if (spinEditCity != null)
                        {
                            spinEditCity.Text = postalCodeCity.Ort;
                            spinEditCity.BusinessObject = postalCodeCity;
                        }

                        if (textEditStaat != null)
                            textEditStaat.EditValue = postalCodeCity.Kanton;
                    }
                }
                finally
                {
                    isSynchronizing = false;
                    isPostalCodeChangedByUserInput = false;
                }
            }
        }

        private void spinEditPostalCode_GotFocus(object sender, EventArgs e)
        {
            isPostalCodeChangedByUserInput = false;
        }

        /// <summary>
        /// F4 without Alt, Ctrl or Shift opens the selection dialog behind a wait cursor.
        /// </summary>
        private void spinEditPostalCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.F4)
            {
                using (new WaitCursor())
                {
                    SelectPostalCode();
                }
            }

            // The flag is set after the F4 check, so any key, F4 included, marks the field as
            // typed into for the next LostFocus.
            isPostalCodeChangedByUserInput = true;
        }

        private void spinEditPostalCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clicks on any button without the TagFind tag are ignored, including the editor's
            // built-in buttons.
            if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals(TagFind))
            {
                return;
            }

            using (new WaitCursor())
            {
                SelectPostalCode();
            }
        }

        #endregion

        #region City

        /// <summary>
        /// Same as the postal-code LostFocus, but it copies the city's record to the postal-code
        /// editor and the canton.
        /// </summary>
        private void spinEditCity_LostFocus(object sender, EventArgs e)
        {
            if (isCityChangedByUserInput)
            {
                try
                {
                    isSynchronizing = true;
                    // This handler does not clear isCityChangedByUserInput; only GotFocus and
                    // spinEditCity_BusinessObjectChanged clear it.
                    spinEditCity.LoadObject(DataLoadDirection.Actual);

                    var postalCodeCity = spinEditCity.BusinessObject as PlzOrt;

                    if (postalCodeCity != null)
                    {
                        spinEditPostalCode.Text = postalCodeCity.Plz;
                        spinEditPostalCode.BusinessObject = postalCodeCity;

                        if (textEditStaat != null)
                            textEditStaat.EditValue = postalCodeCity.Kanton;
                    }
                }
                finally
                {
                    isSynchronizing = false;
                }
            }
        }

        private void spinEditCity_GotFocus(object sender, EventArgs e)
        {
            isCityChangedByUserInput = false;
        }

        /// <summary>
        /// Mirrors spinEditPostalCode_BusinessObjectChanged in the other direction: a record set on
        /// the city editor is copied to the postal-code editor and the canton.
        /// </summary>
        private void spinEditCity_BusinessObjectChanged(object sender, EventArgs e)
        {
            if (!isSynchronizing)
            {
                try
                {
                    isSynchronizing = true;

                    var postalCodeCity = spinEditCity.BusinessObject as PlzOrt;

                    if (postalCodeCity != null)
                    {
                        spinEditPostalCode.Text = postalCodeCity.Plz;
                        spinEditPostalCode.BusinessObject = postalCodeCity;

                        if (textEditStaat != null)
                            textEditStaat.EditValue = postalCodeCity.Kanton;
                    }
                }
                finally
                {
                    isSynchronizing = false;
                    isCityChangedByUserInput = false;
                }
            }
        }

        private void spinEditCity_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.F4)
            {
                using (new WaitCursor())
                {
                    SelectCity();
                }
            }

            // As with the postal code, the flag is set after the F4 check, so F4 counts as input
            // too.
            isCityChangedByUserInput = true;
        }

        private void spinEditCity_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null || !e.Button.Tag.ToString().Equals(TagFind))
            {
                return;
            }

            using (new WaitCursor())
            {
                SelectCity();
            }
        }

        #endregion

        /// <summary>
        /// Builds the country criterion once per editor, so both get the same restriction, or null
        /// when no Land is selected.
        /// </summary>
        private void spinEditCountry_ValueChanged(object sender, EventArgs e)
        {
            if (spinEditPostalCode != null) spinEditPostalCode.Filter = GetCountryFilter();
            if (spinEditCity != null) spinEditCity.Filter = GetCountryFilter();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Dispose supressing the finalization.
        /// </summary>
        public void Dispose()
        {
            // Dispose of the managed and unmanaged resources.
            Dispose(true);
            // Supress finalization because the object is deterministicly disposed
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
