/*
 * Counts calls for each inpatient record, keyed by the inpatient ID.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    /// <summary>
    /// CallTimes is a non-nullable int, so a new record starts at 0 rather than null.
    /// </summary>
    public class Misdiagnosis : RemoteDataObject<NORTATRO.PELDEZA.Model.Misdiagnosis> {
        /// <summary>
        /// ID(住院ID)
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 呼叫次数
        /// </summary>
        public virtual int CallTimes { get; set; }
    }
}
