/*
 * Turns model ViewInPatiQueue objects into contract ViewInPatiQueue objects, one at a time or in
 * bulk, and leaves the mapping itself to RemoteDataObject.
 */
using System.Collections.Generic;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public static class ViewInPatiQueueExtension
    {
        /// <summary>
        /// Both overloads are named ToRemoteDataObject, so a call on one model object binds here
        /// and a call on a sequence binds to the next overload.
        /// </summary>
        public static ViewInPatiQueue ToRemoteDataObject(this NORTATRO.PELDEZA.Model.ViewInPatiQueue rsc)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewInPatiQueue>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewInPatiQueue>(rsc);
        }
        public static System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Contract.Entity.ViewInPatiQueue> ToRemoteDataObject(this System.Collections.Generic.IEnumerable<NORTATRO.PELDEZA.Model.ViewInPatiQueue> lst)
        {
            return RemoteDataObject<NORTATRO.PELDEZA.Model.ViewInPatiQueue>.ToRemoteDataObject<NORTATRO.PELDEZA.Contract.Entity.ViewInPatiQueue>(lst);
        }
    }
}
