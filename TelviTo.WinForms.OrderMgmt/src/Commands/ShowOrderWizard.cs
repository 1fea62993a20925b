/*
 * Starts the order wizard for an offer, optionally tied to the offer's open edit view. Execute
 * first runs the order-edit license check and returns after a stop message box if it fails.
 * Otherwise it hands Offer and OfferEditView to a new OrderWizardController and runs it.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.WizardViews.OrderWizard;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Framework.UI;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorsanix.Common;
using TelviTo.Contracts.Properties;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowOrderWizard : IShowOrderWizard
    {
        public Offerte Offer { get; set; }
        public IEditView OfferEditView { get; set; }

        public void Execute()
        {
            // Neue Aufträge können nur im gewünschten Mandanten angelegt werden, wenn der Mandant auch Aufträge zulässt.
             if (!ApplicationLicenseChecker.IsOrderEditAllowed())
             {
                 XtraMessageBox.Show(Resources.OrderNotAllowedMessage, Resources.OrderNotAllowedTitle,
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 // Returning here means no controller is created for the offer.
                 return;
             }   
             
            OrderWizardController controller = new OrderWizardController
                                                   {
                                                       Offer = Offer,
                                                       OfferEditView = OfferEditView
                                                   };
            controller.Run();
        }
    }
}
