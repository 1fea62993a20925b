/*
 * Code-behind for the journal wizard form that exposes its inputs as properties: the journal date,
 * the empty-account-information flag, the search option chosen through three radio-style check
 * edits, and the companies offered in a check-box grid. Callers pass a find-journal-items response
 * to SetInvoiceAndPaymentsSelection to fill the two item views, then read back the selected
 * invoices, payments and companies.
 */
using Framework = Lorsanix.Framework;
using Business = Lorsanix.Business;
namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
  using Lorsanix.Framework.UI.WinForms.Forms;
  using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public partial class JournalWizardView : FormXpoWizard
  {
    /// <summary>
    /// Backing store for Companies; null until the setter runs, which GetSelectedCompanies and the
    /// visibility rule both handle through null-conditional checks.
    /// </summary>
    private IEnumerable<Business.Entities.MasterDataMgmt.Firma> _companies;

    public JournalWizardView()
    {
      InitializeComponent();
      // Must follow InitializeComponent, because wizardControl1 is only created there.
      wizardControl1.Image = Framework.Properties.Resources.ImageWizardLeft;
    }


    public bool AllowEmptyAccountInformation
    {
      get { return checkEditAllowEmptyAccountInformation.Checked; }
      internal set { checkEditAllowEmptyAccountInformation.Checked = value; }
    }

    public DateTime JournalDate
    {
      get { return dateEditJournalDatum.DateTime; }
      internal set { dateEditJournalDatum.DateTime = value; }
    }

    public FindJournalItemsOption FindJournalItemsOption
    {
      get
      {
        // Falls back to DefaultOptions when neither paid-invoice option is checked; the
        // completely-paid edit is tested first, so it wins if both were somehow checked.
        var result = FindJournalItemsOption.DefaultOptions;

        if (checkEditJournalizeInvoicesPayedCompletely.Checked)
        {
          result = FindJournalItemsOption.InvoicesPayedCompletely;
        }
        else if (checkEditJournalizeInvoicesPayedPartially.Checked)
        {
          result = FindJournalItemsOption.InvoicesPayedPartially;
        }

        return result;
      }
      set
      {
        // The three edits share RadioGroupIndex 1, so checking one unchecks the others; an unknown
        // value leaves the current choice as it is.
        switch (value)
        {
          case FindJournalItemsOption.DefaultOptions:
            checkEditJournalizeDefault.Checked = true;
            break;
          case FindJournalItemsOption.InvoicesPayedCompletely:
            checkEditJournalizeInvoicesPayedCompletely.Checked = true;
            break;
          case FindJournalItemsOption.InvoicesPayedPartially:
            checkEditJournalizeInvoicesPayedPartially.Checked = true;
            break;
          default:
            break;
        }
      }
    }

    internal void SetInvoiceAndPaymentsSelection(FindJournalItemsResponse findJournalPositionResponse)
    {
      if (findJournalPositionResponse.HasJournableItems)
      {
        journableItemsSelectionView1.FilleJournablePositions(findJournalPositionResponse);
      }

      if (findJournalPositionResponse.HasNonJournableItems)
      {
        nonJournableItemsView1.FillNonJournablePositionsTree(findJournalPositionResponse);
      }

      // The tab header appears only when non-journable items exist, so otherwise the journable
      // selection is shown alone.
      xtraTabControlJournablePositions.ShowTabHeader = findJournalPositionResponse.HasNonJournableItems ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
    }

    internal IEnumerable<Business.Entities.OrderMgmt.Rechnung> GetSelectedInvoices()
    {
      return journableItemsSelectionView1.GetSelectedInvoices();
    }

    internal IEnumerable<Business.Entities.OrderMgmt.ZahlungsPosition> GetSelectedPayments()
    {
      return journableItemsSelectionView1.GetSelectedPayments();
    }

    public bool ShowCompanySelection
    {
      get { return gridControlFirma.Visible; }
      set
      {
        labelControlCompany.Visible = gridControlFirma.Visible = value;
      }
    }

    public IEnumerable<Business.Entities.MasterDataMgmt.Firma> Companies
    {
      get { return _companies; }
      set
      {
        _companies = value;
        gridControlFirma.DataSource = _companies;
        gridViewFirma.BestFitColumns();

        // A null list gives null > 1, which is false; one company hides the grid, two or more show
        // it.
        ShowCompanySelection = _companies?.Count() > 1;
      }
    }

    /// <summary>
    /// Deferred iterator: it reads the grid only when enumerated.
    /// </summary>
    public IEnumerable<Business.Entities.MasterDataMgmt.Firma> GetSelectedCompanies()
    {
      // With exactly one company, that company is returned even though the hidden grid has no
      // checked rows.
      if (_companies?.Count() == 1)
      {
        yield return _companies.First();
      }
      else
      {
        foreach (int selectedRowHandle in gridViewFirma.GetSelectedRows())
        {
          var company = gridViewFirma.GetRow(selectedRowHandle) as Business.Entities.MasterDataMgmt.Firma;

          yield return company;
        }
      }
    }
  }
}
