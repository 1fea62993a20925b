/*
 * Hosts one reporting control per navigation item in a tab control whose headers are hidden. The
 * constructor runs InitializeComponent, then ProcessControls, then Init, which builds the
 * item-to-control map and shows the sales control first. Picking a navigation link swaps the
 * current control: its ribbon is merged into the form's ribbon, its tab page is found or created
 * and selected, and its data is refreshed. Refresh and switch errors are logged rather than
 * thrown, and the cursor is restored afterwards.
 */
namespace TelviTo.WinForms.MIS.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using TelviTo.WinForms.MIS.Controls;
    using DevExpress.XtraBars;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;

    public partial class OrderManagementCockpitView : FormXpoRibbonBase
    {
        /// <summary>
        /// Keys are navigation items; each value is created once in Init and reused on every later
        /// selection.
        /// </summary>
        private Dictionary<NavBarItem, IOrderMgmtMISControl> misControls;

        private IOrderMgmtMISControl currentMISControl;

        public OrderManagementCockpitView()
        {
            this.InitializeComponent();

            this.ProcessControls();

            this.Init();
        }

        public IOrderMgmtMISControl CurrentMISControl
        {
            get
            {
                return this.currentMISControl;
            }

            // The previous ribbon is unmerged before the new control is shown and merged, so only
            // one control's ribbon is merged at a time; the first assignment skips the unmerge.
            // Assigning null unmerges and leaves the shown page unchanged.
            private set
            {
                if (this.currentMISControl != null)
                {
                    this.ribbon.UnMergeRibbon();
                }

                this.currentMISControl = value;

                this.ShowCurrentMISControl();

                if (this.currentMISControl != null)
                {
                    this.ribbon.MergeRibbon(this.currentMISControl.Ribbon);
                    this.ribbon.SelectedPage = this.currentMISControl.DefaultPage;
                }
            }
        }

        private void Init()
        {
            this.navBarControlMain.SelectedLinkChanged += this.navBarControlMain_SelectedLinkChanged;
            this.misControls = new Dictionary<NavBarItem, IOrderMgmtMISControl>();

            this.RegisterSplitContainerPositionSave(this.splitContainerControl1);

            // Items without an entry here are ignored by the selection handler.
            this.misControls.Add(this.navBarItemAuftragsStatus, new OrderStatusControl());
            this.misControls.Add(this.navBarItemProduktUmsatz, new ProductSalesControl());
            this.misControls.Add(this.navBarItemRechnungsStatus, new InvoiceStatusControl());
            this.misControls.Add(this.navBarItemTopProdukte, new TopSellingProductsControl());
            this.misControls.Add(this.navBarItemUmsatz, new SalesControl());

            // Assigned through the property so the first control's page and ribbon are set up
            // before its data loads.
            this.CurrentMISControl = this.misControls[this.navBarItemUmsatz];

            this.UpdateData();

            new Command(this.Close, this.barButtonItemCloseForm);
        }

        private void UpdateData()
        {
            var cur = this.Cursor;

            // The old cursor is restored in finally, even when the control's UpdateData throws.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (this.CurrentMISControl != null)
                {
                    this.CurrentMISControl.UpdateData(Guid.Empty);
                }
            }
            catch (Exception e)
            {
                LoggingExtensions.Log(this).Error("Error while updating data.", e);
            }
            finally
            {
                this.Cursor = cur;
            }
        }

        private void ShowCurrentMISControl()
        {
            if (this.CurrentMISControl == null)
            {
                return;
            }

            this.xtraTabControlMain.BeginUpdate();
            try
            {
                // Pages are matched by Tag reference, so each control gets at most one page. For
                // example, Umsatz, then Produkt-Umsatz, then Umsatz adds two pages and reselects
                // the first on the third step.
                var page = this.xtraTabControlMain.TabPages
                    .Cast<XtraTabPage>()
                    .Where(p => p.Tag == this.CurrentMISControl)
                    .FirstOrDefault();

                if (page == null)
                {
                    page = this.xtraTabControlMain.TabPages.Add();
                    page.Tag = this.CurrentMISControl;
                    page.PageVisible = true;
                    // The control is docked to fill only when its page is first created; reused
                    // pages keep that setting.
                    page.Controls.Add(this.CurrentMISControl as System.Windows.Forms.Control);
                    (this.CurrentMISControl as System.Windows.Forms.Control).Dock = System.Windows.Forms.DockStyle.Fill;
                }

                this.xtraTabControlMain.SelectedTabPage = page;

                this.labelControlInfo.Text = this.CurrentMISControl.GetInfoText();
                // The footer is hidden when GetInfoText returns null or an empty string.
                this.panelControlInfoFooter.Visible = !string.IsNullOrEmpty(this.labelControlInfo.Text);
            }
            finally
            {
                this.xtraTabControlMain.EndUpdate();
            }
        }

        private void navBarControlMain_SelectedLinkChanged(object sender, DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs e)
        {
            var cur = this.Cursor;

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Reselecting an item re-runs the setter and UpdateData, so the data is refreshed
                // again.
                if (this.misControls.ContainsKey(e.Link.Item))
                {
                    this.CurrentMISControl = this.misControls[e.Link.Item];
                    this.UpdateData();
                }
            }
            catch (Exception ex)
            {
                LoggingExtensions.Log(this).Error("Error while changing selected information view control.", ex);
            }
            finally
            {
                this.Cursor = cur;
            }
        }
    }
}
