/*
 * Reads ViewShow rows for display screens by department, room or device ID through named
 * NHibernate queries. Each method clears the session, binds its arguments by name as ANSI strings
 * and returns the list the query builds. ImportData is the exception: it returns a single row or
 * null. Several C# parameter names differ from the query names they bind to, so the mapped query,
 * not the method signature, fixes the parameter spelling. The constructors only decide which
 * session or transaction the base adapter supplies.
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
    /// Reads departments, rooms and device bindings for display screens; every method clears the
    /// session first.
    /// </summary>
    public class ViewShowDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.ViewShow, System.String>
    {
        /// <summary>
        /// 获取科室
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetViewShowDepartment(System.String deptTp)
        {
            // deptTp binds to "DeptTp"; because the session was just cleared, the list reflects
            // the database rather than entities loaded earlier.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewShowDepartment")
                .SetAnsiString("DeptTp", deptTp)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }
        /// <summary>
        /// 根据科室Id获取房间
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetViewShowRoom(System.String DeptId)
        {
            this.Session.BaseSession.Clear();
            // Clearing also discards any unflushed changes in a shared session, so writes must be
            // flushed before this read.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewShowRoom")
                .SetAnsiString("DeptId", DeptId)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }
        /// <summary>
        /// 通过服务号获得科室名称
        /// </summary>
        /// <param name="ImportName">服务号名称(如:科室简称,DeptShort)</param>
        public NORTATRO.PELDEZA.Model.ViewShow ImportData(string ImportName)
        {
            this.Session.BaseSession.Clear();
            // UniqueResult returns null when no row matches and throws NonUniqueResultException
            // when more than one does, so ImportName must match at most one row.
            return this.Session.BaseSession
                .GetNamedQuery("ImportData")
                .SetAnsiString("ImportName", ImportName)
                .UniqueResult<NORTATRO.PELDEZA.Model.ViewShow>();
        }

        /// <summary>
        /// Lists missed-call entries for a device, grouped by department; the ByRoom variant takes
        /// the same inputs.
        /// </summary>
        public IList<ViewShow> GetOverQueueListByDept(string DeviceId, string Type)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
              .GetNamedQuery("GetOverQueueListByDept")
              .SetAnsiString("DeviceId", DeviceId)
               .SetAnsiString("Type", Type)
              .List<NORTATRO.PELDEZA.Model.ViewShow>();

        }
        public IList<ViewShow> GetOverQueueListByRoom(string DeviceId, string Type)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
               .GetNamedQuery("GetOverQueueListByRoom")
               .SetAnsiString("DeviceId", DeviceId)
               .SetAnsiString("Type", Type)
               .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }
        /// <summary>
        /// 根据RoomNum 获取终端
        /// </summary>
        public IList<ViewShow> GetRoomMTerminal(string DeptId, string RoomNum)
        {
            this.Session.BaseSession.Clear();
            // DeptId and RoomNum together filter the result; both are strings, so the room number
            // is matched as text.
            return this.Session.BaseSession
              .GetNamedQuery("GetRoomMTerminal")
              .SetAnsiString("DeptId", DeptId)
              .SetAnsiString("RoomNum", RoomNum)
              .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetBindRoomByDeviceId(System.String DeviceId)
        {

            this.Session.BaseSession.Clear();
            // GetBindRoomByDeviceId and GetBindRoomByDeviceIdFromRoomId bind the same DeviceId;
            // only their mapped queries differ.
            return this.Session.BaseSession
                .GetNamedQuery("GetBindRoomByDeviceId")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetBindRoomByDeviceIdFromRoomId(System.String DeviceId)
        {

            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetBindRoomByDeviceIdFromRoomId")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }

        /// <summary>
        /// 按设备号查询房间
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetViewShowRoomByDeviceID(System.String DeviceId)
        {
            this.Session.BaseSession.Clear();
            // A third device-to-room read; like the two above, it takes DeviceId alone.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewShowRoomByDeviceID")
                .SetAnsiString("DeviceId", DeviceId)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }
        /// <summary>
        /// 查询医生号
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetBindDeviceIdByDeptIDandRoomID(string DepartmentID, string RoomID)
        {
            this.Session.BaseSession.Clear();
            // RoomID binds to the query parameter "AddressID", not "RoomID"; keep that name if the
            // query is edited.
            return this.Session.BaseSession
                .GetNamedQuery("GetBindDeviceIdByDeptIDandRoomID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .SetAnsiString("AddressID", RoomID)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }
        /// <summary>
        /// 查询医生号 无房间
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewShow> GetBindDeviceIdByDeptID(string DepartmentID)
        {
            this.Session.BaseSession.Clear();
            // Drops the room filter of GetBindDeviceIdByDeptIDandRoomID and binds DepartmentID
            // alone, so rows are not limited by room in C#.
            return this.Session.BaseSession
                .GetNamedQuery("GetBindDeviceIdByDeptID")
                .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewShow>();
        }


        public ViewShowDataAdapter()
        {

        }

        /// <summary>
        /// Transaction and commit handling belong to the base adapter; these reads only use the
        /// session it provides.
        /// </summary>
        public ViewShowDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        /// <summary>
        /// Every read here clears this session, so sharing it with other adapters evicts their
        /// loaded entities and drops their unflushed changes.
        /// </summary>
        public ViewShowDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
