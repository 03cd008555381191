/*
 * Serializable string-keyed data object for one queue call, holding department and room ids, call
 * date, CallERID, patient id, content, state, count, spacing, note and BK1. Every setter compares
 * the new value with the stored one and, only on a difference, hands LogChanged the property name
 * and the old value before assigning.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 号码管理
    /// </summary>
    [Serializable]
    public class CallQueue : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property RoomID
        private string _RoomID;
        public virtual string RoomID { get { return _RoomID; } set { if (_RoomID != value) LogChanged("RoomID", _RoomID); _RoomID = value; } }
        #endregion

        #region Property CallDate
        private DateTime _CallDate;
        /// <summary>
        /// CallDate is a non-nullable DateTime, so an unset row holds DateTime.MinValue, and the
        /// change check compares the full value down to ticks.
        /// </summary>
        public virtual DateTime CallDate { get { return _CallDate; } set { if (_CallDate != value) LogChanged("CallDate", _CallDate); _CallDate = value; } }
        #endregion

        #region Property CallERID
        private string _CallERID;
        public virtual string CallERID { get { return _CallERID; } set { if (_CallERID != value) LogChanged("CallERID", _CallERID); _CallERID = value; } }
        #endregion

        #region Property PatiID
        private string _PatiID;
        public virtual string PatiID { get { return _PatiID; } set { if (_PatiID != value) LogChanged("PatiID", _PatiID); _PatiID = value; } }
        #endregion

        #region Property CallContent
        private string _CallContent;
        public virtual string CallContent { get { return _CallContent; } set { if (_CallContent != value) LogChanged("CallContent", _CallContent); _CallContent = value; } }
        #endregion

        #region Property CallState
        private int? _CallState;
        /// <summary>
        /// Uses the lifted int? comparison: null to null logs nothing, while null to 0 or 0 to null
        /// counts as a change and may pass null as the old value.
        /// </summary>
        public virtual int? CallState { get { return _CallState; } set { if (_CallState != value) LogChanged("CallState", _CallState); _CallState = value; } }
        #endregion

        #region Property CallTimes
        private int _CallTimes;
        /// <summary>
        /// CallTimes and CallSpaceTime are plain ints that start at 0; assigning the same number
        /// again logs nothing.
        /// </summary>
        public virtual int CallTimes { get { return _CallTimes; } set { if (_CallTimes != value) LogChanged("CallTimes", _CallTimes); _CallTimes = value; } }
        #endregion

        #region Property CallSpaceTime
        private int _CallSpaceTime;
        public virtual int CallSpaceTime { get { return _CallSpaceTime; } set { if (_CallSpaceTime != value) LogChanged("CallSpaceTime", _CallSpaceTime); _CallSpaceTime = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion

        #region Property BK1
        private string _BK1;
        /// <summary>
        /// BK1 follows the same rule as the other strings: null and an empty string differ, so
        /// switching between them logs a change.
        /// </summary>
        public virtual string BK1 { get { return _BK1; } set { if (_BK1 != value) LogChanged("BK1", _BK1); _BK1 = value; } }
        #endregion
    }
}
