/*
 * Carries the same DoctorID and DepartmentID pair as DoctorKey but derives from RemoteDataObject
 * with the Model ViewLoginDoctorKey type. The two classes are unrelated by inheritance, so one
 * cannot be passed where the other is expected.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewLoginDoctorKey : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.ViewLoginDoctorKey>
    {
        #region Property DoctorID

        private string _DoctorID;
        /// <summary>
        /// 医生ID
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
    }
}
