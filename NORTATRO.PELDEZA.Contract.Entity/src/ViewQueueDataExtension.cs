/*
 * Maps model ViewQueueData to contract ViewQueueData, singly or as a sequence, by delegating each
 * overload to RemoteDataObject typed on the model source.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Contract.Entity;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewQueueDataExtension
    {
        /// <summary>
        /// Contract and model types share the name ViewQueueData, so the generic arguments are
        /// qualified to fix the direction of conversion: model to contract.
        /// </summary>
        public static ViewQueueData ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewQueueData rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueueData>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewQueueData>(rsc);
        }
        /// <summary>
        /// Sequence overload, chosen for any IEnumerable of model queue data.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewQueueData> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewQueueData> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueueData>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewQueueData>(lst);
        }
    }
}
