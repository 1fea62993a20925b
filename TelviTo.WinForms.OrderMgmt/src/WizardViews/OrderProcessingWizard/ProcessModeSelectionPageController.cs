/*
 * First wizard page, where the user picks automatic or manual processing. The choice is stored on
 * the shared controller as OrderProcessingMode, which then decides the next page. OnShown forces
 * manual processing when a position that goes on a delivery note has no delivery date.
 * PageCommittedCore sets the mode that GetNextPageController reads, so it must run first.
 */
using System;
using System.Linq;

using Lorsanix.Framework.UI.WinForms.Controllers;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{

  public class ProcessModeSelectionPageController : WizardPage2Controller
  {

    #region CTOR

    public ProcessModeSelectionPageController(OrderProcessingWizardController controller,
      OrderProcessingWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
      : base(wizardPage)
    {
      WizardForm = wizardForm;
      Controller = controller;

      WizardPage.AllowBack = false;
    }

    #endregion

    #region Public Properties

    public OrderProcessingWizardController Controller { get; }

    public OrderProcessingWizardView WizardForm { get; set; }

    #endregion

    #region Overrides

    protected override void OnShown()
    {
      // If any position with ProduktAufLieferschein has no delivery date, automatic mode is
      // disabled and unchecked and manual mode is checked. Otherwise automatic is enabled again
      // without changing any check state.
      if (Controller.Order.Positionen.Any(x => x.ProduktAufLieferschein && !x.Lieferdatum.HasValue))
      {
        WizardForm.checkEditAutomaticOrderProcessing.Enabled = WizardForm.checkEditAutomaticOrderProcessing.Checked = false;
        WizardForm.checkEditManualOrderProcessing.Checked = true;
      }
      else
      {
        WizardForm.checkEditAutomaticOrderProcessing.Enabled = true;
      }
    }

    protected override void PageCommittedCore()
    {
      DevExpress.XtraEditors.CheckEdit selectedCheckEditControl = null;
      // When both options are checked, the automatic one wins. The mode is the checked editor's
      // ValueChecked, cast to OrderProcessingMode.
      if (WizardForm.checkEditAutomaticOrderProcessing.Checked == true)
      {
        selectedCheckEditControl = WizardForm.checkEditAutomaticOrderProcessing;
      }
      else if (WizardForm.checkEditManualOrderProcessing.Checked == true)
      {
        selectedCheckEditControl = WizardForm.checkEditManualOrderProcessing;
      }

      Controller.OrderProcessMode = (OrderProcessingMode)selectedCheckEditControl.Properties.ValueChecked;
    }

    public override Type GetNextPageController()
    {
      Type result = null;
      try
      {
        // Both automatic modes continue with the position processing page, Custom continues with
        // the manual split page, and any other value returns null.
        switch (Controller.OrderProcessMode)
        {
          case OrderProcessingMode.AutomaticWithConflictResolution:
            result = typeof(ProcessOrderPositionPageController);
            break;
          case OrderProcessingMode.AutomaticWithoutConflictResolution:
            result = typeof(ProcessOrderPositionPageController);
            break;
          case OrderProcessingMode.Custom:
            result = typeof(PositionManipulationPageController);
            break;
        }
      }
      catch (Exception)
      {
        throw;
      }

      return result;
    }
    #endregion

  }
}
