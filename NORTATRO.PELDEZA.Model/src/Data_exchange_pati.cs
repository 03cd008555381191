/*
 * Serializable string-keyed patient record with card id, name, sex and balance, all held as
 * strings. Setters call LogChanged with the old value only when the value really changes.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 患者病症，注意和HWGHIS的分开
    /// </summary>
    [Serializable]
    public class Data_exchange_pati : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property patiID
        private string _patiID;
        /// <summary>
        /// The name passed to LogChanged is this exact lowercase string, as it is for patiName.
        /// </summary>
        public virtual string patiID { get { return _patiID; } set { if (_patiID != value) LogChanged("patiID", _patiID); _patiID = value; } }
        #endregion

        #region Property PatiCardID
        private string _PatiCardID;
        public virtual string PatiCardID { get { return _PatiCardID; } set { if (_PatiCardID != value) LogChanged("PatiCardID", _PatiCardID); _PatiCardID = value; } }
        #endregion

        #region Property patiName
        private string _patiName;
        public virtual string patiName { get { return _patiName; } set { if (_patiName != value) LogChanged("patiName", _patiName); _patiName = value; } }
        #endregion

        #region Property PatiSex
        private string _PatiSex;
        public virtual string PatiSex { get { return _PatiSex; } set { if (_PatiSex != value) LogChanged("PatiSex", _PatiSex); _PatiSex = value; } }
        #endregion

        #region Property PatiBalance
        private string _PatiBalance;
        /// <summary>
        /// PatiBalance is a string, so no numeric check or rounding happens here; any text,
        /// including null, is stored as given.
        /// </summary>
        public virtual string PatiBalance { get { return _PatiBalance; } set { if (_PatiBalance != value) LogChanged("PatiBalance", _PatiBalance); _PatiBalance = value; } }
        #endregion
    }
}
