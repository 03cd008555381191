/*
 * Supplies the two-part identity, DoctorID with RoomID, that ViewDoctorRoomPati uses as its Id,
 * and is itself a RemoteDataObject bound to its own model key type.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class ViewDoctorRoomPatiKey : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDoctorRoomPatiKey>

	{
		public virtual string DoctorID
		{
			get;
			set;
		}
		public virtual string RoomID
		{
			get;
			set;
		}
		public ViewDoctorRoomPatiKey() : base()
		{
		}
	}
}
