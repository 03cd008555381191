using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：诊室</para>
    /// <para>说明：Room</para>
    /// </summary>
    public class RoomDataAdapter : DataObjectAdapter<Room, string>
    {
        /// <summary>
        /// 通过诊室地址查诊室信息
        /// </summary>
        /// <param name="RoomAddress"></param>
        /// <returns></returns>
        public IList<Room> GetRoomByRoomAddress(string RoomAddress)
        {
            // Finds rooms by their address. The result is a list, so several rooms can share one
            // address.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetRoomByRoomAddress")
                .SetAnsiString("RoomAddress", RoomAddress)
                .List<Room>();
        }
        /// <summary>
        /// 通过科室医生查诊室
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        public IList<Room> GetRoomByDocIdAndDptId(string DeptID, string DocID)
        {
            // DeptID is bound as "DptId" and DocID as "DocId", which are the names the named query
            // expects.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetRoomByDocIdAndDptId")
                .SetAnsiString("DptId", DeptID)
                .SetAnsiString("DocId", DocID)
                .List<Room>();
        }
        /// <summary>
        /// 通过科室 查诊室信息
        /// </summary>
        /// <param name="DeptID"></param>
        /// <returns></returns>
        public IList<Room> GetViewRoomByDptId(string DeptID)
        {
            // Clears the session and then reads the room view rows for one department.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetViewRoomByDptId")
                .SetAnsiString("DptId", DeptID)
                .List<Room>();
        }
        /// <summary>
        /// 获取最短就诊队列
        /// </summary>
        /// <param name="ValidDate"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomAddress"></param>
        /// <returns></returns>
        public IList<Room> GetViewRoomByMinQueueCount(DateTime ValidDate, string DepartmentID, string RoomAddress)
        {
            // ValidDate is passed through as it is, time of day included, with no day window built
            // around it. What "shortest" means is determined by the named query's ordering.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetViewRoomByMinQueueCount")
                .SetDateTime("ValidDate", ValidDate)
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("RoomAddress", RoomAddress)
                .List<Room>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的RoomDataAdapter类
        /// </summary>
        public RoomDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.RoomDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public RoomDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.RoomDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public RoomDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
