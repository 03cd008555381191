/*
 * Turns Model.ImportDataM objects into contract ImportDataM objects by delegating both overloads
 * to RemoteDataObject from com.talsaria.Core.Utility.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class ImportDataMExtension
    {
        public static ImportDataM ToRemoteDataObject(this Model.ImportDataM rsc)
        {
            return RemoteDataObject<Model.ImportDataM>.ToRemoteDataObject<ImportDataM>(rsc);
        }
        /// <summary>
        /// The enumerable overload shares the single-item overload's helper and type pair, so both
        /// give the same mapping.
        /// </summary>
        public static IEnumerable<ImportDataM> ToRemoteDataObject(this IEnumerable<Model.ImportDataM> lst)
        {
            return RemoteDataObject<Model.ImportDataM>.ToRemoteDataObject<ImportDataM>(lst);
        }
    }
}
