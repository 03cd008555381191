/*
 * Lets model Item objects and sequences be turned into this namespace's Item type through one call
 * to the generic RemoteDataObject converter per overload.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ItemExtension
    {
        public static Item ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Item rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Item>.ToRemoteDataObject<Item>(rsc);
        }

        /// <summary>
        /// The whole sequence is handed over unchanged.
        /// </summary>
        public static IEnumerable<Item> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Item> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Item>.ToRemoteDataObject<Item>(lst);
        }
    }
}
