/*
 * Holds a binding keyed by a string Id, with NurseID, DeptID and DeptType as independent string
 * fields. Each setter reports the old value through LogChanged only when the new string differs by
 * content, then stores it. Reassigning an equal string makes no call.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 绑定科室表
    /// </summary>
    [Serializable]
    public class MNurse : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property NurseID
        private string _NurseID;
        public virtual string NurseID { get { return _NurseID; } set { if (_NurseID != value) LogChanged("NurseID", _NurseID); _NurseID = value; } }
        #endregion

        #region Property DeptID
        private string _DeptID;
        public virtual string DeptID { get { return _DeptID; } set { if (_DeptID != value) LogChanged("DeptID", _DeptID); _DeptID = value; } }
        #endregion

        #region Property DeptType
        private string _DeptType;
        public virtual string DeptType { get { return _DeptType; } set { if (_DeptType != value) LogChanged("DeptType", _DeptType); _DeptType = value; } }
        #endregion
    }
}
