/*
 * Turns model WardPatiInfo objects, singly or as a sequence, into the WardPatiInfo contract type
 * through RemoteDataObject.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class WardPatiInfoExtension
    {
        /// <summary>
        /// Null handling and field mapping are left entirely to RemoteDataObject, and nothing is
        /// checked here.
        /// </summary>
        public static WardPatiInfo ToRemoteDataObject(this NORTATRO.PELDEZA.Model.WardPatiInfo rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.WardPatiInfo>.ToRemoteDataObject<WardPatiInfo>(rsc);
        }

        public static IEnumerable<WardPatiInfo> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.WardPatiInfo> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.WardPatiInfo>.ToRemoteDataObject<WardPatiInfo>(lst);
        }

    }
}
