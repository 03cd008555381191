/*
 * Converts model Examine objects, singly or in a sequence, into this namespace's Examine type by
 * forwarding to RemoteDataObject.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ExamineExtension
    {
        /// <summary>
        /// The return type Examine is this namespace's own, while the parameter names the Model
        /// type in full.
        /// </summary>
        public static Examine ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Examine rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Examine>.ToRemoteDataObject<Examine>(rsc);
        }

        public static IEnumerable<Examine> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Examine> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Examine>.ToRemoteDataObject<Examine>(lst);
        }
    }
}
