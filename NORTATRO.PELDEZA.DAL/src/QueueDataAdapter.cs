/*
 * Reads and changes Queue rows through named NHibernate queries on the base adapter's session.
 * Each list method clears the session first, so rows are rebuilt from the database instead of
 * reused from loaded instances. Single-value updates run through UniqueResult and turn the
 * returned value into a bool, while the two jump methods run a bulk update and report whether any
 * row changed. Clear also drops pending unflushed changes, so calling a clearing method between a
 * change and its flush loses that change.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Properties;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.DAL
{
    public class QueueDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.Queue, System.String>
    {
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.Queue> GetQueueNew(System.String RoomID,System.String DoctorID)
        {
            // A null or empty DoctorID picks the room-only query GetQueueNew1; any other value
            // picks GetQueueNew2, which also binds DoctorID.
            if (string.IsNullOrEmpty(DoctorID))
            {
                this.Session.BaseSession.Clear();
                // The window starts at midnight today, made by round-tripping the current date
                // through its short-date text, and ends 50 minutes from now; at 09:30 it spans
                // 00:00 to 10:20.
                return this.Session.BaseSession
                  .GetNamedQuery("GetQueueNew1")
                  .SetDateTime("BegionTime", System.Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                  .SetDateTime("EndTime", DateTime.Now.AddMinutes(50))
                  .SetAnsiString("RoomID", RoomID)
                  .List<NORTATRO.PELDEZA.Model.Queue>();
            }
            else
            {
                this.Session.BaseSession.Clear();
                return this.Session.BaseSession
                    .GetNamedQuery("GetQueueNew2")
              .SetDateTime("BegionTime", System.Convert.ToDateTime(DateTime.Now.ToShortDateString()))
              .SetDateTime("EndTime", DateTime.Now.AddMinutes(50))
              .SetAnsiString("RoomID", RoomID)
                 .SetAnsiString("DoctorID", DoctorID)
                  .List<NORTATRO.PELDEZA.Model.Queue>();
            }

        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.Queue> GetQueueOld(System.String RoomID)
        {

            // Same window start as GetQueueNew but only 10 minutes ahead: at 09:30 the end is
            // 09:40.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetQueueOld")
                .SetDateTime("BegionTime", System.Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                .SetDateTime("EndTime", DateTime.Now.AddMinutes(10))
                .SetAnsiString("RoomID", RoomID)
                .List<NORTATRO.PELDEZA.Model.Queue>();

        }

        /// <summary>
        /// Filters by DepartmentID rather than room, with the same midnight-to-now-plus-10-minutes
        /// window.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.Queue> GetQueueAllShow(System.String DepartmentID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetQueueAllShow")
                .SetDateTime("BegionTime", System.Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                .SetDateTime("EndTime", DateTime.Now.AddMinutes(10))
                .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.Queue>();
        }

        /// <summary>
        /// UniqueResult yields null when the query returns nothing and throws when it returns more
        /// than one row; Convert.ToInt32 turns null into 0, so an empty result reports false.
        /// </summary>
        public bool DeleteQueue()
        {
            var ret = this.Session.BaseSession
                .GetNamedQuery("DeleteQueue")
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;
        }

        /// <summary>
        /// True only when the single returned value converts to a positive integer; a value
        /// Convert.ToInt32 cannot convert makes it throw.
        /// </summary>
        public bool UpdateUpTargetQueueNO(int TargetQueueNO, string TargetQueueID)
        {
            var ret = this.Session.BaseSession
                .GetNamedQuery("UpdateUpTargetQueueNO")
                .SetInt32("TargetQueueNO", TargetQueueNO)
                .SetAnsiString("QueueID", TargetQueueID)
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;
        }

        /// <summary>
        /// Binds the target number, the scope values Parameter, DepartmentID and pType, and the
        /// target's own QueueID; the result follows the same positive-value rule.
        /// </summary>
        public bool UpdateDownOtherQueueNo(int TargetQueueNO, string Parameter, string DepartmentID, string TargetQueueID, string pType)
        {

            var ret = this.Session.BaseSession
                .GetNamedQuery("UpdateDownOtherQueueNo")
                .SetInt32("TargetQueueNO", TargetQueueNO)
                .SetAnsiString("Parameter", Parameter)
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("pType", pType)
                .SetAnsiString("QueueID", TargetQueueID)
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;
        }

        /// <summary>
        /// Unlike the list methods, the single-value methods do not clear the session before
        /// running.
        /// </summary>
        public bool HangUpOtherQueue(System.String PatiId, System.String QueueId)
        {
            var ret = this.Session.BaseSession
                .GetNamedQuery("HangUpOtherQueue")
                .SetAnsiString("PatiId", PatiId)
                .SetAnsiString("QueueId", QueueId)
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;

        }

        /// <summary>
        /// Parameters are set by name, so the order of these Set calls does not matter.
        /// </summary>
        public bool UpdateStateID(int StateID, System.String QueueID)
        {

            var ret = this.Session.BaseSession
                .GetNamedQuery("UpdateStateID")
                .SetAnsiString("QueueID", QueueID)
                .SetInt32("StateID", StateID)
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;

        }

        /// <summary>
        /// Takes the same two keys as HangUpOtherQueue and reports success by the same
        /// positive-value rule.
        /// </summary>
        public bool PutDownHangUpQueue(System.String PatiId, System.String QueueId)
        {
            var ret = this.Session.BaseSession
                .GetNamedQuery("PutDownHangUpQueue")
                .SetAnsiString("PatiId", PatiId)
                .SetAnsiString("QueueId", QueueId)
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;
        }

        /// <summary>
        /// QueueNO is the only integer argument; QueueID, SourceID and Note go as non-Unicode
        /// strings.
        /// </summary>
        public bool InsertReturnVisitQueue(System.String QueueID, int QueueNO, System.String SourceID, string Note)
        {
            var ret = this.Session.BaseSession
                .GetNamedQuery("InsertReturnVisitQueue")
                .SetAnsiString("QueueID", QueueID)
                .SetInt32("QueueNO", QueueNO)
                .SetAnsiString("SourceID", SourceID)
                .SetAnsiString("Note", Note)
                .SetAnsiString("RsrctypeID", Note)
                .UniqueResult();
            return Convert.ToInt32(ret) > 0;

        }

        /// <summary>
        /// ExecuteUpdate returns the affected row count, so true means at least one row changed;
        /// SetParameterList expands MoveQueueID into one value per element, and SetParameter lets
        /// NHibernate infer the types of the other two.
        /// </summary>
        public bool ModifyQueueJumpFront(string QueueID, int MoveQueueNo, System.Collections.Generic.List<string> MoveQueueID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("ModifyQueueJumpFront").SetParameter("MoveQueueNo", MoveQueueNo).SetParameter("QueueID", QueueID).SetParameterList("MoveQueueID", MoveQueueID).ExecuteUpdate() > 0;
        }

        /// <summary>
        /// Binds exactly as ModifyQueueJumpFront and differs only in the named query it runs.
        /// </summary>
        public bool ModifyQueueJumpRear(string QueueID, int MoveQueueNo, System.Collections.Generic.List<string> MoveQueueID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession.GetNamedQuery("ModifyQueueJumpRear").SetParameter("MoveQueueNo", MoveQueueNo).SetParameter("QueueID", QueueID).SetParameterList("MoveQueueID", MoveQueueID).ExecuteUpdate() > 0;
        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.Queue> QueueNOMincount(int QueueNO, string DepartmentID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("QueueNOMincount")
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetInt32("QueueNO", QueueNO)
                .List<NORTATRO.PELDEZA.Model.Queue>();
        }

        /// <summary>
        /// Takes only PatiInfoID, so any further filtering is done by the named query.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.Queue> DepartmentIDcount(string PatiInfoID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("DepartmentIDcount")
                .SetAnsiString("PatiInfoID", PatiInfoID)
                .List<NORTATRO.PELDEZA.Model.Queue>();
        }

        /// <summary>
        /// Each constructor only forwards to the base adapter, which owns the Session used above.
        /// </summary>
        public QueueDataAdapter()
        {

        }

        public QueueDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        public QueueDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
