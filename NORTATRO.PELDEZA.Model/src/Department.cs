/*
 * Serializable department record keyed by a string Id, with name, company, type and note strings.
 * Each setter reports the property name and the previous value to LogChanged only on an actual
 * change.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 科室
    /// </summary>
    [Serializable]
    public class Department : DataObject<string>
    {
        #region Property Id
        private string _Id;
        /// <summary>
        /// Overrides the key property of DataObject&lt;string&gt;; as with every string property
        /// here, an unset value is null.
        /// </summary>
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion

        #region Property DepartCompany
        private string _DepartCompany;
        public virtual string DepartCompany { get { return _DepartCompany; } set { if (_DepartCompany != value) LogChanged("DepartCompany", _DepartCompany); _DepartCompany = value; } }
        #endregion

        #region Property DepartmentType
        private string _DepartmentType;
        /// <summary>
        /// DepartmentType is free text that nothing here ties to a list of types. Assigning the
        /// same text twice logs at most one change.
        /// </summary>
        public virtual string DepartmentType { get { return _DepartmentType; } set { if (_DepartmentType != value) LogChanged("DepartmentType", _DepartmentType); _DepartmentType = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion
    }
}
