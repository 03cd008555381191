using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：绑定当前假登陆医生</para>
    /// <para>说明：ViewLoginDoctor</para>
    /// </summary>
    public class ViewLoginDoctorDataAdapter : DataObjectAdapter<ViewLoginDoctor, ViewLoginDoctorKey>
    {
        /// <summary>
        /// 查询当前假登录的医生
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DeptID"></param>
        /// <returns></returns>
        public ViewLoginDoctor GetLoginDoctor(string DoctorID, string DeptID)
        {
            // UniqueResult returns null when there is no match and throws when more than one row
            // matches the doctor and department.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetLoginDoctor")
                .SetAnsiString("DoctorID", DoctorID)
                .SetAnsiString("DepartmentID", DeptID)
                .UniqueResult<ViewLoginDoctor>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的ViewLoginDoctorDataAdapter类
        /// </summary>
        public ViewLoginDoctorDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewLoginDoctorDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ViewLoginDoctorDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewLoginDoctorDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ViewLoginDoctorDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
