/*
 * Carries one imported product category, pairing raw values with slots for matched business
 * objects. VorschlagAnsaetzeInklusiv reads Preiserfassung with the same rule as
 * ArticleDTO.AnsaetzeInklusiv.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using System;
using System.ComponentModel.DataAnnotations;

namespace Lorsanix.DataInterface.Contracts.ProductMgmt.DTO
{
    public class ProductCategoryDTO : BaseDTO
    {

        public int? Nr { get; set; }

        public Kategorie KategorieBO { get; set; }

        [StringLength(50)]
        public string Bezeichnung { get; set; }

        public string MwstGruppe { get; set; }

        public MwstGruppe MwstGruppeBO { get; set; }

        /// <summary>
        /// Blank or null text gives false, text starting with "I" or "i" under the current culture
        /// gives true, and anything else, including a leading space, stays false.
        /// </summary>
        public bool VorschlagAnsaetzeInklusiv
        {
            get
            {
                bool inklusiv = false;
                if (String.IsNullOrWhiteSpace(Preiserfassung))
                {
                    inklusiv = false;
                }
                else if (Preiserfassung.StartsWith("I", StringComparison.CurrentCultureIgnoreCase))
                {
                    inklusiv = true;
                }
                return inklusiv;
            }
        }

        public string Preiserfassung { get; set; }

        [StringLength(50)]
        public string Ertragskonto { get; set; }

        [StringLength(50)]
        public string Ertragminderungskonto { get; set; }

        [StringLength(50)]
        public string Aufwandkonto { get; set; }

        [StringLength(50)]
        public string Kostenstelle { get; set; }

    }
}
