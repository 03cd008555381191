/*
 * Records one import error: the table it affected, the message, the key and line of the failing
 * row, and a creation time. The base class pairs it with the model type of the same name.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    public class ImportLog : RemoteDataObject<NORTATRO.PELDEZA.Model.ImportLog> {
        /// <summary>
        /// LogID is a non-nullable int, so an unset record holds 0 rather than null.
        /// </summary>
        public virtual int LogID { get; set; }
        public virtual Nullable<DateTime> Createdt { get; set; }
        /// <summary>
        /// 导入错误发生的波及表名
        /// </summary>
        public virtual string LogTable { get; set; }
        /// <summary>
        /// 导入错误日志
        /// </summary>
        public virtual string LogMsg { get; set; }
        /// <summary>
        /// 错误表的关键字
        /// </summary>
        public virtual string LogMsgKey { get; set; }
        /// <summary>
        /// 错误表的行数
        /// </summary>
        public virtual Nullable<int> LogMsgLine { get; set; }
    }
}
