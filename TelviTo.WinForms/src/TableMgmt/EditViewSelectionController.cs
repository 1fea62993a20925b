/*
 * Lets an edit form's RequestSelection event open a modal table view for choosing the record that
 * the form's data manager shows. Connect stores the form, the table and the callbacks, passes the
 * controller to the form's RegisterDisposable, and then Init subscribes to the event. Each request
 * builds a TableView for the table with the optional extra filter and filter control. It also
 * sorts ascending by a property taken from the requesting control and preselects the current
 * object. On OK the chosen entity becomes current while changes are suppressed. Errors from the
 * filter callback are ignored, and all other errors go to an exception dialog.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.Core;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.TableMgmt.Views;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;

namespace TelviTo.WinForms.TableMgmt
{
    /// <summary>
    /// Die Klasse ist der Controller, welcher den Aufruf der Auswahl für die einzelnen Tabellen
    /// in den Edit-Views übernimmt.
    /// </summary>
    class EditViewSelectionController : IEditViewSelectionController
    {
        public IFormXpoData DataForm { get; private set; }

        public Table List { get; private set; }
        public Func<CriteriaOperator> SelectionFilterCallback { get; private set; }
        public Func<ITableFilter> TableFilterFactory { get; private set; }

        private bool disposed;
        
        private void Init()
        {
            // Without a form there is no event to subscribe to, so the controller stays inactive.
            if (DataForm == null)
                return;

            DataForm.RequestSelection += form_RequestSelection;
        }
        

        private void ShowFormSelection(Control controlThatRequestsSelection)
        {
            using (new Lorsanix.Framework.UI.WinForms.WaitCursor())
            {
                try
                {
                    CriteriaOperator additionalFilter = null;

                    if (SelectionFilterCallback != null)
                    {
                        try
                        {
                            // An exception here is swallowed, and the view then opens without an
                            // extra filter instead of failing.
                            additionalFilter = SelectionFilterCallback.Invoke();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The view is disposed as soon as the dialog has closed and any selection has
                    // been copied out.
                    using (var selectionView = TableView.Create(List, additionalFilter))
                    {
                        if (TableFilterFactory != null)
                            selectionView.FilterControl = TableFilterFactory.Invoke();

                        // For example, an editor bound to "Name" makes the list open sorted
                        // ascending by Name; an empty result leaves the view's sorting untouched.
                        string orderProperty = GetOrderProperty(controlThatRequestsSelection);

                        if (!String.IsNullOrEmpty(orderProperty))
                        {
                            SortingCollection sortCollection = new SortingCollection();
                            sortCollection.Add(new SortProperty(orderProperty, DevExpress.Xpo.DB.SortingDirection.Ascending));
                            selectionView.Sorting = sortCollection;
                        }

                        // The dialog opens with the form's current record already selected.
                        selectionView.SetSelectedObject(DataForm.DataManager.CurrentObject);

                        // Shown modally with the form as owner, which requires the form object to
                        // implement IWin32Window.
                        if (selectionView.ShowDialog((IWin32Window)DataForm) == DialogResult.OK)
                        {
                            try
                            {
                                // ResumeAnyChange sits in finally, so the suppression is always
                                // lifted, even when setting the current object throws.
                                DataForm.DataManager.SuppressAnyChange();

                                BusinessEntity selectedObject = selectionView.GetSelectedObject();

                                // A null selection leaves the current record as it was.
                                if (selectedObject != null)
                                {
                                    DataForm.DataManager.CurrentObject = selectedObject;
                                }
                            }
                            finally
                            {
                                DataForm.DataManager.ResumeAnyChange();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches everything else in the flow, including view creation and the dialog,
                    // and reports it to the user.
                    Lorsanix.Framework.ExceptionDialog.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Es wird versucht die Bindungsinformation herauszulesen, damit bei entsprechenden Views sortiert angezeigt werden kann.
        /// </summary>
        /// <param name="controlThatRequestsSelection">Das Control welches die Tabelle anzeigen möchte</param>
        /// <returns>Die Eigenschaften welche sortiert werden soll</returns>
        private string GetOrderProperty(Control controlThatRequestsSelection)
        {
            // Checked in this order: a LinkLabel's linked bound editor, then the control itself as
            // a bound editor, then a data form's repository default. The first match wins. A
            // LinkLabel whose linked control is not IXpoEditable falls through to the later checks
            // on the label itself. If nothing matches, the result is empty and no sorting is
            // applied.
            string orderProperty = string.Empty;

            try
            {
                if (controlThatRequestsSelection is Lorsanix.Framework.UI.WinForms.Controls.LinkLabel link)
                {
                    if (link.LinkedEditControl is IXpoEditable linkedControl)
                    {
                        orderProperty = linkedControl.Binding != null ? linkedControl.Binding.BusinessObjectProperty : string.Empty;
                        return orderProperty;
                    }
                }

                if (controlThatRequestsSelection is IXpoEditable editableControl)
                {
                    orderProperty = editableControl.Binding != null ? editableControl.Binding.BusinessObjectProperty : string.Empty;
                    return orderProperty;
                }

                if (controlThatRequestsSelection is FormXpoData formData)
                {
                    if (formData.DataManager != null && formData.DataManager.Repository != null)
                    {
                        orderProperty = formData.DataManager.Repository.DefaultOrderProperty;
                        return orderProperty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the empty result simply means the list is not
                // sorted.
                this.Log().Error("Can't get order property from selection requesting control.", ex);
                orderProperty = string.Empty;
            }

            return orderProperty;
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Dispose managed state (managed objects).

                    if (DataForm != null)
                    {
                        // Detached so the form no longer calls into a disposed controller.
                        DataForm.RequestSelection -= form_RequestSelection;
                    }

                    DataForm = null;
                    SelectionFilterCallback = null;
                    List = null;
                }

                // Note disposing has been done.
                disposed = true;
            }
        }

        private void form_RequestSelection(object sender, RequestSelectionEventArgs e)
        {
            ShowFormSelection(e.ControlThatRequestsSelection);
        }

        /// <summary>
        /// Verbindet den View mit dem Controller, damit die Funktionalität verfügbar wird.
        /// </summary>
        public void Connect(IFormXpoData dataForm, Table list, Func<CriteriaOperator> getSelectionFilterCallback, Func<ITableFilter> tableFilterFactory = null)
        {
            DataForm = dataForm;
            // The controller is handed to the form before the event subscription is made in Init.
            DataForm.RegisterDisposable(this);
            
            List = list;

            SelectionFilterCallback = getSelectionFilterCallback;
            TableFilterFactory = tableFilterFactory;

            Init();
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }
    }
}
