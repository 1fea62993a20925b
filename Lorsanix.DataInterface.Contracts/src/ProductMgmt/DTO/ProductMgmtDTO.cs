/*
 * Bundles the articles and categories from one import, plus a lookup list of the same EntityToDTO
 * pair type that ArticleDTO.KategorieBO holds.
 */
using Lorsanix.Business.Entities.ProductMgmt;
using System.Collections.Generic;

namespace Lorsanix.DataInterface.Contracts.ProductMgmt.DTO
{
    public class ProductMgmtDTO
    {

        public IEnumerable<ArticleDTO> Articles { get; set; }

        public IEnumerable<ProductCategoryDTO> Categories { get; set; }

        public IEnumerable<EntityToDTO<Kategorie, ProductCategoryDTO>> CategoryLookup { get; set; }

    }
}
