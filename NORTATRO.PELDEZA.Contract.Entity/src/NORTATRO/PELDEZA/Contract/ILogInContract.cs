/*
 * Declares a service contract for sessions and login. Some operations take a session ID to end,
 * check or refresh that session, and others count or clear online connections. The rest look up a
 * doctor or login view by doctor and department IDs, or look up an entrance mapping by two type
 * codes.
 */
using System;
using System.ServiceModel;
using NORTATRO.PELDEZA.Contract.Entity;


namespace NORTATRO.PELDEZA.Contract
{
    [ServiceContract]
    public interface ILogInContract
    {
        #region 登入
        [OperationContract]
        bool LogOut(string SessionID);

        [OperationContract]
        void ClearConnection();

        [OperationContract]
        Tuple<int, string> HasOnline(string SessionID);

        [OperationContract]
        DateTime AddOrUpdateOnline(string SessionID);

        [OperationContract]
        int GetCurrentOnlineCount();

        [OperationContract]
        Doctor LogIn(string DocId, string DeptId);

        [OperationContract]
        Tuple<int, string, ViewLoginDoctor> GetLoginDoctor(string DocId, string DeptId, string Password);

        [OperationContract]
        NORTATRO.PELDEZA.Contract.Entity.EntranceReflection GetEntranceReflection(string DptType, string EmpType);

        #endregion

    }
}
