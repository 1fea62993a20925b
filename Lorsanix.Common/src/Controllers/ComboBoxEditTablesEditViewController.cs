using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lorsanix.Common.Controls;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.MainDataMgmt;
using Lorsanix.Framework.UI;
using Core.Images;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;

namespace Lorsanix.Common.Controllers
{
    /// <summary>
    /// Contextmenu für Lookup-Tabellen Bearbeitungsdialog
    /// </summary>
    public class ComboBoxEditTablesEditViewController : IDisposable
    {
        /// <summary>
        /// Marks the ellipsis button added by this controller, so the ButtonClick handler can tell
        /// it apart from other buttons on the same combo box.
        /// </summary>
        private const string EditTag = "__EDIT__";
        private bool disposed = false;

        private DevExpress.XtraBars.PopupMenu popUpMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private ComboBoxEditTables comboBoxEdit;
        private IShowEditViewCommand command;
        private ContainerControlEditContextMenu contextMenuOptions;

        private DevExpress.XtraBars.BarButtonItem barItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barItemEdit;
        private EditorButton editButton;

        /// <summary>
        /// Init runs inside the constructor while UseBuiltInButtons is still true, so whether Edit
        /// becomes a button or a menu entry is fixed here; setting the property later changes
        /// nothing.
        /// </summary>
        public ComboBoxEditTablesEditViewController(ComboBoxEditTables comboBoxEdit, DevExpress.XtraBars.BarManager barManager,
            IShowLookupTableValueEditView command, ContainerControlEditContextMenu contextMenuOptions)
        {
            UseBuiltInButtons = true;
            this.comboBoxEdit = comboBoxEdit;
            this.barManager = barManager;
            this.command = command;
            this.contextMenuOptions = contextMenuOptions;

            Init();
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use built in buttons. (Default true)
        /// </summary>
        public bool UseBuiltInButtons { get; set; }

        private void Init()
        {
            // With None, no popup menu is created and no handler is attached, so Dispose finds
            // nothing to detach.
            if (contextMenuOptions == ContainerControlEditContextMenu.None)
            {
                // Nothing to do
                return;
            }

            // The menu belongs to the given bar manager. It stays empty when only Edit is
            // requested and built-in buttons are used.
            popUpMenu = new DevExpress.XtraBars.PopupMenu(barManager);

            // Refresh Container
            if (contextMenuOptions.HasFlag(ContainerControlEditContextMenu.RefreshDataSource))
            {
                barItemRefresh = new DevExpress.XtraBars.BarButtonItem { Caption = Lorsanix.Framework.Properties.Resources.TextAuswahlAktualisieren };
                barItemRefresh.ImageOptions.SvgImage = SvgImages.DevExpress_SvgIconPack_Actions_Refresh;
                barItemRefresh.ItemClick += barItemRefresh_ItemClick;
                popUpMenu.AddItem(barItemRefresh);
            }

            if (contextMenuOptions.HasFlag(ContainerControlEditContextMenu.EditDataSource))
            {
                // Only one of the two edit controls is ever created: a menu item, or an ellipsis
                // button on the combo box itself.
                if (!UseBuiltInButtons)
                {
                    // Edit
                    barItemEdit = new BarButtonItem { Caption = Lorsanix.Framework.Properties.Resources.TextBearbeiten };
                    barItemEdit.ImageOptions.SvgImage = SvgImages.DevExpress_Business_Objects_BO_Document;
                    barItemEdit.ItemClick += barItemEdit_ItemClick;
                    popUpMenu.AddItem(barItemEdit);
                }
                else
                {
                    editButton = new EditorButton(ButtonPredefines.Ellipsis)
                                     {
                                         IsLeft = false,
                                         Tag = EditTag,
                                         ToolTip = Lorsanix.Framework.Properties.Resources.TextBearbeiten
                                     };

                    // PropertiesChanged keeps the button's enabled state in step with ReadOnly, so
                    // the edit dialog cannot be opened from a read-only combo box.
                    comboBoxEdit.ButtonClick += comboBoxEdit_ButtonClick;
                    comboBoxEdit.PropertiesChanged += comboBoxEdit_PropertiesChanged;
                    comboBoxEdit.Properties.Buttons.Add(editButton);
                }
            }

            // The menu is attached even when it holds no items.
            barManager.SetPopupContextMenu(comboBoxEdit, popUpMenu);
        }

        private void FillContainerControl()
        {
            // SuppressAnyChange around Fill keeps the reload from passing on change notifications
            // while the list is rebuilt.
            using (new WaitCursor())
            {
                comboBoxEdit.SuppressAnyChange();
                comboBoxEdit.Fill();
                comboBoxEdit.ResumeAnyChange();
            }
        }

        /// <summary>
        /// Opens the lookup table editor as a dialog and reloads the combo box afterwards, so added
        /// or changed entries show up in the list.
        /// </summary>
        private void ShowEditForm()
        {
            using (new WaitCursor())
            {
                try
                {
                    // Show View as Dialog
                    command.ShowViewAsDialog = true;
                    // The view has to exist before Execute, so the code table can be handed to it
                    // first.
                    command.ForceCreateView();

                    // HACK Damit Ctrl + C (CodeTabele kopieren funktioniert)
                    try
                    {
                        // This call is late-bound because the view's type is not known here. If it
                        // fails, the error is only logged and the dialog still opens.
                        dynamic editView = command.View;
                        editView.SetCodeTable(comboBoxEdit.TableDefinition);
                    }
                    catch (Exception e)
                    {
                        this.Log().Error("Can't set code table.", e);
                    }

                    // ShowViewAsDialog is set above, so the reload below runs after the editor is
                    // closed.
                    command.Execute();

                    // Refresh comboBoxEdit
                    FillContainerControl();
                }
                catch (Exception ex)
                {
                    // show exception dialog
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose event handler.
                    if (barItemRefresh != null)
                    {
                        // This detaches only the handlers this instance attached. The menu, bar
                        // items and editor button stay with their owners.
                        barItemRefresh.ItemClick -= barItemRefresh_ItemClick;
                    }

                    if (barItemEdit != null)
                    {
                        barItemEdit.ItemClick -= barItemEdit_ItemClick;
                    }

                    if (comboBoxEdit != null)
                    {
                        comboBoxEdit.ButtonClick -= comboBoxEdit_ButtonClick;
                        comboBoxEdit.PropertiesChanged -= comboBoxEdit_PropertiesChanged;
                    }

                    barItemRefresh = null;
                    barItemEdit = null;
                }

                // indicate that the instance has been disposed.
                disposed = true;
            }
        }

        #region barManager event handlers

        private void barItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            FillContainerControl();
        }

        private void barItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditForm();
        }

        private void comboBoxEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The tag is compared by its string value. Buttons without a tag are ignored.
            if (e.Button.Tag != null && e.Button.Tag.ToString().Equals(EditTag))
            {
                ShowEditForm();
            }
        }

        private void comboBoxEdit_PropertiesChanged(object sender, EventArgs e)
        {
            // ReadOnly is read again on every property change, so the button follows it whenever
            // it is toggled.
            editButton.Enabled = !comboBoxEdit.ReadOnly;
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
