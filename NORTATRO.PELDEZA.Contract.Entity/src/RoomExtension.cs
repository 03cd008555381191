/*
 * Maps Room entities from the Model namespace to this namespace's Room, and each overload hands
 * the work to RemoteDataObject.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class RoomExtension
    {
        public static Room ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Room rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Room>.ToRemoteDataObject<Room>(rsc);
        }

        /// <summary>
        /// The whole sequence goes to the helper's collection overload in one call, so items are
        /// not converted here one by one.
        /// </summary>
        public static IEnumerable<Room> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Room> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Room>.ToRemoteDataObject<Room>(lst);
        }
    }
}
