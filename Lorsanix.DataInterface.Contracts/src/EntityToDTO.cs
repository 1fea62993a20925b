/*
 * Pairs a stored business entity with an imported DTO so that either one can be described through
 * the same object. The two delegates passed to the constructor are called only by Description. It
 * prefers DTOValue when set, falls back to EntityValue, and returns an empty string when both are
 * null.
 */
using Lorsanix.Framework.Xpo;
using System;

namespace Lorsanix.DataInterface.Contracts
{
    public class EntityToDTO<TEntity, TDataDTO>
        where TEntity : BusinessEntity
        where TDataDTO : BaseDTO
    {

        private readonly Func<TEntity, string> getEntityDescription;

        private readonly Func<TDataDTO, string> getDataDTODescription;

        /// <summary>
        /// The delegates are stored without a null check; a null delegate fails only when
        /// Description calls it.
        /// </summary>
        public EntityToDTO(Func<TEntity, string> getEntityDescription, Func<TDataDTO, string> getDataDTODescription)
        {
            this.getEntityDescription = getEntityDescription;
            this.getDataDTODescription = getDataDTODescription;
        }

        /// <summary>
        /// When both values are set the DTO's description wins, for example a matched Kategorie
        /// with a new ProductCategoryDTO shows the DTO text.
        /// </summary>
        public string Description
        {
            get
            {
                string description = string.Empty;
                if (DTOValue != null)
                {
                    description = getDataDTODescription(DTOValue);
                }
                else if (EntityValue != null)
                {
                    description = getEntityDescription(EntityValue);
                }
                return description;
            }
        }

        public TEntity EntityValue { get; set; }

        public TDataDTO DTOValue { get; set; }

    }
}
