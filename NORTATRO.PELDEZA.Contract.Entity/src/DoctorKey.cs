/*
 * Carries the DoctorID and DepartmentID pair that Doctor.Id holds as its key, derived from
 * RemoteDataObject with the Model DoctorKey type. Both start null, and this class adds no checks
 * on either value.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class DoctorKey : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.DoctorKey>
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
