/*
 * Base for objects that mirror a local type T. Values move both ways through Tools.DeeplyCopy,
 * which matches properties by name, and static helpers wrap single T instances or sequences into a
 * chosen subclass R.
 */
namespace com.talsaria.Core.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public abstract class RemoteDataObject<T> where T: new()
    {
        public virtual void LoadValue(T LocalDataObject)
        {
            Tools.DeeplyCopy(LocalDataObject, this);
        }

        public virtual T CreateLocalDataObject()
        {
            T local = (T) Activator.CreateInstance(typeof(T));
            Tools.DeeplyCopy(this, local);
            return local;
        }

        public static R ToRemoteDataObject<R>(T rsc) where R: RemoteDataObject<T>, new()
        {
            if (rsc == null)
            {
                // A null source yields default(R), which is null for the class R.
                return default(R);
            }
            R rdo = (R) Activator.CreateInstance(typeof(R));
            rdo.LoadValue(rsc);
            return rdo;
        }

        public static IList<R> ToRemoteDataObject<R>(IEnumerable<T> lst) where R: RemoteDataObject<T>, new()
        {
            List<R> rdoList = new List<R>();
            // A null or empty sequence gives an empty list, not null; null elements become null
            // entries.
            if ((lst != null) && (lst.Count<T>() != 0))
            {
                foreach (T rsc in lst)
                {
                    rdoList.Add(ToRemoteDataObject<R>(rsc));
                }
            }
            return rdoList;
        }
    }
}
