/*
 * Wires a LookUpEdit to a right-click menu whose entries are chosen by
 * ContainerControlEditContextMenu flags: one entry refills the editor and one edits its selected
 * value. The constructor stores its arguments and calls Init. Init builds the menu and, when
 * UseBuiltInButtons is true, puts an ellipsis button on the editor in place of the edit item. Edit
 * actions run EditBusinessObject, which shows Command's view as a dialog keyed to the selected
 * entity and then calls FillContainerControl.
 */
namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using UI.WinForms.Controls;

    public class LookUpEditDataSelectorEditViewController
    {
        private PopupMenu popUpMenu;
        private readonly BarManager barManager;
        private readonly ContainerControlEditContextMenu comboBoxEditContextMenu;
        /// <summary>
        /// Compared with the Tag string of a clicked button to recognise the edit button.
        /// </summary>
        private const string EditTag = "__EDIT__";

        public LookUpEditDataSelectorEditViewController(LookUpEdit lookUpEdit, BarManager barManager,
            IShowEditViewCommand command, ContainerControlEditContextMenu comboBoxEditContextMenu)
        {
            // Must be set before Init runs, because Init reads it once while building the menu.
            UseBuiltInButtons = false;
            LookUpEdit = lookUpEdit;
            this.barManager = barManager;
            Command = command;
            this.comboBoxEditContextMenu = comboBoxEditContextMenu;
            Init();
        }

        public LookUpEdit LookUpEdit { get; }

        public IShowEditViewCommand Command { get; }

        public bool UseBuiltInButtons { get; set; }

        protected virtual void FillContainerControl()
        {
            using (new WaitCursor())
            {
                // Fill runs between SuppressAnyChange and ResumeAnyChange, so change handling
                // stays held back while the editor's data is replaced.
                LookUpEdit.SuppressAnyChange();
                LookUpEdit.Fill();
                LookUpEdit.ResumeAnyChange();
            }
        }

        protected virtual void EditBusinessObject()
        {
            using (new WaitCursor())
            {
                try
                {
                    // Set before each Execute call so the view is shown as a dialog.
                    Command.ShowViewAsDialog = true;
                    // If Value is null or not a BusinessEntity, InitialBusinessEntityId is cleared,
                    // so the view does not open the entity of an earlier call.
                    if (LookUpEdit.Value is Xpo.BusinessEntity entity)
                    {
                        Command.InitialBusinessEntityId = entity.GetKeyValue();
                    }
                    else
                    {
                        Command.InitialBusinessEntityId = null;
                    }

                    Command.Execute();
                    // Skipped when Execute throws; otherwise the editor is refilled so it shows
                    // current data.
                    FillContainerControl();
                }
                catch (Exception ex)
                {
                    // Catches errors from both the command and the refill and reports them in a
                    // dialog.
                    ExceptionDialog.ShowException(ex);
                }
            }
        }

        private void Init()
        {
            // None means no menu at all: popUpMenu is left null and SetPopupContextMenu is never
            // called.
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

            if (comboBoxEditContextMenu.HasFlag(ContainerControlEditContextMenu.EditDataSource))
            {
                if (!UseBuiltInButtons)
                {
                    // The menu path: a BarButtonItem whose click runs EditBusinessObject.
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

                    LookUpEdit.ButtonClick += (sender, e) =>
                    {
                        // Only clicks on the button tagged EditTag start editing; the editor's
                        // other buttons are ignored here.
                        if (e.Button.Tag != null && e.Button.Tag.ToString().Equals(EditTag))
                        {
                            EditBusinessObject();
                        }
                    };

                    LookUpEdit.PropertiesChanged += (sender, e) =>
                    {
                        // Recomputed on each PropertiesChanged, so making the editor read-only
                        // disables the edit button.
                        editButton.Enabled = !LookUpEdit.ReadOnly;
                    };
                    LookUpEdit.Properties.Buttons.Add(editButton);
                }
            }

            // Registers the menu with the bar manager as the LookUpEdit's right-click menu.
            barManager.SetPopupContextMenu(LookUpEdit, popUpMenu);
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
