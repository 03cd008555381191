/*
 * Holds one surgery schedule entry: the date and operating room, the patient's ward, department,
 * bed and identity, the diagnosis and planned operation, and the team of operator, up to four
 * assistants, an anesthesiologist and two nurses. Status and StatusChangeTime record the entry's
 * current state.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    public class OperationSchedule : RemoteDataObject<NORTATRO.PELDEZA.Model.OperationSchedule> {
        public virtual string Id { get; set; }
        /// <summary>
        /// OperationDate and BeginTime are both nullable, and the type does not tie one to the
        /// other.
        /// </summary>
        public virtual Nullable<DateTime> OperationDate { get; set; }
        /// <summary>
        /// The room name and OperationRoomID are separate strings, and so are Department and
        /// DepartmentID; nothing here keeps each pair consistent.
        /// </summary>
        public virtual string OperationRoom { get; set; }
        public virtual string OperationRoomID { get; set; }
        public virtual string Ward { get; set; }
        public virtual string DepartmentID { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public virtual string Department { get; set; }
        public virtual string PatientId { get; set; }
        public virtual string PatientName { get; set; }
        public virtual string Bed { get; set; }
        public virtual string Gender { get; set; }
        public virtual string GroupId { get; set; }
        public virtual Nullable<DateTime> BeginTime { get; set; }
        public virtual string Diagnosis { get; set; }
        public virtual string OpeartionName { get; set; }
        public virtual string OperationGrade { get; set; }
        public virtual string SuggestAnesthesia { get; set; }
        /// <summary>
        /// 医师
        /// </summary>
        public virtual string Operator { get; set; }
        /// <summary>
        /// 助手1
        /// </summary>
        public virtual string Ops1 { get; set; }
        /// <summary>
        /// 助手2
        /// </summary>
        public virtual string Ops2 { get; set; }
        /// <summary>
        /// 助手3
        /// </summary>
        public virtual string Ops3 { get; set; }
        /// <summary>
        /// 助手4
        /// </summary>
        public virtual string Ops4 { get; set; }
        public virtual string Anesthesiologist { get; set; }
        public virtual string ScrubNurse { get; set; }
        public virtual string CirculatingNurse { get; set; }
        /// <summary>
        /// Status is a free string. StatusChangeTime is nullable and is not updated by this type
        /// when Status changes.
        /// </summary>
        public virtual string Status { get; set; }
        public virtual Nullable<DateTime> StatusChangeTime { get; set; }
    }
}
