/*
 * Serializable record keyed by an int Id that pairs a library name and a window name with a
 * department type and an employee type. Setters call LogChanged with the old value only on a
 * change.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 查房申请表
    /// </summary>
    [Serializable]
    public class EntranceReflection : DataObject<int>
    {
        #region Property Id
        private int _Id;
        /// <summary>
        /// Id is an int, so an unset record has Id 0, and assigning 0 to it logs no change.
        /// </summary>
        public override int Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property LibraryName
        private string _LibraryName;
        public virtual string LibraryName { get { return _LibraryName; } set { if (_LibraryName != value) LogChanged("LibraryName", _LibraryName); _LibraryName = value; } }
        #endregion

        #region Property WindowsName
        private string _WindowsName;
        public virtual string WindowsName { get { return _WindowsName; } set { if (_WindowsName != value) LogChanged("WindowsName", _WindowsName); _WindowsName = value; } }
        #endregion

        #region Property DepartmentType
        private string _DepartmentType;
        public virtual string DepartmentType { get { return _DepartmentType; } set { if (_DepartmentType != value) LogChanged("DepartmentType", _DepartmentType); _DepartmentType = value; } }
        #endregion

        #region Property EmployeeType
        private string _EmployeeType;
        /// <summary>
        /// DepartmentType and EmployeeType are plain strings compared by content; nothing here
        /// requires them to match the values on Department or Doctor.
        /// </summary>
        public virtual string EmployeeType { get { return _EmployeeType; } set { if (_EmployeeType != value) LogChanged("EmployeeType", _EmployeeType); _EmployeeType = value; } }
        #endregion
    }
}
