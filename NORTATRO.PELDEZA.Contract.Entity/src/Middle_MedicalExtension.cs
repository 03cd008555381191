/*
 * Converts server-side NORTATRO.PELDEZA.Model.Middle_Medical objects, singly or as sequences, into
 * the same-named contract entity, delegating both cases to the RemoteDataObject helper.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region Middle_MedicalExtensions
    public static class Middle_MedicalExtension
    {
        /// <summary>
        /// 服务器端模型类型转成服务契约类型。
        /// </summary>
        /// <param name="rsc"></param>
        /// <returns></returns>
        public static Middle_Medical ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Middle_Medical rsc)
        {
            // The unqualified Middle_Medical here is this namespace's contract entity, while the
            // source type is the fully qualified model.
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Middle_Medical>.ToRemoteDataObject<Middle_Medical>(rsc);
        }

        /// <summary>
        /// 列表类型模型转换。
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static IEnumerable<Middle_Medical> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Middle_Medical> lst)
        {
            // Sequence receivers bind to this overload and use the helper's sequence form.
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Middle_Medical>.ToRemoteDataObject<Middle_Medical>(lst);
        }
    }
    #endregion
}
