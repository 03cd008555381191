/*
 * Turns Model.MTerminal objects into contract MTerminal objects by delegating both the single and
 * sequence overloads to RemoteDataObject.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    using com.talsaria.Core.Utility;
    using System.Collections.Generic;

    public static class MTerminalExtension
    {
        public static MTerminal ToRemoteDataObject(this Model.MTerminal rsc)
        {
            return RemoteDataObject<Model.MTerminal>.ToRemoteDataObject<MTerminal>(rsc);
        }
        /// <summary>
        /// The whole enumerable goes to the helper; this class adds no filtering or ordering of its
        /// own.
        /// </summary>
        public static IEnumerable<MTerminal> ToRemoteDataObject(this IEnumerable<Model.MTerminal> lst)
        {
            return RemoteDataObject<Model.MTerminal>.ToRemoteDataObject<MTerminal>(lst);
        }
    }
}
