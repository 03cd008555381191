using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    /// <summary>
    /// Connection settings for one external database that data is imported from. DbType chooses the
    /// source kind, and RunInterval sets the hours between runs.
    /// </summary>
    public class ImportDataM : RemoteDataObject<NORTATRO.PELDEZA.Model.ImportDataM> {
        /// <summary>
        /// This string key is separate from LnkName, which its comment marks as the unique display
        /// name.
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 2005 SQLSERVER 2000 SQLSERVER2005   
        /// 2008 SQLSERVER 2008 
        /// 2012 SQLSERVER 2012
        /// ORACLE ORACLE
        /// </summary>
        public virtual string DbType { get; set; }
        /// <summary>
        /// 系统显示名，唯一
        /// </summary>
        public virtual string LnkName { get; set; }
        /// <summary>
        /// 数据库IP地址
        /// </summary>
        public virtual string DbIp { get; set; }
        /// <summary>
        /// 数据库登陆用户名
        /// </summary>
        public virtual string DbId { get; set; }
        /// <summary>
        /// 数据库登陆密码
        /// </summary>
        public virtual string DbPwd { get; set; }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public virtual string DbName { get; set; }
        /// <summary>
        /// 数据导入时间设置：单位:小时
        /// 1-24
        /// </summary>
        public virtual Nullable<int> RunInterval { get; set; }
        /// <summary>
        /// This is nullable, so a row may carry no creation time or creator.
        /// </summary>
        public virtual Nullable<DateTime> CreateDt { get; set; }
        public virtual string CreateBy { get; set; }
    }
}
