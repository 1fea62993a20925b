/*
 * Carries one imported customer row: each raw value is paired with a slot for the business object
 * it resolves to. The Kontaktperson_ fields hold a contact person flattened into the same row.
 * IsCustomer and IsContact tell which halves are filled, and a row may be both. Contacts collected
 * for the customer are kept in a list that AddContact creates on first use. The StringLength and
 * Range attributes are checked per property by the BaseDTO error indexer.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO
{
    public class CustomerDTO : BaseDTO
    {

        /// <summary>
        /// Stays null until the first AddContact call.
        /// </summary>
        private List<ContactpersonDTO> contacts;

        /// <summary>
        /// Whitespace-only text counts as empty, so Name "  " gives false.
        /// </summary>
        public bool IsCustomer =>  !string.IsNullOrWhiteSpace(Name)  ;

        /// <summary>
        /// Checked independently of IsCustomer; a row with both names set is both customer and
        /// contact.
        /// </summary>
        public bool IsContact => !string.IsNullOrWhiteSpace(Kontaktperson_Name); 

        public long? Nr { get; set; }

        public Kunde KundeBO { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(50)]
        public string Vorname { get; set; }

        [StringLength(50)]
        public string Zusatz { get; set; }

        [StringLength(50)]
        public string Titel { get; set; }

        [StringLength(50)]
        public string Zeile1 { get; set; }

        [StringLength(50)]
        public string Zeile2 { get; set; }

        [StringLength(15)]
        public string Plz { get; set; }

        [StringLength(50)]
        public string Ort { get; set; }

        [StringLength(3)]
        public string Land { get; set; }

        public Land LandBO { get; set; }

        public long? AnredeNr { get; set; }

        public Anrede AnredeBo { get; set; }

        [StringLength(50)]
        public string AnredeName { get; set; }

        public bool Privatperson { get; set; }

        public string Infos { get; set; }

        public DateTime? Geburtsdatum { get; set; }

        public bool Inaktiv { get; set; }

        public string Sprache { get; set; }

        public Sprache SpracheBO { get; set; }

        [StringLength(50)]
        public string FreierText1 { get; set; }

        [StringLength(50)]
        public string FreierText2 { get; set; }

        [StringLength(50)]
        public string FreierText3 { get; set; }

        [StringLength(50)]
        public string FreierText4 { get; set; }

        [StringLength(50)]
        public string FreierText5 { get; set; }

        public int? MwstCodeNr { get; set; }

        public MwstCode MwstCodeBO { get; set; }

        [StringLength(50)]
        public string MwstNrCH { get; set; }

        [StringLength(50)]
        public string MwstNrEU { get; set; }

        public int? DebitorenNr { get; set; }

        public int? ZahlungskonditionNr { get; set; }

        public Zahlungskondition ZahlungskonditionBO { get; set; }

        public string RechnungsInformationen { get; set; }

        public string VersandInformationen { get; set; }

        public string Mahnverfahren { get; set; }

        public Mahnverfahren MahnverfahrenBO { get; set; }

        /// <summary>
        /// Validation accepts 0 through 100 inclusive, so 12.5 passes and 150 fails; a null value
        /// is not checked by Range and passes.
        /// </summary>
        [Range(0, 100)]
        public decimal? Rabatt { get; set; }

        [StringLength(20)]
        public string PrivatTel1 { get; set; }

        [StringLength(20)]
        public string PrivatTel2 { get; set; }

        [StringLength(20)]
        public string PrivatTelDirekt { get; set; }

        [StringLength(20)]
        public string PrivatFax { get; set; }

        [StringLength(20)]
        public string PrivatMobiltel { get; set; }

        [StringLength(65)]
        public string PrivatEmail { get; set; }

        [StringLength(65)]
        public string PrivatInternet { get; set; }

        [StringLength(20)]
        public string GeschaeftTel1 { get; set; }

        [StringLength(20)]
        public string GeschaeftTel2 { get; set; }

        [StringLength(20)]
        public string GeschaeftTelDirekt { get; set; }

        [StringLength(20)]
        public string GeschaeftFax { get; set; }

        [StringLength(20)]
        public string GeschaeftMobiltel { get; set; }

        [StringLength(65)]
        public string GeschaeftEmail { get; set; }

        [StringLength(65)]
        public string GeschaeftInternet { get; set; }

        /// <summary>
        /// Read-only, so contacts enter only through AddContact; callers must expect null before
        /// the first add.
        /// </summary>
        public List<ContactpersonDTO> Contacts
        {
            get { return contacts; 
            }
        } 

        /// <summary>
        /// The Kontaktperson_ values are copied by ContactpersonDTO.FromCustomer, except the
        /// AnredeBo, SpracheBO and FunktionBO references.
        /// </summary>
        [StringLength(50)]
        public string Kontaktperson_Name { get; set; }

        [StringLength(50)]
        public string Kontaktperson_Vorname { get; set; }

        [StringLength(50)]
        public string Kontaktperson_Titel { get; set; }

        public long? Kontaktperson_AnredeNr { get; set; }

        public Anrede Kontaktperson_AnredeBo { get; set; }

        [StringLength(50)]
        public string Kontaktperson_AnredeName { get; set; }

        public string Kontaktperson_Infos { get; set; }

        public DateTime? Kontaktperson_Geburtsdatum { get; set; }

        public string Kontaktperson_Sprache { get; set; }

        public Sprache Kontaktperson_SpracheBO { get; set; }

        [StringLength(20)]
        public string Kontaktperson_Telefon { get; set; }

        [StringLength(20)]
        public string Kontaktperson_Mobiltelefon { get; set; }

        [StringLength(65)]
        public string Kontaktperson_Email { get; set; }

        public int? Kontaktperson_FunktionNr { get; set; }

        public LookupTableValue Kontaktperson_FunktionBO { get; set; }

        /// <summary>
        /// The duplicate check uses List.Contains. No Equals override is shown on these DTOs, so it
        /// compares references: the same instance is added once, but two separate DTOs with equal
        /// names are both added.
        /// </summary>
        public void AddContact(ContactpersonDTO contact)
        {
            if (contacts == null)
            {
                contacts = new List<ContactpersonDTO>();
            }
            if (!contacts.Contains(contact))
            {
                contacts.Add(contact);
            }
        }
    }
}
