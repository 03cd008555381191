/*
 * Extension methods that turn model-layer CallQueue objects, singly or as a sequence, into this
 * namespace's CallQueue type by handing each call to the generic RemoteDataObject converter.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class CallQueueExtension
    {
        /// <summary>
        /// The Model type is spelled out in full so it stays distinct from the same-named type in
        /// this namespace.
        /// </summary>
        public static CallQueue ToRemoteDataObject(this NORTATRO.PELDEZA.Model.CallQueue rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.CallQueue>.ToRemoteDataObject<CallQueue>(rsc);
        }

        public static IEnumerable<CallQueue> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.CallQueue> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.CallQueue>.ToRemoteDataObject<CallQueue>(lst);
        }

    }
}
