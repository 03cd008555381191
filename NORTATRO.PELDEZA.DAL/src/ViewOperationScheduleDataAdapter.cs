/*
 * Reads ViewOperationSchedule rows for one device through a single named NHibernate query, and the
 * constructors only choose the session or transaction the base adapter uses.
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
    /// isFamilyarea goes as a string flag, not a bool; the query decides which values it accepts.
    /// </summary>
    public class ViewOperationScheduleDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.ViewOperationSchedule, System.String>
    {
        /// <summary>
        /// 大厅显示
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewOperationSchedule> GetViewOperationScheduleList(System.String DeviceId,System.String isFamilyarea)
        {
            // Clearing first makes the list reflect the database rather than entities an earlier
            // call left in the session; any unflushed changes held in that session are lost.
            this.Session.BaseSession.Clear();
            // Both values bind by name as ANSI strings.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewOperationScheduleList")
                .SetAnsiString("DeviceId", DeviceId)
                .SetAnsiString("isFamilyarea", isFamilyarea)
                .List<NORTATRO.PELDEZA.Model.ViewOperationSchedule>();

        }

        public ViewOperationScheduleDataAdapter()
        {

        }

        public ViewOperationScheduleDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        public ViewOperationScheduleDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
