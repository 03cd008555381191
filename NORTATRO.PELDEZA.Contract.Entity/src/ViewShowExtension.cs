/*
 * Maps model ViewShow records onto the contract ViewShow type, either one record or a sequence,
 * through the shared RemoteDataObject helper.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class ViewShowExtension
    {
        /// <summary>
        /// Callers write show.ToRemoteDataObject() on a Local.ViewShow to get the contract object.
        /// </summary>
        public static ViewShow ToRemoteDataObject(this Local.ViewShow rsc)
        {
            return RemoteDataObject<Local.ViewShow>.ToRemoteDataObject<ViewShow>(rsc);
        }

        public static IEnumerable<ViewShow> ToRemoteDataObject(this IEnumerable<Local.ViewShow> lst)
        {
            return RemoteDataObject<Local.ViewShow>.ToRemoteDataObject<ViewShow>(lst);
        }
    }
}
