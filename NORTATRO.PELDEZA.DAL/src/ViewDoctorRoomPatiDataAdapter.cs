using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：View_DoctorRoomPati</para>
    /// <para>说明：就诊队列DataAdapter</para>
    /// </summary>
    public class ViewDoctorRoomPatiDataAdapter : DataObjectAdapter<ViewDoctorRoomPati, ViewDoctorRoomPatiKey>
    {
        /// <summary>
        /// 根据护士绑定的科室查询就诊队列
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        public IList<ViewDoctorRoomPati> GetDocRoomByNurseId(string DepartmentID, string NurseId)
        {
            // Clears the session so the queue view is read fresh, filtered by department and
            // nurse.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetDocRoomByNurseId")
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("NurseId", NurseId)
                .List<ViewDoctorRoomPati>();
        }
        /// <summary>
        /// 根据护士绑定的科室查询门诊队列
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        public IList<ViewDoctorRoomPati> GetViewOutpatientByNurseId(string DepartmentID, string NurseId)
        {
            // Uses the same two filters as GetDocRoomByNurseId but a different named query.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetViewOutpatientByNurseId")
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("NurseId", NurseId)
                .List<ViewDoctorRoomPati>();
        }
        /// <summary>
        /// 根据护士绑定的拿片科室查询拿片队列
        /// </summary>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        public IList<ViewDoctorRoomPati> GetViewMedicalByNurseId(string NurseId)
        {
            // Filters by nurse only, with no department.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetViewMedicalByNurseId")
                .SetAnsiString("NurseId", NurseId)
                .List<ViewDoctorRoomPati>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的ViewDoctorRoomPatiDataAdapter类
        /// </summary>
        public ViewDoctorRoomPatiDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewDoctorRoomPatiDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ViewDoctorRoomPatiDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewDoctorRoomPatiDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ViewDoctorRoomPatiDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
