using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：查房医生通过工作站绑定关系表</para>
    /// <para>说明：MTerminal</para>
    /// </summary>
    public class MTerminalDataAdapter : DataObjectAdapter<MTerminal, string>
    {
        /// <summary>
        /// 通过设备ID删除绑定
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <returns></returns>
        public int DeleteMTerminalbyDeviceID(string DeviceID)
        {
            // Removes the bindings for one device ID and returns the reported count.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMTerminal")
                .SetAnsiString("DeviceId", DeviceID)
                .UniqueResult());
        }
        /// <summary>
        /// 通过设备ID和门牌ID删除绑定
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="AddressID"></param>
        /// <returns></returns>
        public int DeleteMTerminalByDeviceIdandAddrId(string DeviceId, string AddressID)
        {
            // Narrows the delete to one device and one address pair.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMTerminalByDeviceIdandAddrId")
                .SetAnsiString("DeviceId", DeviceId)
                .SetAnsiString("AddressID", AddressID)
                .UniqueResult());
        }
        /// <summary>
        /// 通过科室ID查工作站绑定
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public IList<MTerminal> GetMTerminalByOrgID(string DepartmentID)
        {
            // Clears the session and then reads the bindings for one department.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetMTerminalByOrgID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .List<MTerminal>();
        }
        /// <summary>
        /// 通过诊室ID查工作站绑定
        /// </summary>
        /// <param name="RoomID"></param>
        /// <returns></returns>
        public IList<MTerminal> GetMTerminalByRoomID(string RoomID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetMTerminalByRoomID")
                .SetAnsiString("RoomID", RoomID)
                .List<MTerminal>();
        }
        /// <summary>
        /// 通过设备ID查工作站绑定
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="DeviceType"></param>
        /// <returns></returns>
        public IList<MTerminal> GetMTerminalByDeviceId(string DeviceId, int DeviceType)
        {
            // DeviceType is bound as an Int32, while every other filter in this class is bound as
            // an ANSI string.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetMTerminalByDeviceId")
                .SetAnsiString("DeviceId", DeviceId)
                .SetInt32("DeviceType", DeviceType)
                .List<MTerminal>();
        }
        /// <summary>
        /// 通过设备ID和门牌ID查工作站绑定
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="AddressID"></param>
        /// <returns></returns>
        public MTerminal GetMTerminalByDeviceIdandAddrId(string DeviceId, string AddressID)
        {
            // UniqueResult returns null when no row matches and throws when more than one row
            // matches. Because the session is not cleared, a cached entity can be returned.
            return this.Session.BaseSession.GetNamedQuery("GetMTerminalByDeviceIdandAddrId")
                .SetAnsiString("DeviceId", DeviceId)
                .SetAnsiString("AddressID", AddressID)
                .UniqueResult<MTerminal>();
        }
        /// <summary>
        /// 批量删除工作站绑定
        /// </summary>
        /// <param name="DeviceIdArray"></param>
        /// <returns></returns>
        public int DeleteMTerminalList(string DeviceIdArray)
        {
            // The whole DeviceIdArray string is bound as a single ANSI parameter, not as a list.
            // Splitting it into separate IDs, if that happens, must be done by the named query.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMTerminalList")
                .SetAnsiString("DeviceId", DeviceIdArray)
                .UniqueResult());
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的MTerminalDataAdapter类
        /// </summary>
        public MTerminalDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.MTerminalDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public MTerminalDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.MTerminalDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public MTerminalDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
