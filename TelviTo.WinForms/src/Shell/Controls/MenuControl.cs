/*
 * Builds a per-user navigation menu for the current application and tenant, and runs the command
 * behind a chosen entry. LoadMenu opens one repository session and loads the application, tenant
 * and user from the application context. LoadUserMenus then rebuilds everything: each top-level
 * menu group becomes a NavBarGroup of one NavBarControl, and each holds a TreeList filled
 * recursively with subgroups and menu items. Each tree is pruned to the items the user may access,
 * groups left empty are dropped, and expanded nodes and the active group are restored from
 * Settings. A left click on an item, or the context menu entry, creates the item's command and
 * executes it. Before every rebuild and when the parent form closes, expanded nodes and the active
 * group are saved back to Settings.
 */
namespace TelviTo.WinForms.Shell.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Lorsanix.Data.Contracts.Master;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using Lorsanix.Framework.Xpo;
    using Lorsanix.Master.Business.Entities;

    using Core.Images;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;

    using Properties;
    using Settings = TelviTo.WinForms.Properties.Settings;
    using Controls;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Data;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;
    using DevExpress.XtraNavBar;

    public class MenuControl : XtraUserControl
    {
        private IApplicationRepository applicationRepository;

        private ITenantRepository tentantRepository;

        private IUserRepository userRepository;

        private ApplicationInfo? application;

        private Tenant? tenant;

        private User? user;

        private MenuImageLists? menuImageLists;

        private RemoveInaccessibleMenuItemNodes? removeInaccessibleMenuItemNodes;

        /// <summary>
        /// Keyed by application, each value is the NavBarControl built for it. SetSelectedNavBar
        /// places it into panelControlMenu, and the next rebuild disposes it.
        /// </summary>
        private readonly Dictionary<ApplicationInfo, Control> applicationMenus;

        /// <summary>
        /// Holds the last command instance created for each menu item. An entry is overwritten on
        /// every execution, and the whole map is emptied on each rebuild.
        /// </summary>
        private readonly Dictionary<MenuItemInfo, ICommand> commands;

        /// <summary>
        /// Holds one TreeList per NavBarGroup. It is used to save expanded state and to hide groups
        /// whose tree ended up empty.
        /// </summary>
        private readonly Dictionary<NavBarGroup, TreeList> navBarToTreeList;

        /// <summary>
        /// Holds the tree on which the context menu was last opened. The popup item's click event
        /// carries no tree, so the click handler reads the focused node from here.
        /// </summary>
        private TreeList usedTreeList;

        private System.ComponentModel.IContainer components;

        private PanelControl panelControlApplicationSelector;

        private ImageComboBoxEdit imageComboBoxEditApplicationSelector;

        private PanelControl panelControlMenu;

        private PopupMenu popupMenuNodes;

        private BarButtonItem barButtonItemStartNewInstanz;

        private BarManager barManagerMain;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        // Svg images
        public const string FolderOpen = nameof(MenuControl) + "_" + nameof(FolderOpen);

        /// <summary>
        /// These are the keys of the folder icons for nested groups in the image lists. They
        /// evaluate to "MenuControl_FolderOpen" and "MenuControl_FolderClosed".
        /// </summary>
        public const string FolderClosed = nameof(MenuControl) + "_" + nameof(FolderClosed);
        
        public MenuControl()
        {
            // InitializeComponent creates barButtonItemStartNewInstanz, so the ItemClick
            // subscription below must come after this call.
            InitializeComponent();
            applicationMenus = new Dictionary<ApplicationInfo, Control>();
            commands = new Dictionary<MenuItemInfo, ICommand>();
            navBarToTreeList = new Dictionary<NavBarGroup, TreeList>();

            barButtonItemStartNewInstanz.ItemClick += barButtonItemStartNewInstanz_ItemClick;
        }

        /// <summary>
        /// Rebuilds the whole menu from the loaded application, tenant and user. State is saved
        /// first, because the disposal and clearing that follow discard the nav bars and trees that
        /// hold it. If any of the three entities is null, the method returns with the previous
        /// menus already disposed and none built in their place.
        /// </summary>
        private void LoadUserMenus()
        {
            // Makieren der letzten aktiven MenuGroup für den nachfolgenden Programmstart merken
            SaveActiveMenuGroup();

            // Expanded Status von Knoten speichern für den nachfolgenden Programmstart
            SaveExpandedNodeState();

            // MenuControl und die ImageComboBoxEditItems für das ApplicationSelector-Control vorbereiten
            foreach (Control control in applicationMenus.Values)
            {
                control.Dispose();
            }

            applicationMenus.Clear();
            commands.Clear();
            navBarToTreeList.Clear();

            // Soll-Menüs aus Datenbank erfragen
            if (application == null || tenant == null || user == null)
            {
                return;
            }

            if (menuImageLists == null)
            {
                // The image lists are built once, from the application present at the first load,
                // and are reused on later rebuilds.
                menuImageLists = MenuImageLists.Create(application);

                // Svg Images hinzufügen
                menuImageLists.AddSvgImage(FolderOpen, SvgImages.DevExpress_SvgIconPack_Actions_FolderOpen);
                menuImageLists.AddSvgImage(FolderClosed, SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
            }

            // Ist-Menüs aus Datenbank erfragen
            removeInaccessibleMenuItemNodes = new RemoveInaccessibleMenuItemNodes(
                userRepository.GetAccessableMenuItemIds(tenant.Id, user.Id));

            // Anwendungsauswahl ausblenden
            panelControlApplicationSelector.Visible = false;

            // The selector panel is hidden, yet the combo box still receives the image lists and
            // an entry for the loaded application.
            imageComboBoxEditApplicationSelector.Properties.SmallImages = menuImageLists.SmallSelectedImageList;
            imageComboBoxEditApplicationSelector.Properties.LargeImages = menuImageLists.LargeSelectedImageList;

            ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem
            {
                Description = application.Name,
                Value = application
            };

            imageComboBoxEditApplicationSelector.Properties.Items.Add(imageComboBoxItem);

            // Menü je Anwendung erstellen
            AddApplicationMenu(application);

            // NavBar-Items löschen, die keine sichtbaren Kinder mehr haben
            RemoveEmptyNavBarGroups();

            // ApplicationMenu mit der DevExpress-Navigationleiste im Steuerelement platzieren
            SetSelectedNavBar();
        }

        /// <summary>
        /// Creates one navigation-pane NavBarControl for the application and registers it before
        /// filling it. Top-level groups (Parent null) are ordered by SortOrder, so groups with
        /// SortOrder 3 and 1 appear as 1 and then 3. Each group becomes a NavBarGroup tagged with
        /// its MenuGroup, and ProcessMenuGroup fills that group's tree.
        /// </summary>
        private void AddApplicationMenu(ApplicationInfo application)
        {
            NavBarControl navBarControl = new NavBarControl();
            applicationMenus.Add(application, navBarControl);

            navBarControl.PaintStyleKind = NavBarViewKind.NavigationPane;

            navBarControl.OptionsNavPane.AllowOptionsMenuItem = false;
            navBarControl.OptionsNavPane.ShowExpandButton = false;
            navBarControl.OptionsNavPane.ShowOverflowButton = false;
            navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            navBarControl.OptionsNavPane.ShowSplitter = false;

            // Vorsortieren der Menüpunkte nach Menügruppenzugehörigkeit
            application.MenuGroups.PreFetch(x => x.Childs, x => x.MenuItemMenuGroupLinks);
            // Loads the related collections in advance, before the group and item loops below walk
            // them.
            application.MenuItems.PreFetch(x => x.MenuItemMenuGroupLinks, x => x.MenuItemRoleLinks);

            foreach (MenuGroup menuGroup in application.MenuGroups.Where(x => x.Parent == null).OrderBy(x => x.SortOrder))
            {
                NavBarGroup navBarGroup = new NavBarGroup(menuGroup.Name)
                {
                    Tag = menuGroup
                };

                navBarControl.Groups.Add(navBarGroup);
                navBarGroup.SmallImageIndex = menuImageLists.SmallSelectedIndexOf(menuGroup);
                navBarGroup.LargeImageIndex = menuImageLists.LargeSelectedIndexOf(menuGroup);

                // Menügruppe verarbeiten
                ProcessMenuGroup(navBarGroup, menuGroup);
            }

            // Letzte aktive MenuGroup (vor Anwendungsende ermittelt) aktiveren
            foreach (NavBarGroup navBarGroup in navBarControl.Groups)
            {
                // Reactivates the group whose Id equals Settings.Default.ActiveMenuGroupId; if no
                // group matches, the control keeps its default active group. Only top-level groups
                // can match, because only they are NavBarGroups.
                if (navBarGroup.Tag is MenuGroup menuGroup
                    && Settings.Default.ActiveMenuGroupId.Equals(menuGroup.Id) == true)
                {
                    navBarControl.ActiveGroup = navBarGroup;
                    break;
                }
            }
        }

        /// <summary>
        /// Verarbeiten von Menügruppen mit ihren Menüpunkten.
        /// </summary>
        /// <param name="navBarMenuGroup"></param>
        /// <param name="menuGroup"></param>
        private void ProcessMenuGroup(NavBarGroup navBarMenuGroup, MenuGroup menuGroup)
        {
            // Datenstruktur vorbereiten: NavBarGroup beinhaltet TreeList
            TreeList treeList = new TreeList();
            // The tree is registered before any filling, so SaveExpandedNodeState and
            // RemoveEmptyNavBarGroups still see it if it ends up empty.
            navBarToTreeList.Add(navBarMenuGroup, treeList);

            // Svg-Image zuordnen
            treeList.SelectImageList = menuImageLists.SvgImageCollection;

            // Fixe Spalte hinzufügen, um breite UI-Knoten zu ermöglichen
            TreeListColumn treeListColumn = treeList.Columns.Add();
            // This single unbound string column holds the value passed to AppendNode, which is the
            // name of the group or item.
            treeListColumn.UnboundType = UnboundColumnType.String;
            treeListColumn.VisibleIndex = treeList.Columns.Count;
            treeListColumn.Visible = true;
            treeListColumn.OptionsColumn.AllowEdit = false;
            treeListColumn.OptionsColumn.AllowSort = false;

            // UI-Styles der TreeList
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowColumns = false;
            treeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
            treeList.OptionsView.ShowHorzLines = false;
            treeList.OptionsView.ShowVertLines = false;
            treeList.BorderStyle = BorderStyles.NoBorder;

            // ContainerControl in DevExpress.NavBarGroup platzieren
            navBarMenuGroup.ControlContainer = new NavBarGroupControlContainer
                                                   {
                                                       Visible = true,
                                                       Dock = DockStyle.Fill
                                                   };

            // Platzieren TreeList in das NavBarGroupControlContainer
            PanelControl panelControl = new PanelControl()
            {
                BorderStyle = BorderStyles.NoBorder,
                BackColor = Color.White,
                Padding = new Padding(10),
            };

            // The panel's 10-pixel padding frames the tree, and the tree is docked to fill the
            // remaining space.
            panelControl.Controls.Add(treeList);
            navBarMenuGroup.ControlContainer.Controls.Add(panelControl);
            panelControl.Dock = DockStyle.Fill;
            treeList.BringToFront();
            treeList.Dock = DockStyle.Fill;

            // Event-Handler für TreeKnoten
            treeList.MouseClick += treeList_MouseClick;
            // All trees share the same handlers, and each handler takes its tree from sender.
            treeList.MouseUp += treeList_MouseUp;
            treeList.GetSelectImage += TreeList_GetSelectImage;

            // NodeHover-Effekt aktivieren (MainMenu)
            // Hinweis: Muss vor dem Setzen der SelectImageIndizierungen erfolgen.
            new TreeListNodeHoverController(treeList);

            // Sub-Gruppen erzeugen
            foreach (MenuGroup subMenuGroup in menuGroup.Childs.OrderBy(x => x.SortOrder))
            {
                // Subgroups are appended before items, so at each level the group nodes come
                // first.
                AddMenuGroup(treeList, null, subMenuGroup);
            }

            // Sub-Menüpunkte erzeugen
            foreach (MenuItemInfo subMenuItem in menuGroup.GetMenuItems())
            {
                AddMenuItem(treeList, null, subMenuItem);
            }

            // Pruning runs only once the tree is completely filled, so the empty-group checks see
            // the final child lists.
            ApplyTreeListLogic(treeList);
        }

        /// <summary>
        /// Zusätzliche Menügruppe im übergebenen Tree erzeugen (mit SelectImageIndexIcon).
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="parent"></param>
        /// <param name="menuGroup"></param>
        private void AddMenuGroup(TreeList treeList, TreeListNode parent, MenuGroup menuGroup)
        {
            // Works recursively. Each group node is appended under parent (null makes it a root
            // node), and then its sorted subgroups and its items go under it, to any depth.
            if (menuGroup == null)
            {
                return;
            }

            TreeListNode treeListNode = treeList.AppendNode(new object[] { menuGroup.Name }, parent);
            treeListNode.Tag = menuGroup;
            // The normal and the select image both start as the group's own image.
            // TreeList_GetSelectImage later overrides the select image for nested groups.
            treeListNode.SelectImageIndex = treeListNode.ImageIndex = menuImageLists.IndexOf(menuGroup);

            // Sub-Gruppen erzeugen
            foreach (MenuGroup subMenuGroup in menuGroup.Childs.OrderBy(x => x.SortOrder))
            {
                AddMenuGroup(treeList, treeListNode, subMenuGroup);
            }

            // Sub-Menüpunkte erzeugen
            foreach (MenuItemInfo subMenuItem in menuGroup.GetMenuItems())
            {
                AddMenuItem(treeList, treeListNode, subMenuItem);
            }
        }

        /// <summary>
        /// Zusätzlichen Menüpunkt im übergebenen Tree erzeugen (mit SelectImageIndexIcon).
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="parent"></param>
        /// <param name="menuItem"></param>
        private void AddMenuItem(TreeList treeList, TreeListNode parent, MenuItemInfo menuItem)
        {
            if (menuItem == null)
            {
                return;
            }

            // Item nodes are leaves. The click handlers test the Tag to tell items apart from
            // groups.
            TreeListNode treeListNode = treeList.AppendNode(new object[] { menuItem.Name }, parent);
            treeListNode.Tag = menuItem;
            treeListNode.ImageIndex = treeListNode.SelectImageIndex = menuImageLists.IndexOf(menuItem);
        }

        /// <summary>
        /// Aktuelle Navigationsleiste mit der DevExpress-Navigationleiste platzieren.
        /// </summary>
        private void SetSelectedNavBar()
        {
            // Clears the existing content first. Nothing is shown unless exactly one application
            // menu exists, which holds after LoadUserMenus because it adds only the loaded
            // application.
            panelControlMenu.Controls.Clear();

            // Existieren nur eine Anwendung, ist diese sofort sichtbar schalten.
            if (applicationMenus.Count == 1)
            {
                foreach (Control control in applicationMenus.Values) // Foreach weil keine Index-basierte Liste
                {
                    control.Dock = DockStyle.None;        // Dock-Konflikt zu ApplicationSelector verhindern
                    panelControlMenu.Controls.Add(control);
                    control.BringToFront();
                    control.Dock = DockStyle.Fill;        // Platzieren Control auf Maximalgröße expandieren
                    return;                               // Es existiert nur ein Menü
                }
            }
        }

        /// <summary>
        /// Resolves the menu item's command and runs it synchronously. An interface type name is
        /// resolved through the IoC container, and a concrete type is created with its
        /// parameterless constructor. Items without a command type name do nothing, and a created
        /// object that is not an ICommand is skipped without executing anything.
        /// </summary>
        private void ExecuteMenuItemCommand(MenuItemInfo menuItem, bool startNewInstance)
        {
            if (menuItem == null || string.IsNullOrEmpty(menuItem.CommandTypeName))
            {
                return;
            }

            ICommand? command = null;

            // Instanziieren des Command-Objects
            try
            {
                // Type.GetType returns null for a name it cannot resolve. The exception then
                // raised on IsInterface is caught below, like any other creation failure.
                Type type = Type.GetType(menuItem.CommandTypeName);

                if (type.IsInterface)
                {
                    command = IoC.Resolve(type) as ICommand;
                }
                else
                {
                    command = Activator.CreateInstance(type) as ICommand;
                }

                if (command != null)
                {
                    commands[menuItem] = command;
                }
            }
            catch (Exception ex)
            {
                // A creation failure is rethrown with the type name in its message, and the
                // original exception is kept as the inner exception.
                throw new Exception($"Command Type '{menuItem.CommandTypeName}' konnte nicht erstellt werden.", ex);
            }

            // Eigenschaften An- und Ausschalten Existierende Darstellung oder neue Instanzierung
            if (command is IShowViewCommand showViewCommand)
            {
                // A left click passes false, which allows an existing view to be reused; the
                // context menu passes true.
                showViewCommand.ShowExistingView = !startNewInstance; // Neue Instanz erzwingen
            }

            // Command ausführen
            if (command != null)
            {
                command.Execute();
            }
        }

        /// <summary>
        /// Runs the save operation on every node of every tree. The stored list is cleared only
        /// when trees exist, so a call before the first build leaves the previous session's list
        /// intact for restoring.
        /// </summary>
        private void SaveExpandedNodeState()
        {
            if (Settings.Default.ExpandedMenuNodes != null
                && navBarToTreeList.Count > 0)
            {
                // Liste von Knoten, die Expanded waren - löschen wegen neuer Ermittlung
                Settings.Default.ExpandedMenuNodes.Clear();
            }

            foreach (TreeList treeList in navBarToTreeList.Values)
            {
                treeList.NodesIterator.DoOperation(new SaveExpandedMainMenuNodeStateOperation());
            }
        }

        /// <summary>
        /// Abspeichern der letzten aktiven MenuGroup in den Settings.
        /// </summary>
        private void SaveActiveMenuGroup()
        {
            // Only the nav bar currently hosted in panelControlMenu counts, and the MenuGroup Id
            // of its active group is stored. This must run before LoadUserMenus disposes the nav
            // bars.
            foreach (Control control in applicationMenus.Values)
            {
                if (control is NavBarControl navBarControl
                    && panelControlMenu.Controls.Contains(navBarControl) == true
                    && navBarControl.ActiveGroup != null)
                {
                    if (navBarControl.ActiveGroup.Tag is MenuGroup menuGroup)
                    {
                        Settings.Default.ActiveMenuGroupId = menuGroup.Id;
                    }
                }
            }
        }

        /// <summary>
        /// The order of the passes matters. Inaccessible items go first, so the empty-group pass
        /// also removes groups that the filtering emptied. Expanded state is restored last, and
        /// only on the nodes that survive.
        /// </summary>
        private void ApplyTreeListLogic(TreeList treeList)
        {
            // Exceptions from any step are swallowed, so the tree stays in whatever state the last
            // completed step left it.
            try
            {
                // BeginUpdate suppresses repainting during the deletions, and EndUpdate in finally
                // runs even when a step throws.
                treeList.BeginUpdate();

                // Alle Knoten entfernen, auf die der angemeldete Benutzer keinen Zugriff hat.
                treeList.NodesIterator.DoOperation(removeInaccessibleMenuItemNodes as TreeListOperation);
                RemoveInvisibleNodes(treeList);

                // Nach dem Entfernen verwaister Knoten, wird abschließend ein Menügruppe vollständig aus der TreeList
                // entfernt wenn sie entweder leer ist oder alle Kind-Menüpunkte des Benutzers weglässt.
                treeList.NodesIterator.DoOperation(new RemoveEmptyMenuGroupOperation());
                RemoveInvisibleNodes(treeList);

                // Den letzten auf die TreeList angewendeten Expanded-Zustand der Knoten wiederherstellen
                treeList.NodesIterator.DoOperation(new RestoreExpandedMainMenuNodeStateOperation());
            }
            catch (Exception)
            {
            }
            finally
            {
                treeList.EndUpdate();
            }
        }

        /// <summary>
        /// Entfernen von unsichtbaren Knoten. 
        /// </summary>
        /// <param name="treeList"></param>
        private void RemoveInvisibleNodes(TreeList treeList)
        {
            // Collects the nodes first and deletes them afterwards, so the node collection does
            // not change while the iterator walks it.
            GetInvisibleNodesOperation getInvisibleNodesOperation = new GetInvisibleNodesOperation();
            treeList.NodesIterator.DoOperation(getInvisibleNodesOperation);

            foreach (TreeListNode treeListNode in getInvisibleNodesOperation.InvisibleNodes)
            {
                treeList.DeleteNode(treeListNode);
            }
        }

        /// <summary>
        /// Entferne alle diejenigen NavBar-Gruppen bezüglich der TreeList, die keine Kindknoten mehr aufweisen.
        /// </summary>
        private void RemoveEmptyNavBarGroups()
        {
            // Groups are hidden, not removed. Their trees stay in navBarToTreeList and are still
            // included when state is saved.
            foreach (KeyValuePair<NavBarGroup, TreeList> item in navBarToTreeList)
            {
                if (item.Value.Nodes.Count <= 0)
                {
                    item.Key.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns the folder image for nested groups, open or closed according to the node's
        /// Expanded state, and null for everything else. For example, an expanded subgroup gets
        /// IndexOf(FolderOpen), while a menu item tagged MenuItemInfo gets null and keeps its own
        /// image.
        /// </summary>
        private int? GetImageIndex(TreeListNode node)
        {
            int? imageIndex = null;

            if (node.Tag is MenuGroup menuGroup && menuGroup.Parent != null)
            {
                imageIndex = node.Expanded
                    ? menuImageLists.IndexOf(FolderOpen)
                    : menuImageLists.IndexOf(FolderClosed);
            }

            return imageIndex;
        }

        /// <summary>
        /// Laden der Menü-Struktur des angemeldeten Benutzers.
        /// </summary>
        public void LoadMenu()
        {
            // Fresh repositories are resolved on every call. The tenant and user repositories join
            // the application repository's new session, so all three entities are loaded through
            // that session.
            applicationRepository = IoC.Resolve<IApplicationRepository>();
            applicationRepository.CreateSession(); // Neue XPO-Session erzeugen
            tentantRepository = IoC.Resolve<ITenantRepository>();
            userRepository = IoC.Resolve<IUserRepository>();
            tentantRepository.SyncSession(applicationRepository);
            userRepository.SyncSession(applicationRepository);

            // The ids come from ApplContext.Instance, and the loaded entities feed LoadUserMenus.
            application = applicationRepository.Get(ApplContext.Instance.ApplicationId);
            tenant = tentantRepository.Get(ApplContext.Instance.TenantId);
            user = userRepository.Get(ApplContext.Instance.UserId);

            // Menu laden
            LoadUserMenus();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // FindForm is the fallback when ParentForm is null. Without a form, no close handler
            // is attached and state is saved only on a rebuild.
            Form parentForm = ParentForm ?? FindForm();

            if (parentForm != null)
            {
                parentForm.FormClosed += ParentForm_FormClosed;
            }
        }

        /// <summary>
        /// Handler für Form-Schließvorgang.
        /// - speichern Anzeigezustand der Knoten
        /// - speichern zuletzt geöffnete MenuGroup, die beim nächsten Programmstart sofort wieder angezeigt werden soll.
        /// </summary>
        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the expanded nodes and the active group while the nav bars still exist.
            SaveExpandedNodeState();
            SaveActiveMenuGroup();
        }

        /// <summary>
        /// Handler für die Anzeige und Ausführung der Aktion on MenuItem-Klick.
        /// </summary>
        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button acts here; right clicks are handled in treeList_MouseUp.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            try
            {
                // Call WaitCursor einschalten bis die MenuAktion ausgeführt bzw. die Aktion geöffnet worden ist
                Cursor = Cursors.WaitCursor;

                TreeList? treeList = sender as TreeList;
                TreeListHitInfo info = treeList.CalcHitInfo(e.Location);

                if (info.Node != null)
                {
                    // Anzeigen des selektierten Knotens als Execute
                    if (info.Node.Tag is MenuItemInfo menuItem)
                    {
                        // Anzeigen des selektierten Knotens als Execute
                        int currentImageIndex = info.Node.SelectImageIndex;
                        // The execute image is shown only while the command runs synchronously,
                        // and then the previous index is put back.
                        info.Node.SelectImageIndex = menuImageLists.IndexOf("DefaultMenuItemExecuteImage");
                        ExecuteMenuItemCommand(menuItem, startNewInstance: false);
                        info.Node.SelectImageIndex = currentImageIndex;
                    }
                    else if (info.HitInfoType != HitInfoType.RowIndicator)
                    {
                        // Toggle Menu-Group Expanded State
                        info.Node.Expanded = !info.Node.Expanded;
                    }
                }
            }
            finally
            {
                // Restore Cursor
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the select image only when GetImageIndex returns a value, so folder icons
        /// follow expansion while item images stay as they were set.
        /// </summary>
        private void TreeList_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            int? imageIndex = GetImageIndex(e.Node);

            if (imageIndex.HasValue == true)
            {
                e.NodeImageIndex = imageIndex.Value;
            }
        }

        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            TreeList treeList = sender as TreeList;

            // Opens the context menu only for a plain right click with no modifier keys, and only
            // while the tree is in its regular state.
            if (e.Button == System.Windows.Forms.MouseButtons.Right
                && ModifierKeys == Keys.None
                && treeList.State == TreeListState.Regular)
            {

                Point p = treeList.PointToClient(MousePosition);
                TreeListHitInfo info = treeList.CalcHitInfo(p);

                if (info.HitInfoType == HitInfoType.Cell)
                {
                    // Focusing the node first lets barButtonItemStartNewInstanz_ItemClick find the
                    // chosen item through FocusedNode. A group node gets the focus but no menu.
                    treeList.FocusedNode = info.Node;
                    if (treeList.FocusedNode.Tag is MenuItemInfo == false)
                    {
                        return;
                    }

                    // Capture the Tree List for ContextMenu Click handler
                    usedTreeList = treeList;
                    popupMenuNodes.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Runs the same steps as a left click, but with startNewInstance true, so an
        /// IShowViewCommand does not reuse an existing view. It does nothing unless the remembered
        /// tree has a focused menu item.
        /// </summary>
        private void barButtonItemStartNewInstanz_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (usedTreeList == null
                || usedTreeList.FocusedNode == null)
            {
                return;
            }

            if (usedTreeList.FocusedNode.Tag is MenuItemInfo == false)
            {
                return;
            }

            MenuItemInfo menuItem = usedTreeList.FocusedNode.Tag as MenuItemInfo;

            // Anzeigen des selektierten Knotens als Execute
            int currentImageIndex = usedTreeList.FocusedNode.SelectImageIndex;
            usedTreeList.FocusedNode.SelectImageIndex = menuImageLists.IndexOf("DefaultMenuItemExecuteImage");
            ExecuteMenuItemCommand(menuItem, startNewInstance: true);
            usedTreeList.FocusedNode.SelectImageIndex = currentImageIndex;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the popup menu and the bar manager created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the static layout: the hidden selector panel docked at the top, the menu panel
        /// filling the rest, and a bar manager that hosts the one-entry popup menu. The menu panel
        /// is added before the selector panel, so the selector docks first at the top and the menu
        /// panel fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelControlApplicationSelector = new PanelControl();
            imageComboBoxEditApplicationSelector = new ImageComboBoxEdit();
            panelControlMenu = new PanelControl();
            popupMenuNodes = new PopupMenu(components);
            barButtonItemStartNewInstanz = new BarButtonItem();
            barManagerMain = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((System.ComponentModel.ISupportInitialize)panelControlApplicationSelector).BeginInit();
            panelControlApplicationSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageComboBoxEditApplicationSelector.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuNodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManagerMain).BeginInit();
            SuspendLayout();

            // panelControlApplicationSelector
            panelControlApplicationSelector.BorderStyle = BorderStyles.NoBorder;
            panelControlApplicationSelector.Controls.Add(imageComboBoxEditApplicationSelector);
            panelControlApplicationSelector.Dock = DockStyle.Top;
            panelControlApplicationSelector.Location = new Point(0, 0);
            panelControlApplicationSelector.Name = "panelControlApplicationSelector";
            panelControlApplicationSelector.Padding = new Padding(2);
            panelControlApplicationSelector.Size = new Size(163, 34);
            panelControlApplicationSelector.TabIndex = 2;
            panelControlApplicationSelector.Visible = false;

            // imageComboBoxEditApplicationSelector
            imageComboBoxEditApplicationSelector.Dock = DockStyle.Fill;
            imageComboBoxEditApplicationSelector.Location = new Point(2, 2);
            imageComboBoxEditApplicationSelector.Name = "imageComboBoxEditApplicationSelector";
            imageComboBoxEditApplicationSelector.Properties.AutoHeight = false;
            imageComboBoxEditApplicationSelector.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            imageComboBoxEditApplicationSelector.Properties.Sorted = true;
            imageComboBoxEditApplicationSelector.Size = new Size(159, 30);
            imageComboBoxEditApplicationSelector.TabIndex = 0;

            // panelControlMenu
            panelControlMenu.BorderStyle = BorderStyles.NoBorder;
            panelControlMenu.Dock = DockStyle.Fill;
            panelControlMenu.Location = new Point(0, 34);
            panelControlMenu.Name = "panelControlMenu";
            panelControlMenu.Padding = new Padding(2);
            panelControlMenu.Size = new Size(163, 279);
            panelControlMenu.TabIndex = 3;

            // popupMenuNodes
            popupMenuNodes.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(barButtonItemStartNewInstanz)
            });
            popupMenuNodes.Manager = barManagerMain;
            popupMenuNodes.Name = "popupMenuNodes";

            // barButtonItemStartNewInstanz
            barButtonItemStartNewInstanz.Caption = "Starte eine neue Instanz";
            barButtonItemStartNewInstanz.Id = 0;
            barButtonItemStartNewInstanz.Name = "barButtonItemStartNewInstanz";

            // barManagerMain
            barManagerMain.DockControls.Add(barDockControlTop);
            barManagerMain.DockControls.Add(barDockControlBottom);
            barManagerMain.DockControls.Add(barDockControlLeft);
            barManagerMain.DockControls.Add(barDockControlRight);
            barManagerMain.Form = this;
            barManagerMain.Items.AddRange(new BarItem[]
            {
                barButtonItemStartNewInstanz
            });
            barManagerMain.MaxItemId = 1;

            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(163, 0);

            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 313);
            barDockControlBottom.Size = new Size(163, 0);

            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Size = new Size(0, 313);

            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(163, 0);
            barDockControlRight.Size = new Size(0, 313);

            // MenuControl
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControlMenu);
            Controls.Add(panelControlApplicationSelector);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "MenuControl";
            Size = new Size(163, 313);
            ((System.ComponentModel.ISupportInitialize)panelControlApplicationSelector).EndInit();
            panelControlApplicationSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageComboBoxEditApplicationSelector.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuNodes).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManagerMain).EndInit();
            ResumeLayout(false);
        }
    }
}
