/*
 * Row class keyed by a string Id that holds a patient's name, sex, age, inpatient number,
 * admission date, bed room, bed, charge type and tend status. Each setter compares the old and new
 * values and calls LogChanged with the old one only when they differ.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class WardPatiInfo : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property PatientName
        private string _PatientName;
        public virtual string PatientName { get { return _PatientName; } set { if (_PatientName != value) LogChanged("PatientName", _PatientName); _PatientName = value; } }
        #endregion

        #region Property Sex
        private string _Sex;
        public virtual string Sex { get { return _Sex; } set { if (_Sex != value) LogChanged("Sex", _Sex); _Sex = value; } }
        #endregion

        #region Property Age
        private string _Age;
        /// <summary>
        /// Age is a string, so no numeric range check or parsing is applied here; whatever text the
        /// caller sets is stored.
        /// </summary>
        public virtual string Age { get { return _Age; } set { if (_Age != value) LogChanged("Age", _Age); _Age = value; } }
        #endregion

        #region Property InPatientNo
        private string _InPatientNo;
        public virtual string InPatientNo { get { return _InPatientNo; } set { if (_InPatientNo != value) LogChanged("InPatientNo", _InPatientNo); _InPatientNo = value; } }
        #endregion

        #region Property AdmissDate
        private DateTime _AdmissDate;
        /// <summary>
        /// AdmissDate is a non-nullable DateTime, so a record never given a date reads as
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime AdmissDate { get { return _AdmissDate; } set { if (_AdmissDate != value) LogChanged("AdmissDate", _AdmissDate); _AdmissDate = value; } }
        #endregion

        #region Property BedRoomNo
        private string _BedRoomNo;
        public virtual string BedRoomNo { get { return _BedRoomNo; } set { if (_BedRoomNo != value) LogChanged("BedRoomNo", _BedRoomNo); _BedRoomNo = value; } }
        #endregion

        #region Property BedNo
        private string _BedNo;
        /// <summary>
        /// BedRoomNo and BedNo are separate strings, and the code keeps no rule linking a bed to
        /// its room.
        /// </summary>
        public virtual string BedNo { get { return _BedNo; } set { if (_BedNo != value) LogChanged("BedNo", _BedNo); _BedNo = value; } }
        #endregion

        #region Property ChargeType
        private string _ChargeType;
        public virtual string ChargeType { get { return _ChargeType; } set { if (_ChargeType != value) LogChanged("ChargeType", _ChargeType); _ChargeType = value; } }
        #endregion

        #region Property TendStatus
        private string _TendStatus;
        /// <summary>
        /// TendStatus and ChargeType are free strings, with no list of allowed values checked here.
        /// </summary>
        public virtual string TendStatus { get { return _TendStatus; } set { if (_TendStatus != value) LogChanged("TendStatus", _TendStatus); _TendStatus = value; } }
        #endregion
    }
}
