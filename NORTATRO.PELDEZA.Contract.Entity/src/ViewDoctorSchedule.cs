/*
 * Carries one doctor schedule row as settable properties. Its identity is a separate
 * ViewDoctorScheduleKey object instead of a single scalar. Alongside the key it holds a long Row,
 * doctor and department text, the weekday as both text and an int, two int amounts and a status
 * string. It also has the same TotalRow, MaxPage and WorkSessionName trio as ViewDoctorCard. Like
 * the other entities here, it derives from RemoteDataObject over the matching Model type and does
 * no validation.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewDoctorSchedule : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorSchedule>
    {
        /// <summary>
        /// This composite key reference stays null until it is assigned, so reading Id.DoctorID
        /// before setting Id throws a NullReferenceException.
        /// </summary>
        private NORTATRO.PELDEZA.Contract.Entity.ViewDoctorScheduleKey _Id;
        private long _Row;
        private string _DoctorName;
        private string _DepartmentID;
        private string _DepartmentName;
        private string _DoctorTitle;
        private string _DoctorCompany;
        /// <summary>
        /// WorkSession and WorkSessionName are independent strings, and setting one does not update
        /// the other, so callers that need both must fill both.
        /// </summary>
        private string _WorkSession;
        /// <summary>
        /// Weekday and WeekdayNum are also stored separately, and no code here keeps the text and
        /// the number in agreement; for example, WeekdayNum can be 3 whatever Weekday holds.
        /// </summary>
        private string _Weekday;
        private int _WeekdayNum;
        private int _PromptedAmount;
        private int _ResourceAmount;
        private string _Status;
        private int _TotalRow;
        private decimal _MaxPage;
        private string _WorkSessionName;
        public virtual NORTATRO.PELDEZA.Contract.Entity.ViewDoctorScheduleKey Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public virtual long Row
        {
            get { return this._Row; }
            set { this._Row = value; }
        }

        public virtual string DoctorName
        {
            get { return this._DoctorName; }
            set { this._DoctorName = value; }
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

        public virtual string DoctorTitle
        {
            get { return this._DoctorTitle; }
            set { this._DoctorTitle = value; }
        }

        public virtual string DoctorCompany
        {
            get { return this._DoctorCompany; }
            set { this._DoctorCompany = value; }
        }

        public virtual string WorkSession
        {
            get { return this._WorkSession; }
            set { this._WorkSession = value; }
        }

        public virtual string Weekday
        {
            get { return this._Weekday; }
            set { this._Weekday = value; }
        }

        public virtual int WeekdayNum
        {
            get { return this._WeekdayNum; }
            set { this._WeekdayNum = value; }
        }

        public virtual int PromptedAmount
        {
            get { return this._PromptedAmount; }
            set { this._PromptedAmount = value; }
        }

        public virtual int ResourceAmount
        {
            get { return this._ResourceAmount; }
            set { this._ResourceAmount = value; }
        }

        public virtual string Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }

        public virtual int TotalRow
        {
            get { return this._TotalRow; }
            set { this._TotalRow = value; }
        }

        public virtual decimal MaxPage
        {
            get { return this._MaxPage; }
            set { this._MaxPage = value; }
        }

        public virtual string WorkSessionName
        {
            get { return this._WorkSessionName; }
            set { this._WorkSessionName = value; }
        }
    }
}
