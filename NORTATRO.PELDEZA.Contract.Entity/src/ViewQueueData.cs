/*
 * Holds one row keyed by a composite ViewQueueDataKey Id. With the key it holds DeptName and
 * DocName, a WaitingCnt count, CallingPati and WaitingPatis text, a RoomName and an int Seq. It
 * derives from RemoteDataObject over the matching Model type, and each property simply stores and
 * returns its value.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewQueueData : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueueData>
    {
        private NORTATRO.PELDEZA.Contract.Entity.ViewQueueDataKey _Id;
        private string _DeptName;
        private string _DocName;
        /// <summary>
        /// WaitingCnt is an int while WaitingPatis is a single string, and nothing here derives the
        /// count from that text, so the two can disagree.
        /// </summary>
        private int _WaitingCnt;
        private string _CallingPati;
        private string _WaitingPatis;
        private string _RoomName;
        private int _Seq;
        public virtual NORTATRO.PELDEZA.Contract.Entity.ViewQueueDataKey Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public virtual string DeptName
        {
            get { return this._DeptName; }
            set { this._DeptName = value; }
        }

        public virtual string DocName
        {
            get { return this._DocName; }
            set { this._DocName = value; }
        }

        public virtual int WaitingCnt
        {
            get { return this._WaitingCnt; }
            set { this._WaitingCnt = value; }
        }

        public virtual string CallingPati
        {
            get { return this._CallingPati; }
            set { this._CallingPati = value; }
        }

        public virtual string WaitingPatis
        {
            get { return this._WaitingPatis; }
            set { this._WaitingPatis = value; }
        }

        public virtual string RoomName
        {
            get { return this._RoomName; }
            set { this._RoomName = value; }
        }

        public virtual int Seq
        {
            get { return this._Seq; }
            set { this._Seq = value; }
        }
    }
}
