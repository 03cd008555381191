/*
 * Maps Model.OperationSchedule objects to the contract OperationSchedule, one at a time or as an
 * enumerable, by delegating to the generic RemoteDataObject helper in com.talsaria.Core.Utility.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class OperationScheduleExtension
    {
        public static OperationSchedule ToRemoteDataObject(this Model.OperationSchedule rsc)
        {
            return RemoteDataObject<Model.OperationSchedule>.ToRemoteDataObject<OperationSchedule>(rsc);
        }
        /// <summary>
        /// The enumerable form gives the helper the same source and target types as the single
        /// form, so both produce the same mapping.
        /// </summary>
        public static IEnumerable<OperationSchedule> ToRemoteDataObject(this IEnumerable<Model.OperationSchedule> lst)
        {
            return RemoteDataObject<Model.OperationSchedule>.ToRemoteDataObject<OperationSchedule>(lst);
        }
    }
}
