using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：医生开启查房(门诊医护)</para>
    /// <para>说明：Examine</para>
    /// </summary>
    public class ExamineDataAdapter : DataObjectAdapter<Examine>
    {
        #region 构造函数
        /// <summary>
        /// 初始无参数的ExamineDataAdapter类
        /// </summary>
        public ExamineDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ExamineDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ExamineDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ExamineDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ExamineDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
