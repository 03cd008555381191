using System;
using System.Collections.Generic;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;
using NUnit.Framework;

namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// <para>表名：患者病症，注意和HWGHIS的分开</para>
    /// <para>说明：Data_exchange_pati</para>
    /// </summary>
    public class Data_exchange_patiDataAdapter : DataObjectAdapter<Data_exchange_pati, String>
    {

        /// <summary>
        /// Reads patient rows by patient ID through the named query GetPatiinfoByYXHIS. The
        /// parameterless constructor passes "YXHIS" to the base class, so this adapter is set up
        /// differently from the others in this layer.
        /// </summary>
        public IList<Data_exchange_pati> GetPatiinfoByYXHIS(string patiID)
        {

            // Clearing the session drops every cached entity first, so the list comes back fresh
            // from the database. Any unflushed changes held in this session are discarded at the
            // same time.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("GetPatiinfoByYXHIS")
                 .SetAnsiString("patiID", patiID).List<Data_exchange_pati>();
        }
        /// <summary>
        /// The NUnit attribute sits on a public method that takes no arguments. It calls the query
        /// with a fixed ID and prints the ID of the last row, or an empty string when there are no
        /// rows.
        /// </summary>
        [Test]
        public void test()
        {
            IList<Data_exchange_pati> res = GetPatiinfoByYXHIS("0020002596");
            String id = "";
            for (int i = 0; i < res.Count; i++)
            {
                id = res[i].Id;
            }
            Console.WriteLine(id);
        }



        #region 构造函数
        /// <summary>
        /// 初始无参数的Data_exchange_patiDataAdapter类
        /// </summary>
        public Data_exchange_patiDataAdapter()
            : base("YXHIS")
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.Data_exchange_patiDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>        
        /// <param name="tran"> 一个 <see cref="com.talsaria.DataLink.ITransaction"/> 对象的引用</param>
        /// <param name="suppressCommit">
        /// 如果值为<see langword="true"/>则不提交数据; 如果值为<see langword="false"/> 则将立即提交数据。
        /// </param>
        public Data_exchange_patiDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        { }

        /// <summary>
        /// 初始化一个使用指定的 <see cref="NORTATRO.PELDEZA.DAL.Data_exchange_patiDataAdapter"/> 的 <see cref="System.Object"/> 类的新实例。
        /// </summary>
        /// <param name="session"> 一个 <see cref="com.talsaria.DataLink.IBaseSession"/> 对象的引用。 </param>
        public Data_exchange_patiDataAdapter(IBaseSession session)
            : base(session)
        { }
        #endregion
    }
}
