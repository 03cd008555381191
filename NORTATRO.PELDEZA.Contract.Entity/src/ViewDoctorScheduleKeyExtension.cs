/*
 * Converts ViewDoctorScheduleKey values from the model namespace to the contract namespace for
 * single values and for sequences, using RemoteDataObject with the model key as source type and
 * the contract key as target.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewDoctorScheduleKeyExtension
    {
        /// <summary>
        /// Unqualified ViewDoctorScheduleKey in the return type means the contract type here, since
        /// the enclosing namespace is searched before the imported Model namespace.
        /// </summary>
        public static ViewDoctorScheduleKey ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewDoctorScheduleKey rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorScheduleKey>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorScheduleKey>(rsc);
        }
        /// <summary>
        /// Sequence overload: same conversion as above, but both input and result are typed as
        /// IEnumerable.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorScheduleKey> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewDoctorScheduleKey> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorScheduleKey>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorScheduleKey>(lst);
        }
    }
}
