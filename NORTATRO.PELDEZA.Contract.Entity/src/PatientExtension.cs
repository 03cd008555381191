/*
 * Exposes model Patient data as contract Patient objects, forwarding single instances and
 * sequences to the generic RemoteDataObject converter, which takes the model type as its argument.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class PatientExtension
    {
        /// <summary>
        /// Because of the this modifier, this can be called as patient.ToRemoteDataObject().
        /// </summary>
        public static Patient ToRemoteDataObject(this Local.Patient rsc)
        {
            return RemoteDataObject<Local.Patient>.ToRemoteDataObject<Patient>(rsc);
        }

        public static IEnumerable<Patient> ToRemoteDataObject(this IEnumerable<Local.Patient> lst)
        {
            return RemoteDataObject<Local.Patient>.ToRemoteDataObject<Patient>(lst);
        }
    }
}
