/*
 * Holds a patient order record keyed by a string Id, covering patient identity, department and
 * doctor, registration date and order details. Every property wraps a private field. Its setter
 * calls the inherited LogChanged with the property name and old value only when the new value
 * differs, and then stores it. Names mix casing, such as patiID and PatiCard, and each LogChanged
 * string copies its property's casing exactly.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class Middle_Medical : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property patiID
        private string _patiID;
        /// <summary>
        /// The string here is "patiID" with a lower-case p, matching the property. Changing one
        /// without the other gives LogChanged a name that matches no property.
        /// </summary>
        public virtual string patiID { get { return _patiID; } set { if (_patiID != value) LogChanged("patiID", _patiID); _patiID = value; } }
        #endregion

        #region Property PatiCard
        private string _PatiCard;
        public virtual string PatiCard { get { return _PatiCard; } set { if (_PatiCard != value) LogChanged("PatiCard", _PatiCard); _PatiCard = value; } }
        #endregion

        #region Property patiName
        private string _patiName;
        public virtual string patiName { get { return _patiName; } set { if (_patiName != value) LogChanged("patiName", _patiName); _patiName = value; } }
        #endregion

        #region Property PatiSex
        private string _PatiSex;
        public virtual string PatiSex { get { return _PatiSex; } set { if (_PatiSex != value) LogChanged("PatiSex", _PatiSex); _PatiSex = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        /// <summary>
        /// DepartmentID and DepartmentName are separate fields, so setting one leaves the other
        /// unchanged and logs only its own change. The same holds for DoctorID and DoctorName.
        /// </summary>
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion

        #region Property DoctorID
        private string _DoctorID;
        public virtual string DoctorID { get { return _DoctorID; } set { if (_DoctorID != value) LogChanged("DoctorID", _DoctorID); _DoctorID = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property RegDate
        private DateTime? _RegDate;
        /// <summary>
        /// RegDate is nullable. Changing null to a date logs null as the old value, setting the
        /// same date again logs nothing, and changing a date to null logs that date.
        /// </summary>
        public virtual DateTime? RegDate { get { return _RegDate; } set { if (_RegDate != value) LogChanged("RegDate", _RegDate); _RegDate = value; } }
        #endregion

        #region Property OrderSource
        private string _OrderSource;
        public virtual string OrderSource { get { return _OrderSource; } set { if (_OrderSource != value) LogChanged("OrderSource", _OrderSource); _OrderSource = value; } }
        #endregion

        #region Property OrderType
        private string _OrderType;
        /// <summary>
        /// OrderSource, OrderType, OrderName and OrderTemp are free strings with no checks. Any
        /// differing text, including a change only in letter case, counts as a change.
        /// </summary>
        public virtual string OrderType { get { return _OrderType; } set { if (_OrderType != value) LogChanged("OrderType", _OrderType); _OrderType = value; } }
        #endregion

        #region Property OrderName
        private string _OrderName;
        public virtual string OrderName { get { return _OrderName; } set { if (_OrderName != value) LogChanged("OrderName", _OrderName); _OrderName = value; } }
        #endregion

        #region Property OrderTemp
        private string _OrderTemp;
        public virtual string OrderTemp { get { return _OrderTemp; } set { if (_OrderTemp != value) LogChanged("OrderTemp", _OrderTemp); _OrderTemp = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion
    }
}
