/*
 * Lists ViewDoctorSchedule rows, keyed by the composite ViewDoctorScheduleKey, for a device
 * through two named NHibernate queries that take the same paging and expert arguments. Both clear
 * the session before querying, so rows are rebuilt from the database rather than reused from
 * loaded instances, and any pending unflushed changes in that session are discarded.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Properties;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.DAL
{
    public class ViewDoctorScheduleDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.ViewDoctorSchedule, NORTATRO.PELDEZA.Model.ViewDoctorScheduleKey>
    {
        /// <summary>
        /// 医生排班
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewDoctorSchedule> GetViewDoctorSchedule(System.String DeviceId,System.String Page, System.String PageSize,int Expert)
        {
            // Page and PageSize are passed as strings under PAGE and PAGESIZE, so this code does
            // no paging itself; Expert is the only integer.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDoctorSchedule")
                .SetAnsiString("DeviceId", DeviceId)
                .SetAnsiString("PAGE", Page)
                .SetAnsiString("PAGESIZE", PageSize)
                .SetInt32("EXPERT", Expert)
                .List<NORTATRO.PELDEZA.Model.ViewDoctorSchedule>();
        }
        /// <summary>
        /// 医生资源
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewDoctorSchedule> GetViewDoctorResource(System.String DeviceId,System.String Page, System.String PageSize,int Expert)
        {
            // Binds exactly as GetViewDoctorSchedule and differs only in the named query it runs.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
               .GetNamedQuery("GetViewDoctorResource")
               .SetAnsiString("DeviceId", DeviceId)
                .SetAnsiString("PAGE", Page)
                .SetAnsiString("PAGESIZE", PageSize)
                .SetInt32("EXPERT", Expert)
                  .List<NORTATRO.PELDEZA.Model.ViewDoctorSchedule>();
        }



        /// <summary>
        /// The constructors only forward to the base adapter.
        /// </summary>
        public ViewDoctorScheduleDataAdapter()
        {

        }

        public ViewDoctorScheduleDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        public ViewDoctorScheduleDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
