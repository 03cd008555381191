using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：Item</para>
    /// <para>说明：治疗项目DataAdapter</para>
    /// </summary>
    public class ItemDataAdapter : DataObjectAdapter<Item, String>
    {
        /// <summary>
        /// 取出治疗项目信息
        /// </summary>
        /// <returns></returns>
        public IList<Item> GetItemByItem()
        {
            // The session is cleared before the read so that entities loaded earlier do not stand
            // in for current rows. This also detaches any objects the caller still holds from this
            // session.
            this.Session.BaseSession.Clear();
            // The named query takes no parameters, so it returns every row it selects.
            return this.Session.BaseSession.GetNamedQuery("GetItemByItem").List<Item>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的ItemDataAdapter类
        /// </summary>
        public ItemDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ItemDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ItemDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ItemDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ItemDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
