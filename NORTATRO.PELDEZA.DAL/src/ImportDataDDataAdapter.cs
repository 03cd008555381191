using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：数据接口db连接信息表</para>
    /// <para>说明：ImportDataD</para>
    /// </summary>
    public class ImportDataDDataAdapter : DataObjectAdapter<ImportDataD, ImportDataDKey>
    {
        /// <summary>
        /// 根据数据接口名称获取数据接口db连接信息
        /// </summary>
        /// <param name="ImportName"></param>
        /// <returns></returns>
        public int StopImportSqlbyImportName(string ImportName)
        {
            // The result is returned as an int without any check. Zero means the query reported
            // nothing, which includes a null scalar.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("StopImportSqlbyImportName")
                .SetAnsiString("ImportName", ImportName)
                .UniqueResult());
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的ImportDataDDataAdapter类
        /// </summary>
        public ImportDataDDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ImportDataDDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public ImportDataDDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.ImportDataDDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public ImportDataDDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
