namespace NORTATRO.PELDEZA.DAL
{
    using com.talsaria.DataLink;
    using NORTATRO.PELDEZA.Model;//引用包含dao类的命名空间

    /// <summary>
    /// 表MIDDLE_MEDICAL的数据适配类，它实现了
    /// 表MIDDLE_MEDICAL的所有基本增删改查操作。通过本类
    /// 的特殊查询方法加载特定的数据对象
    ///</summary>
    public class Middle_MedicalDataAdapter : DataObjectAdapter<Middle_Medical, string>
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public Middle_MedicalDataAdapter()
        {
        }

        /// <summary>
        /// 通过事务(Transaction)构造,包括事务不提交
        /// </summary>
        /// <param name="tran">事务对象</param>
        ///<param name="suppressCommit">是否在每次操作后提交事务，是false,不是true</param>
        public Middle_MedicalDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {
        }

        /// <summary>
        /// 通过会话(session)构造
        /// </summary>
        /// <param name="session">会话对象</param>
        public Middle_MedicalDataAdapter(IBaseSession session)
            : base(session)
        {
        }
        #endregion 构造方法
    }
}
