/*
 * Row class keyed by a string Id that carries a bed name, a patient name, and ID and name pairs
 * for a doctor and for a nurse. All fields are strings, and each setter logs the previous value
 * through LogChanged before storing a different one.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewWard : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property BedName
        private string _BedName;
        public virtual string BedName { get { return _BedName; } set { if (_BedName != value) LogChanged("BedName", _BedName); _BedName = value; } }
        #endregion

        #region Property PatiName
        private string _PatiName;
        public virtual string PatiName { get { return _PatiName; } set { if (_PatiName != value) LogChanged("PatiName", _PatiName); _PatiName = value; } }
        #endregion

        #region Property DocId
        private string _DocId;
        /// <summary>
        /// DocId and DocName are stored independently, so changing the ID leaves the name as it
        /// was.
        /// </summary>
        public virtual string DocId { get { return _DocId; } set { if (_DocId != value) LogChanged("DocId", _DocId); _DocId = value; } }
        #endregion

        #region Property DocName
        private string _DocName;
        public virtual string DocName { get { return _DocName; } set { if (_DocName != value) LogChanged("DocName", _DocName); _DocName = value; } }
        #endregion

        #region Property NrsId
        private string _NrsId;
        /// <summary>
        /// NrsId and NrsName follow the same rule, and each must be set on its own.
        /// </summary>
        public virtual string NrsId { get { return _NrsId; } set { if (_NrsId != value) LogChanged("NrsId", _NrsId); _NrsId = value; } }
        #endregion

        #region Property NrsName
        private string _NrsName;
        public virtual string NrsName { get { return _NrsName; } set { if (_NrsName != value) LogChanged("NrsName", _NrsName); _NrsName = value; } }
        #endregion
    }
}
