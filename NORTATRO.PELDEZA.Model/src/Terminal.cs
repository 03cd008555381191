/*
 * Holds one terminal record keyed by a string Id, with five more string fields, each in its own
 * private backing field. Setters call the inherited LogChanged with the field name and the prior
 * value only when the new value differs, then assign.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 设备
    /// </summary>
    [Serializable]
    public class Terminal : DataObject<string>
    {
        #region Property Id
        private string _Id;
        /// <summary>
        /// The old Id is passed to LogChanged before the field is overwritten; swapping those two
        /// steps would log the new value instead.
        /// </summary>
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property DeviceId
        private string _DeviceId;
        public virtual string DeviceId { get { return _DeviceId; } set { if (_DeviceId != value) LogChanged("DeviceId", _DeviceId); _DeviceId = value; } }
        #endregion

        #region Property DeviceName
        private string _DeviceName;
        public virtual string DeviceName { get { return _DeviceName; } set { if (_DeviceName != value) LogChanged("DeviceName", _DeviceName); _DeviceName = value; } }
        #endregion

        #region Property DeviceCode
        private string _DeviceCode;
        public virtual string DeviceCode { get { return _DeviceCode; } set { if (_DeviceCode != value) LogChanged("DeviceCode", _DeviceCode); _DeviceCode = value; } }
        #endregion

        #region Property Bak1
        private string _Bak1;
        /// <summary>
        /// Bak1 and Bak2 behave like every other string here: the setter does no trimming or
        /// validation and stores whatever is given, null included.
        /// </summary>
        public virtual string Bak1 { get { return _Bak1; } set { if (_Bak1 != value) LogChanged("Bak1", _Bak1); _Bak1 = value; } }
        #endregion

        #region Property Bak2
        private string _Bak2;
        public virtual string Bak2 { get { return _Bak2; } set { if (_Bak2 != value) LogChanged("Bak2", _Bak2); _Bak2 = value; } }
        #endregion
    }
}
