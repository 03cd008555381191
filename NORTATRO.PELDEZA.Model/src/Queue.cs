/*
 * Holds one queue entry keyed by a string Id, covering the patient and serial number, queue number
 * and order, state, doctor, department and room, dates and treatment times, printed number, note
 * and spare strings. Every setter compares the new value with its field and, only on a difference,
 * calls the inherited LogChanged with the property name and old value before assigning. The
 * numeric and date members are nullable, so null is a value distinct from 0 or from any date.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class Queue : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property PatiInfoID
        private string _PatiInfoID;
        public virtual string PatiInfoID { get { return _PatiInfoID; } set { if (_PatiInfoID != value) LogChanged("PatiInfoID", _PatiInfoID); _PatiInfoID = value; } }
        #endregion

        #region Property PatiInfoName
        private string _PatiInfoName;
        public virtual string PatiInfoName { get { return _PatiInfoName; } set { if (_PatiInfoName != value) LogChanged("PatiInfoName", _PatiInfoName); _PatiInfoName = value; } }
        #endregion

        #region Property SerialNumber
        private string _SerialNumber;
        public virtual string SerialNumber { get { return _SerialNumber; } set { if (_SerialNumber != value) LogChanged("SerialNumber", _SerialNumber); _SerialNumber = value; } }
        #endregion

        #region Property QueueNO
        private int? _QueueNO;
        /// <summary>
        /// QueueNO is an int?, while PrintQueueNO below is a string. The two are stored separately,
        /// and setting one does not update the other.
        /// </summary>
        public virtual int? QueueNO { get { return _QueueNO; } set { if (_QueueNO != value) LogChanged("QueueNO", _QueueNO); _QueueNO = value; } }
        #endregion

        #region Property SourceID
        private string _SourceID;
        public virtual string SourceID { get { return _SourceID; } set { if (_SourceID != value) LogChanged("SourceID", _SourceID); _SourceID = value; } }
        #endregion

        #region Property QueueOrder
        private int? _QueueOrder;
        /// <summary>
        /// QueueOrder and QueueOrderType are independent. Changing the order from 3 to 5 logs 3 for
        /// QueueOrder only and leaves QueueOrderType as it was.
        /// </summary>
        public virtual int? QueueOrder { get { return _QueueOrder; } set { if (_QueueOrder != value) LogChanged("QueueOrder", _QueueOrder); _QueueOrder = value; } }
        #endregion

        #region Property QueueOrderType
        private string _QueueOrderType;
        public virtual string QueueOrderType { get { return _QueueOrderType; } set { if (_QueueOrderType != value) LogChanged("QueueOrderType", _QueueOrderType); _QueueOrderType = value; } }
        #endregion

        #region Property StateID
        private int? _StateID;
        /// <summary>
        /// StateID uses the lifted != on int?. Changing null to 0 counts as a change and logs null,
        /// while 0 to 0 or null to null does not.
        /// </summary>
        public virtual int? StateID { get { return _StateID; } set { if (_StateID != value) LogChanged("StateID", _StateID); _StateID = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property RoomID
        private string _RoomID;
        public virtual string RoomID { get { return _RoomID; } set { if (_RoomID != value) LogChanged("RoomID", _RoomID); _RoomID = value; } }
        #endregion

        #region Property RsrctypeID
        private string _RsrctypeID;
        public virtual string RsrctypeID { get { return _RsrctypeID; } set { if (_RsrctypeID != value) LogChanged("RsrctypeID", _RsrctypeID); _RsrctypeID = value; } }
        #endregion

        #region Property IsDelete
        private int? _IsDelete;
        /// <summary>
        /// IsDelete is an int? like StateID, so null, 0 and any other number all compare as
        /// different values. Nothing in this setter removes the object when IsDelete is set.
        /// </summary>
        public virtual int? IsDelete { get { return _IsDelete; } set { if (_IsDelete != value) LogChanged("IsDelete", _IsDelete); _IsDelete = value; } }
        #endregion

        #region Property WorkSessionID
        private string _WorkSessionID;
        /// <summary>
        /// WorkSessionID is compared by string content, so a new instance with the same text is
        /// ignored.
        /// </summary>
        public virtual string WorkSessionID { get { return _WorkSessionID; } set { if (_WorkSessionID != value) LogChanged("WorkSessionID", _WorkSessionID); _WorkSessionID = value; } }
        #endregion

        #region Property ValidDate
        private DateTime? _ValidDate;
        /// <summary>
        /// ValidDate and AppointmentTime are nullable dates with no link between them, and each
        /// setter logs only its own old value.
        /// </summary>
        public virtual DateTime? ValidDate { get { return _ValidDate; } set { if (_ValidDate != value) LogChanged("ValidDate", _ValidDate); _ValidDate = value; } }
        #endregion

        #region Property AppointmentTime
        private DateTime? _AppointmentTime;
        public virtual DateTime? AppointmentTime { get { return _AppointmentTime; } set { if (_AppointmentTime != value) LogChanged("AppointmentTime", _AppointmentTime); _AppointmentTime = value; } }
        #endregion

        #region Property TreatmentbeginTime
        private DateTime? _TreatmentbeginTime;
        /// <summary>
        /// TreatmentbeginTime and TreatmentendTime are set separately and never compared with each
        /// other, so an end time can be stored before any begin time exists.
        /// </summary>
        public virtual DateTime? TreatmentbeginTime { get { return _TreatmentbeginTime; } set { if (_TreatmentbeginTime != value) LogChanged("TreatmentbeginTime", _TreatmentbeginTime); _TreatmentbeginTime = value; } }
        #endregion

        #region Property TreatmentendTime
        private DateTime? _TreatmentendTime;
        public virtual DateTime? TreatmentendTime { get { return _TreatmentendTime; } set { if (_TreatmentendTime != value) LogChanged("TreatmentendTime", _TreatmentendTime); _TreatmentendTime = value; } }
        #endregion

        #region Property PassNumberTime
        private DateTime? _PassNumberTime;
        /// <summary>
        /// PassNumberTime follows the same rule: its first assignment logs null as the old value.
        /// </summary>
        public virtual DateTime? PassNumberTime { get { return _PassNumberTime; } set { if (_PassNumberTime != value) LogChanged("PassNumberTime", _PassNumberTime); _PassNumberTime = value; } }
        #endregion

        #region Property PrintQueueNO
        private string _PrintQueueNO;
        public virtual string PrintQueueNO { get { return _PrintQueueNO; } set { if (_PrintQueueNO != value) LogChanged("PrintQueueNO", _PrintQueueNO); _PrintQueueNO = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion

        #region Property Bk1
        private string _Bk1;
        /// <summary>
        /// Bk1, Bk2 and Bk3 each have their own field and LogChanged string, so changes to the
        /// three are logged separately.
        /// </summary>
        public virtual string Bk1 { get { return _Bk1; } set { if (_Bk1 != value) LogChanged("Bk1", _Bk1); _Bk1 = value; } }
        #endregion

        #region Property Bk2
        private string _Bk2;
        public virtual string Bk2 { get { return _Bk2; } set { if (_Bk2 != value) LogChanged("Bk2", _Bk2); _Bk2 = value; } }
        #endregion

        #region Property Bk3
        private string _Bk3;
        public virtual string Bk3 { get { return _Bk3; } set { if (_Bk3 != value) LogChanged("Bk3", _Bk3); _Bk3 = value; } }
        #endregion

        #region Property RegDate
        private DateTime? _RegDate;
        /// <summary>
        /// This RegDate is nullable, unlike PatiVist.RegDate, so it can be cleared back to null,
        /// which logs the previous date.
        /// </summary>
        public virtual DateTime? RegDate { get { return _RegDate; } set { if (_RegDate != value) LogChanged("RegDate", _RegDate); _RegDate = value; } }
        #endregion
    }
}
