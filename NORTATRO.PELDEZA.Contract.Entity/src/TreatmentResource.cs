/*
 * Describes a treatment resource keyed by department, doctor, date, work session and room, as a
 * contract entity bound to the matching model type. It pairs those keys with nullable begin and
 * end times and nullable count fields. Department and doctor names travel alongside the IDs.
 */
using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class TreatmentResource : RemoteDataObject<NORTATRO.PELDEZA.Model.TreatmentResource>

	{
		/// <summary>
		/// Id is an int here, whereas PatiVist, Room and Terminal use string Ids.
		/// </summary>
		public virtual int Id
		{
			get;
			set;
		}
		public virtual string ResourceID
		{
			get;
			set;
		}
		public virtual string TypeID
		{
			get;
			set;
		}
		public virtual string DepartmentID
		{
			get;
			set;
		}
		public virtual string DoctorID
		{
			get;
			set;
		}
		public virtual DateTime DateID
		{
			get;
			set;
		}
		public virtual string WorkSessionID
		{
			get;
			set;
		}
		public virtual string RoomID
		{
			get;
			set;
		}
		public virtual DateTime? TreatmentBeginTime
		{
			get;
			set;
		}
		public virtual DateTime? TreatmentEndTime
		{
			get;
			set;
		}
		/// <summary>
		/// The ceiling and amount counts are nullable ints, so null marks an unset count as
		/// distinct from 0, while StopFlag below stays a non-nullable int.
		/// </summary>
		public virtual int? TreatmentCeiling
		{
			get;
			set;
		}
		public virtual int? ReserveCeiling
		{
			get;
			set;
		}
		public virtual int? ReserverAmount
		{
			get;
			set;
		}
		public virtual int? ReserverPerformedAmount
		{
			get;
			set;
		}
		public virtual int? PromptedAmount
		{
			get;
			set;
		}
		public virtual int? ResourceAmount
		{
			get;
			set;
		}
		public virtual int StopFlag
		{
			get;
			set;
		}
		public virtual string Note
		{
			get;
			set;
		}
		public virtual string DepartmentName
		{
			get;
			set;
		}
		public virtual string DoctorName
		{
			get;
			set;
		}
		/// <summary>
		/// Price is held as a string, so any numeric use needs parsing by the caller.
		/// </summary>
		public virtual string Price
		{
			get;
			set;
		}
		public TreatmentResource() : base()
		{
		}
	}
}
