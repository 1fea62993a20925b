/*
 * Completes the construction of the customer edit form: its one method ends initialization on the
 * form's editor property objects, the contacts grid and its view, the bar manager, the repository
 * lookup item, every layout group, item, splitter and empty space, the split containers and the
 * address navigation bar. It is meant as the closing step of the form's component setup, after the
 * matching BeginInit and SuspendLayout calls and all property assignments. The calls run roughly
 * in groups: editors first, then grid and bars, then layout items, then the outer containers and
 * the address panels, and finally the form.
 */
using Lorsanix.Common;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using GalaSoft.MvvmLight.Messaging;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerEditView : FormXpoRibbonData
    {
        #region Private Methods

        /// <summary>
        /// Closes the batched initialization of the editors, the contacts grid, the layout items
        /// and the navigation panels, so it has to run after all their properties are assigned.
        /// Every EndInit must match a BeginInit on the same object, or that component stays in
        /// initialization mode and never applies its settings. Where an editor and its Properties
        /// are both ended, the Properties go first so the editor finishes with its final settings.
        /// Each container is resumed with ResumeLayout(false), which re-enables layout without
        /// laying out yet. The form is resumed last and then PerformLayout arranges the whole
        /// screen in a single pass, instead of relaying it out once per resumed control. Moving a
        /// control's property assignment below these calls would apply it after initialization
        /// ends, which can trigger extra layout passes and repaints.
        /// </summary>
        private void InitializeComponentEndInit()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceVATNrEU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceVATNrCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivateFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInvoiceVATCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivatePhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivateMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivatePhoneDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivatePhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            // The panel ends its initialization before its layout is resumed, so it is already out
            // of init mode when layout is allowed again.
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditContactLayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousTour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousTour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhoneDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousFormOfOrganization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousFormOfOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMainInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainSalutationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMainCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrivatePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainSalutation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainSalutation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNameAddition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommunicationPrivateMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKundenrechtsform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            // Each split container follows the same pattern of EndInit followed by
            // ResumeLayout(false), so its splitter settings are final before any layout may run.
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            // The content split container is handled like the main one and still waits for the
            // form-level layout pass.
            this.splitContainerContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAddresses)).EndInit();
            // The address panel is resumed right after its EndInit, ahead of the navigation bar
            // and its group containers listed below.
            this.panelControlAddresses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAddresses)).EndInit();
            // The address navigation bar is ended and resumed before its three group containers,
            // which are resumed one by one below.
            this.navBarControlAddresses.ResumeLayout(false);
            // Each address group container is resumed and then the memo editor listed with it ends
            // its Properties initialization; none of them is laid out until the final pass.
            this.navBarGroupControlContainerCustomerAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCustomerAddress.Properties)).EndInit();
            // Same pattern as the customer address group: resume the container, then end the memo
            // editor's Properties.
            this.navBarGroupControlContainerInvoiceAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceAddress.Properties)).EndInit();
            // The shipping address group completes the three address containers; any new group
            // container needs the same pair of calls here.
            this.navBarGroupControlContainerShippingAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).EndInit();
            // Any new container added to the form needs its EndInit and ResumeLayout(false) above
            // this line, so that the pass below covers it.
            this.ResumeLayout(false);
            // This single pass arranges the form and, through it, the docked and nested containers
            // resumed above.
            this.PerformLayout();
        }
        #endregion Private Methods
    }
}
