/*
 * Holds one row keyed by a composite ViewDoctorRoomPatiKey made of doctor and room ids. Alongside
 * the key it carries doctor, department and room text, two int counts and several further strings.
 * Setters call the inherited LogChanged with the property name and old value when the incoming
 * value differs, then store it. Nothing here reads the key's fields, so the key and the plain
 * DepartmentID and RoomName values are kept up separately.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 就诊队列
    /// </summary>
    [Serializable]
    public class ViewDoctorRoomPati : DataObject<ViewDoctorRoomPatiKey>
    {
        #region Property Id
        private ViewDoctorRoomPatiKey _Id;
        /// <summary>
        /// For the key, != is a reference comparison, because ViewDoctorRoomPatiKey overrides
        /// Equals but declares no == operator. Assigning a new key instance with the same DoctorID
        /// and RoomID still calls LogChanged, while changing the fields of the existing instance
        /// calls nothing.
        /// </summary>
        public override ViewDoctorRoomPatiKey Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property DoctorTitle
        private string _DoctorTitle;
        public virtual string DoctorTitle { get { return _DoctorTitle; } set { if (_DoctorTitle != value) LogChanged("DoctorTitle", _DoctorTitle); _DoctorTitle = value; } }
        #endregion

        #region Property RoomRowno
        private string _RoomRowno;
        public virtual string RoomRowno { get { return _RoomRowno; } set { if (_RoomRowno != value) LogChanged("RoomRowno", _RoomRowno); _RoomRowno = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion

        #region Property RoomName
        private string _RoomName;
        public virtual string RoomName { get { return _RoomName; } set { if (_RoomName != value) LogChanged("RoomName", _RoomName); _RoomName = value; } }
        #endregion

        #region Property AdmissionsNumber
        private int _AdmissionsNumber;
        /// <summary>
        /// AdmissionsNumber and ReportNumber are non-nullable ints, so they start at 0 and cannot
        /// record a missing value.
        /// </summary>
        public virtual int AdmissionsNumber { get { return _AdmissionsNumber; } set { if (_AdmissionsNumber != value) LogChanged("AdmissionsNumber", _AdmissionsNumber); _AdmissionsNumber = value; } }
        #endregion

        #region Property ReportNumber
        private int _ReportNumber;
        public virtual int ReportNumber { get { return _ReportNumber; } set { if (_ReportNumber != value) LogChanged("ReportNumber", _ReportNumber); _ReportNumber = value; } }
        #endregion

        #region Property zzjz
        private string _zzjz;
        /// <summary>
        /// zzjz and zzjzNo, and dhjz and dhjzNo below, are four separate strings; setting one of a
        /// pair does not update its partner.
        /// </summary>
        public virtual string zzjz { get { return _zzjz; } set { if (_zzjz != value) LogChanged("zzjz", _zzjz); _zzjz = value; } }
        #endregion

        #region Property zzjzNo
        private string _zzjzNo;
        public virtual string zzjzNo { get { return _zzjzNo; } set { if (_zzjzNo != value) LogChanged("zzjzNo", _zzjzNo); _zzjzNo = value; } }
        #endregion

        #region Property dhjz
        private string _dhjz;
        public virtual string dhjz { get { return _dhjz; } set { if (_dhjz != value) LogChanged("dhjz", _dhjz); _dhjz = value; } }
        #endregion

        #region Property dhjzNo
        private string _dhjzNo;
        public virtual string dhjzNo { get { return _dhjzNo; } set { if (_dhjzNo != value) LogChanged("dhjzNo", _dhjzNo); _dhjzNo = value; } }
        #endregion

        #region Property QueueType
        private string _QueueType;
        /// <summary>
        /// QueueType is free text: the setter accepts any string, null included, and logs only on
        /// change.
        /// </summary>
        public virtual string QueueType { get { return _QueueType; } set { if (_QueueType != value) LogChanged("QueueType", _QueueType); _QueueType = value; } }
        #endregion
    }
}
