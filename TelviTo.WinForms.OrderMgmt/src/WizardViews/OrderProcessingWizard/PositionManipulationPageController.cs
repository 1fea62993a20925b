/*
 * Lets the user split one order position's open quantity into desired delivery note rows and, on
 * commit, creates delivery notes from them. UpdateUICore starts a new save request for the
 * controller's current position with one default row. The grid is bound to that request's row
 * list, so adding, removing and editing cells change the request directly. A row's delivery date
 * and delivery note are kept in step. PageCommittedCore saves or cancels the request through the
 * shared wizard controller, and GetNextPageController moves the controller to the next position.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{

  public class PositionManipulationPageController : WizardPage2Controller
  {

    #region Private Members

    /// <summary>
    /// Request for the position on screen. It is replaced in each UpdateUICore, so rows entered for
    /// one position do not carry over to the next.
    /// </summary>
    private AuftragspositionSaveRequest saveRequest;

    #endregion

    #region CTOR

    public PositionManipulationPageController(OrderProcessingWizardController controller,
      OrderProcessingWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
      : base(wizardPage)
    {
      WizardForm = wizardForm;
      Controller = controller;
    }

    #endregion

    #region Public Properties

    public OrderProcessingWizardController Controller { get; }

    public OrderProcessingWizardView WizardForm { get; set; }

    #endregion

    #region Private Methods

    private void AddNewRow()
    {
      // The row's date defaults to the position's delivery date, or to today when the position has
      // none.
      var newDeliveryReceiptPosition = new GewuenschteLieferscheinposition
      {
        Lieferdatum = this.saveRequest.OrderPosition.Lieferdatum ?? DateTime.Today,
      };

      // The new row's quantity is what is still open after the existing rows, floored at 0. For
      // example, open 10 with rows of 6 and 3 gives 1; rows of 6 and 7 give -3, which is stored as
      // 0.
      var restMenge = this.saveRequest.OrderPosition.MengeOffen;
      foreach (var der in this.saveRequest.GewuenschteLieferscheinpositionen)
      {
        restMenge -= der.Menge;
      }
      if (restMenge < 0)
      {
        restMenge = 0;
      }
      newDeliveryReceiptPosition.Menge = restMenge;

      // Preselects the order's first non-invoiced delivery note with the same calendar date; if
      // none matches, the row has no note.
      foreach (var auftragLieferschein in this.saveRequest.OrderPosition.Auftrag.Lieferscheine)
      {
        if (auftragLieferschein.Lieferdatum.Date.Equals(newDeliveryReceiptPosition.Lieferdatum.Date) && !auftragLieferschein.IsFakturiert())
        {
          newDeliveryReceiptPosition.Lieferschein = auftragLieferschein;
          break;
        }
      }

      this.saveRequest.GewuenschteLieferscheinpositionen.Add(newDeliveryReceiptPosition);
      // The grid is refreshed before the row handle is looked up, so the view knows the new item;
      // the list index is then mapped to a row handle to focus that row.
      WizardForm.gridControlMain.RefreshDataSource();
      Int32 index = this.saveRequest.GewuenschteLieferscheinpositionen.IndexOf(newDeliveryReceiptPosition);
      Int32 rowhandle = WizardForm.gridViewMain.GetRowHandle(index);
      WizardForm.gridViewMain.FocusedRowHandle = rowhandle;
    }

    private void RemoveFocusedRow()
    {
      // When no data row is focused the cast yields null and nothing is removed, but the grid is
      // still refreshed.
      GewuenschteLieferscheinposition deliveryReceiptPositionToRemove = WizardForm.gridViewMain.GetRow(WizardForm.gridViewMain.FocusedRowHandle) as GewuenschteLieferscheinposition;
      if (deliveryReceiptPositionToRemove != null)
        this.saveRequest.GewuenschteLieferscheinpositionen.Remove(deliveryReceiptPositionToRemove);

      WizardForm.gridControlMain.RefreshDataSource();
    }

    private Boolean ValidateInput()
    {
      return true;
    }

    /// <summary>
    /// Keeps date and note consistent in both directions for the edited row; changes in any other
    /// column are ignored.
    /// </summary>
    private void SynchronizeLieferscheinAndLieferdatum(CellValueChangedEventArgs e)
    {
      if (e.Column == WizardForm.gridColumnLieferdatum)
      {
        GewuenschteLieferscheinposition WLP = WizardForm.gridViewMain.GetRow(e.RowHandle) as GewuenschteLieferscheinposition;
        if (WLP == null)
        {
          return;
        }

        // Without an order position or its order there are no delivery notes to match against, so
        // the row's note stays as it was.
        if (this.saveRequest.OrderPosition == null || this.saveRequest.OrderPosition.Auftrag == null)
        {
          return;
        }


        Boolean treffer = false;

        //sucht den ersten nicht fakturierten Lieferschein, der mit dem Datum der Position uebereinstimmt
        foreach (AuftragLieferschein auftragLieferschein in this.saveRequest.OrderPosition.Auftrag.Lieferscheine)
        {
          if (auftragLieferschein.Lieferdatum.Date.Equals(WLP.Lieferdatum.Date) && !auftragLieferschein.IsFakturiert())
          {
            WLP.Lieferschein = auftragLieferschein;
            treffer = true;
            break;
          }
        }

        // When no note matches the new date, the earlier note is cleared so the row does not keep
        // a note with a different date.
        if (!treffer)
        {
          WLP.Lieferschein = null;
        }

      }
      else if (e.Column == WizardForm.gridColumnLieferschein)
      {
        GewuenschteLieferscheinposition WLP = WizardForm.gridViewMain.GetRow(e.RowHandle) as GewuenschteLieferscheinposition;
        if (WLP == null)
        {
          return;
        }

        //Wenn ein Lieferschein gesetzt ist
        if (WLP.Lieferschein != null)
        {
          WLP.Lieferdatum = WLP.Lieferschein.Lieferdatum;
        }
      }
    }

    private void UpdateNextText()
    {
      WizardForm.WizardControl.NextText = GetNextText();
    }

    /// <summary>
    /// Before the last position the button reads "edit next position". On the last position it
    /// reads "create delivery note(s)" when the rows' quantities sum above 0. Otherwise it reads
    /// "Weiter" (Next).
    /// </summary>
    private String GetNextText()
    {
      String nextText = "Weiter";

      if (IsLastPosition() == false)
      {
        nextText = "Nächste Position bearbeiten";
      }
      else if (IsLastPosition() && this.saveRequest.GewuenschteLieferscheinpositionen.Any())
      {
        // if Lieferscheinmengen > 0
        if (this.saveRequest.GewuenschteLieferscheinpositionen.Sum(x => x.Menge) > 0)
        {
          nextText = "Lieferschein(e) erstellen";
        }
      }
      return nextText;
    }

    /// <summary>
    /// Compares list nodes by reference, so this is true exactly when the cursor is on the last
    /// loaded position.
    /// </summary>
    private Boolean IsLastPosition()
    {
      return (this.Controller.OrderPositions.Last == this.Controller.CurrentPosition);
    }

    /// <summary>
    /// False when the grid shows no rows or the rows' quantities add up to 0 or less.
    /// </summary>
    private Boolean CanCreateDeliveryNote()
    {
      Boolean result = true;
      if (WizardForm.gridViewMain.RowCount <= 0)
      {
        result = false;
      }
      else if (this.saveRequest.GewuenschteLieferscheinpositionen.Sum(x => x.Menge) <= 0)
      {
        result = false;
      }
      return result;
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Handlers are attached once here, while UpdateUICore runs again for each position shown.
    /// </summary>
    protected override void InitializeCore()
    {
      WizardForm.simpleButtonAdd.Click += simpleButtonAdd_Click;
      WizardForm.simpleButtonRemove.Click += simpleButtonRemove_Click;
      WizardForm.gridViewMain.CellValueChanged += gridViewMain_CellValueChanged;
      WizardForm.repositoryItemGridLookUpEditLieferschein.ButtonClick += repositoryItemGridLookUpEditLieferschein_ButtonClick;
      WizardPage.AllowBack = false;
    }

    protected override void UpdateUICore()
    {
      this.saveRequest = new AuftragspositionSaveRequest
      {
        OrderPosition = Controller.CurrentPosition.Value,
      };

      // The title shows the one-based position number out of all loaded positions, for example
      // "Position 2/3".
      WizardPage.Text = String.Format("Auftragsposition auf Lieferschein(e) aufteilen, Position {0}/{1}", this.Controller.CurrentPositionIndex, Controller.OrderPositions.Count);

      var gewuenschteLieferscheinposition = new GewuenschteLieferscheinposition
      {
        Lieferdatum = saveRequest.OrderPosition.Lieferdatum ?? DateTime.Today,
        Menge = saveRequest.OrderPosition.MengeOffen,
      };

      // The default row takes the whole open quantity and the first non-invoiced delivery note
      // dated the same day.
      foreach (var auftragLieferschein in saveRequest.OrderPosition.Auftrag.Lieferscheine.Where(x => x.IsFakturiert() == false))
      {
        if (auftragLieferschein.Lieferdatum.Date.Equals(gewuenschteLieferscheinposition.Lieferdatum.Date))
        {
          gewuenschteLieferscheinposition.Lieferschein = auftragLieferschein;
          break;
        }
      }

      // Lists what has already been delivered: each processing position that is already on a
      // delivery note adds its quantity, note number and note date to the info grid.
      var lieferscheinpositionen = new List<Lieferinfo>();
      foreach (var verarbeitungsposition in saveRequest.OrderPosition.Verarbeitungspositionen)
      {
        if (verarbeitungsposition.Lieferscheinposition != null)
        {
          lieferscheinpositionen.Add(new Lieferinfo(verarbeitungsposition.Menge, verarbeitungsposition.Lieferscheinposition.Lieferschein.Nr, verarbeitungsposition.Lieferscheinposition.Lieferschein.Lieferdatum));
        }
      }

      WizardForm.gridControlLieferinfo.DataSource = lieferscheinpositionen;

      // Quantity editors and columns get numeric masks and format strings built from the product's
      // unit and the ordered quantity.
      WizardForm.repositoryItemSpinEditMenge.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      WizardForm.repositoryItemSpinEditMenge.Mask.UseMaskAsDisplayFormat = true;
      WizardForm.repositoryItemSpinEditMenge.Mask.EditMask = saveRequest.OrderPosition.Produkt.Einheit.GetQuantityDevexpressFormatString(saveRequest.OrderPosition.Menge);

      WizardForm.gridColumnLieferinfoMenge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      WizardForm.gridColumnLieferinfoMenge.DisplayFormat.FormatString = saveRequest.OrderPosition.Produkt.Einheit.GetQuantityDevexpressFormatString(saveRequest.OrderPosition.Menge);

      // The row lookup offers only non-invoiced delivery notes, the same set that date matching
      // chooses from.
      WizardForm.repositoryItemGridLookUpEditLieferschein.DataSource = saveRequest.OrderPosition.Auftrag.Lieferscheine.Where(x => x.IsFakturiert() == false).ToList();

      // The default row is added before the grid is bound, so the grid opens with it.
      this.saveRequest.GewuenschteLieferscheinpositionen.Add(gewuenschteLieferscheinposition);

      WizardForm.gridControlMain.DataSource = this.saveRequest.GewuenschteLieferscheinpositionen;
      WizardForm.gridControlMain.RefreshDataSource();


      //Fill UI
      WizardForm.labelArtikelNr.Text = this.saveRequest.OrderPosition.Produkt.Nr.ToString();
      WizardForm.memoEditArtikelBezeichnung.Text = this.saveRequest.OrderPosition.Text;
      WizardForm.labelLieferdatum.Text = (saveRequest.OrderPosition.Lieferdatum == null ? "n/a" : saveRequest.OrderPosition.Lieferdatum.Value.ToShortDateString());
      WizardForm.labelBestellmenge.Text = String.Format("{0} {1}", saveRequest.OrderPosition.Produkt.Einheit.GetFormattedQuantity(saveRequest.OrderPosition.Menge), saveRequest.OrderPosition.Produkt.Einheit.Kurzbezeichnung1);
      WizardForm.textEditBestellmengeOffen.EditValue = saveRequest.OrderPosition.MengeOffen;
      WizardForm.textEditBestellmengeOffen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      WizardForm.textEditBestellmengeOffen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      WizardForm.textEditBestellmengeOffen.Properties.Mask.EditMask = saveRequest.OrderPosition.Produkt.Einheit.GetQuantityDevexpressFormatString();
      WizardForm.textEditBestellmengeOffen.Properties.Mask.UseMaskAsDisplayFormat = false;
      WizardForm.textEditBestellmengeOffen.Properties.DisplayFormat.FormatString = "{0:" + saveRequest.OrderPosition.Produkt.Einheit.GetQuantityDefaultFormatString(saveRequest.OrderPosition.Menge) +"}";
      WizardForm.labelEinheit.Text = saveRequest.OrderPosition.Produkt.Einheit.Kurzbezeichnung1;

      UpdateNextText();
    }

    protected override void PageCommittedCore()
    {
      // Delivery notes are created only when rows exist and their quantities sum above 0;
      // otherwise the position is recorded as canceled. Success is recorded only after
      // CreateDeliveryReceipts returns. On failure the request is recorded as canceled and the
      // exception is rethrown to the wizard.
      try
      {
        if (this.saveRequest.GewuenschteLieferscheinpositionen.Count > 0)
        {
          if (this.saveRequest.GewuenschteLieferscheinpositionen.Sum(x => x.Menge) > 0)
          {
            Controller.BusinessLogicOrder.CreateDeliveryReceipts(this.saveRequest);
            Controller.AddSuccessfullSaveRequest(saveRequest);
            return;
          }
        }
        Controller.AddCanceledSaveRequest(this.saveRequest);
      }
      catch (Exception)
      {
        Controller.AddCanceledSaveRequest(this.saveRequest);
        throw;
      }
    }

    /// <summary>
    /// Unless the cursor is already on the last position, calling this moves the controller to the
    /// next position; on the last position, the finish page follows. Both automatic modes lead to
    /// the processing page, Custom leads back to this page, and any other mode yields null.
    /// </summary>
    public override Type GetNextPageController()
    {
      Type result = null;
      if (this.Controller.OrderPositions.Last == this.Controller.CurrentPosition)
      {
        result = typeof(FinishPageController);
      }
      else
      {
        Controller.CurrentPosition = Controller.CurrentPosition.Next;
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
      return result;
    }

    public override String NextText
    {
      get { return GetNextText(); }
    }
    #endregion

    /// <summary>
    /// Display row for the info grid, holding a quantity already delivered with its delivery note
    /// number and date.
    /// </summary>
    private class Lieferinfo
    {

      #region CTOR

      public Lieferinfo()
      {

      }

      public Lieferinfo(Decimal menge, Int32 nr, DateTime lieferdatum)
      {
        Menge = menge;
        Nr = nr;
        Lieferdatum = lieferdatum;
      }

      #endregion

      #region Public Properties

      public Decimal Menge { get; set; }

      public Int32 Nr { get; set; }

      public DateTime Lieferdatum { get; set; }

      #endregion

    }

    #region Event Handling

    private void simpleButtonAdd_Click(Object sender, EventArgs e)
    {
      AddNewRow();
      UpdateNextText();
    }

    private void simpleButtonRemove_Click(Object sender, EventArgs e)
    {
      RemoveFocusedRow();
      UpdateNextText();
    }
    /// <summary>
    /// The handler detaches itself while synchronizing, so a CellValueChanged raised in the
    /// meantime does not re-enter it. The finally block reattaches it even if synchronization
    /// throws.
    /// </summary>
    private void gridViewMain_CellValueChanged(Object sender, CellValueChangedEventArgs e)
    {
      WizardForm.gridViewMain.CellValueChanged -= gridViewMain_CellValueChanged;
      try
      {
        SynchronizeLieferscheinAndLieferdatum(e);
        UpdateNextText();
      }
      finally
      {
        WizardForm.gridViewMain.CellValueChanged += gridViewMain_CellValueChanged;
      }
    }

    /// <summary>
    /// A lookup button tagged "delete" (compared without case) clears the editor value, which
    /// empties the row's delivery note cell.
    /// </summary>
    private void repositoryItemGridLookUpEditLieferschein_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Tag != null && e.Button.Tag.ToString().Equals("delete", StringComparison.CurrentCultureIgnoreCase))
      {
        WizardForm.gridViewMain.EditingValue = null;
      }
    }
    #endregion

  }
}
