using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
using NHibernate;
using NHibernate.Linq;

namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：View_BodyFluidItem</para>
    /// <para>说明：治疗表的组织</para>
    /// </summary>
    public class ViewBodyFluidItemDataAdapter : DataObjectAdapter<BodyFluid, string>
    {
        /// <summary>
        /// 获取治疗项目
        /// </summary>
        /// <returns></returns>
        public IList<ViewBodyFluidItem> GetViewBodyFluidItemById()
        {
            // Although the adapter is declared for BodyFluid, this query maps its rows to
            // ViewBodyFluidItem. That type must therefore be mapped for the named query.
            this.Session.BaseSession.Clear();
            // There are no parameters, so the whole view is returned.
            return this.Session.BaseSession.GetNamedQuery("GetViewBodyFluidItemById")
                .List<ViewBodyFluidItem>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的ViewBodyFluidItemDataAdapter类
        /// </summary>
        public ViewBodyFluidItemDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewBodyFluidItemDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ViewBodyFluidItemDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ViewBodyFluidItemDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ViewBodyFluidItemDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
