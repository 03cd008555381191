/*
 * Holds one operation record keyed by a string Id, covering when and where it runs, the patient,
 * the procedure and grade, the staff involved, and its status. Every property wraps a private
 * field. The setter compares the incoming value with the stored one and, only on a difference,
 * calls the inherited LogChanged with the property name and the old value before assigning. No
 * setter reads or updates another field, so paired values such as a room and its ID must be kept
 * consistent by the caller.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 查房医生手术信息表
    /// </summary>
    [Serializable]
    public class OperationSchedule : DataObject<string>
    {
        #region Property Id
        private string _Id;
        /// <summary>
        /// Id overrides the string key of DataObject&lt;string&gt;. A new object's Id is null, so
        /// assigning any non-null Id logs null as the old value.
        /// </summary>
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property OperationDate
        private DateTime? _OperationDate;
        /// <summary>
        /// OperationDate and BeginTime are separate nullable values. Setting one does not fill in
        /// the other, and each logs null as the old value on its first assignment.
        /// </summary>
        public virtual DateTime? OperationDate { get { return _OperationDate; } set { if (_OperationDate != value) LogChanged("OperationDate", _OperationDate); _OperationDate = value; } }
        #endregion

        #region Property OperationRoom
        private string _OperationRoom;
        public virtual string OperationRoom { get { return _OperationRoom; } set { if (_OperationRoom != value) LogChanged("OperationRoom", _OperationRoom); _OperationRoom = value; } }
        #endregion

        #region Property OperationRoomID
        private string _OperationRoomID;
        /// <summary>
        /// OperationRoom and OperationRoomID are stored independently, as are Department and
        /// DepartmentID below. Changing one field of a pair leaves the other as it was.
        /// </summary>
        public virtual string OperationRoomID { get { return _OperationRoomID; } set { if (_OperationRoomID != value) LogChanged("OperationRoomID", _OperationRoomID); _OperationRoomID = value; } }
        #endregion

        #region Property Ward
        private string _Ward;
        public virtual string Ward { get { return _Ward; } set { if (_Ward != value) LogChanged("Ward", _Ward); _Ward = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property Department
        private string _Department;
        public virtual string Department { get { return _Department; } set { if (_Department != value) LogChanged("Department", _Department); _Department = value; } }
        #endregion

        #region Property PatientId
        private string _PatientId;
        /// <summary>
        /// PatientId, PatientName, Bed and Gender are plain strings. String != is ordinal, so a
        /// change in letter case alone is logged.
        /// </summary>
        public virtual string PatientId { get { return _PatientId; } set { if (_PatientId != value) LogChanged("PatientId", _PatientId); _PatientId = value; } }
        #endregion

        #region Property PatientName
        private string _PatientName;
        public virtual string PatientName { get { return _PatientName; } set { if (_PatientName != value) LogChanged("PatientName", _PatientName); _PatientName = value; } }
        #endregion

        #region Property Bed
        private string _Bed;
        public virtual string Bed { get { return _Bed; } set { if (_Bed != value) LogChanged("Bed", _Bed); _Bed = value; } }
        #endregion

        #region Property Gender
        private string _Gender;
        public virtual string Gender { get { return _Gender; } set { if (_Gender != value) LogChanged("Gender", _Gender); _Gender = value; } }
        #endregion

        #region Property GroupId
        private string _GroupId;
        public virtual string GroupId { get { return _GroupId; } set { if (_GroupId != value) LogChanged("GroupId", _GroupId); _GroupId = value; } }
        #endregion

        #region Property BeginTime
        private DateTime? _BeginTime;
        public virtual DateTime? BeginTime { get { return _BeginTime; } set { if (_BeginTime != value) LogChanged("BeginTime", _BeginTime); _BeginTime = value; } }
        #endregion

        #region Property Diagnosis
        private string _Diagnosis;
        public virtual string Diagnosis { get { return _Diagnosis; } set { if (_Diagnosis != value) LogChanged("Diagnosis", _Diagnosis); _Diagnosis = value; } }
        #endregion

        #region Property OpeartionName
        private string _OpeartionName;
        /// <summary>
        /// The property is spelled OpeartionName, and its string matches it letter for letter.
        /// Renaming either without the other leaves LogChanged with a name that has no matching
        /// property.
        /// </summary>
        public virtual string OpeartionName { get { return _OpeartionName; } set { if (_OpeartionName != value) LogChanged("OpeartionName", _OpeartionName); _OpeartionName = value; } }
        #endregion

        #region Property OperationGrade
        private string _OperationGrade;
        /// <summary>
        /// OperationGrade and SuggestAnesthesia are strings, so no range or fixed set of values is
        /// enforced here.
        /// </summary>
        public virtual string OperationGrade { get { return _OperationGrade; } set { if (_OperationGrade != value) LogChanged("OperationGrade", _OperationGrade); _OperationGrade = value; } }
        #endregion

        #region Property SuggestAnesthesia
        private string _SuggestAnesthesia;
        public virtual string SuggestAnesthesia { get { return _SuggestAnesthesia; } set { if (_SuggestAnesthesia != value) LogChanged("SuggestAnesthesia", _SuggestAnesthesia); _SuggestAnesthesia = value; } }
        #endregion

        #region Property Operator
        private string _Operator;
        public virtual string Operator { get { return _Operator; } set { if (_Operator != value) LogChanged("Operator", _Operator); _Operator = value; } }
        #endregion

        #region Property Ops1
        private string _Ops1;
        /// <summary>
        /// Ops1 to Ops4 are four independent fields, each with its own LogChanged string. Setting
        /// all four to new values produces four separate calls.
        /// </summary>
        public virtual string Ops1 { get { return _Ops1; } set { if (_Ops1 != value) LogChanged("Ops1", _Ops1); _Ops1 = value; } }
        #endregion

        #region Property Ops2
        private string _Ops2;
        public virtual string Ops2 { get { return _Ops2; } set { if (_Ops2 != value) LogChanged("Ops2", _Ops2); _Ops2 = value; } }
        #endregion

        #region Property Ops3
        private string _Ops3;
        public virtual string Ops3 { get { return _Ops3; } set { if (_Ops3 != value) LogChanged("Ops3", _Ops3); _Ops3 = value; } }
        #endregion

        #region Property Ops4
        private string _Ops4;
        public virtual string Ops4 { get { return _Ops4; } set { if (_Ops4 != value) LogChanged("Ops4", _Ops4); _Ops4 = value; } }
        #endregion

        #region Property Anesthesiologist
        private string _Anesthesiologist;
        /// <summary>
        /// Anesthesiologist, ScrubNurse and CirculatingNurse follow the same compare, log, assign
        /// order as every other setter.
        /// </summary>
        public virtual string Anesthesiologist { get { return _Anesthesiologist; } set { if (_Anesthesiologist != value) LogChanged("Anesthesiologist", _Anesthesiologist); _Anesthesiologist = value; } }
        #endregion

        #region Property ScrubNurse
        private string _ScrubNurse;
        public virtual string ScrubNurse { get { return _ScrubNurse; } set { if (_ScrubNurse != value) LogChanged("ScrubNurse", _ScrubNurse); _ScrubNurse = value; } }
        #endregion

        #region Property CirculatingNurse
        private string _CirculatingNurse;
        public virtual string CirculatingNurse { get { return _CirculatingNurse; } set { if (_CirculatingNurse != value) LogChanged("CirculatingNurse", _CirculatingNurse); _CirculatingNurse = value; } }
        #endregion

        #region Property Status
        private string _Status;
        /// <summary>
        /// Setting Status does not touch StatusChangeTime. For example, changing Status from A to B
        /// makes one LogChanged call for Status, while StatusChangeTime keeps its old value until
        /// it is set separately.
        /// </summary>
        public virtual string Status { get { return _Status; } set { if (_Status != value) LogChanged("Status", _Status); _Status = value; } }
        #endregion

        #region Property StatusChangeTime
        private DateTime? _StatusChangeTime;
        /// <summary>
        /// Assigning null to a field that holds a time logs that previous time as the old value.
        /// </summary>
        public virtual DateTime? StatusChangeTime { get { return _StatusChangeTime; } set { if (_StatusChangeTime != value) LogChanged("StatusChangeTime", _StatusChangeTime); _StatusChangeTime = value; } }
        #endregion
    }
}
