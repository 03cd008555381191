/*
 * Base entity with change tracking. Its state moves between Undefined, New, UnChanged, Modified
 * and Deleted. LogChanged records the first value passed for each property name so that
 * RejectChange can write it back through reflection. AccessChange makes the current values the new
 * baseline. The adapters call these after loads, and the sessions call them on flush, commit,
 * rollback or release.
 */
using System;
using System.Collections.Generic;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 业务对象，所有业务对象都需继承该类
    /// </summary>
    [Serializable]
    public abstract class DataObject : IDataObject
    {
        /// <summary>
        /// 作为数据上下文保存对象时的对象监测状态
        /// </summary>
        private ObjectState state = ObjectState.Undefined;

        /// <summary>
        /// 存放属性值发生变化前的状态
        /// </summary>
        protected Dictionary<string, object> dictChangedHistory = new Dictionary<string, object>();

        public virtual ObjectState State
        {
            get { return state; }
            private set { state = value; }
        }

        public virtual bool HasChanged
        {
            get { return State != ObjectState.Undefined && State != ObjectState.UnChanged; }
        }

        protected virtual void LogChanged(string propertyName, object value)
        {
            // Objects that were never accepted (Undefined) or not yet saved (New) record nothing,
            // because they have no stored baseline to return to.
            if (State == ObjectState.Undefined || State == ObjectState.New) return;
            if (State == ObjectState.UnChanged) State = ObjectState.Modified;

            // Only the value from the first call per property is kept, so a later rollback
            // restores that first value, not an intermediate one.
            if (dictChangedHistory.ContainsKey(propertyName)) return;
            dictChangedHistory.Add(propertyName, value);
        }

        public virtual void Delete()
        {
            State = ObjectState.Deleted;
        }

        public virtual void AccessChange()
        {
            // A deleted object becomes Undefined because it no longer stands for a stored row. Any
            // other state becomes UnChanged, and clearing the history makes the current values the
            // baseline.
            if (State == ObjectState.Deleted)
                State = ObjectState.Undefined;
            else
                State = ObjectState.UnChanged;
            dictChangedHistory.Clear();
        }

        public virtual void RejectChange()
        {
            if (State == ObjectState.Undefined) return;
            if (State == ObjectState.UnChanged)
            {
                dictChangedHistory.Clear();
                return;
            }
            if (State == ObjectState.Modified || State == ObjectState.Deleted)
            {
                // State is set to Undefined during the restore so that setters which call
                // LogChanged return early. Otherwise the restore would mark the object Modified
                // again and add history.
                State = ObjectState.Undefined;
                Type tp = GetType();
                foreach (KeyValuePair<string, object> item in dictChangedHistory)
                {
                    System.Reflection.PropertyInfo propInfo = tp.GetProperty(item.Key);
                    // History names that no longer match a public property are skipped silently.
                    if (propInfo != null)
                        propInfo.SetValue(this, item.Value, null);
                }
                // Rejected Modified and Deleted objects both end UnChanged. A New object is left
                // as it is.
                State = ObjectState.UnChanged;
                dictChangedHistory.Clear();
            }
        }

        public virtual void New()
        {
            State = ObjectState.New;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
