using System;
using System.Collections.Generic;
using System.Linq;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
using NHibernate;
using NHibernate.Linq;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：设备</para>
    /// <para>说明：Terminal</para>
    /// </summary>
    public class TerminalDataAdapter : DataObjectAdapter<Terminal, string>
    {
        /// <summary>
        /// Returns the first terminal with the given device ID, or null when there is none, because
        /// FirstOrDefault is applied to the list. Extra matches beyond the first are ignored
        /// without any error.
        /// </summary>
        public Terminal GetByDeviceId(string DeviceId)
        {
            // The session is not cleared here, so terminals already loaded in this session may be
            // returned as they are cached.
            return this.Session.BaseSession.GetNamedQuery("GetByDeviceId")
                .SetAnsiString("DeviceId", DeviceId)
                .List<Terminal>().FirstOrDefault();
        }

        /// <summary>
        /// 删除排队设备
        /// </summary>
        /// <param name="DeviceIdArray"></param>
        /// <returns></returns>
        public int DeleteTerminalList(string DeviceIdArray)
        {

            // As with DeleteMTerminalList, the combined device ID string is bound as a single
            // parameter.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteTerminalList")
                .SetAnsiString("DeviceId", DeviceIdArray)
                .UniqueResult());
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的TerminalDataAdapter类
        /// </summary>
        public TerminalDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.TerminalDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public TerminalDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.TerminalDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public TerminalDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
