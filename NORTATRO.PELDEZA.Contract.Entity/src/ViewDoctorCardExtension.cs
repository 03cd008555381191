/*
 * Converts model-layer ViewDoctorCard objects, singly or as a sequence, into the contract-layer
 * ViewDoctorCard type by passing them to the shared RemoteDataObject helper.
 */
using System.Collections.Generic;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewDoctorCardExtension
    {
        /// <summary>
        /// The bare return type binds to the contract ViewDoctorCard, because the enclosing
        /// namespace is searched before the Model using directive; the parameter is spelled out in
        /// full to reach the model type.
        /// </summary>
        public static ViewDoctorCard ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewDoctorCard rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorCard>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorCard>(rsc);
        }
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorCard> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewDoctorCard> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorCard>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorCard>(lst);
        }
    }
}
