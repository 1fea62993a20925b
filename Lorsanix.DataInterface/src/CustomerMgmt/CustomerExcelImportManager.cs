/*
 * Imports customers and their contact persons from the "Kunden" worksheet of an Excel file into
 * DTOs and links them to stored business entities. Import reads rows through
 * OpenXmlExcelDataReader using the column map from CustomerMappings, attaches each contact row to
 * the nearest customer row above it, and then keeps only customer rows in Result.Customers. It
 * next loads repository data into lookup dictionaries and default fields.
 * EnrichDTOWithBusinessEntities then reads those fields to resolve each DTO's country, salutation,
 * tax code, payment condition, language, reminder procedure and contact function.
 * CreateBusinessEntitiesLookupTables must therefore run before EnrichDTOWithBusinessEntities.
 */
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO;
using Lorsanix.DataInterface.Excel;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Lorsanix.DataInterface.CustomerMgmt
{
    /// <summary>
    /// Holds the state of one import: the lookups built during an Import call and the Result it
    /// fills, for the Excel file given to the base constructor.
    /// </summary>
    public class CustomerExcelImportManager : ExcelManagerBase
    {
        /// <summary>
        /// Keyed by upper-cased ISO code so that the upper-cased Land column value matches
        /// regardless of case; for example "ch" and "CH" find the same country.
        /// </summary>
        private Dictionary<string, Land> countryLookup;
        private Dictionary<long, Anrede> salutationLookup;
        /// <summary>
        /// Keyed by the numbers 1 to 4 from column R rather than by a stored entity key; see
        /// CreateBusinessEntitiesLookupTables.
        /// </summary>
        private Dictionary<int, MwstCode> mwstCodeLookup;
        private Dictionary<long, Zahlungskondition> paymentConditionLookup;
        private Dictionary<string, Sprache> languageLookup;
        /// <summary>
        /// Keyed by the exact reminder procedure Name, so the text in the sheet must match the
        /// stored name as written.
        /// </summary>
        private Dictionary<string, Mahnverfahren> mahnverfahrenLookup;
        /// <summary>
        /// Entries of one lookup table; the field is left unassigned when that table is not found.
        /// </summary>
        private Dictionary<long, LookupTableValue> functionsLookup;
        /// <summary>
        /// The default fields are fallbacks passed to GetBusinessObject when a value from the sheet
        /// does not resolve. They are filled together with the dictionaries.
        /// </summary>
        private Land defaultCountry;
        private MwstCode defaultMwstCode;
        private Zahlungskondition defaultPaymentCondition;
        private Sprache defaultLanguage;
        private Mahnverfahren defaultMahnverfahren;

        /// <summary>
        /// Built lazily by CustomerMappings and reused on later calls.
        /// </summary>
        private List<ExcelColumnMapping<CustomerDTO>> customerMappings;

        public CustomerExcelImportManager(DevExpress.Xpo.Session session, string excelFile, INotifyProgressUpdate progressUpdateService, CancellationToken cancellationToken) : 
            base(session, excelFile, progressUpdateService, cancellationToken) { }

        /// <summary>
        /// Maps each sheet column letter to the CustomerDTO property it fills, so one row can hold
        /// both customer fields and contact-person fields. Column AT has no entry, so anything in
        /// it is not read.
        /// </summary>
        public List<ExcelColumnMapping<CustomerDTO>> CustomerMappings
        {
            get
            {
                if (customerMappings == null)
                {
                    customerMappings = new List<ExcelColumnMapping<CustomerDTO>>() 
                    { 
                        new ExcelColumnMapping<CustomerDTO>("A", (dto) => dto.Nr),
                        new ExcelColumnMapping<CustomerDTO>("B", (dto) => dto.Name),
                        new ExcelColumnMapping<CustomerDTO>("C", (dto) => dto.Vorname),
                        new ExcelColumnMapping<CustomerDTO>("D", (dto) => dto.Zusatz),
                        new ExcelColumnMapping<CustomerDTO>("E", (dto) => dto.Titel),
                        new ExcelColumnMapping<CustomerDTO>("F", (dto) => dto.Zeile1),
                        new ExcelColumnMapping<CustomerDTO>("G", (dto) => dto.Zeile2),
                        new ExcelColumnMapping<CustomerDTO>("H", (dto) => dto.Plz),
                        new ExcelColumnMapping<CustomerDTO>("I", (dto) => dto.Ort),
                        new ExcelColumnMapping<CustomerDTO>("J", (dto) => dto.Land),
                        new ExcelColumnMapping<CustomerDTO>("K", (dto) => dto.AnredeNr),
                        new ExcelColumnMapping<CustomerDTO>("L", (dto) => dto.AnredeName),
                        new ExcelColumnMapping<CustomerDTO>("M", (dto) => dto.Sprache),
                        new ExcelColumnMapping<CustomerDTO>("N", (dto) => dto.Geburtsdatum),
                        new ExcelColumnMapping<CustomerDTO>("O", (dto) => dto.Privatperson),
                        new ExcelColumnMapping<CustomerDTO>("P", (dto) => dto.Infos),
                        new ExcelColumnMapping<CustomerDTO>("Q", (dto) => dto.Inaktiv),
                        new ExcelColumnMapping<CustomerDTO>("R", (dto) => dto.MwstCodeNr),
                        new ExcelColumnMapping<CustomerDTO>("S", (dto) => dto.MwstNrCH),
                        new ExcelColumnMapping<CustomerDTO>("T", (dto) => dto.MwstNrEU),
                        new ExcelColumnMapping<CustomerDTO>("U", (dto) => dto.DebitorenNr),
                        new ExcelColumnMapping<CustomerDTO>("V", (dto) => dto.ZahlungskonditionNr), 
                        new ExcelColumnMapping<CustomerDTO>("W", (dto) => dto.Mahnverfahren),
                        new ExcelColumnMapping<CustomerDTO>("X", (dto) => dto.Rabatt),
                        new ExcelColumnMapping<CustomerDTO>("Y", (dto) => dto.RechnungsInformationen),
                        new ExcelColumnMapping<CustomerDTO>("Z", (dto) => dto.VersandInformationen),
                        new ExcelColumnMapping<CustomerDTO>("AA", (dto) => dto.GeschaeftTel1),
                        new ExcelColumnMapping<CustomerDTO>("AB", (dto) => dto.GeschaeftTel2),
                        new ExcelColumnMapping<CustomerDTO>("AC", (dto) => dto.GeschaeftTelDirekt),
                        new ExcelColumnMapping<CustomerDTO>("AD", (dto) => dto.GeschaeftFax),
                        new ExcelColumnMapping<CustomerDTO>("AE", (dto) => dto.GeschaeftMobiltel),
                        new ExcelColumnMapping<CustomerDTO>("AF", (dto) => dto.GeschaeftEmail),
                        new ExcelColumnMapping<CustomerDTO>("AG", (dto) => dto.GeschaeftInternet),
                        new ExcelColumnMapping<CustomerDTO>("AH", (dto) => dto.PrivatTel1),
                        new ExcelColumnMapping<CustomerDTO>("AI", (dto) => dto.PrivatTel2),
                        new ExcelColumnMapping<CustomerDTO>("AJ", (dto) => dto.PrivatTelDirekt),
                        new ExcelColumnMapping<CustomerDTO>("AK", (dto) => dto.PrivatFax),
                        new ExcelColumnMapping<CustomerDTO>("AL", (dto) => dto.PrivatMobiltel),
                        new ExcelColumnMapping<CustomerDTO>("AM", (dto) => dto.PrivatEmail),
                        new ExcelColumnMapping<CustomerDTO>("AN", (dto) => dto.PrivatInternet),
                        new ExcelColumnMapping<CustomerDTO>("AO", (dto) => dto.FreierText1),
                        new ExcelColumnMapping<CustomerDTO>("AP", (dto) => dto.FreierText2),
                        new ExcelColumnMapping<CustomerDTO>("AQ", (dto) => dto.FreierText3),
                        new ExcelColumnMapping<CustomerDTO>("AR", (dto) => dto.FreierText4),
                        new ExcelColumnMapping<CustomerDTO>("AS", (dto) => dto.FreierText5),

                        new ExcelColumnMapping<CustomerDTO>("AU", (dto) => dto.Kontaktperson_Name),
                        new ExcelColumnMapping<CustomerDTO>("AV", (dto) => dto.Kontaktperson_Vorname),
                        new ExcelColumnMapping<CustomerDTO>("AW", (dto) => dto.Kontaktperson_Titel),
                        new ExcelColumnMapping<CustomerDTO>("AX", (dto) => dto.Kontaktperson_Telefon),
                        new ExcelColumnMapping<CustomerDTO>("AY", (dto) => dto.Kontaktperson_Mobiltelefon),
                        new ExcelColumnMapping<CustomerDTO>("AZ", (dto) => dto.Kontaktperson_Email),
                        new ExcelColumnMapping<CustomerDTO>("BA", (dto) => dto.Kontaktperson_AnredeNr),
                        new ExcelColumnMapping<CustomerDTO>("BB", (dto) => dto.Kontaktperson_AnredeName),
                        new ExcelColumnMapping<CustomerDTO>("BC", (dto) => dto.Kontaktperson_FunktionNr),
                        new ExcelColumnMapping<CustomerDTO>("BD", (dto) => dto.Kontaktperson_Sprache),
                        new ExcelColumnMapping<CustomerDTO>("BE", (dto) => dto.Kontaktperson_Geburtsdatum),
                        new ExcelColumnMapping<CustomerDTO>("BF", (dto) => dto.Kontaktperson_Infos),
                    };
                }
                return customerMappings;
            }
        }

        /// <summary>
        /// Replaced on every Import call. In the end Customers holds only customer rows, and
        /// Contacts holds the contact rows attached to them.
        /// </summary>
        public CustomerMgmtDTO Result { get; set; }

        /// <summary>
        /// Loads every lookup and default in one pass from repositories resolved against the
        /// current Session. ToDictionary throws if two entities share a key, for example two
        /// countries whose ISO codes upper-case to the same text, and that aborts the import before
        /// any DTO is enriched.
        /// </summary>
        private void CreateBusinessEntitiesLookupTables()
        {
            // Get Countries.
            var countryRepository = IoC.Resolve<ICountryRepository>(Session);
            countryLookup = countryRepository.GetEntities().ToDictionary(x => x.IsoCode.ToUpper());
            defaultCountry = countryRepository.GetDefaultCountry();

            // Get Salutations.
            var salutationRepository = IoC.Resolve<ISalutationRepository>(Session);
            salutationLookup = salutationRepository.GetEntities().ToDictionary(x => x.Nr);

            // Get Mwst Codes.
            var mwstCodeRepository = IoC.Resolve<ITaxCodeRepository>(Session);
            // Column R selects a code by position: 3 resolves to the export tax code. A value such
            // as 0 or 5 is not a key, so GetBusinessObject receives defaultMwstCode, which is the
            // same code as key 1.
            mwstCodeLookup = new Dictionary<int, MwstCode>()
            {
                { 1, mwstCodeRepository.GetTaxCodeExclusive() },
                { 2, mwstCodeRepository.GetTaxCodeInclusive() },
                { 3, mwstCodeRepository.GetTaxCodeExport() },
                { 4, mwstCodeRepository.GetTaxCodeFree() },
            };
            defaultMwstCode = mwstCodeRepository.GetTaxCodeExclusive();

            // Payment Conditions.
            var paymentConditionRepository = IoC.Resolve<IPaymentConditionRepository>(Session);
            paymentConditionLookup = paymentConditionRepository.GetEntities().ToDictionary(x => x.Nr);
            // The lowest-numbered payment condition is the fallback; when no conditions exist,
            // this is null.
            defaultPaymentCondition = paymentConditionLookup.Values.OrderBy(x => x.Nr).FirstOrDefault();

            // Language.
            var languageRepository = IoC.Resolve<ILanguageRepository>(Session);
            // Language names are the keys, so columns M and BD must spell the Bezeichnung exactly.
            languageLookup = languageRepository.GetEntities().ToDictionary(x => x.Bezeichnung);
            defaultLanguage = languageRepository.GetDefaultLanguage();

            // Mahnverfahren
            var mahnverfahrenRepository = IoC.Resolve<IReminderProcedureRepository>(Session);
            mahnverfahrenLookup = mahnverfahrenRepository.GetEntities().ToDictionary(x => x.Name);
            defaultMahnverfahren = mahnverfahrenRepository.Get(Mahnverfahren.DefaultReminderProcedureId);

            // AnredeFunktionen.
            var lookupTable = IoC.Resolve<ILookupTableRepository>(Session).Find((LookupTable.Fields.Nr == 5));
            // If no lookup table with Nr 5 is found, functionsLookup keeps its previous value.
            if (lookupTable != null)
            {
                functionsLookup = lookupTable.TableEntries.OrderBy(x => x.Nr).ToDictionary(x => x.Nr);
            }
        }

        /// <summary>
        /// Attaches business objects to every DTO read by Import, using the fields filled by
        /// CreateBusinessEntitiesLookupTables, so it must be called after that method.
        /// </summary>
        private void EnrichDTOWithBusinessEntities()
        {
            var customerRepository = IoC.Resolve<ICustomerRepository>(Session);

            // A foreach over a ParallelQuery runs the body on the calling thread, one element at a
            // time, in an order PLINQ does not guarantee. Each DTO is handled on its own, so the
            // order does not change the result.
            foreach (var customerDTO in Result.Customers.AsParallel())
            {
                // Rows without a customer number are never looked up, so KundeBO keeps its
                // existing value and that value decides IsNew. When Find returns no customer for a
                // number such as 1005, IsNew becomes true.
                if (customerDTO.Nr.HasValue)
                {
                    customerDTO.KundeBO = customerRepository.Find(Kunde.Fields.Nr == (customerDTO.Nr.Value));
                }
                customerDTO.IsNew = customerDTO.KundeBO == null;
                customerDTO.Import = true;

                // A blank land value becomes an empty key instead of calling ToUpper on null, and
                // upper-casing matches the keys of countryLookup.
                string isoCode = string.IsNullOrWhiteSpace(customerDTO.Land) ? string.Empty : customerDTO.Land.ToUpper();
                customerDTO.AnredeBo = GetBusinessObject(salutationLookup, customerDTO.AnredeNr);
                customerDTO.LandBO = GetBusinessObject(countryLookup, isoCode, defaultCountry);
                customerDTO.MwstCodeBO = GetBusinessObject(mwstCodeLookup, customerDTO.MwstCodeNr, defaultMwstCode);
                // The cast matches the long keys of the payment-condition dictionary.
                customerDTO.ZahlungskonditionBO = GetBusinessObject(paymentConditionLookup, (long?)customerDTO.ZahlungskonditionNr, defaultPaymentCondition);
                customerDTO.SpracheBO = GetBusinessObject(languageLookup, customerDTO.Sprache, defaultLanguage);
                customerDTO.MahnverfahrenBO = GetBusinessObject(mahnverfahrenLookup, customerDTO.Mahnverfahren, defaultMahnverfahren);
            }

            // Contacts get no customer-number lookup. They receive only a salutation, a language
            // and a function, and only the language has a fallback.
            foreach (var contactDto in Result.Contacts.AsParallel())
            {
                contactDto.Import = true;
                contactDto.AnredeBo = GetBusinessObject(salutationLookup, contactDto.AnredeNr);
                contactDto.SpracheBO = GetBusinessObject(languageLookup, contactDto.Sprache, defaultLanguage);
                contactDto.FunktionBO = GetBusinessObject(functionsLookup, (long?)contactDto.FunktionNr);
            }
        }

        /// <summary>
        /// Reads the rows, groups them, then enriches them. The progress step is reported only when
        /// at least one row was read; with no rows, Result.Contacts stays as CustomerMgmtDTO sets
        /// it.
        /// </summary>
        internal void Import()
        {
            // The last argument is a row predicate that is true when either the customer name or
            // the contact-person name is filled. The format string is the progress message handed
            // to the reader.
            var openXmlExcelDataReader = new OpenXmlExcelDataReader<CustomerDTO>(
                CustomerMappings, 
                CancellationToken, 
                ProgressUpdateService, 
                "Importierte Datensätze: {0}",
                (dto) => !string.IsNullOrWhiteSpace(dto.Name) || !string.IsNullOrWhiteSpace(dto.Kontaktperson_Name));

            Result = new CustomerMgmtDTO();

            var worksheetName = "Kunden";

            Result.Customers = openXmlExcelDataReader.Read(this.ExcelFile, worksheetName, 4u);
            if (Result.Customers.Count() > 0)
            {
                var contacts = new List<ContactpersonDTO>();
                CustomerDTO lastCustomerDTO = null;

                // Rows are walked in sheet order, so a contact row belongs to the nearest customer
                // row above it. A row that is both customer and contact first becomes
                // lastCustomerDTO, so its contact is attached to itself. Contact rows that come
                // before any customer row are dropped.
                foreach (var dto in Result.Customers.OrderBy(x => x.Line))
                {
                    if (dto.IsCustomer)
                    {
                        lastCustomerDTO = dto;
                    }

                    if (dto.IsContact && lastCustomerDTO != null)
                    {
                        var contactDTO = ContactpersonDTO.FromCustomer(dto);
                        contactDTO.Customer = lastCustomerDTO;
                        lastCustomerDTO.AddContact(contactDTO);
                        contactDTO.Import = true;
                        contacts.Add(contactDTO);
                    }
                }

                Result.Contacts = contacts;
                // From here on Customers holds only customer rows; contact-only rows remain solely
                // as ContactpersonDTOs in Contacts.
                Result.Customers = Result.Customers.OrderBy(x => x.Line).Where((x) => x.IsCustomer).ToList(); ;

                // The returned progress object is kept so that the same step can be marked as
                // succeeded after enrichment. If a lookup or the enrichment throws, that status
                // update is never reached.
                var progress = ProgressUpdateService.UpdateProgress("Überprüfe Datensätze.", ProgressStepStatus.InProgress);

                CreateBusinessEntitiesLookupTables();
                EnrichDTOWithBusinessEntities();

                progress.Status = ProgressStepStatus.Succeeded;
                ProgressUpdateService.UpdateProgress(progress);
            }
        }
    }
}
