/*
 * Extension methods that convert model-layer EntranceReflection objects into the same-named
 * contract type; each overload forwards to RemoteDataObject, with the model type as the class
 * argument and the target as the method argument.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class EntranceReflectionExtension
    {
        public static EntranceReflection ToRemoteDataObject(this NORTATRO.PELDEZA.Model.EntranceReflection rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.EntranceReflection>.ToRemoteDataObject<EntranceReflection>(rsc);
        }

        /// <summary>
        /// This is the sequence form of the conversion above.
        /// </summary>
        public static IEnumerable<EntranceReflection> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.EntranceReflection> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.EntranceReflection>.ToRemoteDataObject<EntranceReflection>(lst);
        }
    }
}
