/*
 * Small row class keyed by a string Id, with a Name and a spare Bak1 string. Each setter calls
 * LogChanged with the old value only when the value actually changes.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewShow : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property Name
        private string _Name;
        public virtual string Name { get { return _Name; } set { if (_Name != value) LogChanged("Name", _Name); _Name = value; } }
        #endregion

        #region Property Bak1
        private string _Bak1;
        public virtual string Bak1 { get { return _Bak1; } set { if (_Bak1 != value) LogChanged("Bak1", _Bak1); _Bak1 = value; } }
        #endregion
    }
}
