/*
 * Lets a filter editor's ellipsis button pick a row from a table view and put the matching value
 * into the editor. Construction subscribes to the repository item's ButtonClick, and Dispose
 * removes that subscription and clears all references. A click opens the selection view in
 * selection mode with the last chosen row preselected, and the dialog callback converts the chosen
 * row into the filter column's edit value and resizes the editor.
 */
namespace TelviTo.WinForms.ReportMgmt
{
    using Lorsanix.Data.Contracts.ReportMgmt;    
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Filtering;
    using DevExpress.XtraEditors.Repository;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.Xpo;
    using TelviTo.Contracts.ReportMgmt;
    using TelviTo.Contracts.TableMgmt;
    using System;
    using Lorsanix.Business.Entities.TableMgmt;
    using DevExpress.Xpo;
    using System.Windows.Forms;
    using Table = Lorsanix.Business.Entities.TableMgmt.Table;

    /// <summary>
    /// The filter repository 2 controller.
    /// </summary>
    internal class FilterRepositoryItemController2 : IDisposable
    {
        private bool disposed;
        private EditorButton button;
        private DataColumnInfoFilterColumn dataColumnInfoFilterColumn;      
        /// <summary>
        /// Table shown by the selection view.
        /// </summary>
        private Table list;      
        private RepositoryItemButtonEdit buttonEdit;
        /// <summary>
        /// Remembered between clicks so the dialog reopens on the row accepted last time; null
        /// until a dialog has been accepted.
        /// </summary>
        private BusinessEntity currentDisplayedBusinessObject;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="buttonEdit">Edit preferences.</param>
        /// <param name="button">Button.</param>
        /// <param name="list">Report list.</param>
        public FilterRepositoryItemController2(RepositoryItemButtonEdit buttonEdit, EditorButton button, Table list, DataColumnInfoFilterColumn dataColumnInfoFilterColumn)
        {
            this.dataColumnInfoFilterColumn = dataColumnInfoFilterColumn;
            this.list = list;

            this.button = button;
            this.buttonEdit = buttonEdit;

            // Events of the repository item fire for each editor built from it, so this single
            // handler covers them all.
            this.buttonEdit.ButtonClick +=new ButtonPressedEventHandler(buttonEdit_ButtonClick);
        }
        
        /// <summary>
        /// Base dispose implementation.
        /// </summary>
        /// <param name="disposing">Flag if to dispose</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Delegate equality by target and method lets this new delegate remove the one
                    // added in the constructor.
                    buttonEdit.ButtonClick -= new ButtonPressedEventHandler(buttonEdit_ButtonClick);

                    this.button = null;
                    this.dataColumnInfoFilterColumn = null;              
                    this.list = null;
                    this.buttonEdit = null;
                    currentDisplayedBusinessObject = null;

                    this.disposed = true;
                }
            }
        }


        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Reference comparison of the tags limits the handler to the button this controller
            // was built for.
            if (e.Button.Tag == this.button.Tag)
            {               
                // Only a BaseEdit sender can take the new value and width; anything else ends the
                // click.
                var editorText = sender as BaseEdit;

                if (editorText == null)
                {
                    return;
                }

                // The view is resolved anew on each click and set up before showing: table,
                // preselected row, then selection mode.
                var listForm = IoC.Resolve<IShowTableView>();
                              
                listForm.Table = this.list;
                listForm.SelectedObject = this.currentDisplayedBusinessObject;
                listForm.Mode = Contracts.TableMgmt.TableMode.Selection;               

                // Runs once the dialog closes; any result other than OK, or an OK with no row,
                // leaves the editor and the remembered row unchanged.
                listForm.ShowDialog(result =>
                {
                    if (result == DialogViewResult.OK)
                    {
                        var selectedObject = listForm.SelectedObject;

                        if (selectedObject == null)
                        {
                            return;
                        }

                        var propDescription = dataColumnInfoFilterColumn.Column.PropertyDescriptor as DevExpress.Xpo.Helpers.XPPropertyDescriptor;

                        object pd = null;

                        // Example: for a column holding a reference to a business entity,
                        // EditValue becomes the selected entity itself; for a plain column such as
                        // text, the descriptor reads that property from the selected row, which
                        // must therefore be of the descriptor's type.
                        if (propDescription != null && typeof(Lorsanix.Framework.Xpo.BusinessEntity).IsAssignableFrom(propDescription.MemberInfo.MemberType))
                        {
                            pd = selectedObject;
                        }
                        else
                        {
                            pd = dataColumnInfoFilterColumn.Column.PropertyDescriptor.GetValue(selectedObject);
                        }

                        editorText.EditValue = pd;

                        // Stored after the value is written so the next opening preselects this
                        // row.
                        this.currentDisplayedBusinessObject = selectedObject;

                        if (pd != null)
                        {
                            // Sizing happens only for a non-null value, fitting the editor to its
                            // new text.
                            var fixedSize = editorText.CalcBestSize();
                            editorText.Width = fixedSize.Width;
                        }
                    }
                });
            }
        }

        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
