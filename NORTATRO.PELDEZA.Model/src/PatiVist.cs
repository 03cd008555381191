/*
 * Holds a patient visit record keyed by a string Id, covering identity and type, department,
 * doctor, registration date, serial number, note and status. Each setter passes the property name
 * and previous value to the inherited LogChanged only when the new value differs, then stores it.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 患者初次就诊情况记录表
    /// </summary>
    [Serializable]
    public class PatiVist : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property patiID
        private string _patiID;
        /// <summary>
        /// patiID, patiType and patiName keep a lower-case first letter, and their LogChanged
        /// strings copy it. PatiSex does not, so check casing per property when renaming.
        /// </summary>
        public virtual string patiID { get { return _patiID; } set { if (_patiID != value) LogChanged("patiID", _patiID); _patiID = value; } }
        #endregion

        #region Property patiType
        private string _patiType;
        public virtual string patiType { get { return _patiType; } set { if (_patiType != value) LogChanged("patiType", _patiType); _patiType = value; } }
        #endregion

        #region Property patiName
        private string _patiName;
        public virtual string patiName { get { return _patiName; } set { if (_patiName != value) LogChanged("patiName", _patiName); _patiName = value; } }
        #endregion

        #region Property PatiSex
        private string _PatiSex;
        public virtual string PatiSex { get { return _PatiSex; } set { if (_PatiSex != value) LogChanged("PatiSex", _PatiSex); _PatiSex = value; } }
        #endregion

        #region Property Rsrctypeid
        private string _Rsrctypeid;
        /// <summary>
        /// The string is "Rsrctypeid" with a lower-case id, which differs from the "RsrctypeID"
        /// used by Queue. Each class logs the spelling of its own property.
        /// </summary>
        public virtual string Rsrctypeid { get { return _Rsrctypeid; } set { if (_Rsrctypeid != value) LogChanged("Rsrctypeid", _Rsrctypeid); _Rsrctypeid = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property Department
        private string _Department;
        public virtual string Department { get { return _Department; } set { if (_Department != value) LogChanged("Department", _Department); _Department = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property Doctor
        private string _Doctor;
        public virtual string Doctor { get { return _Doctor; } set { if (_Doctor != value) LogChanged("Doctor", _Doctor); _Doctor = value; } }
        #endregion

        #region Property RegDate
        private DateTime _RegDate;
        /// <summary>
        /// Unlike the nullable RegDate in Middle_Medical and Queue, this RegDate is a DateTime that
        /// starts at DateTime.MinValue. It can never hold null, and its first real date logs
        /// MinValue as the old value.
        /// </summary>
        public virtual DateTime RegDate { get { return _RegDate; } set { if (_RegDate != value) LogChanged("RegDate", _RegDate); _RegDate = value; } }
        #endregion

        #region Property SerialNO
        private string _SerialNO;
        public virtual string SerialNO { get { return _SerialNO; } set { if (_SerialNO != value) LogChanged("SerialNO", _SerialNO); _SerialNO = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion

        #region Property Status
        private string _Status;
        /// <summary>
        /// Status is a free string. Setting the same text again makes no LogChanged call, so
        /// repeated updates with one value report nothing.
        /// </summary>
        public virtual string Status { get { return _Status; } set { if (_Status != value) LogChanged("Status", _Status); _Status = value; } }
        #endregion
    }
}
