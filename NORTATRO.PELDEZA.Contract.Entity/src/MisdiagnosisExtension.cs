/*
 * Converts Model.Misdiagnosis records to the contract Misdiagnosis type through RemoteDataObject,
 * with the source model as the class type argument.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class MisdiagnosisExtension
    {
        public static Misdiagnosis ToRemoteDataObject(this Model.Misdiagnosis rsc)
        {
            return RemoteDataObject<Model.Misdiagnosis>.ToRemoteDataObject<Misdiagnosis>(rsc);
        }
        /// <summary>
        /// The sequence overload shares that type pairing, so each item maps exactly as the
        /// single-item overload would.
        /// </summary>
        public static IEnumerable<Misdiagnosis> ToRemoteDataObject(this IEnumerable<Model.Misdiagnosis> lst)
        {
            return RemoteDataObject<Model.Misdiagnosis>.ToRemoteDataObject<Misdiagnosis>(lst);
        }
    }
}
