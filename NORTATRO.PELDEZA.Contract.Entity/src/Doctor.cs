/*
 * Holds one doctor's record as plain get/set properties, each backed by its own private field, in
 * a class derived from RemoteDataObject with the Model type of the same name. The key lives in a
 * separate DoctorKey object, while the doctor and department IDs are also stored directly on this
 * class. No setter validates, converts or links values, so every property reads back exactly what
 * was last assigned, and unassigned strings read as null. All properties are virtual, so a derived
 * type can override them.
 */
using System;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class Doctor : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.Doctor>
    {
        #region Property Id

        /// <summary>
        /// The key is a separate DoctorKey object that itself carries DoctorID and DepartmentID.
        /// Assigning it does not touch this class's own DoctorID and DepartmentID fields, and
        /// setting those does not touch the key, so code that changes one pair has to set the other
        /// if both are expected to match. The key is null until assigned.
        /// </summary>
        private NORTATRO.PELDEZA.Contract.Entity.DoctorKey _Id;
        /// <summary>
        /// 主键
        /// </summary>
        public virtual NORTATRO.PELDEZA.Contract.Entity.DoctorKey Id { get { return _Id; } set { _Id = value; } }

        #endregion Property Id

        #region Property DoctorID

        private string _DoctorID;
        /// <summary>
        /// 工号
        /// </summary>
        public virtual string DoctorID { get { return _DoctorID; } set { _DoctorID = value; } }

        #endregion Property DoctorID

        #region Property DepartmentID

        private string _DepartmentID;
        /// <summary>
        /// 科室ID
        /// </summary>
        public virtual string DepartmentID { get { return _DepartmentID; } set { _DepartmentID = value; } }

        #endregion Property DepartmentID

        #region Property DoctorName

        private string _DoctorName;
        /// <summary>
        /// 姓名
        /// </summary>
        public virtual string DoctorName { get { return _DoctorName; } set { _DoctorName = value; } }

        #endregion Property DoctorName

        #region Property DoctorSex

        private string _DoctorSex;
        /// <summary>
        /// 性别
        /// </summary>
        public virtual string DoctorSex { get { return _DoctorSex; } set { _DoctorSex = value; } }

        #endregion Property DoctorSex

        #region Property DepartmentName

        private string _DepartmentName;
        /// <summary>
        /// 科室名字
        /// </summary>
        public virtual string DepartmentName { get { return _DepartmentName; } set { _DepartmentName = value; } }

        #endregion Property DepartmentName

        #region Property DoctorTitle

        private string _DoctorTitle;
        /// <summary>
        /// 职称（普通）
        /// </summary>
        public virtual string DoctorTitle { get { return _DoctorTitle; } set { _DoctorTitle = value; } }

        #endregion Property DoctorTitle

        #region Property DoctorCompany

        private string _DoctorCompany;
        /// <summary>
        /// 职称（职务）
        /// </summary>
        public virtual string DoctorCompany { get { return _DoctorCompany; } set { _DoctorCompany = value; } }

        #endregion Property DoctorCompany

        #region Property Note

        private string _Note;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Note { get { return _Note; } set { _Note = value; } }

        #endregion Property Note

        #region Property EmployeeType

        private string _EmployeeType;
        /// <summary>
        /// 医务人员类别
        /// </summary>
        public virtual string EmployeeType { get { return _EmployeeType; } set { _EmployeeType = value; } }

        #endregion Property EmployeeType

        #region Property Password

        /// <summary>
        /// Like the other properties, the setter stores the string exactly as given, with no
        /// transformation.
        /// </summary>
        private string _Password;
        /// <summary>
        /// 密码
        /// </summary>
        public virtual string Password { get { return _Password; } set { _Password = value; } }

        #endregion Property Password

        #region Property IsVisit

        /// <summary>
        /// Nullable, so null stands for not set and is distinct from 0 or any other number; the
        /// setter accepts any int.
        /// </summary>
        private Nullable<int> _IsVisit;
        /// <summary>
        /// 是否导诊医生
        /// </summary>
        public virtual Nullable<int> IsVisit { get { return _IsVisit; } set { _IsVisit = value; } }

        #endregion Property IsVisit
    }
}
