/*
 * Maps Model.MRoom to the contract MRoom through the generic RemoteDataObject helper, keyed on the
 * source and target types.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class MRoomExtension
    {
        public static MRoom ToRemoteDataObject(this Model.MRoom rsc)
        {
            return RemoteDataObject<Model.MRoom>.ToRemoteDataObject<MRoom>(rsc);
        }
        /// <summary>
        /// The sequence overload reuses that helper, so per-item results match single conversions.
        /// </summary>
        public static IEnumerable<MRoom> ToRemoteDataObject(this IEnumerable<Model.MRoom> lst)
        {
            return RemoteDataObject<Model.MRoom>.ToRemoteDataObject<MRoom>(lst);
        }
    }
}
