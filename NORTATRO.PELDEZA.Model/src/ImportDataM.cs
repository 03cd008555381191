/*
 * Serializable header record keyed by a string Id for one data import, holding the DbType,
 * LnkName, DbIp, DbId, DbPwd and DbName strings, a run interval and creation fields. Setters
 * compare against the stored value and pass the name and old value to LogChanged only when they
 * differ.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 数据接口信息表
    /// </summary>
    [Serializable]
    public class ImportDataM : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DbType
        private string _DbType;
        /// <summary>
        /// DbType is free text; nothing in this class limits it to known database kinds.
        /// </summary>
        public virtual string DbType { get { return _DbType; } set { if (_DbType != value) LogChanged("DbType", _DbType); _DbType = value; } }
        #endregion

        #region Property LnkName
        private string _LnkName;
        public virtual string LnkName { get { return _LnkName; } set { if (_LnkName != value) LogChanged("LnkName", _LnkName); _LnkName = value; } }
        #endregion

        #region Property DbIp
        private string _DbIp;
        /// <summary>
        /// DbIp, DbId, DbPwd and DbName are separate strings, and no connection string is built
        /// from them here.
        /// </summary>
        public virtual string DbIp { get { return _DbIp; } set { if (_DbIp != value) LogChanged("DbIp", _DbIp); _DbIp = value; } }
        #endregion

        #region Property DbId
        private string _DbId;
        public virtual string DbId { get { return _DbId; } set { if (_DbId != value) LogChanged("DbId", _DbId); _DbId = value; } }
        #endregion

        #region Property DbPwd
        private string _DbPwd;
        /// <summary>
        /// DbPwd is held as the string given, with no transformation in this class.
        /// </summary>
        public virtual string DbPwd { get { return _DbPwd; } set { if (_DbPwd != value) LogChanged("DbPwd", _DbPwd); _DbPwd = value; } }
        #endregion

        #region Property DbName
        private string _DbName;
        public virtual string DbName { get { return _DbName; } set { if (_DbName != value) LogChanged("DbName", _DbName); _DbName = value; } }
        #endregion

        #region Property RunInterval
        private int? _RunInterval;
        /// <summary>
        /// RunInterval is int? and no unit is fixed here; null and 0 are distinct to the change
        /// check.
        /// </summary>
        public virtual int? RunInterval { get { return _RunInterval; } set { if (_RunInterval != value) LogChanged("RunInterval", _RunInterval); _RunInterval = value; } }
        #endregion

        #region Property CreateDt
        private DateTime? _CreateDt;
        /// <summary>
        /// CreateDt and CreateBy are set only by callers; nothing here fills them in automatically.
        /// </summary>
        public virtual DateTime? CreateDt { get { return _CreateDt; } set { if (_CreateDt != value) LogChanged("CreateDt", _CreateDt); _CreateDt = value; } }
        #endregion

        #region Property CreateBy
        private string _CreateBy;
        public virtual string CreateBy { get { return _CreateBy; } set { if (_CreateBy != value) LogChanged("CreateBy", _CreateBy); _CreateBy = value; } }
        #endregion
    }
}
