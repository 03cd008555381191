/*
 * Converts model-layer Data_exchange_pati records, one at a time or as a sequence, into the
 * contract type of the same name through the shared RemoteDataObject converter.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class Data_exchange_patiDataAdapterExtension
    {
        public static Data_exchange_pati ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Data_exchange_pati rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Data_exchange_pati>.ToRemoteDataObject<Data_exchange_pati>(rsc);
        }

        /// <summary>
        /// The whole sequence is passed on in one call, so no per-item loop runs here.
        /// </summary>
        public static IEnumerable<Data_exchange_pati> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Data_exchange_pati> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Data_exchange_pati>.ToRemoteDataObject<Data_exchange_pati>(lst);
        }
    }
}
