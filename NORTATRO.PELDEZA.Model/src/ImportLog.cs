/*
 * Holds one row of the import log as a DataObject whose properties wrap private fields. Each
 * setter compares the incoming value with the stored one. Only if they differ does it call the
 * inherited LogChanged with the property name and the old value, and then it stores the new value.
 * For example, setting LogMsgLine from null to 3 passes null, while setting 3 again makes no call.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 对接日志表
    /// </summary>
    [Serializable]
    public class ImportLog : DataObject
    {
        #region Property LogID
        private int _LogID;
        /// <summary>
        /// LogID is a plain virtual property, not an Id override. Its field starts at 0, so
        /// assigning 0 to a new object never reaches LogChanged.
        /// </summary>
        public virtual int LogID { get { return _LogID; } set { if (_LogID != value) LogChanged("LogID", _LogID); _LogID = value; } }
        #endregion

        #region Property Createdt
        private DateTime? _Createdt;
        public virtual DateTime? Createdt { get { return _Createdt; } set { if (_Createdt != value) LogChanged("Createdt", _Createdt); _Createdt = value; } }
        #endregion

        #region Property LogTable
        private string _LogTable;
        public virtual string LogTable { get { return _LogTable; } set { if (_LogTable != value) LogChanged("LogTable", _LogTable); _LogTable = value; } }
        #endregion

        #region Property LogMsg
        private string _LogMsg;
        public virtual string LogMsg { get { return _LogMsg; } set { if (_LogMsg != value) LogChanged("LogMsg", _LogMsg); _LogMsg = value; } }
        #endregion

        #region Property LogMsgKey
        private string _LogMsgKey;
        public virtual string LogMsgKey { get { return _LogMsgKey; } set { if (_LogMsgKey != value) LogChanged("LogMsgKey", _LogMsgKey); _LogMsgKey = value; } }
        #endregion

        #region Property LogMsgLine
        private int? _LogMsgLine;
        public virtual int? LogMsgLine { get { return _LogMsgLine; } set { if (_LogMsgLine != value) LogChanged("LogMsgLine", _LogMsgLine); _LogMsgLine = value; } }
        #endregion
    }
}
