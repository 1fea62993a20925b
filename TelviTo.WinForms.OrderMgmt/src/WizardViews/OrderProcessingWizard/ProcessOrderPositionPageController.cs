/*
 * Creates delivery receipts for a chain of order positions when the page is shown, walking the
 * controller's CurrentPosition through Value and Next until it is null. Each position gets one
 * requested delivery-note line for its open quantity, attached to the order's first delivery note
 * with the same date if there is one. On failure, custom and conflict-resolution modes stop and
 * show the manipulation page at the failing position, while automatic mode without resolution
 * records the request as canceled and moves on. Once the chain is exhausted the finish page is
 * shown.
 */
using System;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{
    public class ProcessOrderPositionPageController : WizardPage2Controller
    {
        public ProcessOrderPositionPageController(OrderProcessingWizardController controller, OrderProcessingWizardView wizardForm, BaseWizardPage wizardPage) : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        public OrderProcessingWizardController Controller { get; }
        public OrderProcessingWizardView WizardForm { get; set; }

        protected override void OnShown()
        {   
            // Set when control passes to the manipulation page, so the finish page is not shown on
            // top of it.
            bool positionManipulated = false;


            //nothing to process, go to finish page
            if (this.Controller.CurrentPosition == null)
            {
                this.Controller.ShowPage(typeof(FinishPageController));
                return;
            }
            

            //process


            AuftragspositionSaveRequest request = null;


            this.WizardPage.ShowWaitIndicator("Bitte warten", "Daten werden verarbeitet", 220, 80,true);
            while(this.Controller.CurrentPosition != null)
            {
                try
                {


                    request = new AuftragspositionSaveRequest();
                    request.OrderPosition = Controller.CurrentPosition.Value;
                    var lsPosition = new GewuenschteLieferscheinposition();
                    // Value throws when the position has no delivery date, which sends that
                    // position into the catch and the mode handling.
                    lsPosition.Lieferdatum = request.OrderPosition.Lieferdatum.Value;
                    // Open quantity minus the quantities already in the request's list, floored at
                    // zero. Example: open 10 with lines of 4 and 8 gives -2, which becomes 0.
                    decimal planMenge = request.OrderPosition.MengeOffen;
                    foreach (var lspos in request.GewuenschteLieferscheinpositionen)
                    {
                        planMenge -= lspos.Menge;
                    }
                    if(planMenge < 0M)
                    {
                        planMenge = 0M;
                    }
                    lsPosition.Menge = planMenge;
                    foreach (var ls in request.OrderPosition.Auftrag.Lieferscheine)
                    {
                        // Compares calendar dates only; the first match wins, and with no match
                        // the line keeps no delivery note.
                        if (ls.Lieferdatum.Date.Equals(lsPosition.Lieferdatum.Date))
                        {
                            lsPosition.Lieferschein = ls;
                            break;
                        }
                    }
                    request.GewuenschteLieferscheinpositionen.Add(lsPosition);
                    this.Controller.BusinessLogicOrder.CreateDeliveryReceipts(request);
                    this.Controller.AddSuccessfullSaveRequest(request);
                    // Advances only after a successful save, so the failing position is the
                    // current one when the manipulation page opens.
                    this.Controller.CurrentPosition = this.Controller.CurrentPosition.Next;
                }


                catch (Exception ex)
                {
                    this.Log().Error("Error while processing order position save request.", ex);
                    if (this.Controller.OrderProcessMode == OrderProcessingMode.Custom || this.Controller.OrderProcessMode == OrderProcessingMode.AutomaticWithConflictResolution)
                    {
                        positionManipulated = true;

                        //fire up the manipulation controller
                        this.Controller.ShowPage(typeof(PositionManipulationPageController));
                        break;
                    }
                    else if(this.Controller.OrderProcessMode == OrderProcessingMode.AutomaticWithoutConflictResolution)
                    {
                        if(request != null)
                        {
                            this.Controller.AddCanceledSaveRequest(request);
                        }
                        //move to the next position
                        this.Controller.CurrentPosition = this.Controller.CurrentPosition.Next;
                    }
                  
                }
            }


            this.WizardPage.HideWaitIndicator();
            //is there anything left to do?
            if (!positionManipulated && this.Controller.CurrentPosition == null)
            {
                //call finish, cause there is nothing left to do
                this.Controller.ShowPage(typeof(FinishPageController));
            }
        }

    }
}
