/*
 * Fills the order edit view's navigation groups for delivery notes and invoices, shows or hides
 * the currency rate field, and runs the order actions: creating and deleting delivery receipts,
 * finishing, re-editing, invoicing, calculating positions and shipping costs, and copying an
 * invoice into the order. Most actions take the current Auftrag and the IOrderRepository from
 * DataManager and wrap their work in SuppressAnyChange and ResumeAnyChange inside try/finally.
 * They show any exception through ExceptionDialog and reload the data from the server once the
 * repository or wizard call has finished. The two calculation actions instead signal AnyChange and
 * save the order. Navigation items keep their entity in Tag so the LinkClicked handlers can find
 * it.
 */
using Core.Images;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.Commands;
using TelviTo.WinForms.OrderMgmt.Controllers;
using TelviTo.WinForms.OrderMgmt.ViewModels;
using TelviTo.WinForms.OrderMgmt.Views;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
  public partial class OrderEditView : FormXpoRibbonData
  {
    /// <summary>
    /// Rebuilds the delivery-note group from the current order; does nothing when the current
    /// object is not an Auftrag.
    /// </summary>
    private void RefreshDeliveryNoteList()
    {
      Auftrag auftrag = DataManager.CurrentObject as Auftrag;
      if (auftrag == null)
      {
        return;
      }

      // Handlers are detached before the links are cleared, so the same handler is not attached
      // twice to items that are reused.
      foreach (object obj in navBarGroupLieferscheine.ItemLinks)
      {
        ((NavBarItemLink)obj).Item.LinkClicked -= this.NavbarItemLinkLieferschein_ItemClicked;
      }

      navBarGroupLieferscheine.ItemLinks.Clear();

      // A separate XPCollection over the order's delivery notes is sorted here, so the display
      // order is ascending by delivery date.
      XPCollection<AuftragLieferschein> lieferscheine = new XPCollection<AuftragLieferschein>(auftrag.Lieferscheine);
      lieferscheine.Sorting.Add(new SortProperty(AuftragLieferschein.Fields.Lieferdatum.PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));

      foreach (AuftragLieferschein lieferschein in lieferscheine)
      {
        // Builds a caption of the form "short date (Nr)"; notes that are already invoiced get ",
        // abgerechnet" added, e.g. "01.02.2024 (17), abgerechnet".
        string caption = $"{lieferschein.Lieferdatum.ToShortDateString()} ({lieferschein.Nr})";
        if (lieferschein.IsFakturiert())
        {
          caption += ", abgerechnet";
        }
        NavBarItemLink itemLink = navBarGroupLieferscheine.AddItem();
        itemLink.Item.Caption = caption;
        itemLink.Item.LinkClicked += NavbarItemLinkLieferschein_ItemClicked;
        // The note itself is stored in Tag for the click handler to read.
        itemLink.Item.Tag = lieferschein;
        itemLink.Item.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        itemLink.Item.ImageOptions.SvgImage = Default.DocumentEmpty;
        itemLink.Item.ImageOptions.SmallImageSize = new Size(16, 16);
      }
    }

    private void ShowDeliveryNote(AuftragLieferschein lieferschein)
    {
      if (lieferschein == null)
      {
        return;
      }

      IShowDeliveryReceiptEditView showLieferscheinView = IoC.Resolve<IShowDeliveryReceiptEditView>();
      showLieferscheinView.InitialBusinessEntityId = lieferschein.Id;
      showLieferscheinView.Execute();
    }

    /// <summary>
    /// Rebuilds the invoice group from the invoices that blRechnung returns for the current order.
    /// Each item shows "Nr, short date".
    /// </summary>
    private void RefreshInvoiceList()
    {
      IEnumerable<Rechnung> rechnungen = blRechnung.GetInvoicesFromOrder(DataManager.CurrentObject as Auftrag);

      foreach (object obj in navBarGroupRechnungen.ItemLinks)
      {
        ((NavBarItemLink)obj).Item.LinkClicked -= this.NavbarItemLinkRechnung_ItemClicked;
      }

      navBarGroupRechnungen.ItemLinks.Clear();

      foreach (Rechnung rechnung in rechnungen)
      {
        string caption = $"{rechnung.Nr}, {rechnung.RechnungsDatum.ToShortDateString()}";
        NavBarItemLink itemLink = navBarGroupRechnungen.AddItem();
        itemLink.Item.Caption = caption;
        itemLink.Item.LinkClicked += NavbarItemLinkRechnung_ItemClicked;
        itemLink.Item.Tag = rechnung;
        itemLink.Item.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        itemLink.Item.ImageOptions.SvgImage = Default.DocumentEmpty;
        itemLink.Item.ImageOptions.SmallImageSize = new Size(16, 16);
        // A tooltip hint is set only when the invoice has a non-blank Bezeichnung; otherwise the
        // item keeps its default hint.
        if (!string.IsNullOrWhiteSpace(rechnung.Bezeichnung))
        {
          itemLink.Item.Hint = rechnung.Bezeichnung;
        }
      }
    }

    /// <summary>
    /// Opens the invoice by its Id; ShowExistingView is set to false before Execute. A null invoice
    /// is ignored.
    /// </summary>
    private void ShowInvoice(Rechnung rechnung)
    {
      if (rechnung == null)
      {
        return;
      }

      IShowInvoiceEditView showRechnungView = IoC.Resolve<IShowInvoiceEditView>();
      showRechnungView.InitialBusinessEntityId = rechnung.Id;
      showRechnungView.ShowExistingView = false;
      showRechnungView.Execute();
    }

    /// <summary>
    /// The rate field and its label are shown only for a selected currency that is not the default
    /// one, and only then is the rate mandatory. No currency and the default currency both hide the
    /// field.
    /// </summary>
    private void SetCurrencyEditMode()
    {
      Waehrung waehrung = this.comboBoxCurrency.Value as Waehrung;
      bool visible = true;
      if (waehrung == null || waehrung.IsDefault)
      {
        visible = false;
      }
      this.textEditCurrencyRate.Visible = this.labelCurrencyRate.Visible = visible;
      this.textEditCurrencyRate.Validation.Mandatory = visible;
    }

    /// <summary>
    /// Fills in the rate for a non-default currency. The rate is taken at the order date when the
    /// current object is an Auftrag, and at the current time otherwise. For no currency or the
    /// default currency the field is left unchanged.
    /// </summary>
    private void UpdateCurrencyRate()
    {
      Waehrung waehrung = this.comboBoxCurrency.Value as Waehrung;
      if (waehrung == null || waehrung.IsDefault)
      {
        return;
      }

      DateTime date;
      Auftrag auftrag = DataManager.CurrentObject as Auftrag;
      if (auftrag != null)
      {
        date = auftrag.AuftragsDatum;
      }
      else
      {
        date = DateTime.Now;
      }
      this.textEditCurrencyRate.EditValue = waehrung.GetRate(date);
    }

    /// <summary>
    /// Runs the order processing wizard with GenerateRestPositions set to false.
    /// </summary>
    private void DoCreateDeliveryReceipts()
    {
      try
      {
        DataManager.SuppressAnyChange();

        IShowOrderProcessingWizard showWizard = IoC.Resolve<IShowOrderProcessingWizard>();
        showWizard.OrderRepository = DataManager.Repository as IOrderRepository;
        showWizard.Order = DataManager.CurrentObject as Auftrag;
        showWizard.GenerateRestPositions = false;
        showWizard.Execute();

        // Daten neu vom Server lesen (Menge offen soll aktualisiert werden)
        DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
      }
      catch (Exception ex)
      {
        ExceptionDialog.ShowException(ex);
      }
      finally
      {
        // Runs in finally so that ResumeAnyChange always pairs with the SuppressAnyChange above,
        // even when the wizard or the reload throws.
        DataManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Deletes the order's delivery receipts after the user confirms. Without an IOrderRepository
    /// nothing happens.
    /// </summary>
    private void DoDeleteDeliveryReceipts()
    {
      IOrderRepository repository = DataManager.Repository as IOrderRepository;
      Auftrag auftrag = DataManager.CurrentObject as Auftrag;
      if (repository == null)
        return;

      try
      {
        DataManager.SuppressAnyChange();

        // The reload runs only when the user answers Yes; on No the order stays as it is.
        if (XtraMessageBox.Show(Properties.Resources.TextAuftragStornierenBestaetigen, Properties.Resources.TextAuftragStornierenBestaetigenTitel, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
          repository.DeleteDeliveryReceipts(auftrag);

          // Daten neu vom Server lesen
          DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }
      }
      catch (Exception ex)
      {
        ExceptionDialog.ShowException(ex);
      }
      finally
      {
        DataManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Marks order processing as finished.
    /// </summary>
    private void DoFinishOrderProcessing()
    {
      IOrderRepository repository = DataManager.Repository as IOrderRepository;
      Auftrag auftrag = DataManager.CurrentObject as Auftrag;
      if (repository == null)
        return;

      try
      {
        DataManager.SuppressAnyChange();

        // A confirmation is asked only when at least one position still has an open quantity above
        // zero; otherwise the dialog is skipped and dlgResult stays Yes.
        bool restmenge = auftrag.Positionen.Any(x => x.MengeOffen > 0);

        DialogResult dlgResult = DialogResult.Yes;
        if (restmenge)
        {
          dlgResult = XtraMessageBox.Show(Properties.Resources.TextAuftragErledigenBestaetigen, Properties.Resources.TextAuftragErledigenBestaetigenTitel, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        if (dlgResult == DialogResult.Yes)
        {
          repository.FinishOrderProcessing(auftrag);
          // Daten neu vom Server lesen, damit alle Objekte aktualisiert werden!
          DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }
      }
      catch (Exception ex)
      {
        ExceptionDialog.ShowException(ex);
      }
      finally
      {
        DataManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Reopens the order for editing through the repository without any confirmation, then reloads.
    /// </summary>
    private void DoReEditOrder()
    {
      IOrderRepository repository = DataManager.Repository as IOrderRepository;
      Auftrag auftrag = DataManager.CurrentObject as Auftrag;
      if (repository == null)
        return;

      try
      {
        DataManager.SuppressAnyChange();

        repository.ReEditOrder(auftrag);
        // Daten neu vom Server lesen, damit alle Objekte aktualisiert werden!
        DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
      }
      catch (Exception ex)
      {
        ExceptionDialog.ShowException(ex);
      }
      finally
      {
        DataManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Finishes the order; both the repository and the Auftrag must be present.
    /// </summary>
    private void DoFinishOrder()
    {
      IOrderRepository repository = DataManager.Repository as IOrderRepository;
      Auftrag auftrag = DataManager.CurrentObject as Auftrag;
      if (repository == null || auftrag == null)
        return;

      try
      {
        DataManager.SuppressAnyChange();

        DialogResult dlgResult = DialogResult.Yes;
        // Only an order that is not fully invoiced needs confirmation; a fully invoiced order is
        // finished straight away.
        if (auftrag.AuftragFakturaStatus != AuftragFakturaStatus.VollstaendigFakturiert)
          dlgResult = XtraMessageBox.Show(Properties.Resources.MessageConfirmFinishOrder, Properties.Resources.MessageConfirmFinishOrderTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

        if (dlgResult == DialogResult.Yes)
        {
          repository.FinishOrder(auftrag);
          // Daten neu vom Server lesen, damit alle Objekte aktualisiert werden!
          DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
        }
      }
      catch (Exception ex)
      {
        ExceptionDialog.ShowException(ex);
      }
      finally
      {
        DataManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Starts the invoice wizard for the current order. The order needs a customer.
    /// </summary>
    private void DoInvoiceOrder()
    {
      try
      {
        DataManager.SuppressAnyChange();

        Auftrag auftrag = DataManager.CurrentObject as Auftrag;
        if (auftrag == null || auftrag.Kunde == null)
          return;

        bool restmenge = auftrag.Positionen.Any(x => x.MengeOffen > 0);

        DialogResult dlgResult = DialogResult.Yes;
        if (restmenge)
        {
          // As when finishing processing, open quantities above zero trigger a Yes/No question
          // before invoicing.
          dlgResult = XtraMessageBox.Show(Properties.Resources.TextAuftragAbrechnenBestaetigen, Properties.Resources.TextAuftragAbrechnenBestaetigenTitel, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        if (dlgResult == DialogResult.Yes)
        {
          // Rechnung aus Auftrag mittels Wizard
          IInvoiceRepository rechnungsRepository = IoC.Resolve<IInvoiceRepository>();
          // The invoice repository is synced with the edit view's repository before the wizard
          // gets it.
          rechnungsRepository.SyncSession(DataManager.Repository);

          IShowInvoiceWizard showWizard = IoC.Resolve<IShowInvoiceWizard>();
          showWizard.InvoiceRepository = rechnungsRepository;
          showWizard.WizardMode = InvoiceWizardMode.InvoicingOrder;
          showWizard.Customer = auftrag.Kunde;
          // The wizard is limited to this order and this customer, and it receives this view as
          // OrderEditView.
          showWizard.OrderFilter = auftrag;
          showWizard.OrderEditView = this;
          showWizard.Execute();

          // When the wizard asks for the edit view to be closed, the reload is skipped.
          if (!showWizard.RequestOrderEditViewClosing)
          {
            // Daten neu vom Server lesen, damit alle Objekte aktualisiert werden!
            DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionDialog.ShowException(ex);
      }
      finally
      {
        DataManager.ResumeAnyChange();
      }
    }

    /// <summary>
    /// Lets the user pick an invoice from the invoice table in a selection dialog and imports it
    /// into the current order.
    /// </summary>
    private void DoCreateNewFromInvoice()
    {
      var showView = IoC.Resolve<IShowInvoiceTableView>();
      showView.Mode = TableMode.Selection;
      showView.ShowViewAsDialog = true;
      showView.TableId = Table.TableInvoiceId;
      showView.Execute();

      if (showView.DialogResult == DialogViewResult.OK)
      {
        var invoice = showView.SelectedObject as Rechnung;
        if (invoice != null)
        {
          // The selected invoice is loaded again by Id through this view's Session before the
          // import; a selection that is not a Rechnung is ignored.
          this.ImportDataFromInvoice(this.Session.GetObjectByKey<Rechnung>(invoice.Id));
        }
      }
    }

    /// <summary>
    /// Opens the calculation dialog for the current header; without at least one IOrderMgmtPosition
    /// nothing happens.
    /// </summary>
    private void DoCalculatePositions()
    {
      IOrderMgmtHeader order = DataManager.CurrentObject as IOrderMgmtHeader;
      if (order == null || !order.Positions.OfType<IOrderMgmtPosition>().Any()) return;

      var showView = IoC.Resolve<IShowCalculationView>();
      showView.ShowViewAsDialog = true;
      showView.OrderMgmtHeader = order;
      showView.Execute();

      // Änderungen wurden übernommen
      if (showView.DialogResult == DialogViewResult.OK)
      {
        // On OK the change is signalled first and the order is then saved.
        DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
        this.DoCommandSave();
      }
    }
    
    /// <summary>
    /// Runs the shipping cost dialog and, on OK, passes the request built by the view model to
    /// IShippingCostsBusiness.
    /// </summary>
    private void DoCalculateShippingCosts()
    {
      IOrderMgmtHeader order = DataManager.CurrentObject as IOrderMgmtHeader;
      if (order == null || !order.Positions.OfType<IOrderMgmtPosition>().Any()) return;

      // The using block disposes the dialog on every path, including the early return when the
      // user does not confirm.
      using (var calculationView = new ShippingCostCalculationView())
      {
        calculationView.ViewModel = new ShippingCostCalculationViewModel(order);

        if (calculationView.ShowDialog() != DialogResult.OK) return;

        IShippingCostsBusiness businessLayer = IoC.Resolve<IShippingCostsBusiness>();
        ShippingCostRequest request = calculationView.ViewModel.CreateShippingCostRequest();

        // On success the order is saved, and the position whose product number equals the
        // request's ShippingCostsProductNumber becomes the selected detail. When AddShippingCosts
        // returns false, the view is refreshed instead.
        if (businessLayer.AddShippingCosts(request))
        {
          DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
          this.DoCommandSave();

          IOrderMgmtPosition position = order.Positions.OfType<IOrderMgmtPosition>().Where(x => x.Produkt != null && x.Produkt.Nr == request.ShippingCostsProductNumber)
            .FirstOrDefault();
          if (position != null)
          {
            this.detailPositionsController.SetSelectedDetail(position);
          }
        }
        else
        {
          this.DoCommandRefresh();
        }
      }
    }

    /// <summary>
    /// Copies header data, discount positions and position containers from an invoice into the
    /// current order.
    /// </summary>
    internal void ImportDataFromInvoice(Rechnung rechnung)
    {
      // Stops when DataProcessing with AnyChange returns false.
      if (!DataManager.DataProcessing(XpoDatamanagerCommands.AnyChange))
        return;

      Auftrag order = DataManager.CurrentObject as Auftrag;
      DevExpress.Xpo.Session session = order.Session;

      order.Bezeichnung = rechnung.Bezeichnung;
      // Referenced entities are fetched by Id through the order's session so that the order refers
      // to objects of its own session. Optional references that are null on the invoice stay null.
      order.Kunde = session.GetObjectByKey<Kunde>(rechnung.Kunde.Id);
      order.KundenKontakt = rechnung.KundenKontakt != null ? session.GetObjectByKey<Kontaktperson>(rechnung.KundenKontakt.Id) : null;
      order.Firma = session.GetObjectByKey<Firma>(rechnung.Firma.Id);
      order.IhrZeichen = rechnung.IhrZeichen;
      order.Kurs = rechnung.Kurs;
      order.Lieferadresse = rechnung.Lieferadresse;
      order.LieferadresseRef = rechnung.LieferadresseRef != null ? session.GetObjectByKey<Kunde>(rechnung.LieferadresseRef.Id) : null;
      order.LieferadresseRefKontakt = rechnung.LieferadresseRefKontakt != null ? session.GetObjectByKey<Kontaktperson>(rechnung.LieferadresseRefKontakt.Id) : null;
      order.MwstCode = session.GetObjectByKey<MwstCode>(rechnung.MwstCode.Id);
      // The order date is set to now and not taken from the invoice.
      order.AuftragsDatum = DateTime.Now;
      order.Referenz = rechnung.Referenz;
      // The start and closing texts come from the company's offer text suggestions, not from the
      // invoice.
      order.AnfangsText = rechnung.Firma.OffertenAnfangsTextVorschlag;
      order.SchlussText = rechnung.Firma.OffertenSchlussTextVorschlag;
      order.UnserZeichen = rechnung.UnserZeichen;
      order.Versandadresse = rechnung.Versandadresse;
      order.VersandadresseRef = rechnung.VersandadresseRef != null ? session.GetObjectByKey<Kunde>(rechnung.VersandadresseRef.Id) : null;
      order.VersandadresseRefKontakt = rechnung.VersandadresseRefKontakt != null ? session.GetObjectByKey<Kontaktperson>(rechnung.VersandadresseRefKontakt.Id) : null;
      order.Waehrung = session.GetObjectByKey<Waehrung>(rechnung.Waehrung.Id);
      order.Zahlungskondition = session.GetObjectByKey<Zahlungskondition>(rechnung.Zahlungskondition.Id);

      // Rabattpositionen 
      rechnung.RabattPositionen.ToList()
        .ForEach(x => order.RabattPositionen.Add(new AuftragRabattposition(order.Session) {Name = x.Name, Rabatt = x.Rabatt, Stufe = x.Stufe, RabattType = x.RabattType}));

      // Only top-level containers (Parent null) are passed here, in Reihenfolge order, each with a
      // null parent.
      foreach (var container in rechnung.Containerpositionen
        .Where(x => x.Parent == null)
        .OrderBy(x => x.Reihenfolge))
      {
        ImportPositionFromInvoice(order, container, null);
      }

      // The positions tree is refilled after all containers have been imported.
      FillPositionsTree(order);
    }
  }
}
