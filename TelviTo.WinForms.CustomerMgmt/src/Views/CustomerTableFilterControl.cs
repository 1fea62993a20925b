/*
 * A user control that turns a selection of customer classification elements in a tree into a
 * DevExpress CriteriaOperator over customers' classification links, and raises FilterChanged when
 * that filter changes. On load it creates a client session, resolves the repositories through it
 * and fills the tree. Only after that does it hook the selection and checkbox events, so building
 * the tree does not trigger filtering. Every later selection or option change rebuilds the filter
 * through UpdateFilter. IsVisible tells listeners whether the tree received any nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo;
using Lorsanix.Framework.UI.WinForms.Controls;
using TelviTo.Contracts.TableMgmt;

namespace TelviTo.WinForms.CustomerMgmt.Views
{
    public partial class CustomerTableFilterControl : XtraUserControl, ITableFilter
    {
        private Session clientSession;

        private ICustomerClassificationElementRepository classificationElementRepository;
        private ICustomerRepository customerRepository;

        /// <summary>
        /// Current filter, where null means no filtering. It is assigned only through the Filter
        /// setter, so FilterChanged fires.
        /// </summary>
        private CriteriaOperator _filter;

        private bool isVisible;

        public CustomerTableFilterControl()
        {
            InitializeComponent();

            // Starts as true. UpdateClassificationElementTreeAsync later sets it according to
            // whether any nodes were loaded.
            IsVisible = true;
        }

        /// <summary>
        /// Returns the selected nodes, plus every descendant of each one when includeChildNodes is
        /// true. Distinct removes nodes that are reached twice. For example, if parent A and its
        /// child A.1 are both selected with children included, A.1 is added once from A and once on
        /// its own, and appears only once in the result.
        /// </summary>
        private IEnumerable<TreeListNode> GetSelectedNodes(bool includeChildNodes)
        {
            IList<TreeListNode> nodes = new List<TreeListNode>();

            void processNode(TreeListNode node)
            {
                nodes.Add(node);

                if (includeChildNodes)
                {
                    foreach (TreeListNode childNode in node.Nodes)
                    {
                        processNode(childNode);
                    }
                }
            }

            foreach (TreeListNode item in treeListClassificationElements.Selection.Cast<TreeListNode>())
            {
                processNode(item);
            }

            return nodes.Distinct().ToList();
        }

        /// <summary>
        /// Builds one root node per classification, ordered by Nr and tagged with the
        /// classification itself. Under each root it places the top-level elements (Parent null),
        /// and AddKlassierungsElement adds their children recursively. PreFetch loads the Childs
        /// collections of all elements up front for that recursion.
        /// </summary>
        private async Task UpdateClassificationElementTreeAsync()
        {
            try
            {
                // Paired with EndUpdate in finally, so the tree is released from update mode even
                // when loading throws.
                treeListClassificationElements.BeginUpdate();

                var elements = await classificationElementRepository.GetEntitiesAsync();
                clientSession.PreFetch(elements, new string[] { nameof(KundenKlassierungsElement.Childs) });

                foreach (var groupedClassificationElements in elements.GroupBy(e => e.Klassierung).Select(g => g).OrderBy(x => x.Key.Nr))
                {
                    var parentNode = treeListClassificationElements.AppendNode(new object[] { string.Format("{0} - {1}", groupedClassificationElements.Key.Nr, groupedClassificationElements.Key.Bezeichnung) }, null, groupedClassificationElements.Key);
                    // Index 0 is the "Classification" image in svgImageCollectionMain.
                    parentNode.ImageIndex = parentNode.SelectImageIndex = 0;

                    foreach (var klassierungsElement in groupedClassificationElements.Where(x => x.Parent == null).OrderBy(x => x.Nr))
                    {
                        AddKlassierungsElement(parentNode, klassierungsElement);
                    }
                }

                treeListClassificationElements.ExpandAll();
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the tree may stay empty or partly filled.
                this.Log().Error("Error while updating classification element tree.", ex);
            }
            finally
            {
                treeListClassificationElements.EndUpdate();
                treeListClassificationElements.Selection.Clear();
                // Resulting IsVisible is false when nothing was loaded, and IsVisibleChanged is
                // raised in either case.
                IsVisible = treeListClassificationElements.Nodes.Any();
            }
        }
        private void AddKlassierungsElement(TreeListNode parentNode, KundenKlassierungsElement klassierungsElement)
        {
            // Node text is the element number formatted with at most two decimals and with dots
            // trimmed from both ends, followed by the name.
            var node = treeListClassificationElements.AppendNode(new object[] { string.Format("{0} - {1}", klassierungsElement.Nr.ToString("#.##").Trim('.'), klassierungsElement.Bezeichnung) }, parentNode, klassierungsElement);

            // Index 1 (Book_Blue) marks elements that have children, and index 2 (Book_Green)
            // marks leaves.
            node.ImageIndex = node.SelectImageIndex = klassierungsElement.Childs.Count > 0 ? 1 : 2;

            foreach (var childKlassierungsElement in klassierungsElement.Childs.OrderBy(x => x.Nr))
            {
                AddKlassierungsElement(node, childKlassierungsElement);
            }

        }

        private void UpdateFilter()
        {
            var treeList = treeListClassificationElements;
            if (treeList is null)
            {
                return;
            }

            if (treeList.Selection.Count > 0)
            {
                var nodes = GetSelectedNodes(checkEditIncludeChilds.Checked);

                // Root nodes carry a classification, not an element. So selecting only roots with
                // children excluded leaves no elements, and the filter becomes null.
                if (nodes.Any(x => x.Tag is KundenKlassierungsElement))
                {
                    var classificationElements = nodes
                    .Where(x => x.Tag is KundenKlassierungsElement)
                    .Select(x => x.Tag as KundenKlassierungsElement);

                    var filters = new List<CriteriaOperator>();

                    // Builds one condition per classification: the customer has any link whose
                    // element belongs to that classification Nr and whose element Nr is among the
                    // selected ones. For example, elements 1 and 2 of classification 5 give the
                    // parameters [5, 1, 2] and "... = ? And ... In (?, ?)". The conditions are
                    // ORed together.
                    foreach (var groupedClassificationElements in classificationElements.GroupBy(x => x.Klassierung).OrderBy(x => x.Key.Nr))
                    {
                        var elementNumbers = groupedClassificationElements.ToList().Select(x => x.Nr).ToArray();
                        var parameters = new object[] { groupedClassificationElements.Key.Nr }.Concat(elementNumbers.Cast<object>()).ToArray();
                        var filter = CriteriaOperator.Parse($"[{nameof(Kunde.KlassierungsLinks)}][[{KundenKlassierungsLink.Fields.KlassierungsElement.Klassierung.Nr.PropertyName}] = ? And [{KundenKlassierungsLink.Fields.KlassierungsElement.Nr.PropertyName}] In ({string.Join(", ", elementNumbers.Select(x => "?"))})]", parameters);

                        filters.Add(filter);
                    }

                    // Exclude wraps the whole OR in Not, which selects the customers that match
                    // none of the chosen elements.
                    Filter = (checkEditExcludeSelection.Checked) ? new UnaryOperator(UnaryOperatorType.Not, CriteriaOperator.Or(filters)) : CriteriaOperator.Or(filters);
                }
                else
                {
                    Filter = null;
                }
            }
            else
            {
                Filter = null;
            }
        }

        protected virtual void OnFilterChanged()
        {
            FilterChanged?.Invoke(this, Filter);
        }

        /// <summary>
        /// The session is registered with a FormXpoBase parent for disposal; under any other parent
        /// it is not registered here.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Sessions
            var sessionManager = IoC.Resolve<SessionManager>();
            clientSession = sessionManager.ClientSessionStore.CreateSession();

            classificationElementRepository = IoC.Resolve<ICustomerClassificationElementRepository>(clientSession);
            customerRepository = IoC.Resolve<ICustomerRepository>(clientSession);

            if (this.ParentForm is FormXpoBase formXpoBase)
            {
                // Register disposable
                formXpoBase.RegisterDisposable(clientSession);
            }

            await UpdateClassificationElementTreeAsync();

            btnClearFilter.Click += new EventHandler(btnClearFilter_Click);
            treeListClassificationElements.SelectionChanged += new EventHandler(treeListClassificationElements_SelectionChanged);
            checkEditIncludeChilds.CheckedChanged += new EventHandler(OnOptionsChanged);
            checkEditExcludeSelection.CheckedChanged += new EventHandler(OnOptionsChanged);
        }

        private void treeListClassificationElements_SelectionChanged(object sender, EventArgs e)
        {
            UpdateFilter();
        }

        private void OnOptionsChanged(object sender, EventArgs e)
        {
            UpdateFilter();
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            treeListClassificationElements.Selection.Clear();
        }

        public CriteriaOperator Filter
        {
            get => _filter;
            private set
            {
                // Reference comparison: each UpdateFilter run creates a new operator, so any
                // non-null result raises FilterChanged again. A repeated null does not.
                if (!ReferenceEquals(_filter, value))
                {
                    _filter = value;
                    OnFilterChanged();
                }
            }
        }
        public event EventHandler<CriteriaOperator> FilterChanged;

        public bool IsVisible
        {
            get => isVisible;
            private set
            {
                // Raises IsVisibleChanged on every assignment, even when the value is unchanged.
                isVisible = value;
                OnIsVisibleChanged();
            }
        }

        private void OnIsVisibleChanged()
        {
            IsVisibleChanged?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler IsVisibleChanged;
    }
}
