using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：Department</para>
    /// <para>说明：科室DataAdapter</para>
    /// </summary>
    public class DepartmentDataAdapter : DataObjectAdapter<Department, String>
    {
        /// <summary>
        /// 获取科室
        /// </summary>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        public IList<Department> GetDepartmentByBind(string NurseId)
        {
            // Returns the departments bound to the given nurse, read fresh after the session is
            // cleared.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetDepartmentByBind")
                .SetAnsiString("NurseId", NurseId)
                .List<Department>();
        }
        /// <summary>
        /// 删除科室
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public bool DeleteDepartmentID(string DepartmentID)
        {
            // The check is >= 0, so any non-negative count, including 0 when nothing matched,
            // reports true. Only a negative scalar returns false.
            this.Session.BaseSession.Clear();
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteDepartmentID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .UniqueResult()) >= 0;

        }
        /// <summary>
        /// 插入科室
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartmentType"></param>
        /// <returns></returns>
        public bool InsertDepartmentID(string DepartmentID, string DepartmentName, string DepartmentType)
        {
            // As with the delete, a result of 0 still reports success, so the return value cannot
            // show whether a row was actually inserted.
            this.Session.BaseSession.Clear();
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("InsertDepartmentID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("DepartmentName", DepartmentName)
                .SetAnsiString("DepartmentType", DepartmentType)
                .UniqueResult()) >= 0;

        }
        /// <summary>
        /// 更新科室
        /// </summary>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartmentType"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public bool UpdateDepartmentID(string DepartmentName, string DepartmentType, string DepartmentID)
        {
            // The parameter order differs from the insert: the name and type come first and the ID
            // comes last. Callers must pass the arguments in this order.
            this.Session.BaseSession.Clear();
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("UpdateDepartmentID")
                .SetAnsiString("DepartmentName", DepartmentName)
                .SetAnsiString("DepartmentType", DepartmentType)
                .SetAnsiString("DepartmentID", DepartmentID)
                .UniqueResult()) >= 0;

        }
        /// <summary>
        /// 根据科室ID查科室名称
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public IList<Department> selectDepartmentName(string DepartmentID)
        {
            // The result comes back as a list, so an unknown ID yields an empty list and not null.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("selectDepartmentName")
                .SetAnsiString("DepartmentID", DepartmentID)
                .List<Department>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的DepartmentDataAdapter类
        /// </summary>
        public DepartmentDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DepartmentDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public DepartmentDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DepartmentDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public DepartmentDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
