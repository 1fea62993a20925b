/*
 * Serves as a start page of shortcut buttons and counted links for customers, proposals, orders,
 * invoices and reminders. Init pairs each designer control with a Command that wraps one of the
 * Do* methods. Those methods resolve a show-view command from IoC and execute it. List views get a
 * CriteriaOperator filter and a caption, mostly through ShowOrders or ShowInvoices. UpdateData
 * writes counts from HomeContentData into the link texts, moving onto the UI thread if needed, and
 * then calls UpdateControlVisibility. That method hides whole sections according to license checks
 * and the current user's menu permissions.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Shell.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.Shell.Views
{
    public partial class CommonTasksView : XtraUserControl
    {
        /// <summary>
        /// Composite format strings whose {0} is filled by UpdateData with a count from
        /// HomeContentData; for example OpenOrders = 3 gives "Offene Aufträge (3)". Until
        /// UpdateData first runs, the links show the designer texts without a count.
        /// </summary>
        private const string OpenProposalsLinkLabelText = "Offene Offerten ({0})";
        private const string OpenOrdersLinkLabelText = "Offene Aufträge ({0})";
        private const string OrdersInEditModeLinkLabelText = "Aufträge in Bearbeitung ({0})";
        private const string OpenInvoicesLinkLabelText = "Offene Rechnungen ({0})";
        private const string InvoicesInEditModeLinkLabelText = "Rechnungen in Bearbeitung ({0})";
        private const string DueInvoicesLinkLabelText = "Fällige Rechnungen ({0})";
        private const string RemindedInvoicesLinkLabelText = "Gemahnte Rechnungen ({0})";

        /// <summary>
        /// Resolved in Init and read only by DoShowRemindedInvoices, which uses it to turn a lambda
        /// into a filter.
        /// </summary>
        private IInvoiceRepository invoiceRepository;

        /// <summary>
        /// Each field ties a Do* action to a designer button or link. The fields are kept after
        /// Init because UpdateControlVisibility sets Visible on three of them: customer info
        /// center, customer edit view and invoice wizard.
        /// </summary>
        Command
            cmdShowCustomerEditView,
            cmdShowProposalEditView,
            cmdShowOrderEditView,
            cmdShowInvoiceEditView,
            cmdShowInvoiceWizardView,
            cmdShowOpenProposals,
            cmdShowOpenOrders,
            cmdShowOrdersInEditMode,
            cmdShowOpenInvoices,
            cmdShowInvoicesInEditMode,
            cmdShowCustomerInfoCenter,
            cmdShowDueInvoices,
            cmdShowRemindedInvoices,
            cmdStartReminderRun;

        /// <summary>
        /// InitializeComponent has to run first, since Init hands the designer control fields to
        /// the Command constructors and those fields are null until then.
        /// </summary>
        public CommonTasksView()
        {
            // Initialize controls.
            InitializeComponent();

            // Initialize commands.
            Init();
        }

        /// <summary>
        /// Initializes the commands and repositories.
        /// </summary>
        private void Init()
        {
            // Any exception thrown in this block is caught and discarded, so the constructor still
            // completes. Commands created before the failing step stay assigned, and every later
            // field, including invoiceRepository, stays null.
            try
            {
                // Initialize commands.
                this.cmdShowCustomerEditView = new Command(new Action(this.DoShowCustomerEditView), this.buttonShowCustomerEditView);
                this.cmdShowCustomerInfoCenter = new Command(new Action(this.DoShowCustomerInfoCenter), this.buttonShowCustomerInfoCenter);
                this.cmdShowInvoiceWizardView = new Command(new Action(this.DoShowInvoiceWizardView), this.buttonShowInvoiceWizardView);
                this.cmdShowProposalEditView = new Command(new Action(this.DoShowProposalEditView), this.buttonShowProposalEditView);
                this.cmdShowOrderEditView = new Command(new Action(this.DoShowOrderEditView), this.buttonShowOrderEditView);
                this.cmdShowInvoiceEditView = new Command(new Action(this.DoShowInvoiceEditView), this.buttonShowInvoiceEditView);
                this.cmdShowOpenProposals = new Command(DoShowOpenProposals, this.linkLabelOpenProposals);
                this.cmdShowOpenOrders = new Command(DoShowOpenOrders, this.linkLabelOpenOrders);
                this.cmdShowOpenInvoices = new Command(DoShowOpenInvoices, this.linkLabelOpenInvoices);
                this.cmdShowOrdersInEditMode = new Command(DoShowOrdersInEditMode, this.linkLabelOrdersInEditMode);
                this.cmdShowInvoicesInEditMode = new Command(DoShowInvoicesInEditMode, this.linkLabelInvoicesInEditMode);
                this.cmdShowDueInvoices = new Command(DoShowDueInvoices, this.linkLabelDueInvoices);
                this.cmdShowRemindedInvoices = new Command(DoShowRemindedInvoices, this.linkLabelRemindedInvoices);
                this.cmdStartReminderRun = new Command(DoStartReminderRun, this.buttonStartReminderRun);

                // Initialize repositories.
                this.invoiceRepository = IoC.Resolve<IInvoiceRepository>();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Führt das spezifizierte Kommando aus.
        /// </summary>
        /// <param name="command"></param>
        private void ExecuteCommand(IShowViewCommand command)
        {
            // Shared by the edit-view and info-center shortcuts. Their callers resolve the
            // command, and this method only sets the view flags and runs it.
            try
            {
                // The wait cursor is reset in the finally block, so it also returns to default
                // when Execute throws.
                Cursor = Cursors.WaitCursor;

                // Both flags are overwritten whatever the resolved command held, so every shortcut
                // opens its view with the same two settings.
                command.ShowExistingView = false;

                command.ShowViewAsDialog = false;

                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zeigt Rechnungen anhand der spezifizierten Filterkriterien an.
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="caption"></param>
        private void ShowInvoices(CriteriaOperator filter, string caption)
        {
            // Resolves a fresh invoice table command on each call and hands the caller's filter
            // and caption to it. The flags and error handling follow the same pattern as
            // ExecuteCommand.
            try
            {
                Cursor = Cursors.WaitCursor;
                var command = IoC.Resolve<IShowInvoiceTableView>();
                command.ShowExistingView = false;
                command.ShowViewAsDialog = false;
                command.Caption = caption;
                command.Filter = filter;
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zeigt Aufträge anhand der spezifizierten Filterkriterien an.
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="caption"></param>
        private void ShowOrders(CriteriaOperator filter, string caption)
        {
            // Same sequence as ShowInvoices, but resolves the order table command.
            try
            {
                Cursor = Cursors.WaitCursor;
                var command = IoC.Resolve<IShowOrderTableView>();
                command.ShowExistingView = false;
                command.ShowViewAsDialog = false;
                command.Caption = caption;
                command.Filter = filter;
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Bestimmt die Sichtbarkeit von einzelnen Steuerelementen anhand
        /// der Rechte des aktuellen Benutzers.
        /// </summary>
        private void UpdateControlVisibility()
        {
            // The session is disposed when the using block ends. The user repository is resolved
            // with this session, so the permission queries below run within it.
            using (var session = IoC.Resolve<SessionManager>().MasterSessionStore.CreateSession())
            {
                var userRepository = IoC.Resolve<IUserRepository>(session);

                // Überprüfe die Menü-Berechtigungen des Benutzers und die Lizenz-Berechtigungen.
                var canChangeProposals = ApplicationLicenseChecker.IsOfferEditAllowed();
                var canChangeOrders = ApplicationLicenseChecker.IsOrderEditAllowed();

                var allowKundenInfoCenter = userRepository.CanAccessMenuItem(MenuItemIds.Kundenverwaltung.KundenInfoCenter);
                var allowCustomerCrud = userRepository.CanAccessMenuItem(MenuItemIds.Kundenverwaltung.KundenVerwalten);
                var allowOffertenCrud = userRepository.CanAccessMenuItem(MenuItemIds.Auftragsverwaltung.OffertenBearbeiten);
                var allowOrderCrud = userRepository.CanAccessMenuItem(MenuItemIds.Auftragsverwaltung.AuftraegeBearbeiten);
                var allowRechnungenCrud = userRepository.CanAccessMenuItem(MenuItemIds.Auftragsverwaltung.RechnungenBearbeiten);
                var allowMahnlaufCrud = userRepository.CanAccessMenuItem(MenuItemIds.Debitorenverwaltung.MahnlaufVerwalten);

                // Bestimme die Sichtbarkeiten.
                cmdShowCustomerInfoCenter.Visible = allowKundenInfoCenter;
                cmdShowCustomerEditView.Visible = allowCustomerCrud;
                // The invoice wizard needs both invoice and order permissions; either one alone
                // hides the button.
                cmdShowInvoiceWizardView.Visible = allowRechnungenCrud && allowOrderCrud;
                // The chained assignment sets the title and the divider line together. The
                // condition is the OR of the three customer-area visibilities above. For example,
                // with only the info center allowed, the heading still shows above that single
                // button.
                this.labelKundenverwaltungTitel.Visible = this.labelKundenverwaltungrennlinie.Visible = allowKundenInfoCenter || allowCustomerCrud || (allowRechnungenCrud && allowOrderCrud);
                this.panelProposalInformation.Visible = canChangeProposals && allowOffertenCrud;
                this.panelOrderInformation.Visible = canChangeOrders && allowOrderCrud;
                this.panelInvoiceInformation.Visible = allowRechnungenCrud;
                // Because && binds tighter than ||, this reads (proposals allowed) || (orders
                // allowed) || invoices allowed. That matches the three panel visibilities above,
                // so the heading shows exactly when at least one panel is visible.
                this.labelAuftragsverwaltungTitel.Visible = this.labelAuftragsverwaltungTrennlinie.Visible = canChangeProposals && allowOffertenCrud || canChangeOrders && allowOrderCrud || allowRechnungenCrud;
                // One permission drives four controls: the reminder panel, its title, its divider
                // line and the vertical line between the two columns.
                this.panelReminderInformation.Visible = this.labelDebitorenVerwaltungTitle.Visible = this.labelDebitorenVerwaltungTrennlinie.Visible = this.labelVerticalDivider.Visible = allowMahnlaufCrud;
            }
        }

        /// <summary>
        /// Führt den Befehl "DoShowCustomerView" aus.
        /// </summary>
        private void DoShowCustomerEditView()
        {
            // This outer try also covers the IoC.Resolve call, which ExecuteCommand does not
            // guard. ExecuteCommand catches errors from Execute itself.
            try
            {
                // Create and execute command.
                var command = IoC.Resolve<IShowCustomerEditView>();
                ExecuteCommand(command);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Führt den Befehl "DoShowProposalView" aus.
        /// </summary>
        private void DoShowProposalEditView()
        {
            try
            {
                // Create and execute command.
                var command = IoC.Resolve<IShowProposalEditView>();
                ExecuteCommand(command);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Führt den Befehl "DoShowOrderView" aus.
        /// </summary>
        private void DoShowOrderEditView()
        {
            try
            {
                // Create and execute command.
                var command = IoC.Resolve<IShowOrderEditView>();
                ExecuteCommand(command);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Führt den Befehl "DoShowInvoiceView" aus.
        /// </summary>
        private void DoShowInvoiceEditView()
        {
            try
            {
                // Create and execute command.
                var command = IoC.Resolve<IShowInvoiceEditView>();
                ExecuteCommand(command);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Führt den Befehl "DoShowInvoiceWizardView" aus.
        /// </summary>
        private void DoShowInvoiceWizardView()
        {
            // Runs the wizard directly, not through ExecuteCommand. It sets WizardMode and leaves
            // the ShowExistingView and ShowViewAsDialog flags alone.
            try
            {
                Cursor = Cursors.WaitCursor;

                var command = IoC.Resolve<IShowInvoiceWizard>();
                command.WizardMode = InvoiceWizardMode.InvoicingNew;
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zeigt die Offerten an, welche nicht inaktiv sind.
        /// </summary>
        private void DoShowOpenProposals()
        {
            // Follows the ShowOrders and ShowInvoices sequence inline for the proposal table
            // command. The filter keeps only proposals whose Inactive field is false.
            try
            {
                Cursor = Cursors.WaitCursor;

                var command = IoC.Resolve<IShowProposalTableView>();
                command.ShowExistingView = false;
                command.ShowViewAsDialog = false;
                command.Caption = "Offene Offerten";
                var filter = Offerte.Fields.Inactive == new OperandValue(false);
                command.Filter = filter;
                command.Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zeigt die Aufträge an, welche den Status ungleich 'UebergabeProduktion' haben.
        /// </summary>
        private void DoShowOpenOrders()
        {
            // Matches every order whose status is anything other than Erledigt.
            var filter = Auftrag.Fields.AuftragStatus != new OperandValue(AuftragStatus.Erledigt);
            ShowOrders(filter, "Offene Auftäge");
        }

        /// <summary>
        /// Zeigt die Aufträge an, welche den Status 'InArbeit' haben.
        /// </summary>
        private void DoShowOrdersInEditMode()
        {
            // Exact match: only orders with status InBearbeitung are listed.
            var filter = Auftrag.Fields.AuftragStatus == new OperandValue(AuftragStatus.InBearbeitung);
            ShowOrders(filter, "Auftäge in Bearbeitung");
        }

        /// <summary>
        /// Zeigt die Rechnungen an, welche den Status ungleich 'Bezahlt' haben.
        /// </summary>
        private void DoShowOpenInvoices()
        {
            // Matches every invoice whose status is anything other than Erledigt.
            var filter = Rechnung.Fields.RechnungStatus != new OperandValue(RechnungStatus.Erledigt);
            ShowInvoices(filter, "Offene Rechnungen");
        }

        /// <summary>
        /// Zeigt die Rechnungen an, welche den Status 'InArbeit' haben.
        /// </summary>
        private void DoShowInvoicesInEditMode()
        {
            // Exact match: only invoices with status InBearbeitung are listed.
            var filter = Rechnung.Fields.RechnungStatus == new OperandValue(RechnungStatus.InBearbeitung);
            ShowInvoices(filter, "Rechnungen in Bearbeitung");
        }

        /// <summary>
        /// Zeigt die Rechnungen an, welche einen fälligen Betrag haben.
        /// </summary>
        private void DoShowDueInvoices()
        {
            // Strict comparison: an invoice with BetragFaellig of 0 or less is excluded.
            var filter = Rechnung.Fields.BetragFaellig > 0;
            ShowInvoices(filter, "Fällige Rechnungen");
        }

        /// <summary>
        /// Zeigt alle gemahnten Rechnungen an.
        /// </summary>
        private void DoShowRemindedInvoices()
        {
            // All three conditions must hold: an open amount above zero, a status other than
            // Erledigt, and at least one reminder position whose Mahnung belongs to a Mahnlauf
            // with status Definitiv. An invoice with BetragOffen 50 whose reminders all sit in
            // non-Definitiv runs is therefore left out.
            var filter = invoiceRepository.GetFilter(i => i.BetragOffen > 0 && i.RechnungStatus != RechnungStatus.Erledigt && i.Mahnpositionen.Any(m => m.Mahnung.Mahnlauf.Status == MahnlaufStatus.Definitiv));
            ShowInvoices(filter, "Gemahnte Rechnungen");
        }

        /// <summary>
        /// Zeigt den Kunden-Info-Center an.
        /// </summary>
        private void DoShowCustomerInfoCenter()
        {
            try
            {
                // Create and execute command.
                var command = IoC.Resolve<IShowCustomerInfoCenterView>();
                ExecuteCommand(command);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Resolves and executes the dunning-run wizard directly. It sets no wait cursor and none
        /// of the view flags that ExecuteCommand applies.
        /// </summary>
        private void DoStartReminderRun()
        {
            try
            {
                IoC.Resolve<IShowDunningRunWizard>().Execute();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Aktualisiert die Beschriftung der Links.
        /// </summary>
        /// <param name="data"></param>
        public void UpdateData(HomeContentData data)
        {
            // One control's InvokeRequired stands in for all of them, since they were all created
            // together on the designer's thread. Invoke blocks the caller and re-enters UpdateData
            // on that thread, which then takes the else branch. Every update also reruns
            // UpdateControlVisibility, which opens a new session each time.
            if (linkLabelOpenOrders.InvokeRequired)
            {
                linkLabelOpenOrders.Invoke(new Action<HomeContentData>(UpdateData), data);
            }
            else
            {
                // Update labels.
                linkLabelOpenProposals.Text = string.Format(OpenProposalsLinkLabelText, data.OpenOffers);
                linkLabelOpenOrders.Text = string.Format(OpenOrdersLinkLabelText, data.OpenOrders);
                linkLabelOpenInvoices.Text = string.Format(OpenInvoicesLinkLabelText, data.OpenInvoices);
                linkLabelOrdersInEditMode.Text = string.Format(OrdersInEditModeLinkLabelText, data.OrdersInEditMode);
                linkLabelInvoicesInEditMode.Text = string.Format(InvoicesInEditModeLinkLabelText, data.InvoicesInEditMode);
                this.linkLabelDueInvoices.Text = string.Format(DueInvoicesLinkLabelText, data.DueInvoices);
                this.linkLabelRemindedInvoices.Text = string.Format(RemindedInvoicesLinkLabelText, data.RemindedInvoices);

                // Update visibility.
                UpdateControlVisibility();
            }
        }
    }
}
