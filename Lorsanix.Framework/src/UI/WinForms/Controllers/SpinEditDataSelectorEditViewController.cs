/*
 * Adds a right-click menu, and optionally an ellipsis button, to a SpinEditDataSelector according
 * to ContainerControlEditContextMenu flags. Init runs once from the constructor. Both the refresh
 * item and the step after editing call the editor's Reload, and the menu items do nothing while
 * the editor is read-only. ShowEditForm opens the command's view as a dialog for the selected
 * entity and then reloads.
 */
namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using UI.WinForms.Controls;

    public class SpinEditDataSelectorEditViewController
    {
        private PopupMenu popUpMenu;
        private readonly BarManager barManager;
        private readonly SpinEditDataSelector spinEdit;
        private readonly IShowEditViewCommand command;
        private readonly ContainerControlEditContextMenu contextMenuOptions;
        /// <summary>
        /// Visible outside the class; the ButtonClick handler compares a button's Tag string with
        /// it.
        /// </summary>
        public const string EditTag = "__EDIT__";
        public SpinEditDataSelectorEditViewController(SpinEditDataSelector spinEdit, BarManager barManager, IShowEditViewCommand command, ContainerControlEditContextMenu contextMenuOptions)
        {
            UseBuiltInButtons = false;
            this.spinEdit = spinEdit;
            this.barManager = barManager;
            this.command = command;
            this.contextMenuOptions = contextMenuOptions;
            Init();
        }

        public bool UseBuiltInButtons { get; set; }

        private void Init()
        {
            if (contextMenuOptions == ContainerControlEditContextMenu.None)
            {
                return;
            }

            popUpMenu = new PopupMenu(barManager);
            if (contextMenuOptions.HasFlag(ContainerControlEditContextMenu.RefreshDataSource))
            {
                // The nested initializer sets SvgImage on the item's existing ImageOptions object
                // rather than assigning a new one.
                var barItemRefresh = new BarButtonItem()
                {
                    Caption = Properties.Resources.TextAuswahlAktualisieren,
                    ImageOptions =
                    {
                        SvgImage = Core.Images.Default.Refersh
                    }
                };
                barItemRefresh.ItemClick += barItemRefresh_ItemClick;
                popUpMenu.AddItem(barItemRefresh);
            }

            if (contextMenuOptions.HasFlag(ContainerControlEditContextMenu.EditDataSource))
            {
                if (!UseBuiltInButtons)
                {
                    var barItemEdit = new BarButtonItem()
                    {
                        Caption = Properties.Resources.TextBearbeiten,
                        ImageOptions =
                        {
                            SvgImage = Core.Images.Default.Edit
                        }
                    };
                    barItemEdit.ItemClick += barItemEdit_ItemClick;
                    popUpMenu.AddItem(barItemEdit);
                }
                else
                {
                    var buttonEdit = new EditorButton(ButtonPredefines.Ellipsis)
                    {
                        IsLeft = false,
                        Tag = EditTag,
                        ToolTip = Properties.Resources.TextBearbeiten
                    };

                    spinEdit.ButtonClick += (sender, e) =>
                    {
                        // Only the button tagged EditTag opens the edit form; other buttons are
                        // passed over.
                        if (e.Button.Tag != null && e.Button.Tag.ToString().Equals(EditTag))
                        {
                            ShowEditForm();
                        }
                    };

                    spinEdit.Properties.Buttons.Add(buttonEdit);


                    // Subscribed after the button is added, so the button's Enabled follows
                    // ReadOnly only from the first properties change onward.
                    spinEdit.PropertiesChanged += (sender, e) =>
                    {
                        buttonEdit.Enabled = !spinEdit.ReadOnly;
                    };                    
                }               
            }

            barManager.SetPopupContextMenu(spinEdit, popUpMenu);
        }

        private void ShowEditForm()
        {
            using (new WaitCursor())
            {
                try
                {
                    // Requested before every Execute, so the view shows as a dialog.
                    command.ShowViewAsDialog = true;
                    // A null or non-entity Value clears InitialBusinessEntityId, so the view does
                    // not open the entity of an earlier call.
                    if (spinEdit.Value is Xpo.BusinessEntity entity)
                    {
                        command.InitialBusinessEntityId = entity.GetKeyValue();
                    }
                    else
                    {
                        command.InitialBusinessEntityId = null;
                    }

                    command.Execute();
                    // Reload runs only if Execute succeeded; this controller reloads the selector
                    // rather than calling Fill.
                    spinEdit.Reload();
                }
                catch (Exception ex)
                {
                    // Errors from the command or from Reload are shown in a dialog and do not
                    // leave the handler.
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        private void barItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A read-only editor ignores the refresh item without any message.
            if (spinEdit.ReadOnly)
            {
                return;
            }
            spinEdit.Reload();
        }

        private void barItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu path checks ReadOnly here, while the button path depends on the button
            // being disabled when the editor is read-only.
            if (spinEdit.ReadOnly)
            {
                return;
            }
            ShowEditForm();
        }
    }
}
