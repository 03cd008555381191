/*
 * Holds one treatment resource record keyed by an int Id. It combines department, doctor, room and
 * work session identifiers with a date, optional begin and end times, several optional counts and
 * ceilings, and display names. Each setter runs the same sequence: compare with the stored field,
 * call the inherited LogChanged with the property name and old value if they differ, then store.
 * No setter relates one field to another, so every value is kept exactly as assigned.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// Marked [Serializable] so runtime serialization can copy the fields; every field type here
    /// (int, string, DateTime and their nullable forms) is itself serializable.
    /// </summary>
    [Serializable]
    public class TreatmentResource : DataObject<int>
    {
        #region Property Id
        private int _Id;
        /// <summary>
        /// An int key starts at 0 on a new instance, so setting 0 on a fresh object does not call
        /// LogChanged.
        /// </summary>
        public override int Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property ResourceID
        private string _ResourceID;
        public virtual string ResourceID { get { return _ResourceID; } set { if (_ResourceID != value) LogChanged("ResourceID", _ResourceID); _ResourceID = value; } }
        #endregion

        #region Property TypeID
        private string _TypeID;
        public virtual string TypeID { get { return _TypeID; } set { if (_TypeID != value) LogChanged("TypeID", _TypeID); _TypeID = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DateID
        private DateTime _DateID;
        /// <summary>
        /// DateTime == compares ticks only and ignores Kind, so a local and a UTC value with the
        /// same ticks count as equal and no change is logged.
        /// </summary>
        public virtual DateTime DateID { get { return _DateID; } set { if (_DateID != value) LogChanged("DateID", _DateID); _DateID = value; } }
        #endregion

        #region Property WorkSessionID
        private string _WorkSessionID;
        public virtual string WorkSessionID { get { return _WorkSessionID; } set { if (_WorkSessionID != value) LogChanged("WorkSessionID", _WorkSessionID); _WorkSessionID = value; } }
        #endregion

        #region Property RoomID
        private string _RoomID;
        public virtual string RoomID { get { return _RoomID; } set { if (_RoomID != value) LogChanged("RoomID", _RoomID); _RoomID = value; } }
        #endregion

        #region Property TreatmentBeginTime
        private DateTime? _TreatmentBeginTime;
        /// <summary>
        /// Nullable DateTime: setting null over a stored time logs that stored time as the old
        /// value, while setting null over null logs nothing.
        /// </summary>
        public virtual DateTime? TreatmentBeginTime { get { return _TreatmentBeginTime; } set { if (_TreatmentBeginTime != value) LogChanged("TreatmentBeginTime", _TreatmentBeginTime); _TreatmentBeginTime = value; } }
        #endregion

        #region Property TreatmentEndTime
        private DateTime? _TreatmentEndTime;
        public virtual DateTime? TreatmentEndTime { get { return _TreatmentEndTime; } set { if (_TreatmentEndTime != value) LogChanged("TreatmentEndTime", _TreatmentEndTime); _TreatmentEndTime = value; } }
        #endregion

        #region Property TreatmentCeiling
        private int? _TreatmentCeiling;
        /// <summary>
        /// The ceilings and amounts are int?, so null stays distinct from 0; changing null to 0
        /// logs a change whose old value is null.
        /// </summary>
        public virtual int? TreatmentCeiling { get { return _TreatmentCeiling; } set { if (_TreatmentCeiling != value) LogChanged("TreatmentCeiling", _TreatmentCeiling); _TreatmentCeiling = value; } }
        #endregion

        #region Property ReserveCeiling
        private int? _ReserveCeiling;
        public virtual int? ReserveCeiling { get { return _ReserveCeiling; } set { if (_ReserveCeiling != value) LogChanged("ReserveCeiling", _ReserveCeiling); _ReserveCeiling = value; } }
        #endregion

        #region Property ReserverAmount
        private int? _ReserverAmount;
        public virtual int? ReserverAmount { get { return _ReserverAmount; } set { if (_ReserverAmount != value) LogChanged("ReserverAmount", _ReserverAmount); _ReserverAmount = value; } }
        #endregion

        #region Property ReserverPerformedAmount
        private int? _ReserverPerformedAmount;
        public virtual int? ReserverPerformedAmount { get { return _ReserverPerformedAmount; } set { if (_ReserverPerformedAmount != value) LogChanged("ReserverPerformedAmount", _ReserverPerformedAmount); _ReserverPerformedAmount = value; } }
        #endregion

        #region Property PromptedAmount
        private int? _PromptedAmount;
        public virtual int? PromptedAmount { get { return _PromptedAmount; } set { if (_PromptedAmount != value) LogChanged("PromptedAmount", _PromptedAmount); _PromptedAmount = value; } }
        #endregion

        #region Property ResourceAmount
        private int? _ResourceAmount;
        public virtual int? ResourceAmount { get { return _ResourceAmount; } set { if (_ResourceAmount != value) LogChanged("ResourceAmount", _ResourceAmount); _ResourceAmount = value; } }
        #endregion

        #region Property StopFlag
        private int _StopFlag;
        /// <summary>
        /// Unlike the counts above, StopFlag is a non-nullable int and cannot hold null.
        /// </summary>
        public virtual int StopFlag { get { return _StopFlag; } set { if (_StopFlag != value) LogChanged("StopFlag", _StopFlag); _StopFlag = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        /// <summary>
        /// DepartmentName and DoctorName are stored independently of DepartmentID and DoctorID;
        /// setting an ID does not touch the matching name, so callers must set both.
        /// </summary>
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property Price
        private string _Price;
        /// <summary>
        /// Price is kept as text, so the check is an ordinal character comparison: changing "10" to
        /// "10.0" logs a change even though the numbers match.
        /// </summary>
        public virtual string Price { get { return _Price; } set { if (_Price != value) LogChanged("Price", _Price); _Price = value; } }
        #endregion
    }
}
