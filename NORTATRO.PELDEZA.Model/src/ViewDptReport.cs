/*
 * Holds one report row keyed by a Guid, carrying an int JZL, doctor and department id and name
 * strings, and a ValidDate. Each setter calls the inherited LogChanged with the property name and
 * old value only when the value differs, then assigns.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 不分科室门诊和医生工作量查询
    /// </summary>
    [Serializable]
    public class ViewDptReport : DataObject<Guid>
    {
        #region Property Id
        private Guid _Id;
        /// <summary>
        /// Guid != compares the 128-bit value, not a reference, so assigning an equal Guid is not
        /// logged.
        /// </summary>
        public override Guid Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property JZL
        private int _JZL;
        public virtual int JZL { get { return _JZL; } set { if (_JZL != value) LogChanged("JZL", _JZL); _JZL = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property ValidDate
        private DateTime _ValidDate;
        /// <summary>
        /// ValidDate is a non-nullable DateTime, so an unset row holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public virtual DateTime ValidDate { get { return _ValidDate; } set { if (_ValidDate != value) LogChanged("ValidDate", _ValidDate); _ValidDate = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        /// <summary>
        /// DepartmentName is stored apart from DepartmentID; neither setter looks up or changes the
        /// other.
        /// </summary>
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion
    }
}
