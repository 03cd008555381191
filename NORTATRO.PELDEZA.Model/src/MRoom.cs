/*
 * Holds a link between a doctor, a room and a department over an optional date range, keyed by a
 * string Id. Each setter compares the new value with its field, calls LogChanged with the property
 * name and old value when they differ, and then assigns.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 查房医生绑定诊室表
    /// </summary>
    [Serializable]
    public class MRoom : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property RoomID
        private string _RoomID;
        public virtual string RoomID { get { return _RoomID; } set { if (_RoomID != value) LogChanged("RoomID", _RoomID); _RoomID = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property BeginDate
        private DateTime? _BeginDate;
        /// <summary>
        /// BeginDate and EndDate are nullable and each is checked only against its own field, so
        /// they can be set in either order. Moving a date from null to a value logs null as the old
        /// value.
        /// </summary>
        public virtual DateTime? BeginDate { get { return _BeginDate; } set { if (_BeginDate != value) LogChanged("BeginDate", _BeginDate); _BeginDate = value; } }
        #endregion

        #region Property EndDate
        private DateTime? _EndDate;
        public virtual DateTime? EndDate { get { return _EndDate; } set { if (_EndDate != value) LogChanged("EndDate", _EndDate); _EndDate = value; } }
        #endregion
    }
}
