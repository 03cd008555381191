/*
 * Maps model-layer DoctorKey values to the contract DoctorKey type through RemoteDataObject, with
 * one overload for a single item and one for a sequence.
 */
using System.Collections.Generic;
using Local = NORTATRO.PELDEZA.Model;

using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 用扩展方法实现 自动化属性映射
    /// </summary>
	public static class DoctorKeyExtension
	{
		/// <summary>
		/// The Local alias keeps the model DoctorKey apart from the contract type of the same name
		/// returned here.
		/// </summary>
		public static DoctorKey ToRemoteDataObject(this Local.DoctorKey rsc)
		{
			return RemoteDataObject<Local.DoctorKey>.ToRemoteDataObject<DoctorKey>(rsc);
		}

		public static IEnumerable<DoctorKey> ToRemoteDataObject(this IEnumerable<Local.DoctorKey> lst)
		{
			return RemoteDataObject<Local.DoctorKey>.ToRemoteDataObject<DoctorKey>(lst);
		}
	}
}
