/*
 * Row class keyed by the composite ViewQueueDataKey rather than a string. It holds per-department
 * display values, such as names, a waiting count, patient text and a sequence number, each with
 * the same log-on-change setter.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewQueueData : DataObject<ViewQueueDataKey>
    {
        #region Property Id
        private ViewQueueDataKey _Id;
        /// <summary>
        /// Here != compares key references, because ViewQueueDataKey overrides Equals but not the
        /// operator. Assigning a new key object with the same ColId and DeptId therefore still
        /// calls LogChanged.
        /// </summary>
        public override ViewQueueDataKey Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DeptName
        private string _DeptName;
        public virtual string DeptName { get { return _DeptName; } set { if (_DeptName != value) LogChanged("DeptName", _DeptName); _DeptName = value; } }
        #endregion

        #region Property DocName
        private string _DocName;
        public virtual string DocName { get { return _DocName; } set { if (_DocName != value) LogChanged("DocName", _DocName); _DocName = value; } }
        #endregion

        #region Property WaitingCnt
        private int _WaitingCnt;
        /// <summary>
        /// WaitingCnt is an int stored as given; it is not computed from WaitingPatis, so the two
        /// can disagree unless the caller keeps them in step.
        /// </summary>
        public virtual int WaitingCnt { get { return _WaitingCnt; } set { if (_WaitingCnt != value) LogChanged("WaitingCnt", _WaitingCnt); _WaitingCnt = value; } }
        #endregion

        #region Property CallingPati
        private string _CallingPati;
        public virtual string CallingPati { get { return _CallingPati; } set { if (_CallingPati != value) LogChanged("CallingPati", _CallingPati); _CallingPati = value; } }
        #endregion

        #region Property WaitingPatis
        private string _WaitingPatis;
        public virtual string WaitingPatis { get { return _WaitingPatis; } set { if (_WaitingPatis != value) LogChanged("WaitingPatis", _WaitingPatis); _WaitingPatis = value; } }
        #endregion

        #region Property RoomName
        private string _RoomName;
        public virtual string RoomName { get { return _RoomName; } set { if (_RoomName != value) LogChanged("RoomName", _RoomName); _RoomName = value; } }
        #endregion

        #region Property Seq
        private int _Seq;
        /// <summary>
        /// Seq is a plain int with no uniqueness or range check here.
        /// </summary>
        public virtual int Seq { get { return _Seq; } set { if (_Seq != value) LogChanged("Seq", _Seq); _Seq = value; } }
        #endregion
    }
}
