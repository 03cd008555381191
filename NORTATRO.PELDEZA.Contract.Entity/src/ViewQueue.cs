/*
 * Describes a queue entry with every property of Queue plus StateName, DoctorName, RoomName,
 * RoomRowno and DepartmentName, and derives from RemoteDataObject with the Model ViewQueue type.
 * Unlike Queue, its numbers and dates, apart from RegDate, are non-nullable, so a value never
 * assigned reads as 0 for ints and DateTime.MinValue for dates instead of null. Code filling it
 * from a Queue therefore has to pick a value for each null, and readers cannot tell an unset field
 * from a real 0.
 */
using System;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewQueue : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.ViewQueue>
    {
        #region Property Id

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
        /// Non-nullable: a Queue whose QueueNO is null has no direct equivalent here. Casting that
        /// null with (int) throws InvalidOperationException, while GetValueOrDefault() yields 0.
        /// </summary>
        private int _QueueNO;
        /// <summary>
        /// 排队号
        /// </summary>
        public virtual int QueueNO { get { return _QueueNO; } set { _QueueNO = value; } }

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
        /// Defaults to 0 like QueueNO, so an entry whose order was never set sorts ahead of entries
        /// with order 1 and above in an ascending sort.
        /// </summary>
        private int _QueueOrder;
        /// <summary>
        /// 排队号序
        /// </summary>
        public virtual int QueueOrder { get { return _QueueOrder; } set { _QueueOrder = value; } }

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
        /// The int default of 0 is not among the listed codes, which start at 1, so a freshly
        /// constructed instance carries a state the documentation does not name. Any other int is
        /// also accepted.
        /// </summary>
        private int _StateID;
        /// <summary>
        /// 状态ID:1挂号,2配药/配液,3调配完成/调配完成、取药/取药完成、取药取废/取药取废完成、取消/取消完成、皮试/皮试完成、皮试完成取药/进行中、结算），以便跟踪每位患者排队处理的步来决定是否呼号还是回队列
        /// </summary>
        public virtual int StateID { get { return _StateID; } set { _StateID = value; } }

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
        /// Defaults to 0, which the documented codes read as not deleted, so an instance never
        /// given a value counts as not deleted; a null IsDelete from Queue has to be mapped to some
        /// int first.
        /// </summary>
        private int _IsDelete;
        /// <summary>
        /// 是否删除0没删1删除
        /// </summary>
        public virtual int IsDelete { get { return _IsDelete; } set { _IsDelete = value; } }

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
        /// Defaults to DateTime.MinValue when never assigned, so checks for a missing date must
        /// compare against that value rather than null.
        /// </summary>
        private DateTime _ValidDate;
        /// <summary>
        /// 有效日期
        /// </summary>
        public virtual DateTime ValidDate { get { return _ValidDate; } set { _ValidDate = value; } }

        #endregion Property ValidDate

        #region Property AppointmentTime

        /// <summary>
        /// Same default as ValidDate; a registration time of DateTime.MinValue is indistinguishable
        /// from one never set.
        /// </summary>
        private DateTime _AppointmentTime;
        /// <summary>
        /// 挂号时间
        /// </summary>
        public virtual DateTime AppointmentTime { get { return _AppointmentTime; } set { _AppointmentTime = value; } }

        #endregion Property AppointmentTime

        #region Property TreatmentbeginTime

        /// <summary>
        /// Begin and end both default to DateTime.MinValue and nothing checks their order, so end
        /// minus begin is TimeSpan.Zero when neither was set, and negative if only begin was set.
        /// </summary>
        private DateTime _TreatmentbeginTime;
        /// <summary>
        /// 诊毕开始时间
        /// </summary>
        public virtual DateTime TreatmentbeginTime { get { return _TreatmentbeginTime; } set { _TreatmentbeginTime = value; } }

        #endregion Property TreatmentbeginTime

        #region Property TreatmentendTime

        private DateTime _TreatmentendTime;
        /// <summary>
        /// 诊毕结束时间
        /// </summary>
        public virtual DateTime TreatmentendTime { get { return _TreatmentendTime; } set { _TreatmentendTime = value; } }

        #endregion Property TreatmentendTime

        #region Property PassNumberTime

        /// <summary>
        /// An unset pass time reads as DateTime.MinValue here, not null.
        /// </summary>
        private DateTime _PassNumberTime;
        /// <summary>
        /// 过号时间
        /// </summary>
        public virtual DateTime PassNumberTime { get { return _PassNumberTime; } set { _PassNumberTime = value; } }

        #endregion Property PassNumberTime

        #region Property PrintQueueNO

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

        #region Property StateName

        /// <summary>
        /// Carries the same documentation as StateID but holds text; nothing here derives it from
        /// StateID, so the two are set separately and can disagree if only one is changed.
        /// </summary>
        private string _StateName;
        /// <summary>
        /// 状态ID:1挂号,2配药/配液,3调配完成/调配完成、取药/取药完成、取药取废/取药取废完成、取消/取消完成、皮试/皮试完成、皮试完成取药/进行中、结算），以便跟踪每位患者排队处理的步来决定是否呼号还是回队列
        /// </summary>
        public virtual string StateName { get { return _StateName; } set { _StateName = value; } }

        #endregion Property StateName

        #region Property DoctorName

        /// <summary>
        /// DoctorName, RoomName and DepartmentName sit beside the matching ID fields and are not
        /// looked up from them by this class, so changing DoctorID leaves DoctorName as it was.
        /// </summary>
        private string _DoctorName;
        /// <summary>
        /// 医生
        /// </summary>
        public virtual string DoctorName { get { return _DoctorName; } set { _DoctorName = value; } }

        #endregion Property DoctorName

        #region Property RoomName

        private string _RoomName;
        /// <summary>
        /// 诊室
        /// </summary>
        public virtual string RoomName { get { return _RoomName; } set { _RoomName = value; } }

        #endregion Property RoomName

        #region Property RoomRowno

        /// <summary>
        /// Room ordering is a string here, so sorting by it compares text: "10" sorts before "9"
        /// under ordinal comparison.
        /// </summary>
        private string _RoomRowno;
        /// <summary>
        /// 诊室序号
        /// </summary>
        public virtual string RoomRowno { get { return _RoomRowno; } set { _RoomRowno = value; } }

        #endregion Property RoomRowno

        #region Property DepartmentName

        private string _DepartmentName;
        /// <summary>
        /// 科室名称
        /// </summary>
        public virtual string DepartmentName { get { return _DepartmentName; } set { _DepartmentName = value; } }

        #endregion Property DepartmentName

        #region Property RegDate

        /// <summary>
        /// The only nullable date in this class, matching Queue.RegDate, so a missing registration
        /// date reads as null here while the other dates read as DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _RegDate;
        /// <summary>
        /// 挂号日期
        /// </summary>
        public virtual Nullable<DateTime> RegDate { get { return _RegDate; } set { _RegDate = value; } }

        #endregion Property RegDate
    }
}
