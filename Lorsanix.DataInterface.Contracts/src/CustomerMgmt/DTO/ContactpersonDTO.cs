/*
 * Holds one imported contact person: the raw values sit beside slots for the business objects they
 * are matched to. FromCustomer builds a contact from the Kontaktperson_ fields of a CustomerDTO
 * row. ImportContactFromCustomer then links it to a stored contact of that customer's Kunde.
 * Customer and its KundeBO must both be set before the match; otherwise KontaktpersonBO is left as
 * it was.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO
{
    public class ContactpersonDTO : BaseDTO
    {

        public CustomerDTO Customer { get; set; }

        public Kontaktperson KontaktpersonBO { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(50)]
        public string Vorname { get; set; }

        [StringLength(50)]
        public string Titel { get; set; }

        public long? AnredeNr { get; set; }

        public Anrede AnredeBo { get; set; }

        [StringLength(50)]
        public string AnredeName { get; set; }

        public string Infos { get; set; }

        public DateTime? Geburtsdatum { get; set; }

        public string Sprache { get; set; }

        public Sprache SpracheBO { get; set; }

        [StringLength(20)]
        public string Telefon { get; set; }

        [StringLength(20)]
        public string Mobiltelefon { get; set; }

        [StringLength(65)]
        public string Email { get; set; }

        public int? FunktionNr { get; set; }

        public LookupTableValue FunktionBO { get; set; }

        /// <summary>
        /// Copies only the raw Kontaktperson_ values, not Customer or the AnredeBo, SpracheBO and
        /// FunktionBO references, so the caller must set Customer before matching; a null customer
        /// throws on the first property read.
        /// </summary>
        public static ContactpersonDTO FromCustomer(CustomerDTO customer)
        {
            return new ContactpersonDTO()
            {
                Name = customer.Kontaktperson_Name,
                Vorname = customer.Kontaktperson_Vorname,
                Titel = customer.Kontaktperson_Titel,
                AnredeNr = customer.Kontaktperson_AnredeNr,
                AnredeName = customer.Kontaktperson_AnredeName,
                Infos = customer.Kontaktperson_Infos,
                Geburtsdatum = customer.Kontaktperson_Geburtsdatum,
                Sprache = customer.Kontaktperson_Sprache,
                Telefon = customer.Kontaktperson_Telefon,
                Mobiltelefon = customer.Kontaktperson_Mobiltelefon,
                Email = customer.Kontaktperson_Email,
                FunktionNr = customer.Kontaktperson_FunktionNr,
            };
        }

        /// <summary>
        /// Both Name and Vorname must match, ignoring case under the current culture, so imported
        /// "meier"/"anna" finds stored "Meier"/"Anna"; the first of several matches wins, and no
        /// match sets KontaktpersonBO to null.
        /// </summary>
        public void ImportContactFromCustomer()
        {
            if (Customer != null && Customer.KundeBO != null)
            {
                // The static string.Equals is used, so a stored contact with a null Name or
                // Vorname does not throw here.
                KontaktpersonBO = Customer.KundeBO.Kontaktpersonen.Where(x => string.Equals(x.Name, this.Name, StringComparison.CurrentCultureIgnoreCase)
                   && string.Equals(x.Vorname, this.Vorname, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            }
        }
    }
}
