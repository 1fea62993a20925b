using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Framework.Data;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using MasterDataContracts = Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;

namespace Lorsanix.Business.DebtorsMgmt
{
	using Lorsanix.Business.Entities;
	using Lorsanix.Business.Contracts;
	using Lorsanix.Business.Contracts.OrderMgmt;
	using Lorsanix.Data.Contracts;
	using Lorsanix.Data.Contracts.MasterDataMgmt;
	using Lorsanix.Business.Entities.CustomerMgmt;
	using Lorsanix.Data.Contracts.CustomerMgmt;

	/// <summary>
	/// Business class to manage reminders
	/// </summary>
	public class ReminderManager : IReminderManager
	{
		/// <summary>
		/// Stores the reminder curent date, the date which will be set as reminder date
		/// </summary>
		DateTime reminderDate;

 		/// <summary>
        /// Stores the companys the reminders should be created for
        /// </summary>
        IEnumerable<Firma> companies;

        /// <summary>
        /// Stores the list of invoices to be reminded
        /// </summary>
		List<Rechnung> remindableInvoices;

		/// <summary>
		/// Stores the reminder run repository
		/// </summary>
		IReminderRunRepository reminderRunRepository;

		/// <summary>
        /// Returns the reminder repository
        /// </summary>
		public IReminderRepository ReminderRepository { get; private set; }

		/// <summary>
        /// Returns the reminder item repository
        /// </summary>
		public IReminderItemRepository ReminderItemRepository { get; private set; }

		/// <summary>
        /// Returns the invoice repository
        /// </summary>
		public IInvoiceRepository InvoiceRepository { get; private set; }

        /// <summary>
        /// Finds the remindable invoices
        /// </summary>
        private void FindRemindableInvoices()
        {
            var companyIds = companies.Select(x => x.Id);

            var query = InvoiceRepository.Query;
            var withProcess = query.Where(i => i.Mahnverfahren != null);
            var printed = withProcess.Where(i => i.RechnungStatus == RechnungStatus.BearbeitungAbgeschlossen);
            // Keeps invoices with no payments, or whose payments sum to less than the gross total;
            // an overpaid or exactly paid invoice is dropped.
            var notFullyPaid = printed
                    .Where(i => (i.Zahlungen.Count() > 0
                                    && i.Zahlungen.Sum(x => x.Betrag) < i.TotalBrutto)
                            || i.Zahlungen.Count() <= 0);

            // Only invoices of the requested companies; an empty company set yields no invoices
            // and therefore no run.
            var ofCompanies = notFullyPaid.Where(i => companyIds.Contains(i.Firma.Id));

            FindRemindableInvoices(ofCompanies.ToList());
        }

		/// <summary>
        /// Finds the remindable invoices
        /// </summary>
		private void FindRemindableInvoices(List<Rechnung> list)
		{
			// Reset on every call so a later run never reuses invoices found by an earlier one.
			remindableInvoices = new List<Rechnung>();

			if (list == null || list.Count <= 0)
				return;

            //Prefetch reminder items to improve performance
            ReminderRepository.Session.PreFetch(list, "Mahnpositionen");

			foreach (Rechnung invoice in list)
			{
				Mahnverfahren process = invoice.Mahnverfahren;

				// Invoices already reminded move to the level after their last one; when the
				// process has no further level, the invoice is not reminded again.
				if (invoice.LetzteMahnposition != null)
				{
					Mahnposition lastReminderItem = invoice.LetzteMahnposition;

					//Get next dunning level, if null, there is no further dunning level
					Mahnstufe nextDunningLevel = process.GetNextDunningLevel(lastReminderItem.Mahnstufe);
					if (nextDunningLevel != null)
					{
                        //Get delay days
                        DateTime reminderDate = lastReminderItem.Mahnung.Mahndatum.Date;
                        // Whole-day gap between this run's reminder date and the date of the
                        // reminder that produced the last item; the local variable shadows the
                        // field, so the field is reached through this. Example: last reminder
                        // 01.03., run date 20.03. gives 19 days.
                        TimeSpan timeSpan = this.reminderDate.Date.Subtract(reminderDate);

                        //If delay days are less than dispatch period plus karenz time, skip next reminder level
                        if ((int)timeSpan.TotalDays > (process.MahnabstandTage + nextDunningLevel.KarenzTage)
                                    //and if open amount is at least the minimal reminder amount
                                    && invoice.BetragOffen >= nextDunningLevel.Mahnart.MinimalerMahnbetrag)
                        {
                            //Add reminder item to remindable invoices
                            remindableInvoices.Add(invoice);
                        }
					}
				}
				else
				{
					//Get first reminder level
					Mahnstufe dunningLevel = process.GetFirstDunningLevel();
					// Invoices never reminded before are measured by their own overdue days
					// against the first level's grace days only; the dunning interval does not
					// apply to the first reminder.
					if (dunningLevel != null && invoice.GetOverdueDays(this.reminderDate) > dunningLevel.KarenzTage
								//and if open amount is at least the minimal reminder amount
								&& invoice.BetragOffen >= dunningLevel.Mahnart.MinimalerMahnbetrag)
					{
						//Add reminder item to remindable invoices
						remindableInvoices.Add(invoice);
					}
				}
			}
		}

		/// <summary>
        /// Creates the reminders
        /// </summary>
        private void CreateReminders(bool createCollectiveReminders = true)
		{
			// Invoices only share a reminder when company, customer, invoice customer, dunning
			// process and formatted shipping address all match; a different address for the same
			// customer yields a separate reminder.
			var dataGroup = remindableInvoices
                    .Select(invoice => new {
                        invoice = invoice,
                        key = new
                            {
                                Company = invoice.Firma,
                                Customer = invoice.Kunde,
                                InvoiceCustomer = invoice.Rechnungskunde,
                                ReminderProcess = invoice.Mahnverfahren,
                                InvoiceRecipientReference = invoice.VersandadresseFormatiert
                            }
                        })
                    .GroupBy(e => e.key, e => e.invoice);

			ReminderRun = ReminderRunRepository.Create();
            ReminderRun.Status = MahnlaufStatus.Provisorisch;
            ReminderRun.Mahndatum = this.reminderDate;
			ReminderRun.Bezeichnung = string.Format("Mahnlauf vom {0:dd.MM.yyyy}", this.reminderDate);

			foreach (var group in dataGroup)
			{
				Mahnung reminder = null;

				// Collective mode creates one reminder per group; otherwise each invoice gets its
				// own reminder inside the loop below.
				if (createCollectiveReminders)
				{
					reminder = ReminderRepository.Create();
					ReminderRun.Mahnungen.Add(reminder);
                    reminder.Firma = group.Key.Company;
                    reminder.Kunde = group.Key.Customer;
                    reminder.RechnungKunde = group.Key.InvoiceCustomer;
                    reminder.Mahndatum = this.reminderDate;
				}

                foreach (Rechnung invoice in group)
				{
					if (!createCollectiveReminders)
					{
						reminder = ReminderRepository.Create();
						ReminderRun.Mahnungen.Add(reminder);
                        reminder.Firma = group.Key.Company;
                        reminder.Kunde = group.Key.Customer;
                        reminder.RechnungKunde = group.Key.InvoiceCustomer;
                        reminder.Mahndatum = this.reminderDate;
					}

                    // Recomputes the level with the same rule the selection used, so the item gets
                    // exactly the level that qualified the invoice.
                    Mahnstufe process = GetNextReminderLevel(invoice);

					Mahnposition reminderItem = ReminderItemRepository.Create();
					reminder.Mahnpositionen.Add(reminderItem);
					reminderItem.Aktiv = true;
					reminderItem.Mahnbetrag = invoice.BetragOffen;
					reminderItem.Rechnung = invoice;

					reminderItem.Mahnstufe = process;
				}

                // The fees of a collective reminder follow the highest dunning level among its
                // items, so one invoice at level 3 beside two at level 1 charges the level 3 fees
                // once. First() cannot fail here because every group holds at least one invoice.
                var lastReminderItem = reminder.Mahnpositionen.OrderByDescending(x => x.Mahnstufe.Stufe).First();

				reminder.TotalMahnbetrag = reminder.Mahnpositionen.Sum(x => x.Mahnbetrag);
				reminder.Mahnspesen = lastReminderItem.Mahnstufe.Mahnart.Mahnspesen;
			}

			// Saving happens only after all reminders and items are attached, so a run is never
			// persisted half built.
			ReminderRunRepository.Save(ReminderRun);
		}

		private Mahnstufe GetNextReminderLevel(Rechnung invoice)
		{
			Mahnstufe nextReminderLevel = null;

			if (invoice.LetzteMahnposition != null)
			{
				Mahnposition lastReminderItem = invoice.LetzteMahnposition;
				nextReminderLevel = invoice.Mahnverfahren.GetNextDunningLevel(lastReminderItem.Mahnstufe);
			}
			else
				nextReminderLevel = invoice.Mahnverfahren.GetFirstDunningLevel();

			return nextReminderLevel;
		}

		#region IReminderManager Members

		/// <summary>
		/// Create the reminder run repository
		/// </summary>
		public IReminderRunRepository ReminderRunRepository
		{
			// Resolving the run repository lazily also resolves the other repositories on its
			// session, so all created objects are saved together by the run repository's Save.
			get
			{
				if (reminderRunRepository == null)
				{
					reminderRunRepository = IoC.Resolve<IReminderRunRepository>();

					//Use the same session for reminder and reminder run
					var session = ((IXpoSessionProvider)reminderRunRepository).Session;
					this.ReminderRepository = IoC.Resolve<IReminderRepository>(session);
					this.ReminderItemRepository = IoC.Resolve<IReminderItemRepository>(session);
					this.InvoiceRepository = IoC.Resolve<IInvoiceRepository>(session);
				}
				return reminderRunRepository;
			}
			set
			{
				// Replacing the run repository rebinds the reminder, item and invoice repositories
				// to the new session, keeping every object in one session.
				reminderRunRepository = value;

				//Use the same session for reminder and reminder run
				var session = ((IXpoSessionProvider)reminderRunRepository).Session;
				this.ReminderRepository = IoC.Resolve<IReminderRepository>(session);
				this.ReminderItemRepository = IoC.Resolve<IReminderItemRepository>(session);
				this.InvoiceRepository = IoC.Resolve<IInvoiceRepository>(session);
			}
		}

		/// <summary>
		/// Stores the reminders of this reminding run
		/// </summary>
		public Mahnlauf ReminderRun { get; private set; }
		
		/// <summary>
		/// Create reminders
		/// </summary>
		public void CreateReminderRun(DateTime reminderDate, IEnumerable<Firma> companies)
		{
			// Cleared first so that a call that finds no remindable invoices leaves ReminderRun
			// null instead of the previous run.
			ReminderRun = null;
			this.reminderDate = reminderDate;
			this.companies = companies;

			FindRemindableInvoices();

			if (remindableInvoices != null && remindableInvoices.Count > 0)
			{
				CreateReminders(createCollectiveReminders: true);
			}
		}

		#endregion

	}
}
