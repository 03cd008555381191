/*
 * Converts Model ViewDptReport records, singly or in bulk, into the ViewDptReport defined in this
 * contract namespace, and RemoteDataObject does the conversion itself.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class ViewDptReportExtension
    {
        public static ViewDptReport ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewDptReport rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDptReport>.ToRemoteDataObject<ViewDptReport>(rsc);
        }

        /// <summary>
        /// The result is an IEnumerable rather than a list, so callers that need indexing or a
        /// count must materialize it themselves.
        /// </summary>
        public static IEnumerable<ViewDptReport> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.ViewDptReport> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewDptReport>.ToRemoteDataObject<ViewDptReport>(lst);
        }
    }
}
