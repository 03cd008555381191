/*
 * Maps Model.ImportDataDKey values to the contract ImportDataDKey through RemoteDataObject, with
 * the model type as the helper's type argument and the contract type as the method's.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class ImportDataDKeyExtension
    {
        public static ImportDataDKey ToRemoteDataObject(this Model.ImportDataDKey rsc)
        {
            return RemoteDataObject<Model.ImportDataDKey>.ToRemoteDataObject<ImportDataDKey>(rsc);
        }
        /// <summary>
        /// The sequence form passes the whole enumerable to the helper rather than looping here.
        /// </summary>
        public static IEnumerable<ImportDataDKey> ToRemoteDataObject(this IEnumerable<Model.ImportDataDKey> lst)
        {
            return RemoteDataObject<Model.ImportDataDKey>.ToRemoteDataObject<ImportDataDKey>(lst);
        }
    }
}
