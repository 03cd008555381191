using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：接班排队叫干预表，用于暂停叫号机，进行叫号顺序干预</para>
    /// <para>说明：InterveneQueue</para>
    /// </summary>
    public class InterveneQueueDataAdapter : DataObjectAdapter<InterveneQueue, int>
    {
        #region 构造函数
        /// <summary>
        /// 初始无参数的InterveneQueueDataAdapter类
        /// </summary>
        public InterveneQueueDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.InterveneQueueDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public InterveneQueueDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.InterveneQueueDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public InterveneQueueDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
