/*
 * Holds one room record as a change-tracked data object keyed by a string Id. Each setter compares
 * the incoming value with its backing field. Only when they differ does it call the inherited
 * LogChanged with the property name and the old value, and then it stores the new value. Assigning
 * an equal value therefore leaves no change entry.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 诊室
    /// </summary>
    [Serializable]
    public class Room : DataObject<string>
    {
        #region Property Id
        private string _Id;
        /// <summary>
        /// Overrides the base class's key property with the same order of compare, log and assign,
        /// so the old Id, not the new one, is what reaches LogChanged.
        /// </summary>
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property RoomRowno
        private string _RoomRowno;
        /// <summary>
        /// String != compares by value, so a new string with the same characters logs nothing,
        /// while null and an empty string count as different and do log.
        /// </summary>
        public virtual string RoomRowno { get { return _RoomRowno; } set { if (_RoomRowno != value) LogChanged("RoomRowno", _RoomRowno); _RoomRowno = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property RoomName
        private string _RoomName;
        public virtual string RoomName { get { return _RoomName; } set { if (_RoomName != value) LogChanged("RoomName", _RoomName); _RoomName = value; } }
        #endregion

        #region Property RoomAddress
        private string _RoomAddress;
        public virtual string RoomAddress { get { return _RoomAddress; } set { if (_RoomAddress != value) LogChanged("RoomAddress", _RoomAddress); _RoomAddress = value; } }
        #endregion

        #region Property StopFlag
        private int _StopFlag;
        /// <summary>
        /// StopFlag is a plain int, so a new instance holds 0 and there is no null state, unlike
        /// Toplimit and Priority.
        /// </summary>
        public virtual int StopFlag { get { return _StopFlag; } set { if (_StopFlag != value) LogChanged("StopFlag", _StopFlag); _StopFlag = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion

        #region Property Toplimit
        private int? _Toplimit;
        /// <summary>
        /// For int? the != operator is lifted: null against null counts as equal, and null against
        /// 5 as different, so changing null to 5 logs null as the old value.
        /// </summary>
        public virtual int? Toplimit { get { return _Toplimit; } set { if (_Toplimit != value) LogChanged("Toplimit", _Toplimit); _Toplimit = value; } }
        #endregion

        #region Property BK1
        private string _BK1;
        public virtual string BK1 { get { return _BK1; } set { if (_BK1 != value) LogChanged("BK1", _BK1); _BK1 = value; } }
        #endregion

        #region Property Priority
        private int? _Priority;
        public virtual int? Priority { get { return _Priority; } set { if (_Priority != value) LogChanged("Priority", _Priority); _Priority = value; } }
        #endregion

        #region Property ClinicArea
        private string _ClinicArea;
        public virtual string ClinicArea { get { return _ClinicArea; } set { if (_ClinicArea != value) LogChanged("ClinicArea", _ClinicArea); _ClinicArea = value; } }
        #endregion
    }
}
