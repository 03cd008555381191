/*
 * Holds a binding between a device and an address for a department, keyed by a string Id, and
 * every member is a string property. Each setter runs the same steps: compare by content, call
 * LogChanged with the property name and previous value only on a difference, then assign. No
 * setter checks one field against another, so DeviceId, DeviceCode and DeviceType are stored
 * independently.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 查房医生通过工作站绑定关系表
    /// </summary>
    [Serializable]
    public class MTerminal : DataObject<string>
    {
        #region Property Id
        private string _Id;
        /// <summary>
        /// String != compares characters, not references, so assigning a different string instance
        /// with the same text does not reach LogChanged.
        /// </summary>
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DeviceId
        private string _DeviceId;
        public virtual string DeviceId { get { return _DeviceId; } set { if (_DeviceId != value) LogChanged("DeviceId", _DeviceId); _DeviceId = value; } }
        #endregion

        #region Property AddressID
        private string _AddressID;
        public virtual string AddressID { get { return _AddressID; } set { if (_AddressID != value) LogChanged("AddressID", _AddressID); _AddressID = value; } }
        #endregion

        #region Property AddressName
        private string _AddressName;
        public virtual string AddressName { get { return _AddressName; } set { if (_AddressName != value) LogChanged("AddressName", _AddressName); _AddressName = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DeviceType
        private string _DeviceType;
        public virtual string DeviceType { get { return _DeviceType; } set { if (_DeviceType != value) LogChanged("DeviceType", _DeviceType); _DeviceType = value; } }
        #endregion

        #region Property DeviceCode
        private string _DeviceCode;
        public virtual string DeviceCode { get { return _DeviceCode; } set { if (_DeviceCode != value) LogChanged("DeviceCode", _DeviceCode); _DeviceCode = value; } }
        #endregion

        #region Property Bak1
        private string _Bak1;
        /// <summary>
        /// Bak1 follows the same pattern, and its LogChanged string must stay identical to the
        /// property name.
        /// </summary>
        public virtual string Bak1 { get { return _Bak1; } set { if (_Bak1 != value) LogChanged("Bak1", _Bak1); _Bak1 = value; } }
        #endregion
    }
}
