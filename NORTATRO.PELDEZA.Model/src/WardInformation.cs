/*
 * Name and value pair keyed by a string Id. wardInfoName and wardInfoValue keep their lower-case
 * names both as properties and as the strings passed to LogChanged, which is called with the old
 * value only when a setter receives a different string.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class WardInformation : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property wardInfoName
        private string _wardInfoName;
        public virtual string wardInfoName { get { return _wardInfoName; } set { if (_wardInfoName != value) LogChanged("wardInfoName", _wardInfoName); _wardInfoName = value; } }
        #endregion

        #region Property wardInfoValue
        private string _wardInfoValue;
        public virtual string wardInfoValue { get { return _wardInfoValue; } set { if (_wardInfoValue != value) LogChanged("wardInfoValue", _wardInfoValue); _wardInfoValue = value; } }
        #endregion
    }
}
