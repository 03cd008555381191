/*
 * Login service that checks doctors against stored records and tracks online sessions in a static
 * dictionary that maps a session ID to its last activity time. Every instance in the process
 * shares the dictionary, and entries leave it only through LogOut or ClearConnection.
 */
using System;
using System.Collections.Concurrent;
using NHibernate.Criterion;
using NORTATRO.PELDEZA.Contract;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.DAL;

namespace NORTATRO.PELDEZA.Service
{
    /// <summary>
    /// 登录服务；在线会话保存在服务进程内存中（会话ID → 最后活动时间）
    /// </summary>
    public class LogInService : ILogInContract
    {
        private static readonly ConcurrentDictionary<string, DateTime> online = new ConcurrentDictionary<string, DateTime>();

        #region 在线会话
        public bool LogOut(string SessionID)
        {
            DateTime time;
            // Returns false when the session was not present, and the dictionary is left
            // unchanged.
            return online.TryRemove(SessionID, out time);
        }

        public void ClearConnection()
        {
            online.Clear();
        }

        /// <summary>
        /// 在线：(1, 最后活动时间)；不在线：(0, 提示)
        /// </summary>
        public Tuple<int, string> HasOnline(string SessionID)
        {
            DateTime time;
            return online.TryGetValue(SessionID, out time)
                ? new Tuple<int, string>(1, time.ToString("yyyy-MM-dd HH:mm:ss"))
                : new Tuple<int, string>(0, "不在线");
        }

        public DateTime AddOrUpdateOnline(string SessionID)
        {
            // The indexer adds a new session or overwrites the time of an existing one. The value
            // of the assignment, which is the current time, is returned.
            return online[SessionID] = DateTime.Now;
        }

        public int GetCurrentOnlineCount()
        {
            return online.Count;
        }
        #endregion

        #region 登入
        public Doctor LogIn(string DocId, string DeptId)
        {
            // Looks the doctor up by the composite key of doctor ID and department ID.
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.GetById(new Model.DoctorKey { DoctorID = DocId, DepartmentID = DeptId }).ToRemoteDataObject();
        }

        /// <summary>
        /// (0, 登录成功, 医生)；(1, 医生不存在, null)；(2, 密码错误, null)
        /// </summary>
        public Tuple<int, string, ViewLoginDoctor> GetLoginDoctor(string DocId, string DeptId, string Password)
        {
            using (ViewLoginDoctorDataAdapter da = new ViewLoginDoctorDataAdapter())
            {
                Model.ViewLoginDoctor doc = da.GetLoginDoctor(DocId, DeptId);
                // Existence is checked before the password, so an unknown doctor always gets code
                // 1 whatever password is given.
                if (doc == null) return new Tuple<int, string, ViewLoginDoctor>(1, "医生不存在", null);
                // The password is compared as an exact, case-sensitive string.
                if (doc.Password != Password) return new Tuple<int, string, ViewLoginDoctor>(2, "密码错误", null);
                return new Tuple<int, string, ViewLoginDoctor>(0, "登录成功", doc.ToRemoteDataObject());
            }
        }

        public EntranceReflection GetEntranceReflection(string DptType, string EmpType)
        {
            // Asks for a single record matching both the department type and the employee type.
            using (EntranceReflectionDataAdapter da = new EntranceReflectionDataAdapter())
                return da.GetUniqueByCriteria(Restrictions.Eq("DepartmentType", DptType), Restrictions.Eq("EmployeeType", EmpType)).ToRemoteDataObject();
        }
        #endregion
    }
}
