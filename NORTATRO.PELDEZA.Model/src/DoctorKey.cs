/*
 * Composite key of DoctorID and DepartmentID with value equality: two separate instances that hold
 * the same pair compare equal in Equals and hash alike.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class DoctorKey
    {
        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { _DoctorID = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { _DepartmentID = value; } }
        #endregion

        public override bool Equals(object obj)
        {
            DoctorKey key = obj as DoctorKey;
            return key != null && key.DoctorID == DoctorID && key.DepartmentID == DepartmentID;
        }

        public override int GetHashCode()
        {
            // The pair "D1" and "07" hashes the string "D1|07". Because the hash follows the
            // fields, a key must not change while it is stored in a hashed collection.
            return string.Format("{0}|{1}", DoctorID, DepartmentID).GetHashCode();
        }
    }
}
