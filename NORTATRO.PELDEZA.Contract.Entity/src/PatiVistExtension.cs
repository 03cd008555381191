/*
 * Turns Model-layer PatiVist objects into the contract-layer PatiVist, one at a time or as a
 * sequence; both overloads only forward to the shared RemoteDataObject helper.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class PatiVistExtension
    {
        /// <summary>
        /// The unqualified return type is looked up in this namespace before the imported Model
        /// namespace, so the parameter names the Model type in full.
        /// </summary>
        public static PatiVist ToRemoteDataObject(this NORTATRO.PELDEZA.Model.PatiVist rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.PatiVist>.ToRemoteDataObject<PatiVist>(rsc);
        }

        public static IEnumerable<PatiVist> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.PatiVist> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.PatiVist>.ToRemoteDataObject<PatiVist>(lst);
        }
    }
}
