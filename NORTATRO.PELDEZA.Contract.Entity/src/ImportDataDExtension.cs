/*
 * Maps Model.ImportDataD values, alone or in sequence, to the contract-side ImportDataD by handing
 * them to the generic RemoteDataObject helper, keyed on source and target types.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class ImportDataDExtension
    {
        public static ImportDataD ToRemoteDataObject(this Model.ImportDataD rsc)
        {
            return RemoteDataObject<Model.ImportDataD>.ToRemoteDataObject<ImportDataD>(rsc);
        }
        /// <summary>
        /// The sequence overload calls that same helper, so each item converts exactly as a single
        /// one does.
        /// </summary>
        public static IEnumerable<ImportDataD> ToRemoteDataObject(this IEnumerable<Model.ImportDataD> lst)
        {
            return RemoteDataObject<Model.ImportDataD>.ToRemoteDataObject<ImportDataD>(lst);
        }
    }
}
