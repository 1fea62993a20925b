/*
 * Writes the customers and contact persons of a CustomerMgmtDTO into the XPO session within one
 * explicit transaction and reports progress along the way. Save drives the flow: it begins the
 * transaction, runs SaveCustomers and then SaveContacts, and commits. SaveContacts depends on
 * SaveCustomers having run first, because a contact is only written when its customer's KundeBO is
 * set, and SaveCustomers sets it for new customers. Each save step copies DTO fields onto its
 * entity through an UpdateBusinessEntityFromDTO overload. Only after the commit are the DTOs
 * marked as imported and not new; a failure rolls everything back and reports the error instead.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts;
using Lorsanix.DataInterface.Contracts.CustomerMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace Lorsanix.DataInterface.CustomerMgmt
{
    public class CustomerDataInterface : ICustomerDataInterface
    {
        /// <summary>
        /// Creates or updates the entity of every customer flagged Import, saves it in the session
        /// and returns the progress step, already marked Succeeded. An existing customer must
        /// already carry its KundeBO, since only new ones get one here.
        /// </summary>
        private ProgressStepInfo SaveCustomers(IEnumerable<CustomerDTO> customers, Session session, IProgressViewService progressView)
        {
            #region SyncInfo

            int countImportCustomers = customers.Where(x => x.Import).Count();
            int countImportCustomerNew = customers.Where(x => x.Import && x.IsNew).Count();
            // Every imported customer is either new or an update, so updates are the remainder;
            // for example 12 imported with 5 new gives 7 updates.
            int countImportCustomerUpdate = countImportCustomers - countImportCustomerNew;
            int countNoImportCustomer = customers.Where(x => !x.Import).Count();
            progressView.UpdateProgress($"Importiere {countImportCustomers} Kunden.");
            progressView.UpdateProgress($"Anzahl Kunden neu: {countImportCustomerNew}");
            progressView.UpdateProgress($"Anzahl Kunden updates: {countImportCustomerUpdate}");
            progressView.UpdateProgress($"Anzahl Kunden nicht importiert: {countNoImportCustomer}");

            #endregion SyncInfo

            #region CustomerNrSequence

            // The number is fetched once before the loop and then counted up locally, so new
            // customers without a number get consecutive values: if GetNextNumber returns 1000 and
            // three such customers follow, they get 1000, 1001 and 1002. A new customer that
            // brings its own Nr does not advance the counter.
            var nextNumber = IoC.Resolve<ICustomerRepository>(session).GetNextNumber();

            #endregion CustomerNrSequence

            #region progressInfo

            int customerSyncedCount = 0;
            var customerProgressInfo = progressView.UpdateProgress($"Verarbeitete Kunden: {customerSyncedCount}/{countImportCustomers}", ProgressStepStatus.InProgress);

            #endregion progressInfo

            foreach (var customer in customers.Where(x => x.Import))
            {
                #region createOrUpdateCustomerEntity

                if (customer.IsNew)
                {
                    customer.KundeBO = new Kunde(session);

                    // A supplied Nr is applied later in UpdateBusinessEntityFromDTO, so only new
                    // customers without one draw from the sequence here.
                    if (!customer.Nr.HasValue)
                    {
                        customer.KundeBO.Nr = nextNumber;
                        nextNumber++;
                    }
                }

                UpdateBusinessEntityFromDTO(customer);

                session.Save(customer.KundeBO);

                #endregion createOrUpdateCustomerEntity

                #region updateProgressInfo

                customerSyncedCount++;
                // The progress view is refreshed only on every 20th customer; with 45 customers it
                // shows 20 and 40, and the final 45/45 is sent after the loop.
                if (customerSyncedCount % 20 == 0)
                {
                    customerProgressInfo.Message = $"Verarbeitete Kunden: {customerSyncedCount}/{countImportCustomers}";
                    progressView.UpdateProgress(customerProgressInfo);
                }

                #endregion updateProgressInfo
            }

            customerProgressInfo.Message = $"Verarbeitete Kunden: {customerSyncedCount}/{countImportCustomers}";
            customerProgressInfo.Status = ProgressStepStatus.Succeeded;
            progressView.UpdateProgress(customerProgressInfo);

            return customerProgressInfo;
        }

        /// <summary>
        /// Writes the contacts whose Import flag is set and whose customer has an entity; the rest
        /// are counted as not imported. It must run after SaveCustomers, which is what gives new
        /// customers their KundeBO.
        /// </summary>
        private ProgressStepInfo SaveContacts(IEnumerable<ContactpersonDTO> contacts, Session session, IProgressViewService progressView)
        {
            #region progressInfo

            int countImportContacts = contacts.Where(x => x.Import && x.Customer.KundeBO != null).Count();
            // The two counts split the list exactly: a contact is not imported when it is not
            // flagged or its customer has no entity, for example a new customer that was not
            // selected for import.
            int countNoImportContacts = contacts.Where(x => !x.Import || x.Customer.KundeBO == null).Count();
            progressView.UpdateProgress($"Importiere {countImportContacts} Kontaktpersonen.");
            progressView.UpdateProgress($"Anzahl Kontaktpersonen nicht importiert: {countNoImportContacts}");

            int contactSyncedCount = 0;
            var contactProgressInfo = progressView.UpdateProgress($"Verarbeitete Kontaktpersonen: {contactSyncedCount}/{countImportContacts}", ProgressStepStatus.InProgress);

            #endregion progressInfo

            foreach (var contact in contacts.Where(x => x.Import && x.Customer.KundeBO != null))
            {
                #region createOrUpdateContactpersonEntity

                contact.ImportContactFromCustomer();

                // An existing entity is reused and updated; only a contact without one gets a new
                // Kontaktperson in the session.
                if (contact.KontaktpersonBO == null)
                {
                    contact.KontaktpersonBO = new Kontaktperson(session);
                }

                UpdateBusinessEntityFromDTO(contact);
                session.Save(contact.KontaktpersonBO);

                #endregion createOrUpdateContactpersonEntity

                #region updateProgressInfo

                contactSyncedCount++;
                if (contactSyncedCount % 20 == 0)
                {
                    contactProgressInfo.Message = $"Verarbeitete Kontaktpersonen: {contactSyncedCount}/{countImportContacts}";
                    progressView.UpdateProgress(contactProgressInfo);
                }

                #endregion updateProgressInfo
            }

            contactProgressInfo.Message = $"Verarbeitete Kontaktpersonen: {contactSyncedCount}/{countImportContacts}";
            contactProgressInfo.Status = ProgressStepStatus.Succeeded;
            progressView.UpdateProgress(contactProgressInfo);

            return contactProgressInfo;
        }

        /// <summary>
        /// Copies every customer field from the DTO onto its KundeBO, which must already be set.
        /// </summary>
        private void UpdateBusinessEntityFromDTO(CustomerDTO customerDTO)
        {
            Kunde kunde = customerDTO.KundeBO;

            // The DTO number is written only while the entity is still new, so an existing
            // customer keeps its stored number even if the DTO carries another.
            if (customerDTO.Nr != null && kunde.State == BusinessEntityState.New)
            {
                kunde.Nr = customerDTO.Nr.GetValueOrDefault();
            }

            kunde.Name = customerDTO.Name;
            kunde.Vorname = customerDTO.Vorname;
            kunde.Zusatz = customerDTO.Zusatz;
            kunde.Titel = customerDTO.Titel;
            kunde.Anschrift1 = customerDTO.Zeile1;
            kunde.Anschrift2 = customerDTO.Zeile2;
            kunde.Plz = customerDTO.Plz;
            kunde.Ort = customerDTO.Ort;
            kunde.Land = customerDTO.LandBO;
            kunde.Anrede = customerDTO.AnredeBo;
            kunde.Anredename = customerDTO.AnredeName;
            kunde.IsPrivatPerson = customerDTO.Privatperson;
            kunde.Geburtsdatum = customerDTO.Geburtsdatum;
            kunde.Info = customerDTO.Infos;
            kunde.Inactive = customerDTO.Inaktiv;
            kunde.MwstCode = customerDTO.MwstCodeBO;
            kunde.MwstNrCH = customerDTO.MwstNrCH;
            kunde.MwstNrEU = customerDTO.MwstNrEU;
            // A null DebitorenNr clears the field; any other value goes through Convert.ToInt64,
            // and a value it cannot convert throws, which ends in the rollback in Save.
            kunde.DebitorenNr = customerDTO.DebitorenNr == null ? (long?)null : Convert.ToInt64(customerDTO.DebitorenNr);
            kunde.Zahlungskondition = customerDTO.ZahlungskonditionBO;
            kunde.Rabatt = customerDTO.Rabatt;
            kunde.Mahnverfahren = customerDTO.MahnverfahrenBO;
            kunde.RechnungInfo = customerDTO.RechnungsInformationen;
            kunde.VersandInfo = customerDTO.VersandInformationen;
            kunde.Telefon1 = customerDTO.GeschaeftTel1;
            kunde.Telefon2 = customerDTO.GeschaeftTel2;
            kunde.TelefonDirekt = customerDTO.GeschaeftTelDirekt;
            kunde.Fax = customerDTO.GeschaeftFax;
            kunde.Mobiltelefon = customerDTO.GeschaeftMobiltel;
            kunde.Email = customerDTO.GeschaeftEmail;
            kunde.Url = customerDTO.GeschaeftInternet;
            kunde.PrivatTelefon1 = customerDTO.PrivatTel1;
            kunde.PrivatTelefon2 = customerDTO.PrivatTel2;
            kunde.PrivatTelefonDirekt = customerDTO.PrivatTelDirekt;
            kunde.PrivatFax = customerDTO.PrivatFax;
            kunde.PrivatMobilTelefon = customerDTO.PrivatMobiltel;
            kunde.PrivatEmail = customerDTO.PrivatEmail;
            kunde.PrivatUrl = customerDTO.PrivatInternet;
            kunde.Sprache = customerDTO.SpracheBO;

            kunde.Text1 = customerDTO.FreierText1;
            kunde.Text2 = customerDTO.FreierText2;
            kunde.Text3 = customerDTO.FreierText3;
            kunde.Text4 = customerDTO.FreierText4;
            kunde.Text5 = customerDTO.FreierText5;
        }

        /// <summary>
        /// Copies the contact fields onto its KontaktpersonBO, which must already be set.
        /// </summary>
        private void UpdateBusinessEntityFromDTO(ContactpersonDTO contactDTO)
        {
            Kontaktperson kontakt = contactDTO.KontaktpersonBO;

            kontakt.Name = contactDTO.Name;
            kontakt.Vorname = contactDTO.Vorname;
            kontakt.Titel = contactDTO.Titel;
            kontakt.Telefon = contactDTO.Telefon;
            kontakt.MobilTelefon = contactDTO.Mobiltelefon;
            kontakt.Email = contactDTO.Email;
            kontakt.Anrede = contactDTO.AnredeBo;
            kontakt.Anredename = contactDTO.AnredeName;
            kontakt.Funktion = contactDTO.FunktionBO;
            kontakt.Sprache = contactDTO.SpracheBO;
            kontakt.Geburtsdatum = contactDTO.Geburtsdatum;
            kontakt.Info = contactDTO.Infos;
            // Links the contact to its customer's entity, which may have been created earlier in
            // the same transaction.
            kontakt.LinkedAddress = contactDTO.Customer.KundeBO;
        }

        /// <summary>
        /// Runs only after a successful commit. It marks every DTO as imported and no longer new,
        /// so saving the same result again updates the rows instead of creating them. A new customer
        /// not selected for import has no KundeBO and is left as it is.
        /// </summary>
        private void ApplyEntityInfoToDTO(IEnumerable<CustomerDTO> customers)
        {
            if (customers == null)
            {
                return;
            }

            foreach (var customer in customers.Where(x => x.KundeBO != null).AsParallel())
            {
                customer.Nr = customer.KundeBO.Nr;
                customer.Import = true;
                customer.IsNew = false;
            }
        }

        /// <summary>
        /// Unlike the customer overload, this marks every contact in the list without checking for
        /// an entity.
        /// </summary>
        private void ApplyEntityInfoToDTO(IEnumerable<ContactpersonDTO> contacts)
        {
            if (contacts == null)
            {
                return;
            }

            foreach (var contact in contacts.AsParallel())
            {
                contact.Import = true;
                contact.IsNew = false;
            }
        }

        /// <summary>
        /// Saves customers and contacts as one unit: either both are committed or the transaction
        /// is rolled back. Errors are not rethrown; they are reported through the progress view.
        /// </summary>
        public void Save(CustomerMgmtDTO customerMgmtDTO, Session session, IProgressViewService progressView)
        {
            #region abstract

            var progressSteps = new List<ProgressStepInfo>();

            try
            {
                // Everything SaveCustomers and SaveContacts write goes into this explicit
                // transaction, so nothing is stored until the commit.
                session.ExplicitBeginTransaction();

                var customerProgressInfo = SaveCustomers(customerMgmtDTO.Customers, session, progressView);
                progressSteps.Add(customerProgressInfo);

                var contactProgressInfo = SaveContacts(customerMgmtDTO.Contacts, session, progressView);
                progressSteps.Add(contactProgressInfo);

                session.ExplicitCommitTransaction();

                // The DTOs are updated only after the commit succeeds, so a failed save leaves
                // their IsNew and Import flags as they were and the same data can be saved again.
                ApplyEntityInfoToDTO(customerMgmtDTO.Customers);
                ApplyEntityInfoToDTO(customerMgmtDTO.Contacts);
                progressSteps.ForEach(x => { x.Status = ProgressStepStatus.Succeeded; progressView.UpdateProgress(x); });
            }
            catch (Exception ex)
            {
                session.ExplicitRollbackTransaction();

                // Only steps already added are marked as errors; if SaveCustomers throws, the list
                // is still empty and only NotifyFinishedWithError reports the failure.
                progressSteps.ForEach(x => { x.Status = ProgressStepStatus.Error; progressView.UpdateProgress(x); });
                progressView.NotifyFinishedWithError(ex);
            }

            #endregion abstract
        }
    }
}
