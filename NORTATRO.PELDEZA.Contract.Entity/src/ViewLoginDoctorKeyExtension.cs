/*
 * Converts model ViewLoginDoctorKey keys into contract ViewLoginDoctorKey objects, one at a time
 * or as an IEnumerable, and leaves all field mapping to RemoteDataObject.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class ViewLoginDoctorKeyExtension
    {
        /// <summary>
        /// This follows the same pattern as the other extension classes in this namespace; only the
        /// source and target type arguments differ.
        /// </summary>
        public static ViewLoginDoctorKey ToRemoteDataObject(this Local.ViewLoginDoctorKey rsc)
        {
            return RemoteDataObject<Local.ViewLoginDoctorKey>.ToRemoteDataObject<ViewLoginDoctorKey>(rsc);
        }

        public static IEnumerable<ViewLoginDoctorKey> ToRemoteDataObject(this IEnumerable<Local.ViewLoginDoctorKey> lst)
        {
            return RemoteDataObject<Local.ViewLoginDoctorKey>.ToRemoteDataObject<ViewLoginDoctorKey>(lst);
        }
    }
}
