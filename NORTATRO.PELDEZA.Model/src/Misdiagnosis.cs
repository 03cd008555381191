/*
 * Holds a record keyed by a string Id with a call counter. Each setter logs the old value through
 * LogChanged only when the value actually changes.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 漏诊误诊信息表
    /// </summary>
    [Serializable]
    public class Misdiagnosis : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property CallTimes
        private int _CallTimes;
        /// <summary>
        /// CallTimes starts at 0, so assigning 0 to a new object logs nothing.
        /// </summary>
        public virtual int CallTimes { get { return _CallTimes; } set { if (_CallTimes != value) LogChanged("CallTimes", _CallTimes); _CallTimes = value; } }
        #endregion
    }
}
