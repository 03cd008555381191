/*
 * Composite key of ColId and DeptId, used as the Id of ViewQueueData. Equals needs both strings to
 * match exactly, and GetHashCode hashes the two joined with a bar, so equal keys land in the same
 * hash bucket.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewQueueDataKey
    {
        #region Property ColId
        private string _ColId;
        public virtual string ColId { get { return _ColId; } set { _ColId = value; } }
        #endregion

        #region Property DeptId
        private string _DeptId;
        public virtual string DeptId { get { return _DeptId; } set { _DeptId = value; } }
        #endregion

        public override bool Equals(object obj)
        {
            ViewQueueDataKey key = obj as ViewQueueDataKey;
            return key != null && key.ColId == ColId && key.DeptId == DeptId;
        }

        public override int GetHashCode()
        {
            return string.Format("{0}|{1}", ColId, DeptId).GetHashCode();
        }
    }
}
