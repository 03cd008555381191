/*
 * Converts a Model Terminal, or a sequence of them, into the contract-layer Terminal by passing it
 * to RemoteDataObject closed over the Model type.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    #region using directives

    using global::System.Collections.Generic;
    using global::System.Linq;

    using com.talsaria.Core.Utility;
    using NORTATRO.PELDEZA.Model;

    #endregion

    public static class TerminalExtension
    {
        public static Terminal ToRemoteDataObject(this NORTATRO.PELDEZA.Model.Terminal rsc)
        {
            // The generic argument Terminal picks the output type, and the type argument on
            // RemoteDataObject names the input type.
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Terminal>.ToRemoteDataObject<Terminal>(rsc);
        }

        public static IEnumerable<Terminal> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.Terminal> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.Terminal>.ToRemoteDataObject<Terminal>(lst);
        }
    }
}
