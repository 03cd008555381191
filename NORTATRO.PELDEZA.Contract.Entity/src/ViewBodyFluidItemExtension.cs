/*
 * Converts model-layer ViewBodyFluidItem objects, alone or as a sequence, to this namespace's
 * ViewBodyFluidItem type, leaving all mapping work to RemoteDataObject.
 */
using System.Collections.Generic;

using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewBodyFluidItemExtension
    {
        /// <summary>
        /// The Model prefix is required because the bare name would bind to this namespace's type.
        /// </summary>
        public static ViewBodyFluidItem ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewBodyFluidItem rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewBodyFluidItem>.ToRemoteDataObject<ViewBodyFluidItem>(rsc);
        }

        public static IEnumerable<ViewBodyFluidItem> ToRemoteDataObject(this IEnumerable<NORTATRO.PELDEZA.Model.ViewBodyFluidItem> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewBodyFluidItem>.ToRemoteDataObject<ViewBodyFluidItem>(lst);
        }
    }
}
