/*
 * Turns model DictCodeType values, alone or in sequences, into this namespace's DictCodeType by
 * calling the generic RemoteDataObject conversion with the source and target types.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class DictCodeTypeExtension
    {
        public static DictCodeType ToRemoteDataObject(this NORTATRO.PELDEZA.Model.DictCodeType rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.DictCodeType>.ToRemoteDataObject<DictCodeType>(rsc);
        }

        /// <summary>
        /// This overload uses the same converter as the single one but gives it the full sequence
        /// at once.
        /// </summary>
        public static IEnumerable<DictCodeType> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.DictCodeType> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.DictCodeType>.ToRemoteDataObject<DictCodeType>(lst);
        }

    }
}
