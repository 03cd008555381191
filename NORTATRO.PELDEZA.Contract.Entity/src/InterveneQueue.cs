/*
 * Holds one queued intervention entry: a serial number, a path and an ID for the intervention, its
 * date, the reason (intervention or phone call) and a free note.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    public class InterveneQueue : RemoteDataObject<NORTATRO.PELDEZA.Model.InterveneQueue> {
        public virtual int Id { get; set; }
        public virtual string SerialNumber { get; set; }
        public virtual string IntervenePath { get; set; }
        public virtual string InterveneRID { get; set; }
        /// <summary>
        /// InterveneDate is a non-nullable DateTime, so an unset entry holds DateTime.MinValue.
        /// </summary>
        public virtual DateTime InterveneDate { get; set; }
        /// <summary>
        /// 干预类型：(干预/拨打电话)
        /// </summary>
        public virtual string Reason { get; set; }
        public virtual string Note { get; set; }
    }
}
