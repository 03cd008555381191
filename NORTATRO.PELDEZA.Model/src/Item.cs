/*
 * Holds a treatment item keyed by a string Id. Each setter calls LogChanged with the old value
 * only when the new value differs, and strings are compared by content.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 治疗项目
    /// </summary>
    [Serializable]
    public class Item : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property ItemName
        private string _ItemName;
        public virtual string ItemName { get { return _ItemName; } set { if (_ItemName != value) LogChanged("ItemName", _ItemName); _ItemName = value; } }
        #endregion

        #region Property stopflag
        private int _stopflag;
        /// <summary>
        /// stopflag starts at 0, so setting 0 on a new item logs nothing.
        /// </summary>
        public virtual int stopflag { get { return _stopflag; } set { if (_stopflag != value) LogChanged("stopflag", _stopflag); _stopflag = value; } }
        #endregion
    }
}
