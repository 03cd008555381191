using System;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：绑定科室表</para>
    /// <para>说明：MNurse</para>
    /// </summary>
    public class MNurseDataAdapter : DataObjectAdapter<MNurse, string>
    {
        /// <summary>
        /// 根据护士工号和诊室类型(0-离诊,1-拿片,2-治疗)删除绑定的科室
        /// </summary>
        /// <param name="NurseId"></param>
        /// <param name="DeptTp"></param>
        /// <returns></returns>
        public int DeletMNurseByNurseIdAndDeptType(string NurseId,string DeptTp) 
        {

            // Passes the raw count reported by the named query "DeleteMNurse". The room type is
            // bound as a string named DeptTp.
            return Convert.ToInt32(this.Session.BaseSession.GetNamedQuery("DeleteMNurse")
                .SetAnsiString("NurseId", NurseId)
                .SetAnsiString("DeptTp", DeptTp)
                .UniqueResult());
        }
        #region 构造函数
        /// <summary>
        /// 初始无参数的MNurseDataAdapter类
        /// </summary>
        public MNurseDataAdapter()
            : base()
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.MNurseDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public MNurseDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.MNurseDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public MNurseDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
