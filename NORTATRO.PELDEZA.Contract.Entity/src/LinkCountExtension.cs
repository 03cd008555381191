/*
 * Turns model LinkCount records into contract LinkCount objects; both overloads only choose the
 * source and target types and leave the mapping to RemoteDataObject.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
    public static class LinkCountExtension
    {
        public static LinkCount ToRemoteDataObject(this Local.LinkCount rsc)
        {
            return RemoteDataObject<Local.LinkCount>.ToRemoteDataObject<LinkCount>(rsc);
        }

        /// <summary>
        /// A List of Local.LinkCount binds to this overload, not the single-item one, because a
        /// list is not itself a Local.LinkCount.
        /// </summary>
        public static IEnumerable<LinkCount> ToRemoteDataObject(this IEnumerable<Local.LinkCount> lst)
        {
            return RemoteDataObject<Local.LinkCount>.ToRemoteDataObject<LinkCount>(lst);
        }
    }
}
