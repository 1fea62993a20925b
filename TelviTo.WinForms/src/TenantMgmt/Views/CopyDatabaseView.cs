/*
 * Copies a tenant database to a new name and description, using the tab pages as wizard steps:
 * input, progress, error and success. Every page change goes through the SelectedPageChanged
 * handler, which sets the footer buttons for that page. Ok on the input page validates the fields
 * and starts an async copy on a pool thread. The copy then ends on the success or error page, and
 * Back returns from the error page to the input page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Database.Data;
using Lorsanix.Database.Model;
using Lorsanix.Database.SqlServer;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.TenantMgmt.Views
{
  internal partial class CopyDatabaseView : FormXpoBase
  {
    private IClientDatabaseInfo sourceDatabaseInfo;

    /// <summary>
    /// Prefills both name and description from the source name, so a source named "Shop" gives
    /// "Shop_Copy". In design mode the constructor returns before any handlers are wired.
    /// </summary>
    public CopyDatabaseView(IMasterDatabaseInfo masterDatabaseInfo, IClientDatabaseInfo sourceDatabaseInfo)
    {
      InitializeComponent();

      this.sourceDatabaseInfo = sourceDatabaseInfo;

      labelSourceInfo.Text = $"{sourceDatabaseInfo.Name}, Version {sourceDatabaseInfo.Version}";
      textEditDatabaseName.Text = textEditDatabaseDescription.Text = sourceDatabaseInfo.Name + "_Copy";

      if (DesignMode)
        return;

      xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
      xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;

      btnOk.Click += btnOk_Click;
      btnAbbrechen.Click += btnAbbrechen_Click;
      btnZurueck.Click += btnZurueck_Click;
      xtraTabControlMain.SelectedPageChanged += xtraTabControlMain_SelectedPageChanged;

      // Called directly so the footer buttons get the input page's state at start-up, since no
      // page change has happened yet.
      xtraTabControlMain_SelectedPageChanged(xtraTabControlMain, new DevExpress.XtraTab.TabPageChangedEventArgs(null, xtraTabPageDatabaseInfo));
    }

    #region Private Methods


    /// <summary>
    /// Because the await resumes on the UI synchronization context, the page switches after it run
    /// on the UI thread. Any exception from the copy ends up in the catch block rather than
    /// escaping this async void method.
    /// </summary>
    private async void DoDatabaseCopyAsync()
    {
      try
      {
        xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyProgress;

        // Control values are read on the UI thread before Task.Run, so the background work never
        // touches the controls.
        var newDatabaseName = textEditDatabaseName.Text;
        var newDatabaseDescription = textEditDatabaseDescription.Text;

        var waitMessage = string.Format("Datenbank {0} wird kopiert...", sourceDatabaseInfo.Name);
        xtraTabPageDatabaseCopyProgress.ShowWaitIndicator("Bitte warten", waitMessage, 400, 80, false);

        var scheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();

        var copyOption = GetCopyOption();

        await Task.Run(() =>
        {
          // The blocking copy runs on the thread pool so the form keeps repainting while the wait
          // indicator shows.
          sourceDatabaseInfo.CopyDatabaseTo(newDatabaseName, newDatabaseDescription, copyOption);
        });

        xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopySuccess;
      }
      catch (Exception ex)
      {
        xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseCopyError;

        memoEditMessageBodyCopyError.Text = ExceptionDialog.GetFormattedErrorMessage(ex);
      }
      finally
      {
        // Runs on both the success and the error path, so the indicator never stays over the
        // progress page.
        xtraTabPageDatabaseCopyProgress.HideWaitIndicator();
      }
    }

    /// <summary>
    /// The three radio checks share group 1, so at most one is set; the "Standard" choice maps to
    /// None.
    /// </summary>
    private ClientCopyOption GetCopyOption()
    {
      ClientCopyOption result = ClientCopyOption.None;
      if (checkEditDeleteDocuments.Checked)
      {
        result = ClientCopyOption.DeleteDocumentsInTarget;
      }
      else if (checkEditDeleteDocumentsAndCustomers.Checked)
      {
        result = ClientCopyOption.DeleteDocumentsAndCustomersInTarget;
      }

      return result;
    }

    /// <summary>
    /// Checks run in order, and the first failure shows its message and returns false. Reading
    /// Text[0] is valid only because empty names were rejected first; "1db" fails at the digit
    /// check.
    /// </summary>
    private bool ValidateInput(bool showMessage)
    {
      bool result = true;

      if (string.IsNullOrEmpty(textEditDatabaseName.Text))
      {
        XtraMessageBox.Show("Der Datenbank-Name darf nicht leer sein.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);

        return false;
      }

      if (textEditDatabaseName.Text.Contains(" "))
      {
        XtraMessageBox.Show("Der Datenbank-Name darf keine Leerschläge enthalten.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);

        return false;
      }

      if (char.IsNumber(textEditDatabaseName.Text[0]))
      {
        XtraMessageBox.Show("Der Datenbank-Name darf nicht mit einer Ziffer beginnen.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);

        return false;
      }

      if (string.IsNullOrEmpty(textEditDatabaseDescription.Text))
      {
        XtraMessageBox.Show("Die Datenbank-Bezeichnung darf nicht leer sein.", "Validierung fehlgeschlagen", MessageBoxButtons.OK);

        return false;
      }

      return result;
    }

    #endregion

    #region Protected Methods

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

    #region Event Trap

    private void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      // *****
      // Database Info
      // *****

      if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo)
      {
        btnOk.Text = "&Ok";
        btnOk.Enabled = true;
        btnAbbrechen.Enabled = true;
        btnZurueck.Visible = false;
        verticalLine.Visible = false;
      }

      // *****
      // Copy Success
      // *****
      else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess)
      {
        btnOk.Text = "&Schliessen";
        btnOk.Enabled = true;
        btnAbbrechen.Enabled = false;
        btnZurueck.Visible = false;
        verticalLine.Visible = false;
      }

      // *****
      // Copy Error
      // *****
      else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyError)
      {
        // The Ok caption is left unchanged here because the button is disabled on this page.
        btnOk.Enabled = false;
        btnAbbrechen.Enabled = true;
        btnZurueck.Visible = true;
        verticalLine.Visible = true;
      }

      // *****
      // Copy Progress
      // *****
      else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopyProgress)
      {
        // With Ok and Cancel disabled and the form's ControlBox off, the copy can be neither
        // restarted nor closed while it runs.
        btnOk.Enabled = false;
        btnAbbrechen.Enabled = false;
        btnZurueck.Visible = false;
        verticalLine.Visible = false;
      }
    }

    private void btnZurueck_Click(object sender, EventArgs e)
    {
      // *****
      // Database Info
      // *****

      xtraTabControlMain.SelectedTabPage = xtraTabPageDatabaseInfo;
    }

    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Validation also runs when Ok means "close" on the success page. On any other page this
    /// handler does nothing.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      if (!ValidateInput(true))
        return;

      if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseInfo)
      {
        DoDatabaseCopyAsync();
      }
      else if (xtraTabControlMain.SelectedTabPage == xtraTabPageDatabaseCopySuccess)
      {
        DialogResult = DialogResult.OK;

        Close();
      }
    }

    #endregion
  }
}
