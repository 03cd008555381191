/*
 * Converts Model.ImportLog entries to the contract ImportLog type, one at a time or as a sequence,
 * through the shared RemoteDataObject helper.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class ImportLogExtension
    {
        public static ImportLog ToRemoteDataObject(this Model.ImportLog rsc)
        {
            return RemoteDataObject<Model.ImportLog>.ToRemoteDataObject<ImportLog>(rsc);
        }
        /// <summary>
        /// Hands the whole sequence to the helper; no per-item work happens in this class.
        /// </summary>
        public static IEnumerable<ImportLog> ToRemoteDataObject(this IEnumerable<Model.ImportLog> lst)
        {
            return RemoteDataObject<Model.ImportLog>.ToRemoteDataObject<ImportLog>(lst);
        }
    }
}
