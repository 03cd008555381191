using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
using NHibernate;
using NHibernate.Linq;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名： </para>
    /// <para>说明：[B_BodyFluid]</para>
    /// </summary>
    public class BodyFluidDataAdapter : DataObjectAdapter<BodyFluid, string>
    {
        #region 构造函数
        /// <summary>
        /// 初始无参数的BodyFluidDataAdapter类
        /// </summary>
        public BodyFluidDataAdapter() { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.BodyFluidDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public BodyFluidDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.BodyFluidDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public BodyFluidDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
        /// <summary>
        /// Runs the named query InsertBodyFluidBind with all five values as parameters. The query
        /// itself must return a count as its single result, because the scalar is converted to an
        /// int and only a value above zero counts as success.
        /// </summary>
        public bool InsertBodyFluidBind(string BodyFluidID, string PatiInfoID, string PatiInfoName, int ItemID, string ItemValue)
        {
            // A null scalar converts to 0, so a query that returns nothing reads as failure rather
            // than throwing. A non-numeric result would make Convert.ToInt32 throw.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("InsertBodyFluidBind")
                   .SetAnsiString("BodyFluidID", BodyFluidID)
                   .SetAnsiString("PatiInfoID", PatiInfoID)
                   .SetAnsiString("PatiInfoName", PatiInfoName)
                   .SetInt32("ItemID", ItemID)
                   .SetAnsiString("ItemValue", ItemValue)
                   .UniqueResult()) > 0;
        }

        /// <summary>
        /// Removes the binding for one patient and item pair. It returns true only when the query
        /// reports more than zero rows, so deleting a binding that is not there returns false.
        /// </summary>
        public bool DeleteBodyFluidBind(string PatiInfoID, int ItemID)
        {
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteBodyFluidBind")
                   .SetAnsiString("PatiInfoID", PatiInfoID)
                   .SetInt32("ItemID", ItemID)
                   .UniqueResult()) > 0;
        }
    }
}
