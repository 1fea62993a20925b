/*
 * Describes a repository over XPO business entities. It reads a single entity by key, by criteria
 * or by navigation direction, and reads entity lists and XPO collections with an optional filter
 * and sorting. It also creates, copies, saves, reloads and deletes entities, and exposes class
 * metadata, a default order property, a query root, an XPView and a count. As an
 * IXpoSessionProvider, its session can be set, created or synced with another provider.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Xpo
{
    public interface IRepository : IXpoSessionProvider
    {
        XPClassInfo ClassInfo { get; }
        string DefaultOrderProperty { get; }
        BusinessEntity Get(object key);
        /// <summary>
        /// The directional overloads pair a DataLoadDirection with an entity and a filter,
        /// optionally narrowed by a property name or by a property name and value. In each, sorting
        /// defaults to null.
        /// </summary>
        BusinessEntity Get(DataLoadDirection loadDirection, BusinessEntity entity, string propertyName, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        BusinessEntity Get(DataLoadDirection loadDirection, BusinessEntity entity, string propertyName, object propertyValue, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        BusinessEntity Get(DataLoadDirection loadDirection, BusinessEntity entity, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        IEnumerable<BusinessEntity> GetEntities();
        Task<IEnumerable<BusinessEntity>> GetEntitiesAsync();
        IEnumerable<BusinessEntity> GetEntities(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        Task<IEnumerable<BusinessEntity>> GetEntitiesAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        /// <summary>
        /// Only the async form accepts a list of keys.
        /// </summary>
        Task<IEnumerable<BusinessEntity>> GetEntitiesAsync(IEnumerable<object> keys);
        XPBaseCollection GetCollection();
        Task<XPBaseCollection> GetCollectionAsync();
        XPBaseCollection GetCollection(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        Task<XPBaseCollection> GetCollectionAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        BusinessEntity Find(CriteriaOperator criteria);
        void Save(BusinessEntity entity);
        void Save(IEnumerable<BusinessEntity> entities);
        BusinessEntity Create();
        BusinessEntity Copy(BusinessEntity entity);
        void Reload(BusinessEntity entity);
        void Delete(BusinessEntity entity);
        XPQueryBase Query { get; }
        XPView CreateView();
        /// <summary>
        /// The filter defaults to null.
        /// </summary>
        int GetCount(CriteriaOperator filter = null);
    }
}
