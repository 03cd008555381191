/*
 * Converts the Model ViewDoctorRoomPatiKey, or a sequence of them, into the contract type of the
 * same name by forwarding to RemoteDataObject.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class ViewDoctorRoomPatiKeyExtension
    {
        /// <summary>
        /// Both parts of the helper call carry type information: the class argument gives the
        /// source type and the method argument gives the result type.
        /// </summary>
        public static ViewDoctorRoomPatiKey ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewDoctorRoomPatiKey rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorRoomPatiKey>.ToRemoteDataObject<ViewDoctorRoomPatiKey>(rsc);
        }

        public static IEnumerable<ViewDoctorRoomPatiKey> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.ViewDoctorRoomPatiKey> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorRoomPatiKey>.ToRemoteDataObject<ViewDoctorRoomPatiKey>(lst);
        }
    }
}
