/*
 * Attaches a right-click menu to a GridLookUpEdit and wires refresh and edit actions to it
 * according to the ContainerControlEditContextMenu flags. Init runs once from the constructor.
 * Refresh goes through FillContainerControl, and edit goes through EditBusinessObject, which opens
 * Command's view as a dialog for the selected entity and refills the editor afterwards. Both
 * methods are protected virtual, so a subclass can change how refilling and editing are done.
 */
namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using UI.WinForms.Controls;

    public class GridLookUpEditEditViewController
    {
        private PopupMenu popUpMenu;
        private readonly BarManager barManager;
        private readonly ContainerControlEditContextMenu comboBoxEditContextMenu;
        /// <summary>
        /// Tag that identifies the added ellipsis button among the editor's buttons in the
        /// ButtonClick handler.
        /// </summary>
        private const string EditTag = "__EDIT__";

        public GridLookUpEditEditViewController(GridLookUpEdit gridLookUpEdit, BarManager barManager,
            IShowEditViewCommand command, ContainerControlEditContextMenu comboBoxEditContextMenu)
        {
            // Set before Init, which reads this value to decide between a menu item and an editor
            // button.
            UseBuiltInButtons = false;
            GridLookUpEdit = gridLookUpEdit;
            this.barManager = barManager;
            Command = command;
            this.comboBoxEditContextMenu = comboBoxEditContextMenu;
            Init();
        }

        public GridLookUpEdit GridLookUpEdit { get; }

        public IShowEditViewCommand Command { get; }

        public bool UseBuiltInButtons { get; set; }

        protected virtual void FillContainerControl()
        {
            using (new WaitCursor())
            {
                // Change handling is suspended around Fill and resumed after it, under a wait
                // cursor that is removed when the using block ends.
                GridLookUpEdit.SuppressAnyChange();
                GridLookUpEdit.Fill();
                GridLookUpEdit.ResumeAnyChange();
            }
        }

        protected virtual void EditBusinessObject()
        {
            using (new WaitCursor())
            {
                try
                {
                    // Requested on every call, before Execute, so the view opens as a dialog.
                    Command.ShowViewAsDialog = true;
                    // For a null or non-entity Value, InitialBusinessEntityId is cleared, so the view
                    // does not open the entity of an earlier call.
                    if (GridLookUpEdit.Value is Xpo.BusinessEntity entity)
                    {
                        Command.InitialBusinessEntityId = entity.GetKeyValue();
                    }
                    else
                    {
                        Command.InitialBusinessEntityId = null;
                    }

                    Command.Execute();
                    // Runs only if Execute did not throw, and makes the editor reread its data.
                    FillContainerControl();
                }
                catch (Exception ex)
                {
                    // Failures in the command or the refill end here and are shown in a dialog, so
                    // the menu or button handler does not throw.
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        private void Init()
        {
            // With no flags, the method returns before creating popUpMenu, and the editor gets no
            // context menu.
            if (comboBoxEditContextMenu == ContainerControlEditContextMenu.None)
            {
                return;
            }

            popUpMenu = new PopupMenu(barManager);
            if (comboBoxEditContextMenu.HasFlag(ContainerControlEditContextMenu.RefreshDataSource))
            {
                var barItemRefresh = new BarButtonItem()
                { Caption = Properties.Resources.TextAuswahlAktualisieren };
                barItemRefresh.ImageOptions.SvgImage = Core.Images.Default.Refersh;
                barItemRefresh.ItemClick += barItemRefresh_ItemClick;
                popUpMenu.AddItem(barItemRefresh);
            }

            // Either a menu item or an ellipsis button is added for editing, never both.
            if (comboBoxEditContextMenu.HasFlag(ContainerControlEditContextMenu.EditDataSource))
            {
                if (!UseBuiltInButtons)
                {
                    var barItemEdit = new BarButtonItem() { Caption = Properties.Resources.TextBearbeiten };
                    barItemEdit.ImageOptions.SvgImage = Core.Images.Default.Edit;
                    barItemEdit.ItemClick += barItemEdit_ItemClick;
                    popUpMenu.AddItem(barItemEdit);
                }
                else
                {
                    var editButton = new EditorButton(ButtonPredefines.Ellipsis)
                    {
                        IsLeft = false,
                        Tag = EditTag,
                        ToolTip = Properties.Resources.TextBearbeiten
                    };

                    GridLookUpEdit.ButtonClick += (sender, e) =>
                    {
                        // Filters the editor's button clicks down to the one tagged EditTag; other
                        // buttons keep their own behaviour.
                        if (e.Button.Tag != null && e.Button.Tag.ToString().Equals(EditTag))
                        {
                            EditBusinessObject();
                        }
                    };

                    GridLookUpEdit.PropertiesChanged += (sender, e) =>
                    {
                        // Every properties change re-reads ReadOnly, so the edit button follows
                        // the editor's read-only state.
                        editButton.Enabled = !GridLookUpEdit.ReadOnly;
                    };
                    GridLookUpEdit.Properties.Buttons.Add(editButton);
                }
            }

            barManager.SetPopupContextMenu(GridLookUpEdit, popUpMenu);
        }

        private void barItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            FillContainerControl();
        }

        private void barItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditBusinessObject();
        }
    }
}
