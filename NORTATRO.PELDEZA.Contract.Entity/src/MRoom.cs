/*
 * Assigns a doctor in a department to a room, with optional begin and end dates.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    public class MRoom : RemoteDataObject<NORTATRO.PELDEZA.Model.MRoom> {
        public virtual string Id { get; set; }
        public virtual string RoomID { get; set; }
        public virtual string DoctorID { get; set; }
        public virtual string DepartmentID { get; set; }
        /// <summary>
        /// Both dates are nullable, so either bound may be absent, and the type does not check that
        /// BeginDate comes before EndDate.
        /// </summary>
        public virtual Nullable<DateTime> BeginDate { get; set; }
        public virtual Nullable<DateTime> EndDate { get; set; }
    }
}
