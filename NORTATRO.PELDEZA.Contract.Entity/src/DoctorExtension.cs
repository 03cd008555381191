/*
 * Converts model-layer Doctor objects into the contract-layer Doctor type, one at a time or as a
 * sequence, by handing both cases to the shared RemoteDataObject helper.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class DoctorExtension
    {
        /// <summary>
        /// The this modifier lets callers write doctor.ToRemoteDataObject() on any Local.Doctor.
        /// </summary>
        public static Doctor ToRemoteDataObject(this Local.Doctor rsc)
        {
            return RemoteDataObject<Local.Doctor>.ToRemoteDataObject<Doctor>(rsc);
        }

        public static IEnumerable<Doctor> ToRemoteDataObject(this IEnumerable<Local.Doctor> lst)
        {
            return RemoteDataObject<Local.Doctor>.ToRemoteDataObject<Doctor>(lst);
        }
    }
}
