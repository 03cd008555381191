/*
 * Maps model-layer Department objects to this namespace's Department type, with both the single
 * and the sequence overload delegating to RemoteDataObject.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class DepartmentExtension
    {
        /// <summary>
        /// Unqualified names resolve inside this namespace before using directives are consulted,
        /// which is why the parameter carries the full Model path.
        /// </summary>
        public static Department ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Department rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Department>.ToRemoteDataObject<Department>(rsc);
        }

        public static IEnumerable<Department> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Department> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Department>.ToRemoteDataObject<Department>(lst);
        }

    }
}
