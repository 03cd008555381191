/*
 * Extension methods that map model WardInformation objects and sequences to this namespace's
 * WardInformation type; both forward straight to RemoteDataObject, with the model type as source
 * and the contract type as target.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class WardInformationExtension
    {
        public static WardInformation ToRemoteDataObject(this NORTATRO.PELDEZA.Model.WardInformation rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.WardInformation>.ToRemoteDataObject<WardInformation>(rsc);
        }

        /// <summary>
        /// This is the sequence overload of the same conversion.
        /// </summary>
        public static IEnumerable<WardInformation> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.WardInformation> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.WardInformation>.ToRemoteDataObject<WardInformation>(lst);
        }
    }
}
