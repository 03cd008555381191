/*
 * Holds one queue-intervention record keyed by an int Id through DataObject<int>. Every setter
 * follows one order: compare the new and stored values, call LogChanged with the property name and
 * the old value only when they differ, then assign. The string passed to LogChanged is the
 * property name, so renaming a property means changing its string too.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 接班排队叫干预表，用于暂停叫号机，进行叫号顺序干预
    /// </summary>
    [Serializable]
    public class InterveneQueue : DataObject<int>
    {
        #region Property Id
        private int _Id;
        /// <summary>
        /// Id overrides the base key. The field defaults to 0, so assigning Id 0 to a new object
        /// records no change.
        /// </summary>
        public override int Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property SerialNumber
        private string _SerialNumber;
        public virtual string SerialNumber { get { return _SerialNumber; } set { if (_SerialNumber != value) LogChanged("SerialNumber", _SerialNumber); _SerialNumber = value; } }
        #endregion

        #region Property IntervenePath
        private string _IntervenePath;
        public virtual string IntervenePath { get { return _IntervenePath; } set { if (_IntervenePath != value) LogChanged("IntervenePath", _IntervenePath); _IntervenePath = value; } }
        #endregion

        #region Property InterveneRID
        private string _InterveneRID;
        public virtual string InterveneRID { get { return _InterveneRID; } set { if (_InterveneRID != value) LogChanged("InterveneRID", _InterveneRID); _InterveneRID = value; } }
        #endregion

        #region Property InterveneDate
        private DateTime _InterveneDate;
        /// <summary>
        /// InterveneDate is non-nullable, so it starts at DateTime.MinValue, and the first
        /// assignment of any other date logs MinValue as the old value.
        /// </summary>
        public virtual DateTime InterveneDate { get { return _InterveneDate; } set { if (_InterveneDate != value) LogChanged("InterveneDate", _InterveneDate); _InterveneDate = value; } }
        #endregion

        #region Property Reason
        private string _Reason;
        public virtual string Reason { get { return _Reason; } set { if (_Reason != value) LogChanged("Reason", _Reason); _Reason = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion
    }
}
