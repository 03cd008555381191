/*
 * Holds one doctor card row keyed by a long Id, with doctor, department, schedule and work session
 * text plus the numbers TotalRow and MaxPage. Each setter compares against its backing field, logs
 * the property name and old value through the inherited LogChanged when they differ, then stores
 * the value.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// [Serializable] lets runtime serialization copy every field; long, int, decimal and string
    /// are all serializable types.
    /// </summary>
    [Serializable]
    public class ViewDoctorCard : DataObject<long>
    {
        #region Property Id
        private long _Id;
        /// <summary>
        /// A long key starts at 0, and the comparison is numeric, so only a different number
        /// triggers LogChanged.
        /// </summary>
        public override long Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion

        #region Property DoctorTitle
        private string _DoctorTitle;
        public virtual string DoctorTitle { get { return _DoctorTitle; } set { if (_DoctorTitle != value) LogChanged("DoctorTitle", _DoctorTitle); _DoctorTitle = value; } }
        #endregion

        #region Property DoctorCompany
        private string _DoctorCompany;
        public virtual string DoctorCompany { get { return _DoctorCompany; } set { if (_DoctorCompany != value) LogChanged("DoctorCompany", _DoctorCompany); _DoctorCompany = value; } }
        #endregion

        #region Property Schedule
        private string _Schedule;
        /// <summary>
        /// Schedule is a single string; the setter does no splitting or parsing of it.
        /// </summary>
        public virtual string Schedule { get { return _Schedule; } set { if (_Schedule != value) LogChanged("Schedule", _Schedule); _Schedule = value; } }
        #endregion

        #region Property TotalRow
        private int _TotalRow;
        public virtual int TotalRow { get { return _TotalRow; } set { if (_TotalRow != value) LogChanged("TotalRow", _TotalRow); _TotalRow = value; } }
        #endregion

        #region Property MaxPage
        private decimal _MaxPage;
        /// <summary>
        /// MaxPage is decimal while TotalRow is int, so MaxPage can carry a fractional value;
        /// decimal != compares numerically, so 2.0m replacing 2m counts as equal and logs nothing.
        /// </summary>
        public virtual decimal MaxPage { get { return _MaxPage; } set { if (_MaxPage != value) LogChanged("MaxPage", _MaxPage); _MaxPage = value; } }
        #endregion

        #region Property WorkSessionName
        private string _WorkSessionName;
        public virtual string WorkSessionName { get { return _WorkSessionName; } set { if (_WorkSessionName != value) LogChanged("WorkSessionName", _WorkSessionName); _WorkSessionName = value; } }
        #endregion
    }
}
