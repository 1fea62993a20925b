/*
 * Carries one imported article row: raw text and number values sit beside slots for the business
 * objects they match. The category is held as an EntityToDTO pair, so it can refer either to a
 * stored Kategorie or to a ProductCategoryDTO from the same import. AnsaetzeInklusiv derives a
 * flag from the raw Preiserfassung text.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using System;
using System.ComponentModel.DataAnnotations;

namespace Lorsanix.DataInterface.Contracts.ProductMgmt.DTO
{
    public class ArticleDTO : BaseDTO
    {

        public long? Nr { get; set; }

        public Artikel ArtikelBO { get; set; }

        [StringLength(40)]
        public string Kurzbezeichnung { get; set; }

        public string Drucktext { get; set; }

        public bool AufLieferschein { get; set; }

        public decimal? KategorieNr { get; set; }

        public EntityToDTO<Kategorie, ProductCategoryDTO> KategorieBO { get; set; }

        public string MwstGruppe { get; set; }

        public MwstGruppe MwstGruppeBO { get; set; }

        public string Einheit { get; set; }

        public Einheit EinheitBO { get; set; }

        public string Preiserfassung { get; set; }

        /// <summary>
        /// True only when Preiserfassung has non-blank text starting with "I" or "i" under the
        /// current culture: "Inkl" gives true, while "exkl", null and " Inkl" with a leading space
        /// give false.
        /// </summary>
        public bool AnsaetzeInklusiv
        {
            get
            {
                bool inklusiv = false;
                if (!String.IsNullOrWhiteSpace(Preiserfassung) && Preiserfassung.StartsWith("I", StringComparison.CurrentCultureIgnoreCase))
                {
                    inklusiv = true;
                }
                return inklusiv;
            }
        }

        public DateTime? PreisGueltigAb { get; set; }

        public decimal? Verkaufspreis { get; set; }

        public decimal? Einkaufspreis { get; set; }

        [StringLength(50)]
        public string Ertragskonto { get; set; }

        [StringLength(50)]
        public string Ertragminderungskonto { get; set; }

        [StringLength(50)]
        public string Aufwandkonto { get; set; }

        [StringLength(50)]
        public string Kostenstelle { get; set; }

        public string Positionstext { get; set; }

        public string Beschreibung { get; set; }

        public string Bemekrung { get; set; }

    }
}
