/*
 * Adds to the generic base adapter one lookup of ViewWard records by device id. The constructors
 * pass an optional transaction or session on to that base, and the lookup runs on the session the
 * base exposes.
 */
namespace NORTATRO.PELDEZA.DAL
{
    using System.Collections.Generic;
    using com.talsaria.DataLink;
    using NORTATRO.PELDEZA.Model;//引用包含dao类的命名空间

    /// <summary>
    /// 表VIEW_WARD的数据适配类，它实现了
    /// 表VIEW_WARD的所有基本增删改查操作。通过本类
    /// 的特殊查询方法加载特定的数据对象
    ///</summary>
    public class ViewWardDataAdapter : DataObjectAdapter<ViewWard, string>
    {
        //扩展方法

        public IList<ViewWard> GetViewWard(string DeviceId)
        {
            // Clearing the base session first means this lookup does not start from objects that
            // earlier calls on the same session left behind.
            Session.BaseSession.Clear();
            // The "DeviceId" parameter name must match the named query "GetViewWard". The value is
            // bound as an ANSI string.
            return Session.BaseSession.GetNamedQuery("GetViewWard")
                .SetAnsiString("DeviceId", DeviceId)
                .List<ViewWard>();
        }
        
       #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public ViewWardDataAdapter()
        {
        }

        /// <summary>
        /// 通过事务(Transaction)构造,包括事务不提交
        /// </summary>
        /// <param name="tran">事务对象</param>
        ///<param name="suppressCommit">是否在每次操作后提交事务，是false,不是true</param>
        public ViewWardDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {
        }

        /// <summary>
        /// 通过会话(session)构造
        /// </summary>
        /// <param name="session">会话对象</param>
        public ViewWardDataAdapter(IBaseSession session)
            : base(session)
        {
        }
        #endregion 构造方法
    }
}
