/*
 * Produces contract ViewQueue objects from model ViewQueue rows by forwarding to RemoteDataObject,
 * which is generic over the model type.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class ViewQueueExtension
    {
        public static ViewQueue ToRemoteDataObject(this Local.ViewQueue rsc)
        {
            return RemoteDataObject<Local.ViewQueue>.ToRemoteDataObject<ViewQueue>(rsc);
        }

        /// <summary>
        /// This overload is chosen for collections of Local.ViewQueue, and the result is typed as
        /// an IEnumerable of the contract ViewQueue.
        /// </summary>
        public static IEnumerable<ViewQueue> ToRemoteDataObject(this IEnumerable<Local.ViewQueue> lst)
        {
            return RemoteDataObject<Local.ViewQueue>.ToRemoteDataObject<ViewQueue>(lst);
        }
    }
}
