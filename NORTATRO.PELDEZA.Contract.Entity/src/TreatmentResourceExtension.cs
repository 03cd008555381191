/*
 * Lets a Model TreatmentResource, or an enumerable of them, be written as x.ToRemoteDataObject()
 * to get the contract TreatmentResource, while RemoteDataObject does the conversion itself.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class TreatmentResourceExtension
    {
        public static TreatmentResource ToRemoteDataObject(this NORTATRO.PELDEZA.Model.TreatmentResource rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.TreatmentResource>.ToRemoteDataObject<TreatmentResource>(rsc);
        }

        /// <summary>
        /// Overload resolution picks this method for any IEnumerable of the Model type, which
        /// includes lists and arrays.
        /// </summary>
        public static IEnumerable<TreatmentResource> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.TreatmentResource> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.TreatmentResource>.ToRemoteDataObject<TreatmentResource>(lst);
        }
    }
}
