namespace TelviTo.WinForms.ReportMgmt
{
    using Lorsanix.Business.Entities.TableMgmt;
    using Lorsanix.Data.Contracts.TableMgmt;
    using DevExpress.Xpo.Helpers;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.Windows.Forms.FilterControlBase;
    using TelviTo.Contracts.TableMgmt;
    using System;
    using System.Linq;
    using TableLayout = Lorsanix.Business.Entities.TableMgmt.TableLayout;

    /// <summary>
    /// The FilterRepositoryItemBuilder is a modification of the original RepositoryItemBuilder that is need to show a matching popup.
    /// The popup must show the text matching form from the
    /// rows so must know its current value, but also where to look in the grid for text values.
    /// </summary>
    internal class FilterRepositoryItemBuilder : IDisposable
    {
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
                    // Null when Build returned early or never ran.
                    if (this.controller != null)
                    {
                        this.controller.Dispose();
                    }

                    this.RepositoryItem = null;
                    this.dataColumnInfoFilterColumn = null;
                    this.controller = null;
                }

                // Set even when disposing is false, so later calls do nothing.
                this.disposed = true;
            }
        }

        private bool disposed;
        private FilterRepositoryItemController controller;

        /// <summary>
        /// Holding the info parent to this object.
        /// </summary>
        private DataColumnInfoFilterColumn dataColumnInfoFilterColumn;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="repositoryItem">Item to attach to.</param>
        public FilterRepositoryItemBuilder(DataColumnInfoFilterColumn dataColumnInfoFilterColumn, RepositoryItem repositoryItem)
        {
            this.RepositoryItem = repositoryItem;
            this.dataColumnInfoFilterColumn = dataColumnInfoFilterColumn;
        }

        /// <summary>
        /// Current Display setting associated with this item.
        /// </summary>
        public RepositoryItem RepositoryItem { get; private set; }

        /// <summary>
        /// Build the repository item.
        /// </summary>
        public void Build()
        {
            // Only button editors can carry the lookup button. Any other editor kind is left as it
            // is, and no controller is created, so Dispose has nothing to release.
            if (!(this.RepositoryItem is RepositoryItemButtonEdit))
            {
                return;
            }

            var repositoryItemButtonEdit = (RepositoryItemButtonEdit)this.RepositoryItem;

            var viewModelsService = IoC.Resolve<ITableRepository>();

            // Starts from the type that declares the filtered property. The table to look records
            // up in is found from this type.
            Type type = dataColumnInfoFilterColumn.Column.PropertyDescriptor.ComponentType;

            var xpPropDescription = dataColumnInfoFilterColumn.Column.PropertyDescriptor as XPPropertyDescriptor;
          
            // For an XPO reference property whose value is a BusinessEntity, the lookup uses the
            // table of the referenced entity, not the declaring type.
            if (xpPropDescription != null && typeof(Lorsanix.Framework.Xpo.BusinessEntity).IsAssignableFrom(xpPropDescription.MemberInfo.MemberType))
            {
                type = xpPropDescription.MemberInfo.MemberType;
            }

            var entity = viewModelsService.GetTableForEntityType(type);
            
            // With no table registered for the type, the editor gets no ellipsis button and no
            // controller.
            if (entity == null)
            {
                return;
            }

              
           // The Tag holds the table. The controller compares Tag values to tell this button apart
           // from the editor's other buttons.
           var button = new EditorButton(ButtonPredefines.Ellipsis)
            {   
                Tag = entity,             
            };

            repositoryItemButtonEdit.Buttons.Add(button);

            // The controller subscribes to ButtonClick, so it must be kept here for Dispose to
            // unsubscribe it.
            this.controller = new FilterRepositoryItemController(repositoryItemButtonEdit, button, entity, dataColumnInfoFilterColumn);                       
        }

        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
