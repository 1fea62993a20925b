/*
 * Gives XPO-backed data access for one entity type: lookup by key, filtered lists and collections,
 * create, save, delete, reload and copy, number generation, and record-by-record navigation. The
 * public navigation Get overloads read the current sort value from the passed object, following
 * dotted member paths, turn the sort list into a SortingCollection and hand off to
 * GetObjectByDataLoadDirection. That method picks a Get*Entity helper per direction and falls back
 * to the first or last record, or to a new object, when nothing is found. The Next and Previous
 * helpers build a keyset-style criterion through GetNavigationFilter and fetch one row, flipping
 * sort directions where needed. Most operations go through the Session property, which lazily
 * creates a session from the name in the class's XpoSessionAttribute, replaces a disposed
 * XpoSession, and can be shared with other providers through SyncSession.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Implements a Repository for an abstract Model Type
    /// </summary>
    /// <typeparam name="TModel">Type of the BusinessEntity Model</typeparam>
    public abstract class Repository<TModel> : IRepository<TModel>, IRepository, IXpoSessionProvider
        where TModel : BusinessEntity
    {
        /// <summary>
        /// Cached LINQ query, rebuilt by the Query getter whenever the current Session is a
        /// different instance from the one it was built on.
        /// </summary>
        private XPQuery<TModel> query;
        /// <summary>
        /// Backing field for Session: filled lazily by CreateSession through the getter, or written
        /// directly by the setter and by SyncSession.
        /// </summary>
        private Session session;
        /// <summary>
        /// Empty means not resolved yet; the DefaultOrderProperty getter fills it on first read and
        /// keeps the value afterwards.
        /// </summary>
        private string defaultOrderProperty = string.Empty;
        /// <summary>
        /// Guards only the lazy rebuild of the query field; the Session getter uses a separate
        /// lock.
        /// </summary>
        private readonly object queryLock = new object();
        private readonly object sessionLock = new object();

        /// <summary>
        /// create an instance from this repository
        /// </summary>
        public Repository()
        {
            // The true argument also returns attributes inherited from base classes, so a derived
            // repository can take its session name from an attribute on its base class.
            var customAttributes = this.GetType().GetCustomAttributes(true);

            if (customAttributes != null)
            {
                for (int i = 0; i < customAttributes.Length; i++)
                {
                    // Compares exact types, so an attribute of a class derived from
                    // XpoSessionAttribute is not picked up; if several match, the last one wins.
                    if (customAttributes[i].GetType() == typeof(XpoSessionAttribute))
                    {
                        this.XpoSessionAttribute = (XpoSessionAttribute)customAttributes[i];
                    }
                }
            }
        }

        /// <summary>
        /// Null when the class carries no XpoSessionAttribute; CreateSession reads the session name
        /// from it, so such a repository needs a session supplied through SyncSession or the
        /// Session setter before any data access.
        /// </summary>
        public XpoSessionAttribute XpoSessionAttribute { get; }

        /// <summary>
        /// Retrieves the business  object to a specified DataLoadDirection
        /// </summary>
        /// <param name="loadDirection"></param>
        /// <param name="businessObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        protected virtual object GetObjectByDataLoadDirection(DataLoadDirection loadDirection, BusinessEntity businessObject, string propertyName, object propertyValue, CriteriaOperator filter, SortingCollection sorting)
        {
            // Dispatches a navigation request to one helper and never returns null as long as
            // Create can build an object.
            object result = null;
            SortingCollection workingSorting = null;

            // The helpers append sort columns to the collection they receive and change item
            // directions, so they get a clone rather than the caller's instance.
            if (sorting != null)
            {
                workingSorting = sorting.Clone();
            }

            // An unsaved object has no stored position to step from, so Next and Previous are
            // turned into First for it.
            if ((businessObject != null) && (this.Session.IsNewObject(businessObject)))
            {
                switch (loadDirection)
                {
                    case DataLoadDirection.Next:
                        loadDirection = DataLoadDirection.First;
                        break;
                    case DataLoadDirection.Previous:
                        loadDirection = DataLoadDirection.First;
                        break;
                }
            }

            switch (loadDirection)
            {
                case DataLoadDirection.Actual:
                    {
                        // Actual looks the record up by an exact property value; a miss gives a
                        // new object rather than null.
                        result = this.GetActualEntity(businessObject, propertyName, propertyValue, filter, workingSorting);
                        if (result == null)
                        {
                            result = this.Create();
                        }

                        break;
                    }

                case DataLoadDirection.Next:
                    {
                        // Next returns the nearest record after the current one under the
                        // effective sort order.
                        result = this.GetNextEntity(businessObject, propertyName, propertyValue, filter, workingSorting);

                        if (result == null)
                        {
                            // GetNextEntity has already appended columns to workingSorting, so a
                            // fresh clone of the caller's sorting is taken before asking for the
                            // last record; a null sorting stays null.
                            workingSorting = sorting?.Clone();

                            // Stepping past the end therefore stays on the last record instead of
                            // creating an empty one.
                            result = this.GetLastEntity(businessObject, propertyName, filter, workingSorting);
                        }

                        break;
                    }

                case DataLoadDirection.Previous:
                    {
                        // Previous mirrors Next: nearest record before the current one, falling
                        // back to the first record when there is none.
                        result = this.GetPreviousEntity(businessObject, propertyName, propertyValue, filter, workingSorting);
                        if (result == null)
                        {
                            // Re-cloned for the same reason as in the Next branch, since
                            // GetPreviousEntity appended columns and changed directions.
                            workingSorting = sorting?.Clone();

                            result = this.GetFirstEntity(businessObject, propertyName, filter, workingSorting);
                        }
                        break;
                    }

                case DataLoadDirection.Last:
                    {
                        // Last and First fall back to a new object only when the filtered set is
                        // empty or the query failed and was logged.
                        result = this.GetLastEntity(businessObject, propertyName, filter, workingSorting);
                        if (result == null)
                        {
                            result = this.Create();
                        }

                        break;
                    }

                case DataLoadDirection.First:
                    {
                        result = this.GetFirstEntity(businessObject, propertyName, filter, workingSorting);
                        if (result == null)
                        {
                            result = this.Create();
                        }

                        break;
                    }

                case DataLoadDirection.Empty:
                    {
                        // Empty always gives a fresh object without touching the database.
                        result = this.Create();
                        break;
                    }

                case DataLoadDirection.GreaterEqual:
                    {
                        // GreaterEqual jumps to the first record whose property is at least
                        // propertyValue, for example a search value; with none, the last record is
                        // returned.
                        result = this.GetGreaterOrEqualEntity(businessObject, propertyName, propertyValue, filter, workingSorting);

                        if (result == null)
                        {
                            workingSorting = sorting?.Clone();

                            result = this.GetLastEntity(businessObject, propertyName, filter, workingSorting);
                        }

                        break;
                    }

                // Any direction value not handled above gives a new object.
                default:
                    {
                        result = this.Create();
                        break;
                    }
            }

            // Catches a null result from any branch, for example a fallback helper that failed and
            // logged, so the caller receives a new object instead.
            if (result == null)
            {
                result = this.Create();
            }

            return result;
        }

        /// <summary>
        /// Finds the lowest record whose sort property is greater than or equal to propertyValue,
        /// or null when none matches or the query throws.
        /// </summary>
        protected virtual object GetGreaterOrEqualEntity(BusinessEntity businessObject, string propertyName, object propertyValue, CriteriaOperator filter, SortingCollection sorting)
        {
            object result = null;

            try
            {
                // The key property stands in when no property name is given.
                string key = this.ClassInfo.KeyProperty.Name;
                SortingDirection existSortingDirection = SortingDirection.Ascending;
                SortDirection sortingDirection = SortDirection.Ascending;

                if (sorting == null)
                {
                    sorting = new SortingCollection();
                }
                else
                {
                    // The first existing sort column decides the direction of the column appended
                    // below; with no columns the default is ascending.
                    if (sorting.Count > 0)
                    {
                        existSortingDirection = sorting[0].Direction;
                        switch (existSortingDirection)
                        {
                            case SortingDirection.Ascending:
                                sortingDirection = SortDirection.Ascending;
                                break;
                            case SortingDirection.Descending:
                                sortingDirection = SortDirection.Descending;
                                break;
                        }
                    }
                }

                var workPropertyName = propertyName;
                // With no property name the key is both sorted on and compared against
                // propertyValue.
                if (string.IsNullOrEmpty(propertyName))
                {
                    workPropertyName = key;
                    sorting.Add(workPropertyName, sortingDirection);
                }
                else
                {
                    sorting.Add(propertyName, sortingDirection);
                }

                // With a descending sort this criterion still selects values at or above
                // propertyValue, which is why the directions are flipped next.
                CriteriaOperator greaterOrEqualFilter = new BinaryOperator(workPropertyName, propertyValue, BinaryOperatorType.GreaterOrEqual);

                // Turning every column ascending makes the top row the smallest qualifying value:
                // for stored values 3, 7 and 9 and a search of 5 the result is 7, not 9.
                if (existSortingDirection == SortingDirection.Descending)
                {
                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Ascending;
                    }
                }

                // The caller's filter narrows the search; a null filter leaves the
                // greater-or-equal test alone.
                if (filter != null)
                {
                    greaterOrEqualFilter = CriteriaOperator.And(greaterOrEqualFilter, filter);
                }

                // Fetches at most one row, without deleted objects, with force set so the data
                // store is queried rather than cached results.
                ICollection collection = this.Session.GetObjects(this.ClassInfo, greaterOrEqualFilter, sorting, 1, false, true);

                if (collection != null)
                {
                    // Only the first element is taken; an empty collection leaves result null.
                    var collectionEnumerator = collection.GetEnumerator();
                    while (collectionEnumerator.MoveNext())
                    {
                        result = collectionEnumerator.Current;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into null, which GetObjectByDataLoadDirection
                // then replaces with a fallback.
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Retrieves the first business object
        /// </summary>
        /// <param name="businessObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        protected virtual object GetFirstEntity(BusinessEntity businessObject, string propertyName, CriteriaOperator filter, SortingCollection sorting)
        {
            // Returns the top record under the given sort order, or null when the filtered set is
            // empty or the query fails.
            object result = null;

            try
            {
                // Without a property name the key property is the sort column appended below.
                var workingProperty = propertyName;
                if (string.IsNullOrEmpty(propertyName))
                {
                    workingProperty = this.ClassInfo.KeyProperty.Name;
                }

                SortingDirection existSortingDirection = SortingDirection.Ascending;
                SortDirection sortingDirection = SortDirection.Ascending;

                if (sorting == null)
                {
                    sorting = new SortingCollection();
                }
                else
                {
                    if (sorting.Count > 0)
                    {
                        existSortingDirection = sorting[0].Direction;
                        switch (existSortingDirection)
                        {
                            case SortingDirection.Ascending:
                                sortingDirection = SortDirection.Ascending;
                                break;
                            case SortingDirection.Descending:
                                sortingDirection = SortDirection.Descending;
                                break;
                        }
                    }
                }

                // The appended column takes the direction of the first existing column, so it only
                // breaks ties in the caller's order.
                sorting.Add(workingProperty, sortingDirection);

                ICollection collection;
                // All columns are forced to the first column's direction, so a mixed-direction
                // sort such as Name ascending, Date descending becomes all ascending here.
                if (existSortingDirection == SortingDirection.Ascending)
                {
                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Ascending;
                    }
                }
                else if (existSortingDirection == SortingDirection.Descending)
                {
                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Descending;
                    }
                }

                // A null filter means every stored object of the class is a candidate.
                collection = this.Session.GetObjects(this.ClassInfo, filter, sorting, 1, false, true);

                if (collection != null)
                {
                    var collectionEnumerator = collection.GetEnumerator();
                    while (collectionEnumerator.MoveNext())
                    {
                        result = collectionEnumerator.Current;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Retrieves the last business object
        /// </summary>
        /// <param name="businessObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        protected virtual object GetLastEntity(BusinessEntity businessObject, string propertyName, CriteriaOperator filter, SortingCollection sorting)
        {
            // Returns the record that would come last under the given sort order by reversing
            // every column and taking the top row.
            object result = null;

            try
            {
                var workingProperty = propertyName;
                if (string.IsNullOrEmpty(propertyName))
                {
                    workingProperty = this.ClassInfo.KeyProperty.Name;
                }

                SortingDirection existSortingDirection = SortingDirection.Ascending;
                SortDirection sortingDirection = SortDirection.Ascending;

                if (sorting == null)
                {
                    sorting = new SortingCollection();
                }
                else
                {
                    if (sorting.Count > 0)
                    {
                        existSortingDirection = sorting[0].Direction;
                        switch (existSortingDirection)
                        {
                            case SortingDirection.Ascending:
                                sortingDirection = SortDirection.Ascending;
                                break;
                            case SortingDirection.Descending:
                                sortingDirection = SortDirection.Descending;
                                break;
                        }
                    }
                }

                // Appended with the first column's direction before the whole collection is
                // reversed below.
                sorting.Add(workingProperty, sortingDirection);

                ICollection collection;
                // Example: a caller sort of Name ascending becomes Name and the key both
                // descending, so the row with the highest name, and the highest key among equal
                // names, comes back.
                if (existSortingDirection == SortingDirection.Ascending)
                {
                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Descending;
                    }
                }
                else if (existSortingDirection == SortingDirection.Descending)
                {
                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Ascending;
                    }
                }

                // Top one row of the reversed order is the last record of the original order.
                collection = this.Session.GetObjects(this.ClassInfo, filter, sorting, 1, false, true);

                if (collection != null)
                {
                    var collectionEnumerator = collection.GetEnumerator();
                    while (collectionEnumerator.MoveNext())
                    {
                        result = collectionEnumerator.Current;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Returns the record immediately before businessObject under the effective sort order, or
        /// null when there is none or the query fails.
        /// </summary>
        protected virtual object GetPreviousEntity(BusinessEntity businessObject, string propertyName, object propertyValue, CriteriaOperator filter, SortingCollection sorting)
        {
            object result = null;

            try
            {
                string key = this.ClassInfo.KeyProperty.Name;
                SortingDirection existSortingDirection = SortingDirection.Ascending;
                SortDirection sortingDirection = SortDirection.Ascending;

                if (sorting == null)
                {
                    sorting = new SortingCollection();
                }
                else
                {
                    if (sorting.Count > 0)
                    {
                        existSortingDirection = sorting[0].Direction;
                        switch (existSortingDirection)
                        {
                            case SortingDirection.Ascending:
                                sortingDirection = SortDirection.Ascending;
                                break;
                            case SortingDirection.Descending:
                                sortingDirection = SortDirection.Descending;
                                break;
                        }
                    }
                }

                // With an explicit property the key is added as a second column unless it is that
                // property, so equal property values still have a total order and stepping can
                // move between them.
                var workPropertyName = propertyName;
                if (string.IsNullOrEmpty(propertyName))
                {
                    workPropertyName = key;
                    sorting.Add(workPropertyName, sortingDirection);
                }
                else
                {
                    sorting.Add(propertyName, sortingDirection);
                    if (!propertyName.Equals(key))
                    {
                        sorting.Add(key, sortingDirection);
                    }
                }

                CriteriaOperator previousFilter;

                // Every column takes the first column's direction, so the comparison built from
                // them runs the same way on all columns.
                foreach (var sortItem in sorting)
                {
                    (sortItem as SortProperty).Direction = existSortingDirection;
                }

                previousFilter = this.GetPreviousFilter(businessObject, sorting, key);

                // In ascending order, records before the current one compare Less; the sort is
                // then reversed so the nearest smaller record is the top row.
                if (existSortingDirection == SortingDirection.Ascending)
                {
                    previousFilter = this.GetPreviousFilter(businessObject, sorting, key);

                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Descending;
                    }
                }
                else
                {
                    // In descending order the previous record has larger values, so the Greater
                    // filter is used and the sort is turned ascending to get the nearest larger
                    // record first.
                    previousFilter = this.GetNextFilter(businessObject, sorting, key);

                    foreach (var sortItem in sorting)
                    {
                        (sortItem as SortProperty).Direction = SortingDirection.Ascending;
                    }
                }

                // The caller's filter is added with And so navigation stays inside the filtered
                // set.
                if (filter != null)
                {
                    previousFilter = CriteriaOperator.And(previousFilter, filter);
                }

                // One row, deleted objects excluded, forced read from the data store.
                ICollection collection = this.Session.GetObjects(this.ClassInfo, previousFilter, sorting, 1, false, true);

                if (collection != null)
                {
                    var collectionEnumerator = collection.GetEnumerator();
                    while (collectionEnumerator.MoveNext())
                    {
                        result = collectionEnumerator.Current;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Returns the record immediately after businessObject under the effective sort order, or
        /// null when there is none or the query fails.
        /// </summary>
        protected virtual object GetNextEntity(BusinessEntity businessObject, string propertyName, object propertyValue, CriteriaOperator filter, SortingCollection sorting)
        {
            object result = null;

            try
            {
                string key = this.ClassInfo.KeyProperty.Name;
                SortingDirection existSortingDirection = SortingDirection.Ascending;
                SortDirection sortingDirection = SortDirection.Ascending;

                if (sorting == null)
                {
                    sorting = new SortingCollection();
                }
                else
                {
                    if (sorting.Count > 0)
                    {
                        existSortingDirection = sorting[0].Direction;
                        switch (existSortingDirection)
                        {
                            case SortingDirection.Ascending:
                                sortingDirection = SortDirection.Ascending;
                                break;
                            case SortingDirection.Descending:
                                sortingDirection = SortDirection.Descending;
                                break;
                        }
                    }
                }

                // Builds the same column list as GetPreviousEntity: the property, then the key as
                // a tie-breaker unless they are the same column.
                string workPropertyName = propertyName;
                if (string.IsNullOrEmpty(propertyName))
                {
                    workPropertyName = key;
                    sorting.Add(workPropertyName, sortingDirection);
                }
                else
                {
                    sorting.Add(propertyName, sortingDirection);
                    if (!key.Equals(propertyName))
                    {
                        sorting.Add(key, sortingDirection);
                    }
                }

                CriteriaOperator nextFilter;

                foreach (var sortItem in sorting)
                {
                    (sortItem as SortProperty).Direction = existSortingDirection;
                }

                nextFilter = null;
                // Unlike the Previous case, the sort is not reversed: ascending uses Greater with
                // an ascending sort, descending uses Less with a descending sort, and the top row
                // is the nearest neighbour in either case.
                if (existSortingDirection == SortingDirection.Ascending)
                {
                    nextFilter = this.GetNextFilter(businessObject, sorting, key);
                }
                else
                {
                    nextFilter = this.GetPreviousFilter(businessObject, sorting, key);
                }

                if (filter != null)
                {
                    nextFilter = CriteriaOperator.And(nextFilter, filter);
                }

                // Fetches one row under the unreversed sort.
                ICollection collection = this.Session.GetObjects(this.ClassInfo, nextFilter, sorting, 1, false, true);

                if (collection != null)
                {
                    var collectionEnumerator = collection.GetEnumerator();
                    while (collectionEnumerator.MoveNext())
                    {
                        result = collectionEnumerator.Current;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        ///  Retrieves the actual business object
        /// </summary>
        /// <param name="businessObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        protected virtual object GetActualEntity(BusinessEntity businessObject, string propertyName, object propertyValue, CriteriaOperator filter, SortingCollection sorting)
        {
            // Returns the first object whose property equals propertyValue within the filter, or
            // null.
            object result = null;

            try
            {
                // A blank property name or a null value yields null, which the caller turns into a
                // new object; a null propertyName throws inside the try and is logged, giving null
                // as well.
                if ((!propertyName.Trim().Equals(string.Empty)) && (propertyValue != null))
                {
                    // The two-argument BinaryOperator constructor builds an equality test.
                    CriteriaOperator criteriaOperator = new BinaryOperator(propertyName, propertyValue);

                    if (filter != null)
                    {
                        criteriaOperator = CriteriaOperator.And(criteriaOperator, filter);
                    }

                    result = this.Session.FindObject(this.ClassInfo, criteriaOperator);
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Builds a keyset criterion that selects rows strictly after or before businessObject
        /// under the sort columns, depending on compareOperatorType; null when there is no object
        /// or no sort column.
        /// </summary>
        private CriteriaOperator GetNavigationFilter(BusinessEntity businessObject, SortingCollection sorting, string keyProperty, BinaryOperatorType compareOperatorType)
        {
            CriteriaOperator criteria = null;

            // A null result here is merged away by CriteriaOperator.And in the callers, so the
            // query then runs with the caller's filter alone.
            if ((businessObject == null) || (sorting == null) || (sorting.Count == 0)) { return criteria; }

            // Counts only non-key sort columns, because the key is compared separately in
            // keyFilter below.
            int criteriaColumnCount = sorting.Count;

            if (sorting.Contains(keyProperty))
            {
                criteriaColumnCount--;
            }

            CriteriaOperator[] criteriaFilter = new CriteriaOperator[criteriaColumnCount];

            SortingCollection workingSortProperties = new SortingCollection();

            foreach (SortProperty sortProperty in sorting)
            {
                // Sort property names are compared in their bracketed form, for example "[Oid]",
                // ignoring case.
                if (!sortProperty.PropertyName.Equals("[" + keyProperty + "]", StringComparison.CurrentCultureIgnoreCase))
                {
                    workingSortProperties.Add(sortProperty);
                }
            }

            // Counts inner iterations over all passes of the outer loop; it is not reset per
            // sortIndex.
            int recursiveCounter = 0;
            // With one non-key column Name and Greater, the only entry is Name greater than the
            // current name; with columns A then B the two entries are A equal and B greater, then
            // A greater.
            for (int sortIndex = 0; sortIndex < criteriaColumnCount; sortIndex++)
            {
                CriteriaOperator globalOperator = null;

                foreach (SortProperty sortProperty in workingSortProperties)
                {
                    recursiveCounter++;

                    // Brackets are stripped so the name can be passed to GetValue and to
                    // BinaryOperator.
                    var propertyName = sortProperty.PropertyName.Replace("[", string.Empty).Replace("]", string.Empty);
                    var propertyValue = businessObject.GetValue(propertyName);


                    BinaryOperator binaryOperator = new BinaryOperator(propertyName, propertyValue, BinaryOperatorType.Equal);

                    // The column where the counter reaches this bound gets the strict comparison
                    // and ends this pass; the earlier columns stay equality tests.
                    if (recursiveCounter >= ((criteriaColumnCount - sortIndex)))
                    {
                        binaryOperator.OperatorType = compareOperatorType;

                        // CriteriaOperator.And ignores a null operand, which is why globalOperator
                        // can start as null.
                        globalOperator = CriteriaOperator.And(globalOperator, binaryOperator);

                        break;
                    }
                    else
                    {
                        globalOperator = CriteriaOperator.And(globalOperator, binaryOperator);
                    }
                }

                criteriaFilter[sortIndex] = globalOperator;
            }

            // keyFilter matches rows equal to the current object on every non-key column and
            // beyond it on the key, covering ties.
            CriteriaOperator keyFilter = null;

            foreach (SortProperty sortProperty in workingSortProperties)
            {
                var propertyName = sortProperty.PropertyName.Replace("[", string.Empty).Replace("]", string.Empty);
                var propertyValue = businessObject.GetValue(propertyName);
                CriteriaOperator binaryOperator = null;
                // A null current value needs IsNull, since an equality comparison with null would
                // not match rows that are null.
                if (propertyValue != null)
                {
                    binaryOperator = new BinaryOperator(propertyName, propertyValue, BinaryOperatorType.Equal);
                }
                else
                {
                    binaryOperator = new UnaryOperator(UnaryOperatorType.IsNull, propertyName);
                }
                keyFilter = CriteriaOperator.And(keyFilter, binaryOperator);
            }

            var businessObjectKeyValue = businessObject.GetKeyValue();

            keyFilter = CriteriaOperator.And(keyFilter, new BinaryOperator(keyProperty, businessObjectKeyValue, compareOperatorType));
            // Example with Name and key Id, current Name "B" and Id 5, Greater: (Name = 'B' and Id
            // > 5) or Name > 'B'; with the key as the only column the result is just Id > 5.
            criteria = keyFilter | CriteriaOperator.Or(criteriaFilter);

            return criteria;
        }

        private CriteriaOperator GetNextFilter(BusinessEntity businessObject, SortingCollection sorting, string keyProperty)
        {
            return this.GetNavigationFilter(businessObject, sorting, keyProperty, BinaryOperatorType.Greater);
        }

        private CriteriaOperator GetPreviousFilter(BusinessEntity businessObject, SortingCollection sorting, string keyProperty)
        {
            return this.GetNavigationFilter(businessObject, sorting, keyProperty, BinaryOperatorType.Less);
        }

        /// <summary>
        /// Saves the objects of an already loaded collection whose state is Changed or New, in one
        /// Session.Save call without an explicit transaction.
        /// </summary>
        protected void SaveChangedObjectsInCollection(XPBaseCollection collection)
        {
            if (collection == null) { return; }
            // Returns before enumerating, because enumerating a collection that is not loaded
            // would load it from the database.
            if (!collection.IsLoaded) { return; }

            ArrayList changedObjects = new ArrayList();
            foreach (object collectionItem in collection)
            {
                BusinessEntity collectionBO = collectionItem as BusinessEntity;
                if (collectionBO != null)
                {
                    if (collectionBO.State == BusinessEntityState.Changed || collectionBO.State == BusinessEntityState.New)
                    {
                        changedObjects.Add(collectionBO);
                    }
                }
            }
            // Skips the Save call when nothing changed.
            if (changedObjects.Count > 0)
            {
                this.Session.Save(changedObjects);
            }
        }
        /// <summary>
        /// Create a new instance of the ModelType
        /// </summary>
        /// <returns></returns>
        protected virtual TModel CreateObjectCore()
        {
            // Creates the object through its XPO class info, so it belongs to the repository's
            // session; null when there is no class info or the object is not a TModel.
            BusinessEntity businessObject = null;
            if (this.ClassInfo != null)
            {
                businessObject = this.ClassInfo.CreateNewObject(this.Session) as BusinessEntity;
            }

            return businessObject as TModel;
        }

        /// <summary>
        /// saves an instance of the ModelType
        /// </summary>
        /// <param name="businessObject"></param>
        protected virtual void SaveObjectCore(TModel businessObject)
        {
            // The object's own session is preferred, so an object loaded in another session is
            // saved there; the repository session is the fallback.
            Session objectSession = businessObject.Session;

            if (objectSession == null)
            {
                objectSession = this.Session;
            }

            try
            {
                // Save and commit form one transaction per object.
                objectSession.BeginTransaction();
                objectSession.Save(businessObject);
                objectSession.CommitTransaction();
            }
            catch
            {
                // Rollback only when a transaction is still open, since a failure in
                // BeginTransaction leaves none.
                if (objectSession.InTransaction)
                {
                    objectSession.RollbackTransaction();
                }

                // Reloads through this.Session, which is not necessarily objectSession, then calls
                // RedoChanges on the object before the original exception is rethrown with its
                // stack intact.
                this.Reload(businessObject);
                businessObject.RedoChanges();

                throw;
            }
        }

        /// <summary>
        /// saves instances of the ModelType
        /// </summary>
        /// <param name="businessObjects"></param>
        protected virtual void SaveObjectsCore(IEnumerable<TModel> businessObjects)
        {
            // First throws InvalidOperationException for an empty sequence, before any transaction
            // starts; the first object's session is used for all of them.
            Session objectSession = businessObjects.First().Session;

            if (objectSession == null)
            {
                objectSession = this.Session;
            }

            try
            {
                objectSession.BeginTransaction();
                // ToList takes one snapshot so all objects are saved in a single call inside one
                // transaction.
                objectSession.Save(businessObjects.ToList());
                objectSession.CommitTransaction();
            }
            catch
            {
                if (objectSession.InTransaction)
                {
                    objectSession.RollbackTransaction();
                }

                // After a failure every object in the sequence is reloaded and gets RedoChanges,
                // then the exception propagates.
                foreach (TModel businessObject in businessObjects)
                {
                    this.Reload(businessObject);
                    businessObject.RedoChanges();
                }

                throw;
            }
        }

        /// <summary>
        /// deletes an instance of the ModelType
        /// </summary>
        /// <param name="businessObject"></param>
        protected virtual void DeleteObjectCore(TModel businessObject)
        {
            // Always uses the repository session, unlike the save methods; the transaction starts
            // outside the try, so a failure here is not rolled back.
            this.Session.BeginTransaction();

            try
            {
                this.Session.Delete(businessObject);
                this.Session.CommitTransaction();
            }
            catch
            {
                this.Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// creae a copy of the the instance of the ModelType
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        protected virtual TModel CopyObjectCore(TModel businessObject)
        {
            // Null when the clone is not a TModel.
            return businessObject.Clone() as TModel;
        }

        /// <summary>
        /// Copies persistent values between two objects of exactly the same class info; different
        /// class infos or a null argument make it do nothing.
        /// </summary>
        public static void CopyMemberValues(BusinessEntity source, BusinessEntity destination)
        {
            if ((source == null) || (destination == null)) { return; }
            XPClassInfo srcClassInfo = (source as IXPClassInfoProvider).ClassInfo;
            XPClassInfo destClassInfo = (destination as IXPClassInfoProvider).ClassInfo;
            if (srcClassInfo != destClassInfo) { return; }

            foreach (XPMemberInfo srcMemberInfo in srcClassInfo.PersistentProperties)
            {
                // Service fields and the key are skipped, so the destination keeps its own
                // identity and system fields.
                if (!(srcMemberInfo is ServiceField) && !srcMemberInfo.IsKey)
                {
                    try
                    {
                        object srcValue = srcMemberInfo.GetValue(source);
                        srcMemberInfo.SetValue(destination, srcValue);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Rereads businessObject from the data store through the repository session; a null object
        /// is ignored.
        /// </summary>
        protected virtual void ReloadObjectCore(TModel businessObject)
        {
            if (businessObject == null) { return; }
            OptimisticLockingReadBehavior previousBehavior = this.Session.OptimisticLockingReadBehavior;

            try
            {
                // ReloadObject makes the session overwrite the object's values from storage
                // instead of reacting to an optimistic locking conflict; the previous setting is
                // restored in the finally block, even after the return.
                this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
                // The true argument also reloads aggregated objects.
                this.Session.Reload(businessObject, true);
                return;
            }
            catch (CannotLoadObjectsException objectNotFoundException)
            {
                // A CannotLoadObjectsException is logged and rethrown; any other exception is
                // logged and swallowed.
                this.Log().Error("!!! Unspecified Error !!!", objectNotFoundException);
                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error("!!! Unspecified Error !!!", ex);
            }
            finally
            {
                this.Session.OptimisticLockingReadBehavior = previousBehavior;
            }
        }

        /// <summary>
        /// Returns one more than the highest positive value stored in the property's column, or 1
        /// when the column has no non-null values; any failure yields default(T).
        /// </summary>
        protected T GetNextNumber<T>(string property)
            where T : IComparable, IFormattable, IConvertible
        {
            T result = default(T);

            try
            {
                var xpMemberInfo = this.ClassInfo.GetMember(property);

                // T-SQL built from the mapped table and column names; for stored values 3, 7 and
                // -1 it returns 8, and for an empty table 1.
                string normCommand = $"IF (SELECT COUNT({xpMemberInfo.MappingField}) FROM {this.ClassInfo.TableName}) > 0\r\n   SELECT MAX({xpMemberInfo.MappingField}) + 1 FROM {this.ClassInfo.TableName} WHERE {xpMemberInfo.MappingField} > 0\r\nELSE\r\n   SELECT 1";

                T normalizedValue = default(T);

                object normResult = this.Session.ExecuteScalar(normCommand);

                if (normResult != null)
                {
                    // The provider types the scalar by its expression: MAX of a bigint column is
                    // a long, the literal of the empty table's branch an int.
                    normalizedValue = (T)Convert.ChangeType(normResult, typeof(T));
                }

                result = (T)Convert.ChangeType(normalizedValue, typeof(T));
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
                result = default(T);
            }

            return result;
        }

        /// <summary>
        /// Asks the stored procedure sp_getNextAvailableNumber for a number, passing the mapped
        /// table and column names; any failure yields default(T).
        /// </summary>
        protected T GetNextAvailableNumber<T>(string property)
        {
            T result = default(T);

            try
            {
                var xpMemberInfo = this.ClassInfo.GetMember(property);

                var setProcedure = this.Session.ExecuteSproc("sp_getNextAvailableNumber", new OperandValue(this.ClassInfo.TableName), new OperandValue(xpMemberInfo.MappingField));

                long normalizedValue = 0;

                // Reads the first column of the first row of the first result set; an empty result
                // throws and ends in default(T).
                var row = setProcedure.ResultSet[0].Rows[0].Values;
                object normResult = row[0];

                if (normResult != null)
                {
                    // Unboxing with (long) needs a value boxed exactly as long; any other type
                    // throws and ends in default(T).
                    normalizedValue = (long)normResult;
                }

                result = (T)Convert.ChangeType(normalizedValue, typeof(T));
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
                result = default(T);
            }

            return result;
        }

        #region IRepository<TModel> Member

        /// <summary>
        /// Gets the ClassInfo Member of thw Model Type
        /// </summary>
        public XPClassInfo ClassInfo
        {
            // Each read goes through Session, so the first access to ClassInfo can create the
            // session.
            get { return this.Session.GetClassInfo<TModel>(); }
        }

        /// <summary>
        /// Sort property used when a caller gives none: the DefaultOrderPropertyAttribute value on
        /// the class, else the key name.
        /// </summary>
        public string DefaultOrderProperty
        {
            get
            {
                // A whitespace-only cached value also counts as unresolved, so the lookup runs
                // again.
                if (string.IsNullOrWhiteSpace(this.defaultOrderProperty))
                {
                    var defaultOrderAttribute = this.ClassInfo.FindAttributeInfo(typeof(DefaultOrderPropertyAttribute)) as DefaultOrderPropertyAttribute;

                    if (defaultOrderAttribute != null)
                    {
                        this.defaultOrderProperty = defaultOrderAttribute.DefaultOrderProperty;
                    }
                    else
                    {
                        this.defaultOrderProperty = this.ClassInfo.KeyProperty.Name;
                    }
                }

                return this.defaultOrderProperty;
            }
        }

        /// <summary>
        /// get an instance of the Model Type by its key value
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public TModel Get(object key)
        {
            TModel businessObject = null;

            try
            {
                // The true argument makes XPO reread the object from the data store; a missing key
                // gives null, and errors are logged and rethrown.
                businessObject = this.Session.GetObjectByKey<TModel>(key, true);
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
                throw;
            }

            return businessObject;
        }

        /// <summary>
        /// Read a specific BusinessObject in the datasource
        /// </summary>
        /// <param name="loadDirection"></param>
        /// <param name="businessObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        public TModel Get(DataLoadDirection loadDirection, TModel businessObject, string propertyName, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            // Finds the current value of the sort property on businessObject, then hands off to
            // the overload that takes an explicit value.
            object currentPropertyValue = null;

            try
            {
                if (businessObject != null)
                {
                    string workPropertyName = propertyName;
                    // A blank name means the default order property is read; a null name throws
                    // inside the try, is logged, and leaves the value null.
                    if (workPropertyName.Trim().Equals(string.Empty))
                    {
                        workPropertyName = this.DefaultOrderProperty;
                    }

                    // Walks a dotted path: for "Customer.Name" it reads Customer, then Name on
                    // that object; a non-object step leaves baseObject null and the next read
                    // throws into the catch.
                    string [] workProperties = workPropertyName.Split('.');
                    object anonymousObject = null;
                    XPBaseObject baseObject = businessObject;

                    foreach (var workProperty in workProperties)
                    {
                        anonymousObject = baseObject.GetMemberValue(workProperty);

                        baseObject = anonymousObject as XPBaseObject;
                    }

                    currentPropertyValue = anonymousObject;
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            // Passes the caller's propertyName, not workPropertyName, so a blank name reaches the
            // helpers, which then fall back to the key property.
            return this.Get(loadDirection, businessObject, propertyName, currentPropertyValue, filter, sorting);
        }

        /// <summary>
        /// Read a specific BusinessObject in the datasource
        /// </summary>
        /// <param name="loadDirection"></param>
        /// <param name="businessObject"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        public TModel Get(DataLoadDirection loadDirection, TModel businessObject, string propertyName, object propertyValue, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            // A null sorting stays null; otherwise the items are wrapped in a new
            // SortingCollection.
            SortingCollection sortingCollection = null;

            if (sorting != null)
            {
                sortingCollection = new SortingCollection(sorting.ToArray<SortProperty>());
            }

            return this.GetObjectByDataLoadDirection(loadDirection, businessObject, propertyName, propertyValue, filter, sortingCollection) as TModel;
        }

        /// <summary>
        /// Read a specific BusinessObject in the datasource
        /// </summary>
        /// <param name="loadDirection"></param>
        /// <param name="businessObject"></param>
        /// <param name="filter"></param>
        /// <param name="sorting"></param>
        /// <returns></returns>
        public TModel Get(DataLoadDirection loadDirection, TModel businessObject, CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            // Same as the propertyName overload, with DefaultOrderProperty as both the value
            // source and the sort property.
            object currentPropertyValue = null;

            try
            {
                if (businessObject != null)
                {
                    // Reads the current value of DefaultOrderProperty, which the final call below
                    // also passes on.
                    string[] workProperties = this.DefaultOrderProperty.Split('.');
                    object anonymousObject = null;
                    XPBaseObject baseObject = businessObject;

                    foreach (var workProperty in workProperties)
                    {
                        anonymousObject = baseObject.GetMemberValue(workProperty);

                        baseObject = anonymousObject as XPBaseObject;
                    }

                    currentPropertyValue = anonymousObject;
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return this.Get(loadDirection, businessObject, this.DefaultOrderProperty, currentPropertyValue, filter, sorting);
        }

        /// <summary>
        /// returns an array of all the entities of this repostiory.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TModel> GetEntities()
        {
            // Loads every non-deleted object of the class, up to int.MaxValue, with a forced read
            // from the data store.
            ICollection collection = this.Session.GetObjects(this.ClassInfo, null, null, int.MaxValue, false, true);

            return collection.Cast<TModel>();
        }

        /// <summary>
        /// returns an array of all the entities of this repostiory.
        /// </summary>
        /// <returns></returns>
        public Task<IEnumerable<TModel>> GetEntitiesAsync()
        {
            // Asynchronous counterpart: no criteria or sorting, skip 0, up to int.MaxValue rows,
            // deleted objects excluded, forced read.
            return this.Session.GetObjectsTaskAsync<TModel>(null, null, 0, int.MaxValue, false, true);
        }

        /// <summary>
        /// returns an array of all the entities of this repostiory.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<TModel> GetEntities(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            SortingCollection sortingCollection = null;

            if (sorting != null)
            {
                sortingCollection = new SortingCollection(sorting.ToArray<SortProperty>());
            }

            // The filter and sorting are applied by the query; a null filter loads every object of
            // the class.
            ICollection collection = this.Session.GetObjects(this.ClassInfo, filter, sortingCollection, int.MaxValue, false, true);

            return collection.Cast<TModel>();
        }

        /// <summary>
        /// returns an array of all the entities of this repostiory.
        /// </summary>
        /// <returns></returns>
        public Task<IEnumerable<TModel>> GetEntitiesAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            SortingCollection sortingCollection = null;

            if (sorting != null)
            {
                sortingCollection = new SortingCollection(sorting.ToArray<SortProperty>());
            }

            return this.Session.GetObjectsTaskAsync<TModel>(filter, sortingCollection, 0, int.MaxValue, false, true);
        }

        /// <summary>
        /// returns an array of all the entities of this repostiory.
        /// </summary>
        /// <returns></returns>
        public Task<IEnumerable<TModel>> GetEntitiesAsync(IEnumerable<object> keys)
        {
            // Builds an In criterion on the key property from the given key values and delegates
            // to the filtered overload with no sorting.
            string keyProperty = this.ClassInfo.KeyProperty.Name;

            InOperator filter = new InOperator(keyProperty, keys.Select(x => new OperandValue(x)).ToArray());

            return this.GetEntitiesAsync(filter, null);
        }

        public XPCollection<TModel> GetCollection()
        {
            // The collection is bound to the repository session and is loaded only when first
            // enumerated.
            return new XPCollection<TModel>(this.Session);
        }

        public async Task<XPCollection<TModel>> GetCollectionAsync()
        {
            XPCollection<TModel> collection = new XPCollection<TModel>(this.Session);

            // Loads the collection before returning, so enumerating it does not query the database
            // again.
            await collection.LoadTaskAsync();

            return collection;
        }

        public XPCollection<TModel> GetCollection(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            SortingCollection sortingCollection = null;

            if (sorting != null)
            {
                sortingCollection = new SortingCollection(sorting.ToArray<SortProperty>());
            }

            XPCollection<TModel> collection = new XPCollection<TModel>(this.Session, filter);
            
            // A null sorting leaves the collection unsorted.
            collection.Sorting = sortingCollection;

            return collection;
        }

        public async Task<XPCollection<TModel>> GetCollectionAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting = null)
        {
            SortingCollection sortingCollection = null;

            if (sorting != null)
            {
                sortingCollection = new SortingCollection(sorting.ToArray<SortProperty>());
            }

            XPCollection<TModel> collection = new XPCollection<TModel>(this.Session, filter);

            collection.Sorting = sortingCollection;

            await collection.LoadTaskAsync();

            return collection;
        }

        /// <summary>
        /// Finds an entity with a filter, and returns the first instance of the result.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public TModel Find(CriteriaOperator criteria)
        {
            // Returns the first match of the criteria, or null when none matches.
            return this.Session.FindObject<TModel>(criteria);
        }

        /// <summary>
        /// Save an instance of the Model Type
        /// </summary>
        /// <param name="businessObject"></param>
        public void Save(TModel businessObject)
        {
            // The public operations delegate to the virtual Core methods, so subclasses change
            // behaviour by overriding those.
            this.SaveObjectCore(businessObject);
        }

        public void Save(IEnumerable<TModel> businessObjects)
        {
            this.SaveObjectsCore(businessObjects);
        }

        /// <summary>
        /// Create an instance of the Model Type
        /// </summary>
        /// <returns></returns>
        public TModel Create()
        {
            return this.CreateObjectCore();
        }

        /// <summary>
        /// Creates a Copy from an instance of the Model Type
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        public TModel Copy(TModel businessObject)
        {
            return this.CopyObjectCore(businessObject);
        }

        /// <summary>
        /// Reload an instance of the Model Type
        /// </summary>
        /// <param name="businessObject"></param>
        public void Reload(TModel businessObject)
        {
            this.ReloadObjectCore(businessObject);
        }

        /// <summary>
        /// Delete an instance of the Model Type
        /// </summary>
        /// <param name="businessObject"></param>
        public void Delete(TModel businessObject)
        {
            this.DeleteObjectCore(businessObject);
        }

        public XPQuery<TModel> Query
        {
            get
            {
                // Reading this.Session inside this lock takes sessionLock too, so the locks are
                // always taken in the order queryLock then sessionLock.
                lock (queryLock)
                {
                    // A query left over from a replaced or recreated session is discarded and
                    // rebuilt for the current one.
                    if ((this.query == null) || (this.query.Session != this.Session))
                    {
                        this.query = this.Session.Query<TModel>();
                    }

                    return this.query;
                }
            }
        }

        public CriteriaOperator GetFilter(Expression<Func<TModel, bool>> filter)
        {
            // Translates a LINQ predicate into an XPO criterion, for example x => x.Amount > 5
            // into [Amount] > 5, for the filter-taking methods.
            return new XPQuery<TModel>(this.Session).TransformExpression(filter);
        }

        #endregion IRepository<TModel> Member

        public Session CreateSession()
        {
            // Needs XpoSessionAttribute to be set, since its session name picks the factory from
            // the resolved SessionManager.
            var sessionManager = IoC.Resolve<SessionManager>(null);

            // Always creates a new session and stores it, replacing any current one.
            this.Session = sessionManager[this.XpoSessionAttribute.XpoSessionName].CreateSession();

            return this.Session;
        }

        public IXpoSessionProvider SyncSession(IXpoSessionProvider sessionProvider)
        {
            // Makes this repository use the other provider's session, so objects from both can be
            // saved in one transaction; returns this for chaining.
            this.Session = sessionProvider.Session;
            return this;
        }

        public Session Session
        {
            get
            {
                // Creation and the disposed check happen under the lock, so concurrent first reads
                // make only one session.
                lock (sessionLock)
                {
                    if (session == null)
                    {
                        this.CreateSession();
                    }

                    var xpoSession = session as XpoSession;

                    // A disposed XpoSession is replaced with a fresh one instead of being
                    // returned.
                    if ((xpoSession != null) && (xpoSession.IsDisposed))
                    {
                        this.CreateSession();
                    }

                    return this.session;
                }
            }
            // Writes without taking sessionLock; setting null makes the next read create a new
            // session.
            set { session = value; }
        }

        #region IRepository Member

        XPClassInfo IRepository.ClassInfo
        {
            get { return this.ClassInfo; }
        }

        string IRepository.DefaultOrderProperty
        {
            get {return this.DefaultOrderProperty; }
        }

        BusinessEntity IRepository.Get(object key)
        {
            return this.Get(key);
        }

        BusinessEntity IRepository.Get(DataLoadDirection loadDirection, BusinessEntity businessObject, string propertyName, CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            // The non-generic members cast with as, so an entity of another type becomes null
            // before reaching the generic method.
            return this.Get(loadDirection, businessObject as TModel, propertyName, filter, sorting);
        }

        BusinessEntity IRepository.Get(DataLoadDirection loadDirection, BusinessEntity businessObject, string propertyName, object propertyValue, CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            return this.Get(loadDirection, businessObject as TModel, propertyName, propertyValue, filter, sorting);
        }

        BusinessEntity IRepository.Get(DataLoadDirection loadDirection, BusinessEntity businessObject, CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            return this.Get(loadDirection, businessObject as TModel, filter, sorting);
        }

        IEnumerable<BusinessEntity> IRepository.GetEntities()
        {
            return this.GetEntities();
        }

        async Task<IEnumerable<BusinessEntity>> IRepository.GetEntitiesAsync()
        {
            return await this.GetEntitiesAsync();
        }

        IEnumerable<BusinessEntity> IRepository.GetEntities(CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            return this.GetEntities(filter, sorting);
        }

        async Task<IEnumerable<BusinessEntity>> IRepository.GetEntitiesAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            return await this.GetEntitiesAsync(filter, sorting);
        }

        async Task<IEnumerable<BusinessEntity>> IRepository.GetEntitiesAsync(IEnumerable<object> keys)
        {
            return await this.GetEntitiesAsync(keys);
        }

        XPBaseCollection IRepository.GetCollection()
        {
            return this.GetCollection();
        }

        async Task<XPBaseCollection> IRepository.GetCollectionAsync()
        {
            return await this.GetCollectionAsync();
        }

        XPBaseCollection IRepository.GetCollection(CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            return this.GetCollection(filter, sorting);
        }

        async Task<XPBaseCollection> IRepository.GetCollectionAsync(CriteriaOperator filter, IEnumerable<SortProperty> sorting)
        {
            return await this.GetCollectionAsync(filter, sorting);
        }

        BusinessEntity IRepository.Find(CriteriaOperator criteria)
        {
            return this.Find(criteria);
        }

        void IRepository.Save(BusinessEntity businessObject)
        {
            this.Save(businessObject as TModel);
        }

        void IRepository.Save(IEnumerable<BusinessEntity> businessObjects)
        {
            // Cast throws InvalidCastException once enumerated if any element is not a TModel.
            this.Save(businessObjects.Cast<TModel>());
        }

        BusinessEntity IRepository.Create()
        {
            return this.Create();
        }

        BusinessEntity IRepository.Copy(BusinessEntity businessObject)
        {
            return this.Copy(businessObject as TModel);
        }

        void IRepository.Reload(BusinessEntity businessObject)
        {
            this.Reload(businessObject as TModel);
        }

        void IRepository.Delete(BusinessEntity businessObject)
        {
            this.Delete(businessObject as TModel);
        }

        XPQueryBase IRepository.Query
        {
            get { return this.Query; }
        }

        #endregion
        
        public XPView CreateView()
        {
            // Builds an XPView over this class for the current session.
            return new XPView(Session, ClassInfo);
        }

        public Int32 GetCount(CriteriaOperator filter = null)
        {
            // Counts objects matching the filter with a Count aggregate; a null filter counts all
            // objects of the class.
            return (Int32)this.Session.Evaluate(ClassInfo, new AggregateOperand(string.Empty, Aggregate.Count), filter);
        }

        #region IXpoSessionProvider Member

        Session IXpoSessionProvider.CreateSession()
        {
            // The IXpoSessionProvider members forward to the public ones, so session handling is
            // the same through either path.
            return this.CreateSession();
        }

        IXpoSessionProvider IXpoSessionProvider.SyncSession(IXpoSessionProvider sessionProvider)
        {
            return this.SyncSession(sessionProvider);
        }

        Session IXpoSessionProvider.Session
        {
            get
            {
                return this.Session;
            }
            set
            {
                this.Session = value;
            }
        }

        #endregion
    }
}
