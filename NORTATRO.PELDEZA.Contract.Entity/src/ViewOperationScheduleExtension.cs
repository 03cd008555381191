/*
 * Converts model ViewOperationSchedule data to the contract ViewOperationSchedule type for a
 * single object or a sequence, with each method only forwarding its argument to RemoteDataObject.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Contract.Entity;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewOperationScheduleExtension
    {
        /// <summary>
        /// The return type needs no qualifier because the enclosing contract namespace wins over
        /// the Model using directive; the model side must be written out in full.
        /// </summary>
        public static ViewOperationSchedule ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewOperationSchedule rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewOperationSchedule>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewOperationSchedule>(rsc);
        }
        /// <summary>
        /// Bulk form for any IEnumerable of model schedules, such as a list or an array.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewOperationSchedule> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewOperationSchedule> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewOperationSchedule>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewOperationSchedule>(lst);
        }
    }
}
