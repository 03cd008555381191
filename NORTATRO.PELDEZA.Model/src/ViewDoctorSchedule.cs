/*
 * Holds one schedule row keyed by a ViewDoctorScheduleKey of doctor id, date and work session id.
 * It also carries doctor and department text, the weekday as both text and number, int amounts, a
 * status, and TotalRow and MaxPage. Every setter compares, calls the inherited LogChanged with the
 * name and old value on a difference, then stores. The key's WorkSessionID and this type's
 * WorkSession and WorkSessionName are separate values that no code here keeps in step.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ViewDoctorSchedule : DataObject<ViewDoctorScheduleKey>
    {
        #region Property Id
        private ViewDoctorScheduleKey _Id;
        /// <summary>
        /// != on the key compares references, since ViewDoctorScheduleKey declares no == operator;
        /// a fresh key with identical fields still logs a change.
        /// </summary>
        public override ViewDoctorScheduleKey Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property Row
        private long _Row;
        /// <summary>
        /// Row is a long independent of the key; the setter neither checks nor derives it.
        /// </summary>
        public virtual long Row { get { return _Row; } set { if (_Row != value) LogChanged("Row", _Row); _Row = value; } }
        #endregion

        #region Property DoctorName
        private string _DoctorName;
        public virtual string DoctorName { get { return _DoctorName; } set { if (_DoctorName != value) LogChanged("DoctorName", _DoctorName); _DoctorName = value; } }
        #endregion

        #region Property DepartmentID
        private string _DepartmentID;
        public virtual string DepartmentID { get { return _DepartmentID; } set { if (_DepartmentID != value) LogChanged("DepartmentID", _DepartmentID); _DepartmentID = value; } }
        #endregion

        #region Property DepartmentName
        private string _DepartmentName;
        public virtual string DepartmentName { get { return _DepartmentName; } set { if (_DepartmentName != value) LogChanged("DepartmentName", _DepartmentName); _DepartmentName = value; } }
        #endregion

        #region Property DoctorTitle
        private string _DoctorTitle;
        public virtual string DoctorTitle { get { return _DoctorTitle; } set { if (_DoctorTitle != value) LogChanged("DoctorTitle", _DoctorTitle); _DoctorTitle = value; } }
        #endregion

        #region Property DoctorCompany
        private string _DoctorCompany;
        public virtual string DoctorCompany { get { return _DoctorCompany; } set { if (_DoctorCompany != value) LogChanged("DoctorCompany", _DoctorCompany); _DoctorCompany = value; } }
        #endregion

        #region Property WorkSession
        private string _WorkSession;
        public virtual string WorkSession { get { return _WorkSession; } set { if (_WorkSession != value) LogChanged("WorkSession", _WorkSession); _WorkSession = value; } }
        #endregion

        #region Property Weekday
        private string _Weekday;
        /// <summary>
        /// Weekday text and WeekdayNum are set separately; assigning one does not update the other,
        /// so they can disagree if only one is written.
        /// </summary>
        public virtual string Weekday { get { return _Weekday; } set { if (_Weekday != value) LogChanged("Weekday", _Weekday); _Weekday = value; } }
        #endregion

        #region Property WeekdayNum
        private int _WeekdayNum;
        public virtual int WeekdayNum { get { return _WeekdayNum; } set { if (_WeekdayNum != value) LogChanged("WeekdayNum", _WeekdayNum); _WeekdayNum = value; } }
        #endregion

        #region Property PromptedAmount
        private int _PromptedAmount;
        /// <summary>
        /// PromptedAmount and ResourceAmount are non-nullable ints here, unlike the int? fields of
        /// the same names in TreatmentResource, so a missing value reads as 0.
        /// </summary>
        public virtual int PromptedAmount { get { return _PromptedAmount; } set { if (_PromptedAmount != value) LogChanged("PromptedAmount", _PromptedAmount); _PromptedAmount = value; } }
        #endregion

        #region Property ResourceAmount
        private int _ResourceAmount;
        public virtual int ResourceAmount { get { return _ResourceAmount; } set { if (_ResourceAmount != value) LogChanged("ResourceAmount", _ResourceAmount); _ResourceAmount = value; } }
        #endregion

        #region Property Status
        private string _Status;
        /// <summary>
        /// Status is stored as free text; no set of allowed values is enforced by the setter.
        /// </summary>
        public virtual string Status { get { return _Status; } set { if (_Status != value) LogChanged("Status", _Status); _Status = value; } }
        #endregion

        #region Property TotalRow
        private int _TotalRow;
        public virtual int TotalRow { get { return _TotalRow; } set { if (_TotalRow != value) LogChanged("TotalRow", _TotalRow); _TotalRow = value; } }
        #endregion

        #region Property MaxPage
        private decimal _MaxPage;
        /// <summary>
        /// Decimal != is numeric, so 3m and 3.00m count as equal and no change is logged.
        /// </summary>
        public virtual decimal MaxPage { get { return _MaxPage; } set { if (_MaxPage != value) LogChanged("MaxPage", _MaxPage); _MaxPage = value; } }
        #endregion

        #region Property WorkSessionName
        private string _WorkSessionName;
        public virtual string WorkSessionName { get { return _WorkSessionName; } set { if (_WorkSessionName != value) LogChanged("WorkSessionName", _WorkSessionName); _WorkSessionName = value; } }
        #endregion
    }
}
