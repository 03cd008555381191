/*
 * Maps model ViewDoctorSchedule records to the contract ViewDoctorSchedule type, either one object
 * or a whole sequence, with all field mapping left to RemoteDataObject.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewDoctorScheduleExtension
    {
        /// <summary>
        /// Source and target share a simple name, so the generic arguments are fully qualified: the
        /// model type is the source and the contract type is the target.
        /// </summary>
        public static ViewDoctorSchedule ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewDoctorSchedule rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorSchedule>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorSchedule>(rsc);
        }
        /// <summary>
        /// A list or array of model schedules resolves to this overload, since the single-object
        /// overload does not accept a sequence.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorSchedule> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewDoctorSchedule> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorSchedule>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewDoctorSchedule>(lst);
        }
    }
}
