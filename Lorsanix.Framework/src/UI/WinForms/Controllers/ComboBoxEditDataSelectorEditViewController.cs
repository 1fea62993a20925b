/*
 * Gives a ComboBoxEditDataSelector a right-click menu and, for editing, either a menu item or an
 * ellipsis editor button, as chosen by the ContainerControlEditContextMenu flags. The constructor
 * stores its arguments and runs Init, which builds the menu once. The refresh entry refills the
 * selector through FillContainerControl. The edit entry calls ShowEditView, which runs the command
 * as a dialog for the selected entity and then refills the selector.
 */
namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using UI.WinForms.Controls;

    public class ComboBoxEditDataSelectorEditViewController
    {
        private PopupMenu popUpMenu;
        private readonly BarManager barManager;
        private readonly ComboBoxEditDataSelector comboBoxEdit;
        private readonly IShowEditViewCommand editViewCommand;
        private readonly ContainerControlEditContextMenu contextMenuOptions;
        /// <summary>
        /// Marks the button this controller adds, so the ButtonClick handler can tell it apart from
        /// the editor's other buttons.
        /// </summary>
        private const string EditTag = "__EDIT__";

        public ComboBoxEditDataSelectorEditViewController(ComboBoxEditDataSelector comboBoxEdit, BarManager barManager,
            IShowEditViewCommand command, ContainerControlEditContextMenu contextMenuOptions)
        {
            // Assigned before Init, which reads it to choose between a menu item and an editor
            // button for editing.
            UseBuiltInButtons = false;
            this.comboBoxEdit = comboBoxEdit;
            this.barManager = barManager;
            editViewCommand = command;
            this.contextMenuOptions = contextMenuOptions;
            Init();
        }

        public bool UseBuiltInButtons { get; set; }

        private void Init()
        {
            // With no flags set, no PopupMenu is created, popUpMenu stays null and no context menu
            // is attached.
            if (contextMenuOptions == ContainerControlEditContextMenu.None)
            {
                return;
            }

            popUpMenu = new PopupMenu(barManager);
            if (contextMenuOptions.HasFlag(ContainerControlEditContextMenu.RefreshDataSource))
            {
                var barItemRefresh = new BarButtonItem()
                { Caption = Properties.Resources.TextAuswahlAktualisieren };
                barItemRefresh.ImageOptions.SvgImage = Core.Images.Default.Refersh;
                barItemRefresh.ItemClick += barItemRefresh_ItemClick;
                popUpMenu.AddItem(barItemRefresh);
            }

            // Editing is offered only when a command exists. EditDataSource without a command
            // leaves at most the refresh item in the menu.
            if (contextMenuOptions.HasFlag(ContainerControlEditContextMenu.EditDataSource) &&
                editViewCommand != null)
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

                    // Raised for every button of the editor; only the button whose Tag string
                    // equals EditTag opens the view.
                    comboBoxEdit.ButtonClick += (sender, e) =>
                    {
                        if (e.Button.Tag != null && e.Button.Tag.ToString().Equals(EditTag))
                        {
                            ShowEditView();
                        }
                    };

                    comboBoxEdit.PropertiesChanged += (sender, e) =>
                    {
                        // Re-read on each properties change, so a read-only editor shows the
                        // button disabled.
                        editButton.Enabled = !comboBoxEdit.ReadOnly;
                    };
                    comboBoxEdit.Properties.Buttons.Add(editButton);
                }
            }

            barManager.SetPopupContextMenu(comboBoxEdit, popUpMenu);
        }

        protected virtual void FillContainerControl()
        {
            using (new WaitCursor())
            {
                // SuppressAnyChange and ResumeAnyChange bracket Fill, so the refill runs with
                // change handling held back. The method is virtual, so a subclass can change how
                // the selector is refilled.
                comboBoxEdit.SuppressAnyChange();
                comboBoxEdit.Fill();
                comboBoxEdit.ResumeAnyChange();
            }
        }

        private void ShowEditView()
        {
            if (editViewCommand == null)
            {
                return;
            }

            using (new WaitCursor())
            {
                try
                {
                    // Set on each call before Execute, so the view is always requested as a
                    // dialog.
                    editViewCommand.ShowViewAsDialog = true;
                    // A Value that is null or not a BusinessEntity clears InitialBusinessEntityId,
                    // so the view does not open the entity of an earlier call.
                    if (comboBoxEdit.Value is Xpo.BusinessEntity entity)
                    {
                        editViewCommand.InitialBusinessEntityId = entity.GetKeyValue();
                    }
                    else
                    {
                        editViewCommand.InitialBusinessEntityId = null;
                    }

                    editViewCommand.Execute();

                    // Runs only if Execute did not throw, and makes the selector reread its data
                    // after the command has run.
                    FillContainerControl();
                }
                catch (Exception ex)
                {
                    // An exception from the command or from the refill is shown in a dialog and
                    // does not leave the click handler.
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        private void barItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            FillContainerControl();
        }

        private void barItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditView();
        }
    }
}
