/*
 * Converts model ViewWard objects to the contract ViewWard type, singly or as a sequence, by
 * forwarding each call to RemoteDataObject.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Contract.Entity;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewWardExtension
    {
        /// <summary>
        /// The model parameter is fully qualified because a bare ViewWard here resolves to the
        /// contract type of the enclosing namespace.
        /// </summary>
        public static ViewWard ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewWard rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewWard>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewWard>(rsc);
        }
        /// <summary>
        /// Sequence overload, picked for any IEnumerable of model wards.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewWard> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewWard> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewWard>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewWard>(lst);
        }
    }
}
