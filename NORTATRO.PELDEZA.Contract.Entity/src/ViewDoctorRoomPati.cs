/*
 * Holds one row of a doctor-room view as a contract entity bound to the matching model type. The
 * row is identified by a composite ViewDoctorRoomPatiKey rather than a single value, with names,
 * counts and queue fields beside it.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class ViewDoctorRoomPati : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorRoomPati>
	{
		/// <summary>
		/// Id is an object pairing DoctorID and RoomID, and it stays null until assigned because
		/// the constructor does not set it.
		/// </summary>
		public virtual ViewDoctorRoomPatiKey Id
		{
			get;
			set;
		}
		public virtual string DoctorName
		{
			get;
			set;
		}
		public virtual string DoctorTitle
		{
			get;
			set;
		}
		public virtual string RoomRowno
		{
			get;
			set;
		}
		public virtual string DepartmentID
		{
			get;
			set;
		}
		public virtual string DepartmentName
		{
			get;
			set;
		}
		public virtual string RoomName
		{
			get;
			set;
		}
		/// <summary>
		/// AdmissionsNumber and ReportNumber are non-nullable ints that read as 0 when unset.
		/// </summary>
		public virtual int AdmissionsNumber
		{
			get;
			set;
		}
		public virtual int ReportNumber
		{
			get;
			set;
		}
		public virtual string zzjz
		{
			get;
			set;
		}
		public virtual string zzjzNo
		{
			get;
			set;
		}
		public virtual string dhjz
		{
			get;
			set;
		}
		public virtual string dhjzNo
		{
			get;
			set;
		}
		public virtual string QueueType
		{
			get;
			set;
		}
		public ViewDoctorRoomPati() : base()
		{
		}
	}
}
