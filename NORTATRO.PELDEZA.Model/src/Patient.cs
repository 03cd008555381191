/*
 * Pairs two strings, PatiQueueNo and PatiName. Unlike the other model classes, it has no base
 * class, and its setters store values without any comparison or change logging.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class Patient
    {
        #region Property PatiQueueNo
        private string _PatiQueueNo;
        public virtual string PatiQueueNo { get { return _PatiQueueNo; } set { _PatiQueueNo = value; } }
        #endregion

        #region Property PatiName
        private string _PatiName;
        public virtual string PatiName { get { return _PatiName; } set { _PatiName = value; } }
        #endregion
    }
}
