/*
 * Shows one customer's links within a single classification as a read-only tree, under a header
 * box that holds Select and Delete buttons. A caller sets CustomerRepository and SaveTask, then
 * calls UpdateCustomerClassification. That method loads the customer, writes its number, name and
 * place into the header, and rebuilds the tree from the customer's links. UpdateInfo repeats that
 * load from the stored id and classification, and ClearCustomerClassification empties the view.
 * The Select button opens a selection dialog; the Delete button asks for confirmation. Either way
 * the chosen elements, or an empty set, are handed to SaveTask with the current customer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Lorsanix.Business.Entities.CustomerMgmt;

namespace TelviTo.WinForms.CustomerMgmt.EditViews {
    /// <summary>
    /// Customer Classification control to show the selected
    /// </summary>
    public partial class CustomerClassificationInfo : XtraUserControl {
        /// <summary>
        /// Called with the current customer and an element set: the dialog's selection after
        /// Select, or an empty set after a confirmed Delete. When null, both buttons do nothing
        /// beyond showing the dialog.
        /// </summary>
        public Func<Kunde, IEnumerable<KundenKlassierungsElement>, Task> SaveTask { set; get; }

        /// <summary>
        /// Used by UpdateCustomerClassification to load the customer; while null, every update
        /// clears the view instead.
        /// </summary>
        public Lorsanix.Data.Contracts.CustomerMgmt.ICustomerRepository CustomerRepository { set; get; }

        public System.Guid CustomerId { get; private set; }

        public Kunde Customer { get; private set; }

        /// <summary>
        /// Kept by ClearCustomerClassification, unlike CustomerId and Customer, so it survives a
        /// clear.
        /// </summary>
        public KundenKlassierung KundenKlassierung { get; private set; }

        public CustomerClassificationInfo() {
            InitializeComponent();

            // The tree is configured before the first clear so ClearNodes and later AppendNode
            // calls work against the unbound columns set up here.
            this.InitializeCustomerClassificationTreeList(treeList1);
            this.ClearCustomerClassification();

            this.buttonEditCustomer.ButtonClick += buttonEditCustomer_ButtonClick;
        }

        private void InitializeCustomerClassificationTreeList(TreeList treeList) {
            // Empty key and parent fields put the tree in unbound mode, so nodes are built only by
            // AppendNode.
            treeList.KeyFieldName = treeList.ParentFieldName = string.Empty;

            var column = treeList.Columns.Add();

            column.Visible = true;

            column.VisibleIndex = 0;

            column.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;

            column.FieldName = "KlassierungsElement";

            treeList.BorderStyle = BorderStyles.NoBorder;

            treeList.OptionsBehavior.Editable = false;

            treeList.OptionsBehavior.EnableFiltering = false;

            treeList.OptionsCustomization.AllowQuickHideColumns = false;

            treeList.OptionsMenu.EnableColumnMenu = treeList.OptionsMenu.EnableFooterMenu = treeList.OptionsMenu.ShowAutoFilterRowItem = false;

            treeList.OptionsSelection.MultiSelect = false;

            treeList.OptionsSelection.EnableAppearanceFocusedCell = treeList.OptionsSelection.EnableAppearanceFocusedRow = false;

            treeList.OptionsView.EnableAppearanceOddRow = treeList.OptionsView.EnableAppearanceEvenRow = false;

            treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;

            treeList.OptionsView.ShowColumns = false;

            treeList.OptionsView.ShowVertLines = treeList.OptionsView.ShowHorzLines = false;

            treeList.OptionsView.ShowIndicator = false;

            // Hidden second column receives the second value passed to AppendNode; its ascending
            // sort orders sibling nodes by element number.
            var columnNr = treeList.Columns.Add();

            columnNr.Visible = false;

            columnNr.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;

            columnNr.FieldName = "Nr";

            columnNr.SortOrder = System.Windows.Forms.SortOrder.Ascending;
        }

        /// <summary>
        /// Rebuilds the tree from the customer's links whose classification Id matches. Image
        /// indices follow svgImageCollectionMain: 0 for the classification root, 1 for intermediate
        /// parents, 2 for linked elements.
        /// </summary>
        private void UpdateCustomerClassificationTree(Kunde customer, KundenKlassierung kundenKlassierung) {
            treeList1.Nodes.Clear();

            var selectedLinks = customer.KlassierungsLinks.Where(x => x.Klassierung.Id == kundenKlassierung.Id).ToList();
            // With the same parent, elements compare by Nr; when only one has a parent, they count
            // as equal; with two different parents, the parents' Nr decides.
            selectedLinks.Sort((x, y) => {
                return (x.KlassierungsElement.Parent == y.KlassierungsElement.Parent || x.KlassierungsElement.Parent == null || y.KlassierungsElement.Parent == null) == true ? (x.KlassierungsElement.Parent == y.KlassierungsElement.Parent) == false ? 0 : x.KlassierungsElement.Nr.CompareTo(y.KlassierungsElement.Nr) : x.KlassierungsElement.Parent.Nr.CompareTo(y.KlassierungsElement.Parent.Nr);
            });

            // Without matching links the tree holds a single imageless message node and no root.
            if (selectedLinks.Any() == false) {
                var columnNone = treeList1.AppendNode(new string[] { "Keine Klassierung zugewiesen!" }, null);
                columnNone.ImageIndex = columnNone.SelectImageIndex = -1; // No image....
                return;
            }

            var kundenKlassierungsElementeLookupTable = new Dictionary<object, TreeListNode>();

            var firstNode = treeList1.AppendNode(new object[] { string.Format("{0} - {1}", kundenKlassierung.Nr, kundenKlassierung.Bezeichnung) }, null);
            firstNode.ImageIndex = firstNode.SelectImageIndex = 0;
            // The lookup table maps classifications and elements to their nodes, so each element
            // gets one node even when it is reached from several links.
            kundenKlassierungsElementeLookupTable[kundenKlassierung] = firstNode; // Store in Lookup Table.

            foreach (var kundenKlassierungsLink in selectedLinks) {
                TreeListNode parentNode = firstNode;
                var klassierungsElement = kundenKlassierungsLink.KlassierungsElement;
                // Top-level elements have no parent, so they hang under the node stored for the
                // link's classification.
                var key = (object)kundenKlassierungsLink.KlassierungsElement.Parent ?? kundenKlassierungsLink.Klassierung; // Choose the first Key in Hierarchy.

                if (kundenKlassierungsElementeLookupTable.ContainsKey(key)) {
                    // Key exists --> Get the saved TreeListNode
                    parentNode = kundenKlassierungsElementeLookupTable[key];

                    TreeListNode newNode = treeList1.AppendNode(new object[] { string.Format("{0} - {1}", klassierungsElement.Nr, klassierungsElement.Bezeichnung), klassierungsElement.Nr }, parentNode);
                    newNode.ImageIndex = newNode.SelectImageIndex = 2;
                    kundenKlassierungsElementeLookupTable[klassierungsElement] = newNode; // Store in Lookup Table.
                } else {
                    // Key not exists --> Run through Stack of Parents
                    var currentElementStack = new Stack<KundenKlassierungsElement>(); // To save the full hierarchy stack.

                    while (klassierungsElement != null) {           // klassierungsElement.Hierarchy Stack
                        currentElementStack.Push(klassierungsElement);

                        klassierungsElement = klassierungsElement.Parent;
                    }
                    klassierungsElement = null;

                    while (currentElementStack.Count > 0) {             // reverse Stack to HierarchyStack
                        klassierungsElement = currentElementStack.Pop();
                        if (kundenKlassierungsElementeLookupTable.ContainsKey(klassierungsElement)) {
                            parentNode = kundenKlassierungsElementeLookupTable[klassierungsElement];
                            continue;
                        }
                        parentNode = treeList1.AppendNode(new object[] { string.Format("{0} - {1}", klassierungsElement.Nr, klassierungsElement.Bezeichnung), klassierungsElement.Nr }, parentNode);
                        parentNode.ImageIndex = parentNode.SelectImageIndex = (currentElementStack.Count > 0) ? 1: 2;
                        kundenKlassierungsElementeLookupTable[klassierungsElement] = parentNode; // Store in Lookup Table.
                    }
                }
            }

            treeList1.ExpandAll();
        }

        /// <summary>
        /// async void event-style handler: the dialog is disposed only after SaveTask has finished,
        /// because the await sits inside the using block.
        /// </summary>
        private async void OnShowClassificationSelection(object sender, EventArgs e) {
            using (var selectionView = new CustomerClassificationElementSelectionView()) {
                selectionView.LoadClassification(KundenKlassierung, Customer);

                if (selectionView.ShowDialog() == DialogResult.OK) {
                    if (SaveTask != null) await SaveTask(Customer, selectionView.GetSelectedCustomerClassificationElements());
                }
            }
        }

        /// <summary>
        /// The id and classification are stored before the checks so UpdateInfo can replay them. A
        /// failed load clears CustomerId, so a later UpdateInfo clears again until this method is
        /// called anew.
        /// </summary>
        internal void UpdateCustomerClassification(System.Guid customerId, KundenKlassierung kundenKlassierung) {
            this.CustomerId = customerId;
            this.KundenKlassierung = kundenKlassierung;

            if (this.CustomerRepository == null) {
                this.ClearCustomerClassification();     // No repository?

                return;
            }
            // The as cast yields null for a result that is not a Kunde, which goes through the
            // same clear path as a missing customer.
            this.Customer = this.CustomerRepository.Get(customerId) as Kunde;
            if (this.Customer == null) {
                this.ClearCustomerClassification();     // No Customer?

                return;
            }

            this.buttonEditCustomer.EditValue = string.Format("{0}, {1}, {2}", this.Customer.Nr, this.Customer.Name_Vorname, this.Customer.Ort);
            this.UpdateCustomerClassificationTree(this.Customer, this.KundenKlassierung);
        }

        internal void ClearCustomerClassification() {
            this.treeList1.ClearNodes();
            this.buttonEditCustomer.EditValue = "-";
            this.CustomerId = System.Guid.Empty;
            this.Customer = null;
        }

        /// <summary>
        /// Clears when no customer id or classification is stored, otherwise reloads from the
        /// repository.
        /// </summary>
        internal void UpdateInfo() {
            if (this.CustomerId.Equals(Guid.Empty) || this.KundenKlassierung == null) {
                this.ClearCustomerClassification();
                return;
            }

            this.UpdateCustomerClassification(this.CustomerId, this.KundenKlassierung);
        }

        /// <summary>
        /// Both buttons need a loaded customer and classification. Delete also needs SaveTask, at
        /// least one link to the current classification, and a Yes answer.
        /// </summary>
        private async void buttonEditCustomer_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (this.Customer == null || this.KundenKlassierung == null) {
                return;
            }

            if (IsSelectButton(e.Button) == true) {
                OnShowClassificationSelection(sender, e);
            } else if (IsDeleteButton(e.Button) == true && SaveTask != null && IsClassified() == true) {
                if (Lorsanix.Framework.UI.WinForms.MessageBox.ShowQuestionDeleteCurrentDetailData("Klassierung entfernen", "Möchten Sie die Kundenklassierung(en) entfernen?") == DialogResult.Yes) {
                    await SaveTask(Customer, Enumerable.Empty<KundenKlassierungsElement>());
                }
            }
        }

        /// <summary>
        /// True when any link's classification equals the current one by ==, unlike the tree, which
        /// matches by Id.
        /// </summary>
        private bool IsClassified() {
            if (this.Customer == null) {
                return false;
            }

            if (this.Customer.KlassierungsLinks.Any(x => x.Klassierung == this.KundenKlassierung) == false) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Buttons are told apart by the Tag strings given in the designer setup, compared
        /// case-insensitively under the current culture; a null button or tag matches neither.
        /// </summary>
        private bool IsDeleteButton(EditorButton button) => button == null ? false : button.Tag == null ? false : button.Tag.ToString().Equals("Delete", StringComparison.CurrentCultureIgnoreCase);
        private bool IsSelectButton(EditorButton button) => button == null ? false : button.Tag == null ? false : button.Tag.ToString().Equals("Select", StringComparison.CurrentCultureIgnoreCase);
    }
}
