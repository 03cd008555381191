/*
 * Reads ViewInPatiQueue records, keyed by int, through two named queries: one filtered by window
 * and queue date, the other by device id. Both methods follow the same steps: clear the shared
 * base session, look up the query by its name, bind each parameter by name as an ANSI string, then
 * list the typed results. The three constructors decide where that session comes from: the base
 * default, a transaction plus a commit-suppression flag, or a supplied session.
 */
namespace NORTATRO.PELDEZA.DAL
{
    using System.Collections.Generic;
    using com.talsaria.DataLink;
    using NORTATRO.PELDEZA.Model;//引用包含dao类的命名空间

    /// <summary>
    /// 表VIEW_INPATI_QUEUE的数据适配类，它实现了
    /// 表VIEW_INPATI_QUEUE的所有基本增删改查操作。通过本类
    /// 的特殊查询方法加载特定的数据对象
    ///</summary>
    public class ViewInPatiQueueDataAdapter : DataObjectAdapter<ViewInPatiQueue, int>
    {
        //扩展方法

        /// <summary>
        /// 按窗口和日期查询住院患者队列
        /// </summary>
        /// <param name="Window">窗口</param>
        /// <param name="QDate">队列日期</param>
        /// <returns></returns>
        public IList<ViewInPatiQueue> GetViewInPatiQueue(string Window, string QDate)
        {
            // Each call clears the base session before querying, so the lookup does not start from
            // objects left in that session by earlier work.
            Session.BaseSession.Clear();
            // The names "Window" and "QDate" must match the parameters in the named query. QDate
            // is passed as a string, so its format must match what that query compares against.
            return Session.BaseSession.GetNamedQuery("GetViewInPatiQueue")
                .SetAnsiString("Window", Window)
                .SetAnsiString("QDate", QDate)
                .List<ViewInPatiQueue>();
        }

        /// <summary>
        /// 按设备编号查询住院患者队列
        /// </summary>
        /// <param name="DeviceId">设备编号</param>
        /// <returns></returns>
        public IList<ViewInPatiQueue> GetViewInPatiQueuebyDeviceId(string DeviceId)
        {
            // The session is cleared here too, so the two lookups behave alike when called one
            // after the other.
            Session.BaseSession.Clear();
            // The device id is bound as an ANSI string under the name "DeviceId".
            return Session.BaseSession.GetNamedQuery("GetViewInPatiQueuebyDeviceId")
                .SetAnsiString("DeviceId", DeviceId)
                .List<ViewInPatiQueue>();
        }
        
       #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public ViewInPatiQueueDataAdapter()
        {
        }

        /// <summary>
        /// 通过事务(Transaction)构造,包括事务不提交
        /// </summary>
        /// <param name="tran">事务对象</param>
        ///<param name="suppressCommit">是否在每次操作后提交事务，是false,不是true</param>
        public ViewInPatiQueueDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {
        }

        /// <summary>
        /// 通过会话(session)构造
        /// </summary>
        /// <param name="session">会话对象</param>
        public ViewInPatiQueueDataAdapter(IBaseSession session)
            : base(session)
        {
        }
        #endregion 构造方法
    }
}
