/*
 * Maps the Model ViewDoctorRoomPati to its counterpart in this contract namespace, and the single
 * and sequence overloads share one conversion path through RemoteDataObject.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class ViewDoctorRoomPatiExtension
    {
        /// <summary>
        /// The name and shape match the other extension classes here, so callers convert each of
        /// these entity types the same way.
        /// </summary>
        public static ViewDoctorRoomPati ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewDoctorRoomPati rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorRoomPati>.ToRemoteDataObject<ViewDoctorRoomPati>(rsc);
        }

        public static IEnumerable<ViewDoctorRoomPati> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.ViewDoctorRoomPati> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorRoomPati>.ToRemoteDataObject<ViewDoctorRoomPati>(lst);
        }
    }
}
