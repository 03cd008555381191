/*
 * Carries a terminal device's identifiers, name, code and the Bak1 and Bak2 string fields as a
 * contract entity bound to the model type of the same name, with no logic beyond its
 * auto-properties.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;
namespace NORTATRO.PELDEZA.Contract.Entity
{
	public class Terminal : RemoteDataObject<NORTATRO.PELDEZA.Model.Terminal>

	{
		public virtual string Id
		{
			get;
			set;
		}
		public virtual string DeviceId
		{
			get;
			set;
		}
		public virtual string DeviceName
		{
			get;
			set;
		}
		public virtual string DeviceCode
		{
			get;
			set;
		}
		public virtual string Bak1
		{
			get;
			set;
		}
		public virtual string Bak2
		{
			get;
			set;
		}
		public Terminal() : base()
		{
		}
	}
}
