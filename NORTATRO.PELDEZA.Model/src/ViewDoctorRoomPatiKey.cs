/*
 * Composite key of two strings, compared field by field and hashed from their joined text, so two
 * instances with the same DoctorID and RoomID act as one key in hashed collections.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewDoctorRoomPatiKey
    {
        #region Property DoctorID
        private string _DoctorID;
        /// <summary>
        /// These plain setters log nothing; changing a field while the key sits in a hash set or
        /// dictionary leaves it under its old hash.
        /// </summary>
        public virtual string DoctorID { get { return _DoctorID; } set { _DoctorID = value; } }
        #endregion

        #region Property RoomID
        private string _RoomID;
        public virtual string RoomID { get { return _RoomID; } set { _RoomID = value; } }
        #endregion

        public override bool Equals(object obj)
        {
            ViewDoctorRoomPatiKey key = obj as ViewDoctorRoomPatiKey;
            return key != null && key.DoctorID == DoctorID && key.RoomID == RoomID;
        }

        public override int GetHashCode()
        {
            // Example: "D1" and "R2" hash the text "D1|R2"; a null field formats as empty, giving
            // "|R2".
            return string.Format("{0}|{1}", DoctorID, RoomID).GetHashCode();
        }
    }
}
