/*
 * Holds one doctor login row keyed by a ViewLoginDoctorKey, with doctor and department ids and
 * names, title, company, note, employee type, password, an int IsVisit and a department type. Each
 * setter compares the incoming value with its backing field, calls the inherited LogChanged with
 * the property name and old value when they differ, then stores it. Nothing here derives one field
 * from another, so ids and their names must be set together by callers.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 绑定当前假登陆医生
    /// </summary>
    [Serializable]
    public class ViewLoginDoctor : DataObject<ViewLoginDoctorKey>
    {
        #region Property Id
        private ViewLoginDoctorKey _Id;
        /// <summary>
        /// What != means for the key depends on ViewLoginDoctorKey; without a declared == operator
        /// it compares references, and a new equal instance still logs.
        /// </summary>
        public override ViewLoginDoctorKey Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        /// <summary>
        /// DoctorID and DepartmentID are plain fields here, stored separately from anything held in
        /// the key.
        /// </summary>
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property DoctorSex
        private string _DoctorSex;
        public virtual string DoctorSex { get { return _DoctorSex; } set { if (_DoctorSex != value) LogChanged("DoctorSex", _DoctorSex); _DoctorSex = value; } }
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

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion

        #region Property EmployeeType
        private string _EmployeeType;
        public virtual string EmployeeType { get { return _EmployeeType; } set { if (_EmployeeType != value) LogChanged("EmployeeType", _EmployeeType); _EmployeeType = value; } }
        #endregion

        #region Property Password
        private string _Password;
        /// <summary>
        /// Password is held as whatever string is assigned; the setter does no transformation or
        /// checks and, like the others, passes the old value to LogChanged.
        /// </summary>
        public virtual string Password { get { return _Password; } set { if (_Password != value) LogChanged("Password", _Password); _Password = value; } }
        #endregion

        #region Property IsVisit
        private int _IsVisit;
        /// <summary>
        /// IsVisit is an int, not a bool, so any integer is accepted and stored.
        /// </summary>
        public virtual int IsVisit { get { return _IsVisit; } set { if (_IsVisit != value) LogChanged("IsVisit", _IsVisit); _IsVisit = value; } }
        #endregion

        #region Property DepartmentType
        private string _DepartmentType;
        /// <summary>
        /// DepartmentType is free text with no allowed set enforced by the setter.
        /// </summary>
        public virtual string DepartmentType { get { return _DepartmentType; } set { if (_DepartmentType != value) LogChanged("DepartmentType", _DepartmentType); _DepartmentType = value; } }
        #endregion
    }
}
