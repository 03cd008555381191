/*
 * Links a nurse ID to a department ID, and DeptType tells whether that ID names a department or a
 * ward.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    public class MNurse : RemoteDataObject<NORTATRO.PELDEZA.Model.MNurse> {
        public virtual string Id { get; set; }
        public virtual string NurseID { get; set; }
        /// <summary>
        /// DeptType is a string, so its codes are the text "1" and "2".
        /// </summary>
        public virtual string DeptID { get; set; }
        /// <summary>
        /// 1-科室 2-病区
        /// </summary>
        public virtual string DeptType { get; set; }
    }
}
