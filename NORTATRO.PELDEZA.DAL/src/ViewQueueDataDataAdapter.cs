/*
 * Reads ViewQueueData rows for a display device through three named NHibernate queries. Each query
 * binds only DeviceId as an ANSI string and returns the list NHibernate builds. The results differ
 * only by which mapped query runs: one of the two Docby queries or the RoombyDeviceIdForTec query.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Properties;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// Its key is the composite ViewQueueDataKey; these reads skip the session clear, so cached
    /// entities may be returned.
    /// </summary>
    public class ViewQueueDataDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.ViewQueueData, NORTATRO.PELDEZA.Model.ViewQueueDataKey>
    {
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueueData> GetViewQueueByDocbyDeviceId2(System.String DeviceId)
        {

            // Pending changes made earlier in the same session stay in place here, so a caller
            // that needs values straight from the database must clear the session itself.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueByDocbyDeviceId2")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewQueueData>();

        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueueData> GetViewQueueByDocbyDeviceId4(System.String DeviceId)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueByDocbyDeviceId4")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewQueueData>();
        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueueData> GetViewQueueByRoombyDeviceIdForTec(System.String DeviceId)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueByRoombyDeviceIdForTec")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewQueueData>();
        }

        public ViewQueueDataDataAdapter()
        {

        }

        public ViewQueueDataDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        /// <summary>
        /// If this session is shared with an adapter that clears it, entities returned here stop
        /// being tracked after that clear.
        /// </summary>
        public ViewQueueDataDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
