/*
 * Serializable dictionary entry keyed by a string Id and grouped by CodeTypeID, with name, value,
 * input string, default value, stop flag and note. Setters compare with the stored value and call
 * LogChanged with the old value only when it differs.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 字典表
    /// </summary>
    [Serializable]
    public class DictCode : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property CodeTypeID
        private string _CodeTypeID;
        /// <summary>
        /// CodeTypeID is a plain string; nothing here checks that a DictCodeType with that Id
        /// exists.
        /// </summary>
        public virtual string CodeTypeID { get { return _CodeTypeID; } set { if (_CodeTypeID != value) LogChanged("CodeTypeID", _CodeTypeID); _CodeTypeID = value; } }
        #endregion

        #region Property CodeName
        private string _CodeName;
        public virtual string CodeName { get { return _CodeName; } set { if (_CodeName != value) LogChanged("CodeName", _CodeName); _CodeName = value; } }
        #endregion

        #region Property CodeValue
        private string _CodeValue;
        public virtual string CodeValue { get { return _CodeValue; } set { if (_CodeValue != value) LogChanged("CodeValue", _CodeValue); _CodeValue = value; } }
        #endregion

        #region Property InputStr
        private string _InputStr;
        /// <summary>
        /// InputStr is stored verbatim, with no trimming or change of case.
        /// </summary>
        public virtual string InputStr { get { return _InputStr; } set { if (_InputStr != value) LogChanged("InputStr", _InputStr); _InputStr = value; } }
        #endregion

        #region Property CodeDefaultValue
        private string _CodeDefaultValue;
        /// <summary>
        /// CodeDefaultValue is stored apart from CodeValue, and setting one never changes the
        /// other.
        /// </summary>
        public virtual string CodeDefaultValue { get { return _CodeDefaultValue; } set { if (_CodeDefaultValue != value) LogChanged("CodeDefaultValue", _CodeDefaultValue); _CodeDefaultValue = value; } }
        #endregion

        #region Property StopFlag
        private int? _StopFlag;
        /// <summary>
        /// StopFlag is int?, so null and 0 are different values to the change check, and null to
        /// null is not a change.
        /// </summary>
        public virtual int? StopFlag { get { return _StopFlag; } set { if (_StopFlag != value) LogChanged("StopFlag", _StopFlag); _StopFlag = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion
    }
}
