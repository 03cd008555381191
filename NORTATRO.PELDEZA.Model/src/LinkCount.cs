/*
 * Carries only an int Id, whose setter calls LogChanged with the old value whenever a different
 * number is assigned.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class LinkCount : DataObject<int>
    {
        #region Property Id
        private int _Id;
        public override int Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion
    }
}
