/*
 * Serializable data object keyed by a string Id with patient and item fields. Each setter passes
 * the property name and the previous value to LogChanged only when the new value differs, then
 * stores it.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class BodyFluid : DataObject<string>
    {
        #region Property Id
        private string _Id;
        /// <summary>
        /// Overrides the base Id; string != compares contents, so assigning an equal string logs
        /// nothing.
        /// </summary>
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property PatiInfoID
        private string _PatiInfoID;
        public virtual string PatiInfoID { get { return _PatiInfoID; } set { if (_PatiInfoID != value) LogChanged("PatiInfoID", _PatiInfoID); _PatiInfoID = value; } }
        #endregion

        #region Property PatiInfoName
        private string _PatiInfoName;
        public virtual string PatiInfoName { get { return _PatiInfoName; } set { if (_PatiInfoName != value) LogChanged("PatiInfoName", _PatiInfoName); _PatiInfoName = value; } }
        #endregion

        #region Property ItemID
        private int _ItemID;
        /// <summary>
        /// ItemID is a plain int, so it starts at 0, and a first assignment of 0 logs no change.
        /// </summary>
        public virtual int ItemID { get { return _ItemID; } set { if (_ItemID != value) LogChanged("ItemID", _ItemID); _ItemID = value; } }
        #endregion

        #region Property ItemValue
        private string _ItemValue;
        public virtual string ItemValue { get { return _ItemValue; } set { if (_ItemValue != value) LogChanged("ItemValue", _ItemValue); _ItemValue = value; } }
        #endregion
    }
}
