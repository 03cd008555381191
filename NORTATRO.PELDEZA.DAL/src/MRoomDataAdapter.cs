using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：查房医生绑定诊室表</para>
    /// <para>说明：MRoom</para>
    /// </summary>
    public class MRoomDataAdapter : DataObjectAdapter<MRoom, string>
    {
        /// <summary>
        /// 根据诊室Id删除绑定
        /// </summary>
        /// <param name="roomID"></param>
        /// <returns></returns>
        public int DeletMroomByroomID(string roomID)
        {
            // Returns the reported count directly. The method name keeps its "Delet" spelling.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMroom")
                .SetAnsiString("RoomID", roomID)
                .UniqueResult());
        }
        /// <summary>
        /// 根据医生Id删除绑定
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public bool DeleteMroomByDoctorID(string DoctorID)
        {

            // Returns true only when more than zero rows are reported. This is stricter than the
            // >= 0 checks used in DoctorDataAdapter.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMroomByDoctorID")
                .SetAnsiString("DoctorID", DoctorID)
                .UniqueResult()) > 0;
        }
        /// <summary>
        /// 根据诊室Id和医生Id删除绑定
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="roomID"></param>
        /// <returns></returns>
        public bool DeleteMroomByroomIDdocID(string DoctorID,string roomID)
        {

            // Both IDs are bound, so only the binding for this exact doctor and room pair is
            // targeted.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMroomByroomIDdocID")
                .SetAnsiString("DoctorID", DoctorID)
                .SetAnsiString("RoomID", roomID)
                .UniqueResult()) > 0;
        }
        /// <summary>
        /// 根据诊室Id和医生Id查询绑定
        /// </summary>
        /// <param name="roomID"></param>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public bool GetMroomBydocIDRoomID(string roomID, string DoctorID)
        {
            // Checks whether the binding exists by loading the full result list and testing its
            // count. The parameter order is room then doctor, which is the reverse of
            // DeleteMroomByroomIDdocID.
            return this.Session.BaseSession.GetNamedQuery("GetMroomBydocIDRoomID")
                .SetAnsiString("DoctorID", DoctorID)
                .SetAnsiString("RoomID", roomID)
                .List().Count>0;

        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的MRoomDataAdapter类
        /// </summary>
        public MRoomDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.MRoomDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public MRoomDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.MRoomDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public MRoomDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
