/*
 * Converts Model.MNurse into the contract MNurse, singly or as a sequence, by delegating both
 * overloads to RemoteDataObject.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class MNurseExtension
    {
        public static MNurse ToRemoteDataObject(this Model.MNurse rsc)
        {
            return RemoteDataObject<Model.MNurse>.ToRemoteDataObject<MNurse>(rsc);
        }
        /// <summary>
        /// Passes the sequence straight to the helper with the same type pair as the single-item
        /// overload.
        /// </summary>
        public static IEnumerable<MNurse> ToRemoteDataObject(this IEnumerable<Model.MNurse> lst)
        {
            return RemoteDataObject<Model.MNurse>.ToRemoteDataObject<MNurse>(lst);
        }
    }
}
