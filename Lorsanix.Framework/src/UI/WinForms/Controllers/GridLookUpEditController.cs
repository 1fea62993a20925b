/*
 * Adds refresh and edit actions to a GridLookUpEdit, chosen by the flags passed to the
 * constructor. Init runs once from the constructor and builds a DevExpress popup menu. It adds a
 * refresh item and, depending on UseBuiltInButtons, either an edit menu item or an edit button on
 * the editor itself. Refresh calls FillContainerControl, which reloads the lookup list under a
 * wait cursor. Edit calls EditBusinessObject, which runs the ShowFormCommand, points a FormXpoData
 * form at the selected entity and reloads the list when the form closes. Both actions are virtual
 * so subclasses can replace them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Core.Images;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework.UI.WinForms.Controllers
{

    /// <summary>
    /// Controller, welcher ein ButtonItem an das GridLookUpEdit anfügt und mit Fill
    /// </summary>
    public class GridLookUpEditController
    {

        /// <summary>
        /// Created in Init only when at least one flag is set; it stays null otherwise.
        /// </summary>
        private PopupMenu popUpMenu;

        private readonly BarManager barManager;

        /// <summary>
        /// Flag set read by Init, where each set bit adds one action, so RefreshDataSource |
        /// EditDataSource yields both refresh and edit.
        /// </summary>
        private readonly ContainerControlEditContextMenu comboBoxEditContextMenu;


        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <param name="gridLookUpEdit"></param>
        /// <param name="barManager"></param>
        /// <param name="command"></param>
        /// <param name="comboBoxEditContextMenu"></param>
        public GridLookUpEditController(GridLookUpEdit gridLookUpEdit, BarManager barManager, ShowFormCommand command,
            ContainerControlEditContextMenu comboBoxEditContextMenu)
        {
            // Assigned before Init runs, because Init reads this flag to choose between a menu
            // item and an editor button. Init is only called from the constructor, so changing the
            // property later does not rebuild the actions.
            UseBuiltInButtons = true;
            GridLookUpEdit = gridLookUpEdit;
            this.barManager = barManager;
            Command = command;
            this.comboBoxEditContextMenu = comboBoxEditContextMenu;

            // Needs GridLookUpEdit, barManager and the flags to be assigned first, since Init
            // reads all three.
            Init();
        }


        /// <summary>
        /// Liefert das aktuelle GridLookUpEdit.
        /// </summary>
        public GridLookUpEdit GridLookUpEdit { get; }


        /// <summary>
        /// Liefert das aktuelle ShowFormCommand Objekt
        /// </summary>
        public ShowFormCommand Command { get; }


        /// <summary>
        /// Kennzeichnet, ob das Bearbeiten über einen eingebauten Editor-Button statt über das Kontextmenü angeboten wird.
        /// </summary>
        public bool UseBuiltInButtons { get; set; }


        /// <summary>
        /// Abändern zur Erweiterung
        /// </summary>
        protected virtual void FillContainerControl()
        {
            // The wait cursor ends with the using block, even if Fill throws.
            using (new WaitCursor())
            {
                GridLookUpEdit.Fill();
            }
        }


        /// <summary>
        /// Bearbeiten
        /// </summary>
        protected virtual void EditBusinessObject()
        {
            using (new WaitCursor())
            {
                Command.Execute();

                // When Form is still null after Execute, neither the close handler nor the
                // current-object step below runs.
                if (Command.Form != null)
                {
                    // Reloads the lookup list when the edit form closes, so changes made there
                    // show up in the selection; each call of this method adds its own
                    // subscription.
                    Command.Form.FormClosed += Form_FormClosed;
                }

                // behelfslösung falls FormXpoData, setzen wir das CurrentObject vom Datamanager entsprechend.
                if (Command.Form is FormXpoData form && form.DataManager != null && GridLookUpEdit.EditValue != null)
                {
                    try
                    {
                        // SuppressAnyChange and ResumeAnyChange bracket the assignment, and the
                        // finally block runs the resume even if setting CurrentObject throws.
                        form.DataManager.SuppressAnyChange();
                        // If EditValue is not a BusinessEntity, the as-cast yields null and
                        // CurrentObject is set to null.
                        form.DataManager.CurrentObject = GridLookUpEdit.EditValue as BusinessEntity;
                    }
                    finally
                    {
                        form.DataManager.ResumeAnyChange();
                    }
                }
            }
        }

        private void Init()
        {
            // Zero is the empty flag set: no menu is created and nothing is attached to the edit.
            if (comboBoxEditContextMenu == 0)
            {
                return;
            }

            popUpMenu = new PopupMenu(barManager);

            if ((comboBoxEditContextMenu & ContainerControlEditContextMenu.RefreshDataSource) != 0)
            {
                var barItemRefresh = new BarButtonItem
                {
                    Caption = Properties.Resources.TextAuswahlAktualisieren,
                    ImageOptions = { SvgImage = Default.Refersh }
                };
                barItemRefresh.ItemClick += barItemRefresh_ItemClick;
                popUpMenu.AddItem(barItemRefresh);
            }

            if ((comboBoxEditContextMenu & ContainerControlEditContextMenu.EditDataSource) != 0)
            {
                // With built-in buttons off, editing becomes a context-menu item; otherwise a
                // button is added to the right side of the edit.
                if (!UseBuiltInButtons)
                {
                    var barItemEdit = new BarButtonItem
                    {
                        Caption = Properties.Resources.TextBearbeiten,
                        ImageOptions = { SvgImage = Default.Edit }
                    };

                    barItemEdit.ItemClick += barItemEdit_ItemClick;

                    popUpMenu.AddItem(barItemEdit);
                }
                else
                {
                    // The tag marks the added button so the ButtonClick handler can tell it apart
                    // from the editor's other buttons.
                    const string EditTag = "__EDIT__";

                    var editButton = new EditorButton(ButtonPredefines.Close)
                    {
                        IsLeft = false,
                        Tag = EditTag,
                        ToolTip = Properties.Resources.TextBearbeiten
                    };

                    GridLookUpEdit.ButtonClick += (sender, e) =>
                    {
                        // Clicks on any button without this tag are ignored here.
                        if (e.Button.Tag != null && e.Button.Tag.ToString().Equals(EditTag))
                        {
                            EditBusinessObject();
                        }
                    };

                    // Re-evaluated on every property change, so the edit button is disabled while
                    // the editor is read-only.
                    GridLookUpEdit.PropertiesChanged += (sender, e) => { editButton.Enabled = !GridLookUpEdit.ReadOnly; };

                    GridLookUpEdit.Properties.Buttons.Add(editButton);
                }
            }

            // Registers the menu as the right-click menu of the edit through the bar manager.
            barManager.SetPopupContextMenu(GridLookUpEdit, popUpMenu);
        }


        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Calls Fill directly, so no wait cursor and no FillContainerControl override apply on
            // this path.
            GridLookUpEdit.Fill();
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
