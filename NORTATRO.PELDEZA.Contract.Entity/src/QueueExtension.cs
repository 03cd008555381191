/*
 * Converts a model Queue entry, or a sequence of them, into the contract Queue type by delegating
 * to RemoteDataObject.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class QueueExtension
    {
        /// <summary>
        /// The return type Queue is this namespace's contract class, while Local.Queue is the model
        /// source.
        /// </summary>
        public static Queue ToRemoteDataObject(this Local.Queue rsc)
        {
            return RemoteDataObject<Local.Queue>.ToRemoteDataObject<Queue>(rsc);
        }

        public static IEnumerable<Queue> ToRemoteDataObject(this IEnumerable<Local.Queue> lst)
        {
            return RemoteDataObject<Local.Queue>.ToRemoteDataObject<Queue>(lst);
        }
    }
}
