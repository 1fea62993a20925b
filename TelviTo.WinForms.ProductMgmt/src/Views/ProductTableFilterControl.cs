/*
 * Shows the product categories as a tree and turns the user's selection into a CriteriaOperator
 * for the article list, raising FilterChanged whenever a new criterion is set. On load it opens
 * its own client session, fills the tree from the category repository and only then attaches the
 * selection and check box handlers, so building the tree raises no filter. Each selection or
 * option change rebuilds the criterion from the selected nodes, with their sub-nodes when chosen,
 * as an IN on the article's category id, negated when exclusion is checked. IsVisible reports
 * whether any category was loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.TableMgmt;

namespace TelviTo.WinForms.ProductMgmt.Views
{
    /// <summary>
    /// Filter of the article list by category, as the customer list filters by classification:
    /// the category tree; the selected categories (with their sub-categories when chosen) give
    /// the filter, or its negation when the selection is excluded.
    /// </summary>
    public class ProductTableFilterControl : XtraUserControl, ITableFilter
    {
        private readonly TreeList treeListCategories = new TreeList { Dock = DockStyle.Fill, Name = "treeListCategories" };
        private readonly CheckEdit checkEditIncludeChilds = new CheckEdit { Text = "Unterkategorien einschliessen", Checked = true, Dock = DockStyle.Top };
        private readonly CheckEdit checkEditExcludeSelection = new CheckEdit { Text = "Auswahl ausschliessen", Dock = DockStyle.Top };
        private readonly SimpleButton btnClearFilter = new SimpleButton { Text = "Filter entfernen", Dock = DockStyle.Bottom };
        private Session clientSession;
        private CriteriaOperator filter;
        private bool isVisible;

        public ProductTableFilterControl()
        {
            // The tree is not data-bound: nodes are appended by hand together with their parent
            // node, so no key or parent field is used.
            treeListCategories.KeyFieldName = treeListCategories.ParentFieldName = string.Empty;
            var column = treeListCategories.Columns.Add();
            column.FieldName = "Kategorie";
            column.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            column.Visible = true;
            column.VisibleIndex = 0;
            treeListCategories.OptionsBehavior.Editable = false;
            treeListCategories.OptionsSelection.MultiSelect = true;
            treeListCategories.OptionsView.ShowColumns = false;
            treeListCategories.OptionsView.ShowIndicator = false;
            Controls.Add(treeListCategories);
            Controls.Add(checkEditExcludeSelection);
            Controls.Add(checkEditIncludeChilds);
            Controls.Add(btnClearFilter);

            // Starts visible until loading shows whether any category exists.
            IsVisible = true;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            clientSession = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            if (this.ParentForm is FormXpoBase formXpoBase)
            {
                formXpoBase.RegisterDisposable(clientSession);
            }

            // Handlers are attached only after the tree is built, so the Selection.Clear in
            // UpdateCategoryTreeAsync does not run UpdateFilter and Filter stays null at start.
            await UpdateCategoryTreeAsync();

            btnClearFilter.Click += (sender, args) => treeListCategories.Selection.Clear();
            treeListCategories.SelectionChanged += (sender, args) => UpdateFilter();
            checkEditIncludeChilds.CheckedChanged += (sender, args) => UpdateFilter();
            checkEditExcludeSelection.CheckedChanged += (sender, args) => UpdateFilter();
        }

        private async Task UpdateCategoryTreeAsync()
        {
            try
            {
                treeListCategories.BeginUpdate();
                var categories = (await IoC.Resolve<IProductCategoryRepository>(clientSession).GetEntitiesAsync()).ToList();
                AddCategories(categories, null, null);
                treeListCategories.ExpandAll();
            }
            catch (Exception ex)
            {
                // A failed load is only logged; the finally block still runs, and it hides the
                // control when no node was added.
                this.Log().Error("Error while updating category tree.", ex);
            }
            finally
            {
                treeListCategories.EndUpdate();
                treeListCategories.Selection.Clear();
                IsVisible = treeListCategories.Nodes.Any();
            }
        }

        /// <summary>
        /// Adds the categories whose parent is the given one, ordered by Nr, each tagged with its
        /// entity, and recurses into each; every level scans the whole list. A category appears
        /// only if its chain of parents ends at one with no parent. The label shows Nr with at most
        /// two decimals: 4 gives "4 - Name" and 1.256 gives "1.26 - Name" where the decimal
        /// separator is a point.
        /// </summary>
        private void AddCategories(List<Kategorie> categories, Kategorie parent, TreeListNode parentNode)
        {
            foreach (var category in categories.Where(x => x.Parent == parent).OrderBy(x => x.Nr))
            {
                var node = treeListCategories.AppendNode(new object[] { $"{category.Nr.ToString("#.##").Trim('.')} - {category.Name}" }, parentNode, category);
                AddCategories(categories, category, node);
            }
        }

        /// <summary>
        /// With include checked, each selected node adds its whole subtree, so selecting a parent
        /// with two children gives three ids, and a child also selected on its own is counted once
        /// through Distinct. No ids sets Filter to null, which removes the filter whether or not
        /// exclusion is checked.
        /// </summary>
        private void UpdateFilter()
        {
            var nodes = new List<TreeListNode>();
            void processNode(TreeListNode node)
            {
                nodes.Add(node);
                if (checkEditIncludeChilds.Checked)
                {
                    foreach (TreeListNode child in node.Nodes)
                    {
                        processNode(child);
                    }
                }
            }
            foreach (TreeListNode node in treeListCategories.Selection.Cast<TreeListNode>())
            {
                processNode(node);
            }

            // Ids are boxed to object because InOperator takes a list of values; nodes whose Tag
            // is not a Kategorie are skipped.
            var ids = nodes.Select(x => x.Tag).OfType<Kategorie>().Select(x => (object)x.Id).Distinct().ToList();
            if (ids.Count == 0)
            {
                Filter = null;
                return;
            }

            CriteriaOperator categoryFilter = new InOperator(Artikel.Fields.Kategorie.Id.PropertyName, ids);
            Filter = checkEditExcludeSelection.Checked ? new UnaryOperator(UnaryOperatorType.Not, categoryFilter) : categoryFilter;
        }

        /// <summary>
        /// Compares by reference: every non-empty recomputation builds a new operator and so raises
        /// FilterChanged even for the same selection, while going from null to null raises nothing.
        /// </summary>
        public CriteriaOperator Filter
        {
            get => filter;
            private set
            {
                if (!ReferenceEquals(filter, value))
                {
                    filter = value;
                    FilterChanged?.Invoke(this, filter);
                }
            }
        }

        public event EventHandler<CriteriaOperator> FilterChanged;

        /// <summary>
        /// Raises IsVisibleChanged on every set, even when the value does not change.
        /// </summary>
        public bool IsVisible
        {
            get => isVisible;
            private set
            {
                isVisible = value;
                IsVisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler IsVisibleChanged;
    }
}
