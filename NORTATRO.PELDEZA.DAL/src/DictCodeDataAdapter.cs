using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：DictCode</para>
    /// <para>说明：字典表DataAdapter</para>
    /// </summary>
    public class DictCodeDataAdapter : DataObjectAdapter<DictCode, String>
    {
        #region 构造函数
        /// <summary>
        /// 初始无参数的DictCodeDataAdapter类
        /// </summary>
        public DictCodeDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DictCodeDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public DictCodeDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DictCodeDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public DictCodeDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
    /// <summary>
    /// <para>表名：DictCodetype</para>
    /// <para>说明：字典类型表DataAdapter</para>
    /// </summary>
    public class DictCodeTypeDataAdapter : DataObjectAdapter<DictCodeType, String>
    {
        #region 构造函数
        /// <summary>
        /// 初始无参数的DictCodeTypeDataAdapter类
        /// </summary>
        public DictCodeTypeDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DictCodeTypeDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public DictCodeTypeDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.DictCodeTypeDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public DictCodeTypeDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
