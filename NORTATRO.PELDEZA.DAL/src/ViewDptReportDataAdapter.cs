using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：View_DptReport</para>
    /// <para>说明：不分科室门诊和医生工作量查询DataAdapter</para>
    /// </summary>
    public class ViewDptReportDataAdapter : DataObjectAdapter<ViewDptReport, Guid>
    {
        /// <summary>
        /// 获取不分科室门诊和医生工作量查询
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <param name="NurseID"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <returns></returns>
        public IList<ViewDptReport> GetViewDptReport(string DeptID, string DocID, string NurseID, string dateFrom, string dateTo)
        {
            // The start and end dates are bound as strings and not as DateTime values. Their
            // format must be one the named query can compare or convert.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetViewDptReport")
                .SetAnsiString("DepartmentID", DeptID)
                .SetAnsiString("DoctorID", DocID)
                .SetAnsiString("NurseID", NurseID)
                .SetAnsiString("DateFrom", dateFrom)
                .SetAnsiString("DateTo", dateTo)
                .List<ViewDptReport>();
        }


        #region 构造函数
        /// <summary>
        /// 初始无参数的ViewDptReportDataAdapter类
        /// </summary>
        public ViewDptReportDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewDptReportDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ViewDptReportDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewDptReportDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ViewDptReportDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
