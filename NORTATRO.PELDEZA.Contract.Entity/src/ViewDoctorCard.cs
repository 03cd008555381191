/*
 * Holds one doctor record as plain settable properties. These are a long Id, text fields for the
 * doctor's name, department, title, company, schedule and work session name, and the numbers
 * TotalRow and MaxPage. The class derives from RemoteDataObject with the same-named Model type as
 * its type argument, which pairs the two through the base class. No accessor checks or transforms
 * input: each setter stores the value and each getter returns it. Strings read null until set, and
 * numbers read zero.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewDoctorCard : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorCard>
    {
        private long _Id;
        private string _DoctorID;
        private string _DoctorName;
        private string _DepartmentName;
        private string _DoctorTitle;
        private string _DoctorCompany;
        private string _Schedule;
        /// <summary>
        /// TotalRow is an int and MaxPage is a decimal, so MaxPage keeps any fractional value it is
        /// given. No code here derives one from the other or keeps them consistent.
        /// </summary>
        private int _TotalRow;
        private decimal _MaxPage;
        private string _WorkSessionName;
        public virtual long Id
        {
            get { return this._Id; }
            set { this._Id = value; }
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

        public virtual string Schedule
        {
            get { return this._Schedule; }
            set { this._Schedule = value; }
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
