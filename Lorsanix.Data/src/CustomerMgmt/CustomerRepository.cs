/*
 * Persists customers together with their user-field record, contact persons and classification
 * links. New customers get the next Nr plus defaults read from other repositories resolved on the
 * same Session. Copying duplicates the user fields, and copies each classification link and
 * contact through its own repository. UpdateClassificationElements reconciles a customer's links
 * within one classification with a selected set of elements, reusing surplus links before creating
 * new ones and deleting any that are left over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.CustomerMgmt
{
    /// <summary>
    /// Implements the customer repository
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CustomerRepository : Repository<Kunde>, ICustomerRepository
    {
        #region Protected Methods

        protected override void DeleteObjectCore(Kunde customer)
        {
            try
            {
                Session.BeginTransaction();

                // Contacts and classification links are deleted before the customer, within the
                // same transaction.
                Session.Delete(customer.Kontaktpersonen);
                Session.Delete(customer.KlassierungsLinks);
                Session.Delete(customer);

                Session.CommitTransaction();
            }
            catch (Exception e)
            {
                this.Session.RollbackTransaction();
                this.Log().Error($"Can't delete customer '{customer?.Id}' number '{customer?.Nr}'.", e);
                // After the rollback, the customer is reloaded from the database before the
                // exception is rethrown.
                Reload(customer);
                throw;
            }
        }

        protected override void ReloadObjectCore(Kunde customer)
        {
            // A null customer returns without doing anything.
            if (customer == null)
                return;

            Session.Reload(customer, doPurgeInTransactionCache: true);
            Session.Reload(customer.Userfields);

            // The contact and link collections are reloaded after the customer itself.
            customer.Kontaktpersonen.Reload();
            customer.KlassierungsLinks.Reload();
        }

        protected override void SaveObjectCore(Kunde customer)
        {
            try
            {
                Session.BeginTransaction();

                Session.Save(customer);
                Session.Save(customer.Userfields);
                // Links that UpdateClassificationElements added to the customer are written here,
                // because that method does not save them itself.
                Session.Save(customer.KlassierungsLinks);

                Session.CommitTransaction();
            }
            catch
            {
                if (Session.InTransaction)
                {
                    Session.RollbackTransaction();
                }
                Reload(customer);
                customer.RedoChanges();
                throw;
            }
        }

        protected override Kunde CreateObjectCore()
        {
            var customer = base.CreateObjectCore();

            var countryRepository = IoC.Resolve<ICountryRepository>(Session);
            var languageRepository = IoC.Resolve<ILanguageRepository>(Session);
            var reminderProcedureRepository = IoC.Resolve<IReminderProcedureRepository>(Session);
            var companyRepository = IoC.Resolve<ICompanyRepository>(Session);
            var paymentConditionRepository = IoC.Resolve<IPaymentConditionRepository>(Session);

            // Nr is taken from GetNextNumber, so it is at least 1; the reminder procedure is read
            // by a fixed default Id.
            customer.Nr = GetNextNumber();
            customer.Land = countryRepository.GetDefaultCountry();
            customer.Sprache = languageRepository.GetDefaultLanguage();
            customer.Mahnverfahren = reminderProcedureRepository.Get(Mahnverfahren.DefaultReminderProcedureId);

            // The VAT code comes from the company with the lowest Nr; when no company exists,
            // MwstCode keeps the value the base class gave it.
            var firstCompany = companyRepository.Query.OrderBy(c => c.Nr).FirstOrDefault();
            if (firstCompany != null)
            {
                customer.MwstCode = firstCompany.RechnungMwstCode;
            }

            // Likewise, the payment condition with the lowest Nr is used, and the field is left
            // unchanged when there is none.
            var firstPaymentCondition = paymentConditionRepository.Query.OrderBy(p => p.Nr).FirstOrDefault();
            if (firstPaymentCondition != null)
            {
                customer.Zahlungskondition = firstPaymentCondition;
            }

            return customer;
        }

        protected override Kunde CopyObjectCore(Kunde businessObject)
        {
            var newBusinessObject = base.CopyObjectCore(businessObject);

            // The copy gets its own number instead of the source's.
            newBusinessObject.Nr = GetNextNumber();

            // The new user-field object shares the copy's Id, and the source's values are copied
            // into it.
            newBusinessObject.Userfields = new KundeUserfields(Session)
            {
                Id = newBusinessObject.Id
            };

            CopyMemberValues(businessObject.Userfields, newBusinessObject.Userfields);

            var classificationLinkRepository = IoC.Resolve<ICustomerClassificationLinkRepository>(Session);
            // ToList takes a snapshot of the source collection before iterating; each link is
            // copied through its repository and added to the new customer.
            foreach (var customerClassificationLink in businessObject.KlassierungsLinks.ToList())
            {
                newBusinessObject.KlassierungsLinks.Add(classificationLinkRepository.Copy(customerClassificationLink));
            }

            var contactRepository = IoC.Resolve<IContactRepository>(Session);
            foreach (var contact in businessObject.Kontaktpersonen.ToList())
            {
                newBusinessObject.Kontaktpersonen.Add(contactRepository.Copy(contact));
            }

            return newBusinessObject;
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Gets the next customer number.
        /// </summary>
        /// <returns>The next number.</returns>
        public long GetNextNumber()
        {
            // A result of 0 or less is raised to 1, so the number returned is always at least 1.
            var uniqueNumber =  GetNextNumber<long>(Kunde.Fields.Nr.PropertyName);
            if (uniqueNumber <= 0)
                uniqueNumber = 1;

            return uniqueNumber;
        }

        /// <summary>
        /// Adds links between customer and given classification elements
        /// and removes old links between them.
        /// </summary>
        /// <param name="customer">Customer.</param>
        /// <param name="customerClassification">Customer classification.</param>
        /// <param name="selectedClassificationElements">Selected classification elements.</param>
        public bool UpdateClassificationElements(
            Kunde customer,
            KundenKlassierung customerClassification,
            IEnumerable<KundenKlassierungsElement> selectedClassificationElements)
        {
            // Stays false when the selection already matches the existing links; it becomes true
            // once any link is retargeted, created or deleted.
            var result = false;
            try
            {
                // This holds the customer's links within the given classification; after the loops
                // below it contains only the links that are left over and must be deleted.
                var classificationLinksToPreserve = customer.KlassierungsLinks
                    .Where(x => x.Klassierung.Id == customerClassification.Id)
                    .ToList();

                var classificationElements = selectedClassificationElements.ToList();
                // First pass: elements that are already linked drop out of both lists. With links
                // to E1 and E2 and a selection of E2 and E3, one link (E1) and one element (E3)
                // remain.
                foreach (var element in classificationElements.ToList())
                {
                    var linkToElement = classificationLinksToPreserve.Where(x => x.KlassierungsElement.Id == element.Id).FirstOrDefault();
                    if (linkToElement != null)
                    {
                        classificationLinksToPreserve.Remove(linkToElement);
                        classificationElements.Remove(element);
                    }
                }

                // Second pass: each remaining element reuses a leftover link by retargeting it, or
                // else gets a new link added to the customer. In the example, the E1 link is
                // pointed at E3.
                foreach (var element in classificationElements.ToList())
                {
                    var classificationLink = classificationLinksToPreserve.FirstOrDefault();
                    if (classificationLink == null)
                    {
                        classificationLink = new KundenKlassierungsLink(Session)
                        {
                            Klassierung = customerClassification
                        };
                        customer.KlassierungsLinks.Add(classificationLink);
                        classificationLink.Kunde = customer;
                    }
                    else
                    {
                        classificationLinksToPreserve.Remove(classificationLink);
                    }
                    classificationLink.KlassierungsElement = element;
                    result = true;
                }

                // Links beyond the number of selected elements are deleted straight away through
                // the session. For example, links to E1 and E2 with an empty selection delete both
                // links.
                if (classificationLinksToPreserve.Any())
                {
                    Session.Delete(classificationLinksToPreserve);
                    result = true;
                }
            }
            catch (Exception)
            {
                // This method begins no transaction itself; a rollback happens only if one is
                // already open on the session.
                if (Session.InTransaction)
                {
                    Session.RollbackTransaction();
                }

                throw;
            }
            return result;
        }

        #endregion Public Methods
    }
}
