/*
 * Composite key of doctor id, date and work session id; Equals requires all three to match, and
 * GetHashCode hashes their joined text, so keys that are Equal produce the same hash.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewDoctorScheduleKey
    {
        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { _DoctorID = value; } }
        #endregion

        #region Property DateID
        private DateTime _DateID;
        public virtual DateTime DateID { get { return _DateID; } set { _DateID = value; } }
        #endregion

        #region Property WorkSessionID
        private string _WorkSessionID;
        public virtual string WorkSessionID { get { return _WorkSessionID; } set { _WorkSessionID = value; } }
        #endregion

        public override bool Equals(object obj)
        {
            ViewDoctorScheduleKey key = obj as ViewDoctorScheduleKey;
            // DateID uses DateTime ==, which compares ticks, so two dates one millisecond apart
            // are different keys.
            return key != null && key.DoctorID == DoctorID && key.DateID == DateID && key.WorkSessionID == WorkSessionID;
        }

        public override int GetHashCode()
        {
            // The date is formatted with the current culture's default pattern, so the hash of one
            // key can differ between cultures; dates differing below a second format alike and
            // merely collide.
            return string.Format("{0}|{1}|{2}", DoctorID, DateID, WorkSessionID).GetHashCode();
        }
    }
}
