using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：患者初次就诊情况记录表</para>
    /// <para>说明：PatiVist</para>
    /// </summary>
    public class PatiVistDataAdapter : DataObjectAdapter<PatiVist, string>
    {
        /// <summary>
        /// 获取患者初次就诊情况
        /// </summary>
        /// <param name="NurseID"></param>
        /// <param name="Noon"></param>
        /// <returns></returns>
        public IList<PatiVist> GetPatiVistByNurseId(string NurseID, int Noon)
        {
            // Noon is passed as an Int32 alongside the nurse ID. The session is cleared so the
            // visit rows are read fresh.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetPatiVistByNurseId")
                .SetAnsiString("NurseID", NurseID)
                .SetInt32("Noon", Noon)
                .List<PatiVist>();
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的PatiVistDataAdapter类
        /// </summary>
        public PatiVistDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.PatiVistDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public PatiVistDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.PatiVistDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public PatiVistDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
