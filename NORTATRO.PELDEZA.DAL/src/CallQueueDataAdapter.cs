using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：CallQueue</para>
    /// <para>说明：号码管理DataAdapter</para>
    /// </summary>
    public class CallQueueDataAdapter : DataObjectAdapter<CallQueue, string>
    {
        /// <summary>
        /// 取出叫号队列
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="calldatetime"></param>
        /// <param name="CallState"></param>
        /// <returns></returns>
        public IList<CallQueue> GetCallQueue(string DepartmentID, DateTime calldatetime, string CallState)
        {
            // The cache is dropped first so the queue states come from the database and not from
            // entities loaded earlier in this session.
            this.Session.BaseSession.Clear();
            // The bounds run from the start of calldatetime's calendar day to 23:59:59 on that
            // day. For 2024-03-05 14:20 the range is 00:00:00 to 23:59:59 on 2024-03-05. The
            // bounds are built by turning the date into a string and parsing it back, which
            // depends on the current culture reading its own short date format. A row stamped in
            // the final second, after 23:59:59.000, falls outside the range.
            DateTime begintime = Convert.ToDateTime(calldatetime.ToShortDateString() + " 00:00:00");
            DateTime endtime = Convert.ToDateTime(calldatetime.ToShortDateString() + " 23:59:59");

            // SetParameterList is given a one-element array, so DepartmentID is bound as a one-element
            // list rather than split. The parameter name "begiontime" must match the spelling used
            // in the named query.
            return this.Session.BaseSession.GetNamedQuery("GetCallQueue")
                .SetParameterList("DepartmentID", new[] { DepartmentID })
                .SetDateTime("begiontime", begintime)
                .SetDateTime("endtime", endtime)
                .SetAnsiString("CallState", CallState)
                .List<CallQueue>();
        }
        /// <summary>
        /// 取出所有的叫号队列,无科室筛选
        /// </summary>
        /// <param name="calldatetime"></param>
        /// <returns></returns>
        public IList<CallQueue> GetAllCallQueue(DateTime calldatetime)
        {
            // The day window is built the same way as in GetCallQueue, and it is the only filter.
            // The query therefore returns that whole day across all departments.
            this.Session.BaseSession.Clear();
            DateTime begintime = Convert.ToDateTime(calldatetime.ToShortDateString() + " 00:00:00");
            DateTime endtime = Convert.ToDateTime(calldatetime.ToShortDateString() + " 23:59:59");

            return this.Session.BaseSession.GetNamedQuery("GetAllCallQueue")
                .SetDateTime("begiontime", begintime)
                .SetDateTime("endtime", endtime)
                .List<CallQueue>();
        }
        /// <summary>
        /// 取出最近的号码
        /// </summary>
        /// <param name="CallDate"></param>
        /// <param name="Top"></param>
        /// <param name="DeptId"></param>
        /// <param name="CallerID"></param>
        /// <returns></returns>
        public IList<CallQueue> GetLastCallQueue(DateTime CallDate, int Top, string DeptId, string CallerID)
        {
            // Top is passed to SetMaxResults and caps the number of rows. The order of those rows,
            // and so which ones count as "latest", is decided by the named query.
            this.Session.BaseSession.Clear();
            DateTime begintime = Convert.ToDateTime(CallDate.ToShortDateString() + " 00:00:00");
            DateTime endtime = Convert.ToDateTime(CallDate.ToShortDateString() + " 23:59:59");

            // The parameter names "CallERID" and "begiontime" are spelled exactly as the named
            // query binds them.
            return this.Session.BaseSession.GetNamedQuery("GetLastCallQueue")
                .SetDateTime("begiontime", begintime)
                .SetDateTime("endtime", endtime)
                .SetAnsiString("DepartmentID", DeptId)
                .SetAnsiString("CallERID", CallerID)
                .SetMaxResults(Top)
                .List<CallQueue>();
        }
        /// <summary>
        /// 取出叫号队列,根据今日就诊次序(1-离诊就诊次序)
        /// </summary>
        /// <param name="QueueOrderType"></param>
        /// <param name="calldatetime"></param>
        /// <param name="CallState"></param>
        /// <returns></returns>
        public IList<CallQueue> GetCallQueueByQueueOrderType(string QueueOrderType, DateTime calldatetime, string CallState)
        {
            // The clearing of the session and the start bound share one line. The QueueOrderType
            // value is bound to the query parameter "BK1".
            this.Session.BaseSession.Clear(); DateTime begintime = Convert.ToDateTime(calldatetime.ToShortDateString() + " 00:00:00");
            DateTime endtime = Convert.ToDateTime(calldatetime.ToShortDateString() + " 23:59:59");

            return this.Session.BaseSession.GetNamedQuery("GetCallQueuebyBK1")
                .SetAnsiString("BK1", QueueOrderType)
                .SetDateTime("begiontime", begintime)
                .SetDateTime("endtime", endtime)
                .SetAnsiString("CallState", CallState)
                .List<CallQueue>();
        }
        /// <summary>
        /// 根据设备ID取出叫号队列
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public IList<CallQueue> GetCallQueuebyDeviceId(string DeviceId)
        {
            // No date window is applied here, so the query returns rows for the device across
            // every day the named query covers.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetCallQueuebyDeviceId")
                .SetAnsiString("DeviceId", DeviceId)
                .List<CallQueue>();
        }
        /// <summary>
        /// 获取当前号码
        /// </summary>
        /// <param name="DocId"></param>
        /// <param name="PatiID"></param>
        /// <returns></returns>
        public IList<CallQueue> GetCallQueuebyDocIdPatiIdCallDate(string DocId, string PatiID)
        {
            // DocId is bound to the parameter "CallERID". Only the doctor and patient are filtered
            // in this method, so any date limit comes from the query.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetCallQueuebyDocIdPatiIdCallDate")
                .SetAnsiString("CallERID", DocId)
                .SetAnsiString("PatiID", PatiID)
                .List<CallQueue>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的CallQueueDataAdapter类
        /// </summary>
        public CallQueueDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.CallQueueDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public CallQueueDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.CallQueueDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public CallQueueDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
