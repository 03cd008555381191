/*
 * Extension methods that accept the current state of entities by calling AccessChange on each, so
 * results obtained outside the adapter's own query methods start UnChanged.
 */
using System.Collections.Generic;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 数据业务对象适配器扩展方法
    /// </summary>
    public static class DataObjectAdapterExtension
    {
        /// <summary>
        /// There is no null check, unlike the adapter's own Polish override; a null entity throws.
        /// </summary>
        public static T Polish<T>(this T entity) where T : DataObject
        {
            entity.AccessChange();
            return entity;
        }

        public static IList<T> Polish<T>(this IList<T> lst) where T : DataObject
        {
            foreach (T item in lst) item.AccessChange();
            return lst;
        }

        /// <summary>
        /// A lazily evaluated source is enumerated here and again by whoever reads the result.
        /// </summary>
        public static IEnumerable<T> Polish<T>(this IEnumerable<T> lst) where T : DataObject
        {
            foreach (T item in lst) item.AccessChange();
            return lst;
        }
    }
}
