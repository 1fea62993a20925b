/*
 * Drives a wizard that walks through an order's positions that are not yet fully processed and
 * records, for each position, whether delivery notes were created for it. Run registers the four
 * page controllers, loads the open positions into a linked list, and starts the wizard only if a
 * first position exists. The page controllers share this object: they read the processing mode and
 * the current list node, move the node forward, and report results through
 * AddSuccessfullSaveRequest and AddCanceledSaveRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;

using DevExpress.XtraEditors;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{
  public class OrderProcessingWizardController : Wizard2Controller<OrderProcessingWizardView>
  {

    #region CTOR

    public OrderProcessingWizardController()
    {
      Init();
    }

    #endregion

    #region Private Members

    private IOrderRepository businessLogicOrder;

    #endregion

    #region Public Properties


    public Boolean GenerateRestPositions { get; set; }

    public OrderProcessingMode OrderProcessMode { get; set; }

    public Auftrag Order { get; set; }

    public IOrderRepository BusinessLogicOrder
    {
      get { return businessLogicOrder; }
      // Setting the order repository also resolves new delivery note and delivery note item
      // repositories from IoC and syncs them to this repository's session, so all three work in
      // one session. Each assignment replaces both dependent repositories.
      set
      {
        businessLogicOrder = value;
        BusinessLogicDeliveryNote = IoC.Resolve<IOrderDeliveryNoteRepository>();
        BusinessLogicDeliveryNote.SyncSession(businessLogicOrder);
        BusinessLogicDeliveryNotePosition = IoC.Resolve<IOrderDeliveryNoteItemRepository>();
        BusinessLogicDeliveryNotePosition.SyncSession(businessLogicOrder);
      }
    }

    public IOrderDeliveryNoteRepository BusinessLogicDeliveryNote { get; private set; }

    public IOrderDeliveryNoteItemRepository BusinessLogicDeliveryNotePosition { get; private set; }

    public LinkedList<Auftragposition> OrderPositions { get; private set; }

    /// <summary>
    /// Node of the position being edited. Page controllers advance it with Next and compare it with
    /// OrderPositions.Last to detect the final position.
    /// </summary>
    public LinkedListNode<Auftragposition> CurrentPosition { get; set; }

    /// <summary>
    /// One-based position number, found by counting the nodes after the current one. For example,
    /// with 3 positions and the current one second, one node follows, giving 3 - 1 = 2. Returns 0
    /// when there is no current position.
    /// </summary>
    public Int32 CurrentPositionIndex
    {
      get
      {
        Int32 result = 0;
        if (CurrentPosition != null)
        {
          var nextpos = CurrentPosition;
          Int32 countCurrent = 0;
          while (nextpos.Next != null)
          {
            countCurrent++;
            nextpos = nextpos.Next;
          }
          result = OrderPositions.Count - countCurrent;
        }
        return result;
      }
    }

    public List<AuftragspositionSaveRequest> SuccessfullSaveRequests { get; private set; }

    public List<AuftragspositionSaveRequest> CanceledSaveRequests { get; private set; }

    #endregion

    #region Private Methods

    private void Init()
    {
      OrderPositions = new LinkedList<Auftragposition>();
      SuccessfullSaveRequests = new List<AuftragspositionSaveRequest>();
      CanceledSaveRequests = new List<AuftragspositionSaveRequest>();
    }

    /// <summary>
    /// Records a position as canceled after removing the first successful request with the same
    /// order position Id, so a position is not reported as both saved and canceled.
    /// </summary>
    internal void AddCanceledSaveRequest(AuftragspositionSaveRequest saveRequest)
    {
      var successfullRequest = SuccessfullSaveRequests.Find(match =>
      {
        if (saveRequest.OrderPosition.Id.Equals(match.OrderPosition.Id))
        {
          return true;
        }
        return false;
      });
      if (successfullRequest != null)
      {
        SuccessfullSaveRequests.Remove(successfullRequest);
      }
      CanceledSaveRequests.Add(saveRequest);
    }

    /// <summary>
    /// Mirrors AddCanceledSaveRequest: drops the first canceled request with the same order
    /// position Id before recording the success.
    /// </summary>
    internal void AddSuccessfullSaveRequest(AuftragspositionSaveRequest saveRequest)
    {
      var canceledRequest = CanceledSaveRequests.Find(match =>
      {
        if (saveRequest.OrderPosition.Id.Equals(match.OrderPosition.Id))
        {
          return true;
        }
        return false;
      });
      if (canceledRequest != null)
      {
        CanceledSaveRequests.Remove(canceledRequest);
      }
      SuccessfullSaveRequests.Add(saveRequest);
    }

    protected override WizardPage2Controller GetFirstPageController()
    {
      return base.GetPageController(typeof(ProcessModeSelectionPageController));
    }

    protected override WizardPage2Controller GetFinishPageController()
    {
      return base.GetPageController(typeof(FinishPageController));
    }

    public override void Run()
    {
      base.RegisterPageController(new ProcessModeSelectionPageController(this, WizardForm, WizardForm.wpProcessModeSelectionPage));
      base.RegisterPageController(new ProcessOrderPositionPageController(this, WizardForm, WizardForm.wpProcessOrderPositionPage));
      base.RegisterPageController(new PositionManipulationPageController(this, WizardForm, WizardForm.wpPositionManipulationPage));
      base.RegisterPageController(new FinishPageController(this, WizardForm, WizardForm.wpFinish));

      // Only positions not yet ProcessComplete are loaded, in the order GetOrderPositionsSorted
      // returns them, and the cursor starts at the first one.
      if (Order != null)
      {
        var processingPositions = Order.Containerpositionen.GetOrderPositionsSorted().Where(p => p.ProcessComplete == false);
        OrderPositions = new LinkedList<Auftragposition>(processingPositions);
        CurrentPosition = this.OrderPositions.First;
      }

      // With no order or no open position, the wizard does not start, and a warning says that no
      // positions were found that can be processed.
      if (CurrentPosition == null || CurrentPosition.Value == null)
      {
        XtraMessageBox.Show("Es wurden keine Positionen gefunden, die aufbereitet werden können.", "Warnung",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
        return;
      }
      base.Run();
    }

    /// <summary>
    /// Errors go to the exception dialog; allowBackToFirstPage is not used here.
    /// </summary>
    protected override void ShowExecutionErrorCore(Exception ex, bool allowBackToFirstPage = false)
    {
      ExceptionDialog.ShowException(ex);
    }
    #endregion
  }
}
