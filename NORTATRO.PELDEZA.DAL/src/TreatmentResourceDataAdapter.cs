using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：</para>
    /// <para>说明：TreatmentResource DataAdapter组件</para>
    /// </summary>
    public class TreatmentResourceDataAdapter : DataObjectAdapter<TreatmentResource, int>
    {
        /// <summary>
        /// 取出治疗资料
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public IList<TreatmentResource> GetTreatmentResource(string DeviceId)
        {
            // Reads treatment resources for a device ID after dropping the session cache.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetTreatmentResource")
                .SetAnsiString("DeviceId", DeviceId)
                .List<TreatmentResource>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的TreatmentResourceDataAdapter类
        /// </summary>
        public TreatmentResourceDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.TreatmentResourceDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public TreatmentResourceDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.TreatmentResourceDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public TreatmentResourceDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
