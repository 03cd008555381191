/*
 * Describes a room as a contract entity bound to the matching model type, with its department,
 * name, address and scheduling fields held as virtual auto-properties.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class Room : RemoteDataObject<NORTATRO.PELDEZA.Model.Room>

	{
		public virtual string Id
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
		public virtual string RoomName
		{
			get;
			set;
		}
		public virtual string RoomAddress
		{
			get;
			set;
		}
		/// <summary>
		/// StopFlag is a plain int that reads as 0 when unset, while Toplimit and Priority are
		/// nullable, so null there means unset rather than zero.
		/// </summary>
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
		public virtual int? Toplimit
		{
			get;
			set;
		}
		public virtual string BK1
		{
			get;
			set;
		}
		public virtual int? Priority
		{
			get;
			set;
		}
		public virtual string ClinicArea
		{
			get;
			set;
		}
		public Room() : base()
		{
		}
	}
}
