/*
 * Serializable data object derived from the non-generic DataObject, with no Id override, holding a
 * serial number, row number, doctor id and examine date. Setters call LogChanged with the old
 * value only when the value differs.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 医生开启查房(门诊医护)
    /// </summary>
    [Serializable]
    public class Examine : DataObject
    {
        #region Property SerialNumber
        private string _SerialNumber;
        public virtual string SerialNumber { get { return _SerialNumber; } set { if (_SerialNumber != value) LogChanged("SerialNumber", _SerialNumber); _SerialNumber = value; } }
        #endregion

        #region Property RowNum
        private int? _RowNum;
        /// <summary>
        /// RowNum is int? here, unlike ImportDataDKey.RowNum, so null and 0 are different values.
        /// </summary>
        public virtual int? RowNum { get { return _RowNum; } set { if (_RowNum != value) LogChanged("RowNum", _RowNum); _RowNum = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property ExamineDate
        private DateTime? _ExamineDate;
        /// <summary>
        /// ExamineDate is nullable, so an unset date stays null rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime? ExamineDate { get { return _ExamineDate; } set { if (_ExamineDate != value) LogChanged("ExamineDate", _ExamineDate); _ExamineDate = value; } }
        #endregion
    }
}
