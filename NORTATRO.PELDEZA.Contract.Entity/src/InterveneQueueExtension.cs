/*
 * Maps Model.InterveneQueue objects to the contract InterveneQueue type through RemoteDataObject,
 * using the model type as the generic class argument and the contract type as the method argument.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class InterveneQueueExtension
    {
        public static InterveneQueue ToRemoteDataObject(this Model.InterveneQueue rsc)
        {
            return RemoteDataObject<Model.InterveneQueue>.ToRemoteDataObject<InterveneQueue>(rsc);
        }
        /// <summary>
        /// The enumerable overload reuses that type pairing, so converted items match single
        /// conversions.
        /// </summary>
        public static IEnumerable<InterveneQueue> ToRemoteDataObject(this IEnumerable<Model.InterveneQueue> lst)
        {
            return RemoteDataObject<Model.InterveneQueue>.ToRemoteDataObject<InterveneQueue>(lst);
        }
    }
}
