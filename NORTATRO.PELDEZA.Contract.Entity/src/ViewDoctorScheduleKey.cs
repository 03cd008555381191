/*
 * Groups the three values that identify a ViewDoctorSchedule row: a DoctorID string, a DateID
 * DateTime and a WorkSessionID string. It derives from RemoteDataObject over the matching Model
 * key type. An unset DateID holds DateTime.MinValue, and unset strings hold null.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewDoctorScheduleKey : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorScheduleKey>
    {
        private string _DoctorID;
        private DateTime _DateID;
        private string _WorkSessionID;
        public virtual string DoctorID
        {
            get { return this._DoctorID; }
            set { this._DoctorID = value; }
        }

        public virtual DateTime DateID
        {
            get { return this._DateID; }
            set { this._DateID = value; }
        }

        public virtual string WorkSessionID
        {
            get { return this._WorkSessionID; }
            set { this._WorkSessionID = value; }
        }
    }
}
