/*
 * Adds an abstract typed Id to DataObject. Equals compares GetHashCode results, and GetHashCode
 * falls through to DataObject's, which returns object.GetHashCode. Two instances are therefore
 * equal when those hash codes match; the Id is not involved.
 */
using System;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 业务对象，所有业务对象都需继承该类
    /// </summary>
    /// <typeparam name="TKey">业务对象主键的数据类型</typeparam>
    [Serializable]
    public abstract class DataObject<TKey> : DataObject
    {
        public abstract TKey Id { get; set; }

        /// <summary>
        /// 判断对象是否相等
        /// </summary>
        /// <param name="obj">另一个对象</param>
        /// <returns>相等返回true, 否则返回false</returns>
        public override bool Equals(object obj)
        {
            // Anything that is not a DataObject with the same key type, including null, compares
            // unequal.
            if (!(obj is DataObject<TKey>))
                return false;
            DataObject<TKey> dobj = obj as DataObject<TKey>;
            return (dobj == null) ? false : this.GetHashCode().Equals(dobj.GetHashCode());
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
