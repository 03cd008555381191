using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.SelfMain
{
    public class ReturnSelfModel
    {
        /// <summary>
        /// Rows and Info start as empty objects, so callers can add rows or set patient fields
        /// without a null check.
        /// </summary>
        public ReturnSelfModel()
        {
            Rows = new List<QueueRow>();
            Info = new QueueInfo();
        }
        public List<QueueRow> Rows { get; set; }
        public QueueInfo Info { get; set; }
        public string Msg { get; set; }
        /// <summary>
        /// Defaults to false, so a model that is never marked successful reads as a failure; Msg
        /// stays null unless set.
        /// </summary>
        public bool IsSuccess { get; set; }
    }

    /// <summary>
    /// QueueNo, QueueSum and Date may be null, but Stateid cannot, so a row whose state is never
    /// set reports 0.
    /// </summary>
    public class QueueRow
    {
        /// <summary>
        /// 排队Id
        /// </summary>
        public string QueueId { get; set; }
        /// <summary>
        /// 排队号
        /// </summary>
        public int? QueueNo { get; set; }
        /// <summary>
        /// 就诊卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 性质
        /// </summary>
        public string Rsrct { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 诊室
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 就诊室Id
        /// </summary>
        public string RoomId { get; set; }
        /// <summary>
        /// 医生
        /// </summary>
        public string DoctorName { get; set; }
        /// <summary>
        /// 科室Id
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// 医生Id
        /// </summary>
        public string DoctorId { get; set; }
        /// <summary>
        /// 预约/普通
        /// </summary>
        public string QueueOrderType { get; set; }
        /// <summary>
        /// 状态id
        /// </summary>
        public int Stateid { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 总排队号
        /// </summary>
        public int? QueueSum { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? Date { get; set; }
        public string BtnState { get; set; }
    }

    /// <summary>
    /// Result-level patient name and card number, apart from the per-row copies.
    /// </summary>
    public class QueueInfo
    {
        public string Name { get; set; }
        public string CardNo { get; set; }
    }
}
