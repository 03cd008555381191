/*
 * Maps the model ViewLoginDoctor view onto the contract ViewLoginDoctor type; each overload passes
 * the model type as the RemoteDataObject class argument and the contract type as the method
 * argument.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class ViewLoginDoctorExtension
    {
        public static ViewLoginDoctor ToRemoteDataObject(this Local.ViewLoginDoctor rsc)
        {
            return RemoteDataObject<Local.ViewLoginDoctor>.ToRemoteDataObject<ViewLoginDoctor>(rsc);
        }

        /// <summary>
        /// The sequence overload passes the whole enumerable through in one call.
        /// </summary>
        public static IEnumerable<ViewLoginDoctor> ToRemoteDataObject(this IEnumerable<Local.ViewLoginDoctor> lst)
        {
            return RemoteDataObject<Local.ViewLoginDoctor>.ToRemoteDataObject<ViewLoginDoctor>(lst);
        }
    }
}
