/*
 * Serializable detail row keyed by an ImportDataDKey of import name and row number, holding a
 * table name, view name, SQL text, stop flag and note. Setters pass the previous value to
 * LogChanged only on a change.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 数据接口db连接信息表
    /// </summary>
    [Serializable]
    public class ImportDataD : DataObject<ImportDataDKey>
    {
        #region Property Id
        private ImportDataDKey _Id;
        /// <summary>
        /// This != compares references, so a fresh ImportDataDKey that is equal by value still logs
        /// a change; ImportDataDKey.Equals is not used here.
        /// </summary>
        public override ImportDataDKey Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property TableName
        private string _TableName;
        public virtual string TableName { get { return _TableName; } set { if (_TableName != value) LogChanged("TableName", _TableName); _TableName = value; } }
        #endregion

        #region Property ViewName
        private string _ViewName;
        public virtual string ViewName { get { return _ViewName; } set { if (_ViewName != value) LogChanged("ViewName", _ViewName); _ViewName = value; } }
        #endregion

        #region Property RunSql
        private string _RunSql;
        /// <summary>
        /// RunSql is held as plain text; this class neither runs nor checks it.
        /// </summary>
        public virtual string RunSql { get { return _RunSql; } set { if (_RunSql != value) LogChanged("RunSql", _RunSql); _RunSql = value; } }
        #endregion

        #region Property StopFlag
        private int? _StopFlag;
        public virtual int? StopFlag { get { return _StopFlag; } set { if (_StopFlag != value) LogChanged("StopFlag", _StopFlag); _StopFlag = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion
    }
}
