/*
 * Wraps named queries for doctor records in an adapter built on DataObjectAdapter, with a
 * DoctorKey identity. Each method gets its session from the base class and binds its arguments by
 * name, mostly as ANSI strings. It then either lists Doctor rows or turns the query's single
 * result into a success flag. The read methods and the two full insert and update methods clear
 * the session first. The password, department and profile writes do not, so they run next to
 * whatever the session already holds. The constructor picks the session source: the default, an
 * XTransaction with a commit flag, or a given IBaseSession.
 */
using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
using NHibernate;
using NHibernate.Linq;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：Doctor</para>
    /// <para>说明：医生DataAdapter</para>
    /// </summary>
    public class DoctorDataAdapter : DataObjectAdapter<Doctor, DoctorKey>
    {
        /// <summary>
        /// 更改医生登录密码
        /// </summary>
        /// <param name="Password"></param>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public bool UpdatePassword(string Password, string DoctorID)
        {

            // Convert.ToInt32 turns a null result into 0. So the check returns true for 0, null or
            // any positive count, and false only for a negative value. For example, a result of -1
            // gives false. A failing query throws rather than returning false.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("UpdatePassword")
                .SetAnsiString("Password", Password)
                .SetAnsiString("DoctorID", DoctorID)
                .UniqueResult()) >= 0;
        }
        /// <summary>
        /// 删除科室
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public bool DeleteDepartmentID(string DepartmentID)
        {
            // Runs the same named query as DepartmentDataAdapter.DeleteDepartmentID, but through
            // this adapter's session and without clearing it first.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteDepartmentID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .UniqueResult()) >= 0;

        }
        /// <summary>
        /// 更改医生信息,医院和头衔
        /// </summary>
        /// <param name="DoctorCompany"></param>
        /// <param name="DoctorID"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public bool UpdateProfile(string DoctorCompany, string DoctorID, string DepartmentID)
        {
            // Parameters bind by name, so the argument order here need not match the order in
            // which the query text uses them.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("UpdateProfile")
                .SetAnsiString("DoctorCompany", DoctorCompany)
                .SetAnsiString("DoctorID", DoctorID)
                .SetAnsiString("DepartmentID", DepartmentID)
                .UniqueResult()) >= 0;

        }

        /// <summary>
        /// 获取当天值班医生
        /// </summary>
        /// <returns></returns>
        public IList<Doctor> GetDutyDoctor()
        {
            // Clearing drops the entities this session already loaded, so the list comes from the
            // database rather than from earlier cached objects. It also throws away any change
            // made through this session that has not been flushed yet.
            this.Session.BaseSession.Clear();
            // No parameters are bound, so which doctors are returned depends only on the named
            // query's own text.
            return this.Session.BaseSession.GetNamedQuery("GetDutyDoctor")
                .List<Doctor>();
        }
        /// <summary>
        /// 获取科室当天值班医生
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public IList<Doctor> GetDutyDoctorbyDepartmentID(string DepartmentID)
        {
            this.Session.BaseSession.Clear();
            // DepartmentID is sent as given. When no rows match, List returns an empty list rather
            // than null.
            return this.Session.BaseSession.GetNamedQuery("GetDutyDoctorbyDepartmentID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .List<Doctor>();
        }
        /// <summary>
        /// 根据医生查询
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public IList<Doctor> GetDoctorlistdocId(string DoctorID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetDoctorlistdocId")
                .SetAnsiString("DoctorID", DoctorID)
                .List<Doctor>();
        }
        /// <summary>
        /// 更新科室下的医生信息
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DoctorName"></param>
        /// <param name="DoctorSex"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DoctorTitle"></param>
        /// <param name="DoctorCompany"></param>
        /// <param name="EmployeeType"></param>
        /// <returns></returns>
        public bool UpdateDoctor(string DoctorID, string DoctorName, string DoctorSex, string DepartmentID, string DepartmentName, string DoctorTitle, string DoctorCompany,
                      string EmployeeType)
        {
            // This clears before the update, unlike UpdatePassword and UpdateProfile. Objects
            // loaded earlier through this session are detached before the statement runs.
            this.Session.BaseSession.Clear();
            // The named query is UpdateDoctorbyDocAndDep, not the method's name, and it must
            // declare all eight parameters bound below. DoctorID is among them, so it is bound as
            // an ANSI string like the rest.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("UpdateDoctorbyDocAndDep")
                .SetAnsiString("DoctorID", DoctorID)
                .SetAnsiString("DoctorName", DoctorName)
                .SetAnsiString("DoctorSex", DoctorSex)
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("DepartmentName", DepartmentName)
                .SetAnsiString("DoctorTitle", DoctorTitle)
                .SetAnsiString("DoctorCompany", DoctorCompany)
                .SetAnsiString("EmployeeType", EmployeeType)
                .UniqueResult()) >= 0;

        }
        /// <summary>
        /// 插入医生
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DoctorName"></param>
        /// <param name="DoctorSex"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DoctorTitle"></param>
        /// <param name="DoctorCompany"></param>
        /// <param name="EmployeeType"></param>
        /// <returns></returns>
        public bool InsertDoctor(string DoctorID, string DoctorName, string DoctorSex, string DepartmentID, string DepartmentName, string DoctorTitle, string DoctorCompany,
                     string EmployeeType)
        {
            this.Session.BaseSession.Clear();
            // Success follows the same >= 0 rule as the other writes, so a result of 0 still
            // reports true.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("InsertDoctor")
                .SetAnsiString("DoctorID", DoctorID)
                .SetAnsiString("DoctorName", DoctorName)
                .SetAnsiString("DoctorSex", DoctorSex)
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("DepartmentName", DepartmentName)
                .SetAnsiString("DoctorTitle", DoctorTitle)
                .SetAnsiString("DoctorCompany", DoctorCompany)
                .SetAnsiString("EmployeeType", EmployeeType)
                .UniqueResult()) >= 0;

        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的DoctorDataAdapter类
        /// </summary>
        public DoctorDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DoctorDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public DoctorDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DoctorDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public DoctorDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
