/*
 * Reads LinkCount rows through named NHibernate queries on the base adapter's session, one method
 * per query. Each method looks its query up by name, binds its arguments as non-Unicode strings or
 * 32-bit integers under the query's own parameter names, and returns every matching row as a list,
 * which is empty when nothing matches. No method clears the session first, so rows already loaded
 * in it come back as the same tracked instances.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Properties;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.DAL
{
    public class LinkCountDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.LinkCount, System.Int32>
    {
        /// <summary>
        /// Takes no arguments, so the named query alone decides which rows come back.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetLinkCount()
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetLinkCount")
                .List<NORTATRO.PELDEZA.Model.LinkCount>();

        }

        /// <summary>
        /// Parameters are set by name, and NHibernate throws on a name the query text does not
        /// contain, so these names must stay in step with the named query.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetJumpNobyDocAndDept(System.String DoctorID, System.String DepartmentID)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetJumpNobyDocAndDept")
                .SetAnsiString("DoctorID", DoctorID)
.SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.LinkCount>();

        }

        /// <summary>
        /// SoureID is bound under the name SourceID, and Interval is the only value bound as an
        /// integer; the rest go as non-Unicode strings.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetJumpNobyQueueTypeThree(System.String DoctorID, System.String SoureID, System.String DepartmentID, System.Int32 Interval, System.String QueueOrderType)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetJumpNobyQueueTypeThree")
                .SetAnsiString("DoctorID", DoctorID)
.SetAnsiString("SourceID", SoureID)
.SetAnsiString("DepartmentID", DepartmentID)
.SetInt32("Interval", Interval)
.SetAnsiString("QueueOrderType", QueueOrderType)
                .List<NORTATRO.PELDEZA.Model.LinkCount>();

        }

        /// <summary>
        /// QueueType reaches the query under the name CodeID, not QueueType.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetJumpNobyQueueType(System.String Parameter, System.String pType, System.String DepartmentID, System.String QueueType)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetJumpNobyQueueType")
                .SetAnsiString("Parameter", Parameter)
.SetAnsiString("pType", pType)
.SetAnsiString("DepartmentID", DepartmentID)
.SetAnsiString("CodeID", QueueType)
                .List<NORTATRO.PELDEZA.Model.LinkCount>();

        }

        /// <summary>
        /// RegDate is bound as text from ToShortDateString, so the time of day is dropped and the
        /// format follows the current thread culture; the same date can give different strings on
        /// machines with different culture settings.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetCurrentQueueCount(System.String DepartmentID, System.String Parameter, System.String pType, System.DateTime RegDate)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetCurrentQueueCount")
                .SetAnsiString("Parameter", Parameter)
.SetAnsiString("DepartmentID", DepartmentID)
.SetAnsiString("pType", pType)
.SetAnsiString("ValidDate", RegDate.ToShortDateString())
                .List<NORTATRO.PELDEZA.Model.LinkCount>();
        }

        /// <summary>
        /// QueueType is bound under SourceID, and IsNormalRscTp goes as a string next to the
        /// integer Interval.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetJumpNobyDocAndDeptAndOrder(System.String DoctorID, System.String DepartmentID, System.Int32 Interval, System.String QueueType, System.String QueueOrderType, System.String IsNormalRscTp)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetJumpNobyDocAndDeptAndOrder")
                .SetAnsiString("DoctorID", DoctorID)
.SetAnsiString("DepartmentID", DepartmentID)
.SetInt32("Interval", Interval)
.SetAnsiString("SourceID", QueueType)
.SetAnsiString("QueueOrderType", QueueOrderType)
.SetAnsiString("IsNormalRscTp", IsNormalRscTp)
                .List<NORTATRO.PELDEZA.Model.LinkCount>();
        }

        /// <summary>
        /// Binds its four values exactly as GetCurrentQueueCount does, including the
        /// culture-dependent date text.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.LinkCount> GetWaitingQueueCount(System.String DepartmentID, System.String Parameter, System.String pType, System.DateTime RegDate)
        {

            return this.Session.BaseSession
                .GetNamedQuery("GetCurrentQueueCount")
                .SetAnsiString("Parameter", Parameter)
.SetAnsiString("DepartmentID", DepartmentID)
.SetAnsiString("pType", pType)
.SetAnsiString("ValidDate", RegDate.ToShortDateString())
                .List<NORTATRO.PELDEZA.Model.LinkCount>();

        }

        /// <summary>
        /// The constructors only forward their arguments to the base adapter, which supplies the
        /// Session every query runs on.
        /// </summary>
        public LinkCountDataAdapter()
        {

        }

        public LinkCountDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        public LinkCountDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
