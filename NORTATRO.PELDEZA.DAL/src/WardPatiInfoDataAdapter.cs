/*
 * Fetches WardPatiInfo records for a given device id with one named query, on top of the generic
 * base adapter. The constructors choose the session or transaction that the query later runs on.
 */
namespace NORTATRO.PELDEZA.DAL
{
    using System.Collections.Generic;
    using com.talsaria.DataLink;
    using NORTATRO.PELDEZA.Model;//引用包含dao类的命名空间

    /// <summary>
    /// 表WARD_PATI_INFO的数据适配类，它实现了
    /// 表WARD_PATI_INFO的所有基本增删改查操作。通过本类
    /// 的特殊查询方法加载特定的数据对象
    ///</summary>
    public class WardPatiInfoDataAdapter : DataObjectAdapter<WardPatiInfo, string>
    {
        //扩展方法

        public IList<WardPatiInfo> GetWardPatiInfo(string DeviceId)
        {
            // This resets the shared base session before the query, so the lookup does not start
            // from objects held from earlier calls.
            Session.BaseSession.Clear();
            // The parameter name "DeviceId" must match the one declared in the named query
            // "GetWardPatiInfo".
            return Session.BaseSession.GetNamedQuery("GetWardPatiInfo")
                .SetAnsiString("DeviceId", DeviceId)
                .List<WardPatiInfo>();
        }
        
       #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public WardPatiInfoDataAdapter()
        {
        }

        /// <summary>
        /// 通过事务(Transaction)构造,包括事务不提交
        /// </summary>
        /// <param name="tran">事务对象</param>
        ///<param name="suppressCommit">是否在每次操作后提交事务，是false,不是true</param>
        public WardPatiInfoDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {
        }

        /// <summary>
        /// 通过会话(session)构造
        /// </summary>
        /// <param name="session">会话对象</param>
        public WardPatiInfoDataAdapter(IBaseSession session)
            : base(session)
        {
        }
        #endregion 构造方法
    }
}
