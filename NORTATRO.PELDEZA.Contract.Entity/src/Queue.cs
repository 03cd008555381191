/*
 * Describes one queue entry for a patient: who is queued, for which doctor, department, room and
 * source, its number and order, its state, a deleted flag, and the times of registration,
 * treatment and passing. Every number and date is Nullable, so null marks a value that has not
 * been set, as opposed to 0 or DateTime.MinValue. The class derives from RemoteDataObject with the
 * Model Queue type, and ViewQueue repeats these properties with non-nullable types except RegDate,
 * plus names for state, doctor, room and department. Setters store values as given, with no range,
 * order or consistency checks.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class Queue : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.Queue>
    {
        #region Property Id

        /// <summary>
        /// The key is a string, unlike the integer Id of LinkCount and the DoctorKey object of
        /// Doctor, so it reads as null until assigned.
        /// </summary>
        private string _Id;
        /// <summary>
        /// 主键ID
        /// </summary>
        public virtual string Id { get { return _Id; } set { _Id = value; } }

        #endregion Property Id

        #region Property PatiInfoID

        private string _PatiInfoID;
        /// <summary>
        /// 患者ID
        /// </summary>
        public virtual string PatiInfoID { get { return _PatiInfoID; } set { _PatiInfoID = value; } }

        #endregion Property PatiInfoID

        #region Property PatiInfoName

        private string _PatiInfoName;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public virtual string PatiInfoName { get { return _PatiInfoName; } set { _PatiInfoName = value; } }

        #endregion Property PatiInfoName

        #region Property SerialNumber

        private string _SerialNumber;
        /// <summary>
        /// 流水号
        /// </summary>
        public virtual string SerialNumber { get { return _SerialNumber; } set { _SerialNumber = value; } }

        #endregion Property SerialNumber

        #region Property QueueNO

        /// <summary>
        /// The queue number is stored as an int, while PrintQueueNO further down is a separate
        /// string; neither is computed from the other, so code that changes one has to update the
        /// other itself.
        /// </summary>
        private Nullable<int> _QueueNO;
        /// <summary>
        /// 排队号
        /// </summary>
        public virtual Nullable<int> QueueNO { get { return _QueueNO; } set { _QueueNO = value; } }

        #endregion Property QueueNO

        #region Property SourceID

        private string _SourceID;
        /// <summary>
        /// 号源ID。
        /// </summary>
        public virtual string SourceID { get { return _SourceID; } set { _SourceID = value; } }

        #endregion Property SourceID

        #region Property QueueOrder

        /// <summary>
        /// Kept apart from QueueNO: the two are independent fields, and nothing here keeps them in
        /// step.
        /// </summary>
        private Nullable<int> _QueueOrder;
        /// <summary>
        /// 排队号序
        /// </summary>
        public virtual Nullable<int> QueueOrder { get { return _QueueOrder; } set { _QueueOrder = value; } }

        #endregion Property QueueOrder

        #region Property QueueOrderType

        private string _QueueOrderType;
        /// <summary>
        /// 序号类型
        /// </summary>
        public virtual string QueueOrderType { get { return _QueueOrderType; } set { _QueueOrderType = value; } }

        #endregion Property QueueOrderType

        #region Property StateID

        /// <summary>
        /// The numeric codes live only in the documentation comment: the setter accepts any int,
        /// including codes outside that list, and null for an entry whose state was never set. For
        /// example, assigning 99 is stored and read back as 99.
        /// </summary>
        private Nullable<int> _StateID;
        /// <summary>
        /// 状态ID:1挂号,2配药/配液,3调配完成/调配完成、取药/取药完成、取药取废/取药取废完成、取消/取消完成、皮试/皮试完成、皮试完成取药/进行中、结算），以便跟踪每位患者排队处理的步来决定是否呼号还是回队列
        /// </summary>
        public virtual Nullable<int> StateID { get { return _StateID; } set { _StateID = value; } }

        #endregion Property StateID

        #region Property DoctorID

        private string _DoctorID;
        /// <summary>
        /// 医生Id
        /// </summary>
        public virtual string DoctorID { get { return _DoctorID; } set { _DoctorID = value; } }

        #endregion Property DoctorID

        #region Property DepartmentID

        private string _DepartmentID;
        /// <summary>
        /// 科室ID
        /// </summary>
        public virtual string DepartmentID { get { return _DepartmentID; } set { _DepartmentID = value; } }

        #endregion Property DepartmentID

        #region Property RoomID

        private string _RoomID;
        /// <summary>
        /// 诊间ID
        /// </summary>
        public virtual string RoomID { get { return _RoomID; } set { _RoomID = value; } }

        #endregion Property RoomID

        #region Property RsrctypeID

        private string _RsrctypeID;
        /// <summary>
        /// 资源类型ID
        /// </summary>
        public virtual string RsrctypeID { get { return _RsrctypeID; } set { _RsrctypeID = value; } }

        #endregion Property RsrctypeID

        #region Property IsDelete

        /// <summary>
        /// Nullable makes this a three-way value: 0 and 1 as documented, plus null, which differs
        /// from 0 and so is not the same as not deleted unless calling code treats it that way. The
        /// setter also accepts other integers.
        /// </summary>
        private Nullable<int> _IsDelete;
        /// <summary>
        /// 是否删除0没删1删除
        /// </summary>
        public virtual Nullable<int> IsDelete { get { return _IsDelete; } set { _IsDelete = value; } }

        #endregion Property IsDelete

        #region Property WorkSessionID

        private string _WorkSessionID;
        /// <summary>
        /// 工作区段
        /// </summary>
        public virtual string WorkSessionID { get { return _WorkSessionID; } set { _WorkSessionID = value; } }

        #endregion Property WorkSessionID

        #region Property ValidDate

        /// <summary>
        /// Stored as a full DateTime, so a time-of-day part assigned here is kept rather than
        /// truncated to the date.
        /// </summary>
        private Nullable<DateTime> _ValidDate;
        /// <summary>
        /// 有效日期
        /// </summary>
        public virtual Nullable<DateTime> ValidDate { get { return _ValidDate; } set { _ValidDate = value; } }

        #endregion Property ValidDate

        #region Property AppointmentTime

        /// <summary>
        /// Stored independently of RegDate; neither is filled in from the other, so a record can
        /// carry one and not the other.
        /// </summary>
        private Nullable<DateTime> _AppointmentTime;
        /// <summary>
        /// 挂号时间
        /// </summary>
        public virtual Nullable<DateTime> AppointmentTime { get { return _AppointmentTime; } set { _AppointmentTime = value; } }

        #endregion Property AppointmentTime

        #region Property TreatmentbeginTime

        /// <summary>
        /// Nothing checks that this precedes TreatmentendTime; a begin later than the end is stored
        /// as given.
        /// </summary>
        private Nullable<DateTime> _TreatmentbeginTime;
        /// <summary>
        /// 诊毕开始时间
        /// </summary>
        public virtual Nullable<DateTime> TreatmentbeginTime { get { return _TreatmentbeginTime; } set { _TreatmentbeginTime = value; } }

        #endregion Property TreatmentbeginTime

        #region Property TreatmentendTime

        private Nullable<DateTime> _TreatmentendTime;
        /// <summary>
        /// 诊毕结束时间
        /// </summary>
        public virtual Nullable<DateTime> TreatmentendTime { get { return _TreatmentendTime; } set { _TreatmentendTime = value; } }

        #endregion Property TreatmentendTime

        #region Property PassNumberTime

        private Nullable<DateTime> _PassNumberTime;
        /// <summary>
        /// 过号时间
        /// </summary>
        public virtual Nullable<DateTime> PassNumberTime { get { return _PassNumberTime; } set { _PassNumberTime = value; } }

        #endregion Property PassNumberTime

        #region Property PrintQueueNO

        /// <summary>
        /// Being a string, it can hold formatted or prefixed numbering that the int QueueNO cannot.
        /// </summary>
        private string _PrintQueueNO;
        /// <summary>
        /// 打印序号
        /// </summary>
        public virtual string PrintQueueNO { get { return _PrintQueueNO; } set { _PrintQueueNO = value; } }

        #endregion Property PrintQueueNO

        #region Property Note

        private string _Note;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Note { get { return _Note; } set { _Note = value; } }

        #endregion Property Note

        #region Property Bk1

        /// <summary>
        /// The three spare strings Bk1, Bk2 and Bk3 have no meaning fixed in this class and are
        /// stored as given.
        /// </summary>
        private string _Bk1;
        /// <summary>
        /// 备用1
        /// </summary>
        public virtual string Bk1 { get { return _Bk1; } set { _Bk1 = value; } }

        #endregion Property Bk1

        #region Property Bk2

        private string _Bk2;
        /// <summary>
        /// 备用2
        /// </summary>
        public virtual string Bk2 { get { return _Bk2; } set { _Bk2 = value; } }

        #endregion Property Bk2

        #region Property Bk3

        private string _Bk3;
        /// <summary>
        /// 备用3
        /// </summary>
        public virtual string Bk3 { get { return _Bk3; } set { _Bk3 = value; } }

        #endregion Property Bk3

        #region Property RegDate

        private Nullable<DateTime> _RegDate;
        /// <summary>
        /// 挂号日期
        /// </summary>
        public virtual Nullable<DateTime> RegDate { get { return _RegDate; } set { _RegDate = value; } }

        #endregion Property RegDate
    }
}
