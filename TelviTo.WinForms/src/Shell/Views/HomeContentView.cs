/*
 * Shows the home page tab, whose task view is filled with data loaded on a worker thread. Loading
 * starts when the control loads, when the tab header's refresh button is clicked on the home page,
 * and when a saved or deleted message arrives for a monitored entity type. The refresh button's
 * Enabled state marks a load in progress: it is off while a load runs, and messages that arrive
 * then are ignored.
 */
using Lorsanix.Master.Business.Entities;
using TelviTo.WinForms.Shell.Data;
using DevExpress.XtraEditors;
using GalaSoft.MvvmLight.Messaging;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Core.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelviTo.WinForms.Shell.Views
{
    public partial class HomeContentView : XtraUserControl
    {
        /// <summary>
        /// Checked against the exact runtime type in the message handlers, so instances of derived
        /// types do not trigger a reload.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Type> monitoredBusinessEntityTypes = new Type[]
        {
            typeof(Lorsanix.Business.Entities.OrderMgmt.Auftrag),
            typeof(Lorsanix.Business.Entities.OrderMgmt.Offerte),
            typeof(Lorsanix.Business.Entities.OrderMgmt.Rechnung),
            typeof(Lorsanix.Business.Entities.DebtorsMgmt.Mahnlauf)
        };

        public HomeContentView()
        {
            this.InitializeComponent();
            this.xtraTabControlHomeContent.CustomHeaderButtonClick += this.xtraTabControlHomeContent_CustomHeaderButtonClick;
        }

        public DevExpress.XtraTab.Buttons.CustomHeaderButton RefreshButton
        {
            get
            {
                // The first custom header button, which is the refresh button added in
                // InitializeComponent.
                return this.xtraTabControlHomeContent.CustomHeaderButtons[0];
            }
        }

        public async Task UpdateDataAsync()
        {
            try
            {
                this.RefreshButton.Enabled = false;
                this.ShowWaitIndicator("Bitte warten", "Daten werden geladen...", 220, 80, true);

                // HomeContentData.Load runs on the thread pool; after the await, the task view is
                // updated back on the UI thread.
                var data = await Task.Run(() =>
                {
                    var model = new HomeContentData();
                    model.Load();

                    return model;
                });

                this.commonTasksView1.UpdateData(data);
            }
            catch (Exception e)
            {
                // Errors are only logged; the finally block still re-enables the button and hides
                // the indicator.
                this.Log().Error("Error while updating home content data.", e);
            }
            finally
            {
                this.RefreshButton.Enabled = true;
                this.HideWaitIndicator();
            }
        }

        protected override async void OnLoad(EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            base.OnLoad(e);

            // The handlers are registered with this control as the recipient.
            Messenger.Default.Register<BusinessEntitySavedMessage>(this, this.OnBusinessEntitySaved);
            Messenger.Default.Register<BusinessEntityDeletedMessage>(this, this.OnBusinessEntityDeleted);

            await this.UpdateDataAsync();
        }

        private async void xtraTabControlHomeContent_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            if (e.ActivePage == this.xtraTabPageHomePage)
            {
                await this.UpdateDataAsync();
            }
        }

        private async void OnBusinessEntitySaved(BusinessEntitySavedMessage message)
        {
            // Skips the reload while another load is running, which is signalled by the disabled
            // button.
            if (this.monitoredBusinessEntityTypes.Contains(message.Content.GetType()) && this.RefreshButton.Enabled)
            {
                await this.UpdateDataAsync();
            }
        }

        private async void OnBusinessEntityDeleted(BusinessEntityDeletedMessage message)
        {
            if (this.monitoredBusinessEntityTypes.Contains(message.Content.GetType()) && this.RefreshButton.Enabled)
            {
                await this.UpdateDataAsync();
            }
        }
    }
} 
