/*
 * Reads ViewDoctorCard rows through named NHibernate queries, either for one device, paged per
 * device, or with no filter at all. Each method first empties the session, binds its arguments by
 * parameter name and returns the list the query builds. Four methods take paging values and an
 * expert flag. The page values arrive as strings and are bound as ANSI text, so any numeric
 * conversion is left to the query. The three constructors only choose where the base adapter gets
 * its session or transaction.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Properties;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// Doctor card rows are keyed by a 64-bit integer.
    /// </summary>
    public class ViewDoctorCardDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.ViewDoctorCard, System.Int64>
    {
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewDoctorCard> GetViewDoctorCard(System.String DeviceId)
        {
            // Clear evicts every entity the session holds and discards changes not yet flushed, so
            // writes made through a shared session must be flushed or committed before this read.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDoctorCard")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewDoctorCard>();
        }
        /// <summary>
        /// 号源列表
        /// </summary>
        public IList<ViewDoctorCard> GetViewDoctorCardByPage(string DeviceId, int IsVisit, string PageSize, string Page,int Expert)
        {
            this.Session.BaseSession.Clear();
            // PageSize and Page are bound as text under the upper-case names PAGESIZE and PAGE,
            // while IsVisit and Expert go as integers; nothing here checks that the page strings
            // hold numbers.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDoctorCardByPage")
                .SetAnsiString("DeviceId", DeviceId)
                .SetInt32("IsVisit", IsVisit)
                .SetAnsiString("PAGESIZE", PageSize)
                .SetAnsiString("PAGE", Page)
                .SetInt32("EXPERT", Expert)
                .List<NORTATRO.PELDEZA.Model.ViewDoctorCard>();
        }

        /// <summary>
        /// Same bindings as GetViewDoctorCardByPage, read through the today-only named query.
        /// </summary>
        public IList<ViewDoctorCard> GetViewDoctorCardTodayByPage(string DeviceId, int IsVisit, string PageSize, string Page,int Expert)
        {
            this.Session.BaseSession.Clear();
            // Rows loaded by GetViewDoctorCardByPage do not survive this call, because the clear
            // above evicts them from the shared session.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDoctorCardTodayByPage")
                .SetAnsiString("DeviceId", DeviceId)
                .SetInt32("IsVisit", IsVisit)
                .SetAnsiString("PAGESIZE", PageSize)
                .SetAnsiString("PAGE", Page)
                .SetInt32("EXPERT", Expert)
                .List<NORTATRO.PELDEZA.Model.ViewDoctorCard>();
        }
        /// <summary>
        /// 医生在岗列表
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewDoctorCard> GetViewDoctorScheduleStyleE(System.String DeviceId, System.String PageSize, System.String Page, int Expert)
        {
            this.Session.BaseSession.Clear();
            // This schedule read takes no IsVisit value; otherwise it binds DeviceId, PAGESIZE,
            // PAGE and EXPERT the same way as the card page reads.
            return this.Session.BaseSession
               .GetNamedQuery("GetViewDoctorScheduleStyleE")
               .SetAnsiString("DeviceId", DeviceId)
               .SetAnsiString("PAGESIZE", PageSize)
               .SetAnsiString("PAGE", Page)  
               .SetInt32("EXPERT", Expert)
                .List<NORTATRO.PELDEZA.Model.ViewDoctorCard>();
        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewDoctorCard> GetViewDoctorScheduleTodayStyleE(System.String DeviceId, System.String PageSize, System.String Page, int Expert)
        {
            this.Session.BaseSession.Clear();
            // Same four bindings as GetViewDoctorScheduleStyleE, read through the named query
            // GetViewDoctorScheduleTodayStyleE instead.
            return this.Session.BaseSession
               .GetNamedQuery("GetViewDoctorScheduleTodayStyleE")
               .SetAnsiString("DeviceId", DeviceId)
               .SetAnsiString("PAGESIZE", PageSize)
               .SetAnsiString("PAGE", Page)  
               .SetInt32("EXPERT", Expert)
                .List<NORTATRO.PELDEZA.Model.ViewDoctorCard>();
        }

        /// <summary>
        /// Takes no filter; returns every row the named query yields.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewDoctorCard> GetViewDoctorCardmeltevo()
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDoctorCardmeltevo")
                .List<NORTATRO.PELDEZA.Model.ViewDoctorCard>();
        }

        public ViewDoctorCardDataAdapter()
        {

        }

        /// <summary>
        /// Transaction and commit handling stay with the base adapter; the reads here only use the
        /// session it supplies.
        /// </summary>
        public ViewDoctorCardDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        /// <summary>
        /// Every read here clears this session, so entities that other adapters loaded into a
        /// shared session are evicted as well.
        /// </summary>
        public ViewDoctorCardDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
