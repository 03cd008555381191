/*
 * Holds one record as a plain data object with fifteen values, fourteen strings and one nullable
 * DateTime. Each value sits in a private backing field and is read or written through a virtual
 * property with no checks or side effects. The class derives from RemoteDataObject closed over
 * Model.Middle_Medical, so it is tied to the type of the same name in the Model namespace. Nothing
 * here sets defaults, so every string starts as null and RegDate starts with no value.
 */
using System;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class Middle_Medical : RemoteDataObject<Model.Middle_Medical>
    {
        /// <summary>
        /// Setters store whatever they are given, so null, empty or repeated values are kept as
        /// they are.
        /// </summary>
        private string _Id;
        private string _patiID;
        private string _PatiCard;
        private string _patiName;
        private string _PatiSex;
        private string _DepartmentID;
        private string _DepartmentName;
        private string _DoctorID;
        private string _DoctorName;
        /// <summary>
        /// This is the only nullable value type in the record, so a record can carry no date at
        /// all.
        /// </summary>
        private DateTime? _RegDate;
        private string _OrderSource;
        private string _OrderType;
        private string _OrderName;
        private string _OrderTemp;
        private string _Note;

        /// <summary>
        /// Each property is virtual, so a derived type can override its getter or setter; here each
        /// one only reads or writes its own field.
        /// </summary>
        public virtual string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        public virtual string patiID
        {
            get { return this._patiID; }
            set { this._patiID = value; }
        }
        public virtual string PatiCard
        {
            get { return this._PatiCard; }
            set { this._PatiCard = value; }
        }
        public virtual string patiName
        {
            get { return this._patiName; }
            set { this._patiName = value; }
        }
        public virtual string PatiSex
        {
            get { return this._PatiSex; }
            set { this._PatiSex = value; }
        }
        public virtual string DepartmentID
        {
            get { return this._DepartmentID; }
            set { this._DepartmentID = value; }
        }
        public virtual string DepartmentName
        {
            get { return this._DepartmentName; }
            set { this._DepartmentName = value; }
        }
        public virtual string DoctorID
        {
            get { return this._DoctorID; }
            set { this._DoctorID = value; }
        }
        public virtual string DoctorName
        {
            get { return this._DoctorName; }
            set { this._DoctorName = value; }
        }
        public virtual DateTime? RegDate
        {
            get { return this._RegDate; }
            set { this._RegDate = value; }
        }
        public virtual string OrderSource
        {
            get { return this._OrderSource; }
            set { this._OrderSource = value; }
        }
        public virtual string OrderType
        {
            get { return this._OrderType; }
            set { this._OrderType = value; }
        }
        public virtual string OrderName
        {
            get { return this._OrderName; }
            set { this._OrderName = value; }
        }
        public virtual string OrderTemp
        {
            get { return this._OrderTemp; }
            set { this._OrderTemp = value; }
        }
        public virtual string Note
        {
            get { return this._Note; }
            set { this._Note = value; }
        }
    }
}
