/*
 * Converts ViewQueueDataKey values from model to contract form, for one key or a sequence of keys,
 * with RemoteDataObject doing the work.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Contract.Entity;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewQueueDataKeyExtension
    {
        /// <summary>
        /// The unqualified return type binds to the contract key, since names in the enclosing
        /// namespace are found before those brought in by the Model using directive.
        /// </summary>
        public static ViewQueueDataKey ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewQueueDataKey rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueueDataKey>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewQueueDataKey>(rsc);
        }
        /// <summary>
        /// Called on a collection of model keys, this overload returns the converted keys as an
        /// IEnumerable.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewQueueDataKey> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewQueueDataKey> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueueDataKey>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewQueueDataKey>(lst);
        }
    }
}
