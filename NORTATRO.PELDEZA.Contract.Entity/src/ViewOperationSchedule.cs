/*
 * Describes one scheduled operation through settable properties. These cover the operation date
 * and begin time, room, ward and department data, patient identity and bed, diagnosis and
 * operation details, the assigned staff, and a status with the time it changed. A RowColor string
 * is stored next to these data values. The class derives from RemoteDataObject over the Model type
 * of the same name and, like its siblings, does no validation or conversion in any accessor.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewOperationSchedule : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewOperationSchedule>
    {
        private string _Id;
        /// <summary>
        /// OperationDate, BeginTime and StatusChangeTime are non-nullable DateTime values, so an
        /// entry with no time set reads as DateTime.MinValue rather than null. Code that tests for
        /// a missing time has to compare against that value.
        /// </summary>
        private DateTime _OperationDate;
        private string _OperationRoom;
        /// <summary>
        /// OperationRoom and OperationRoomID are stored side by side with no link between them, as
        /// are Department and DepartmentID. Updating an id does not refresh the matching name.
        /// </summary>
        private string _OperationRoomID;
        private string _Ward;
        private string _DepartmentID;
        private string _Department;
        private string _PatientId;
        private string _PatientName;
        private string _Bed;
        private string _Gender;
        private string _GroupId;
        private DateTime _BeginTime;
        private string _Diagnosis;
        /// <summary>
        /// OpeartionName has this spelling in both the field and the property, and any code that
        /// binds to it by name must use the same spelling.
        /// </summary>
        private string _OpeartionName;
        private string _OperationGrade;
        private string _SuggestAnesthesia;
        private string _Operator;
        /// <summary>
        /// Ops1 through Ops4 are four fixed string slots rather than a collection, so an entry
        /// holds at most four such values and any unused slot stays null.
        /// </summary>
        private string _Ops1;
        private string _Ops2;
        private string _Ops3;
        private string _Ops4;
        private string _Anesthesiologist;
        private string _ScrubNurse;
        private string _CirculatingNurse;
        /// <summary>
        /// Status is free text and StatusChangeTime is a separate value. Setting Status does not
        /// touch StatusChangeTime, so both must be assigned when a change is recorded.
        /// </summary>
        private string _Status;
        private DateTime _StatusChangeTime;
        /// <summary>
        /// RowColor is a plain string with no format enforced here, so whatever text a caller
        /// stores is returned unchanged.
        /// </summary>
        private string _RowColor;
        public virtual string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public virtual DateTime OperationDate
        {
            get { return this._OperationDate; }
            set { this._OperationDate = value; }
        }

        public virtual string OperationRoom
        {
            get { return this._OperationRoom; }
            set { this._OperationRoom = value; }
        }

        public virtual string OperationRoomID
        {
            get { return this._OperationRoomID; }
            set { this._OperationRoomID = value; }
        }

        public virtual string Ward
        {
            get { return this._Ward; }
            set { this._Ward = value; }
        }

        public virtual string DepartmentID
        {
            get { return this._DepartmentID; }
            set { this._DepartmentID = value; }
        }

        public virtual string Department
        {
            get { return this._Department; }
            set { this._Department = value; }
        }

        public virtual string PatientId
        {
            get { return this._PatientId; }
            set { this._PatientId = value; }
        }

        public virtual string PatientName
        {
            get { return this._PatientName; }
            set { this._PatientName = value; }
        }

        public virtual string Bed
        {
            get { return this._Bed; }
            set { this._Bed = value; }
        }

        public virtual string Gender
        {
            get { return this._Gender; }
            set { this._Gender = value; }
        }

        public virtual string GroupId
        {
            get { return this._GroupId; }
            set { this._GroupId = value; }
        }

        public virtual DateTime BeginTime
        {
            get { return this._BeginTime; }
            set { this._BeginTime = value; }
        }

        public virtual string Diagnosis
        {
            get { return this._Diagnosis; }
            set { this._Diagnosis = value; }
        }

        public virtual string OpeartionName
        {
            get { return this._OpeartionName; }
            set { this._OpeartionName = value; }
        }

        public virtual string OperationGrade
        {
            get { return this._OperationGrade; }
            set { this._OperationGrade = value; }
        }

        public virtual string SuggestAnesthesia
        {
            get { return this._SuggestAnesthesia; }
            set { this._SuggestAnesthesia = value; }
        }

        public virtual string Operator
        {
            get { return this._Operator; }
            set { this._Operator = value; }
        }

        public virtual string Ops1
        {
            get { return this._Ops1; }
            set { this._Ops1 = value; }
        }

        public virtual string Ops2
        {
            get { return this._Ops2; }
            set { this._Ops2 = value; }
        }

        public virtual string Ops3
        {
            get { return this._Ops3; }
            set { this._Ops3 = value; }
        }

        public virtual string Ops4
        {
            get { return this._Ops4; }
            set { this._Ops4 = value; }
        }

        public virtual string Anesthesiologist
        {
            get { return this._Anesthesiologist; }
            set { this._Anesthesiologist = value; }
        }

        public virtual string ScrubNurse
        {
            get { return this._ScrubNurse; }
            set { this._ScrubNurse = value; }
        }

        public virtual string CirculatingNurse
        {
            get { return this._CirculatingNurse; }
            set { this._CirculatingNurse = value; }
        }

        public virtual string Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }

        public virtual DateTime StatusChangeTime
        {
            get { return this._StatusChangeTime; }
            set { this._StatusChangeTime = value; }
        }

        public virtual string RowColor
        {
            get { return this._RowColor; }
            set { this._RowColor = value; }
        }
    }
}
