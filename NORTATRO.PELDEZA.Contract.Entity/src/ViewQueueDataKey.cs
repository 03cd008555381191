/*
 * Pairs a ColId string with a DeptId string to form the composite Id of ViewQueueData. Both read
 * null until set, and the class derives from RemoteDataObject over the Model key type.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewQueueDataKey : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueueDataKey>
    {
        private string _ColId;
        private string _DeptId;
        public virtual string ColId
        {
            get { return this._ColId; }
            set { this._ColId = value; }
        }

        public virtual string DeptId
        {
            get { return this._DeptId; }
            set { this._DeptId = value; }
        }
    }
}
