/*
 * Describes a typed repository for one BusinessEntity subtype. It restates the base calls with
 * TEntity in place of BusinessEntity, using new to hide base members of the same signature and
 * adding overloads where only the parameter type changes. It also adds GetFilter, which takes a
 * LINQ predicate over TEntity and returns a CriteriaOperator.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorsanix.Framework.Xpo
{
    public interface IRepository<TEntity> : IRepository
        where TEntity : BusinessEntity
    {
        new XPClassInfo ClassInfo { get; }
        new string DefaultOrderProperty { get; }
        new TEntity Get(object key);
        /// <summary>
        /// These overloads take TEntity and sit beside the base overloads, so a call with a
        /// variable typed BusinessEntity still resolves to the base overload.
        /// </summary>
        TEntity Get(DataLoadDirection loadDirection, TEntity entity, string propertyName, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        TEntity Get(DataLoadDirection loadDirection, TEntity entity, string propertyName, object propertyValue, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        TEntity Get(DataLoadDirection loadDirection, TEntity entity, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        new IEnumerable<TEntity> GetEntities();
        new Task<IEnumerable<TEntity>> GetEntitiesAsync();
        new IEnumerable<TEntity> GetEntities(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        new Task<IEnumerable<TEntity>> GetEntitiesAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        new Task<IEnumerable<TEntity>> GetEntitiesAsync(IEnumerable<object> keys);
        /// <summary>
        /// Collections come back as XPCollection&lt;TEntity&gt; rather than XPBaseCollection, in
        /// both the blocking and the async forms.
        /// </summary>
        new XPCollection<TEntity> GetCollection();
        new Task<XPCollection<TEntity>> GetCollectionAsync();
        new XPCollection<TEntity> GetCollection(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        new Task<XPCollection<TEntity>> GetCollectionAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null);
        new TEntity Find(CriteriaOperator criteria);
        void Save(TEntity entity);
        void Save(IEnumerable<TEntity> entities);
        new TEntity Create();
        TEntity Copy(TEntity entity);
        void Reload(TEntity entity);
        new void Delete(TEntity entity);
        new XPQuery<TEntity> Query { get; }
        /// <summary>
        /// Takes a compiled expression tree rather than criteria text, so the predicate is checked
        /// against TEntity's members at build time.
        /// </summary>
        CriteriaOperator GetFilter(System.Linq.Expressions.Expression<Func<TEntity, Boolean>> filter);
    }
}
