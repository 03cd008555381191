/*
 * Forwards login, logout, online-session and entrance-mapping requests to a LogIn service client
 * and returns each result unchanged. Every method opens its own client and disposes it as it
 * returns, so no client or connection is shared between methods. Callers carry the SessionID
 * across HasOnline, AddOrUpdateOnline and LogOut themselves.
 */
using System;

namespace NORTATRO.PELDEZA.BFL
{
    public class LoginBFL
    {
        public Contract.Entity.Doctor Login(string DocId, string DeptId)
        {
            // The service call inside the return runs before the using block disposes the client,
            // so the result is already in hand when the client is closed.
            using (LogInSvr.LogInContractClient client = new LogInSvr.LogInContractClient())
            {
                return client.LogIn(DocId, DeptId);
            }
        }

        /// <summary>
        /// The tuple's int, string and ViewLoginDoctor parts are passed back exactly as the service
        /// builds them; this method neither checks nor unpacks them.
        /// </summary>
        public Tuple<int, string, Contract.Entity.ViewLoginDoctor> GetLoginDoctor(string DocId, string DeptId, string Password)
        {
            using (LogInSvr.LogInContractClient client = new LogInSvr.LogInContractClient())
            {
                return client.GetLoginDoctor(DocId, DeptId, Password);
            }
        }

        public Tuple<int, string> HasOnline(string SessionID)
        {
            using (LogInSvr.LogInContractClient client = new LogInSvr.LogInContractClient())
            {
                return client.HasOnline(SessionID);
            }
        }

        public bool LogOut(string SessionID)
        {
            using (LogInSvr.LogInContractClient client = new LogInSvr.LogInContractClient())
            {
                return client.LogOut(SessionID);
            }
        }

        public DateTime AddOrUpdateOnline(string SessionID)
        {
            using (LogInSvr.LogInContractClient client = new LogInSvr.LogInContractClient())
            {
                return client.AddOrUpdateOnline(SessionID);
            }
        }

        public Contract.Entity.EntranceReflection GetEntranceReflection(string DptType,string EmpType)
        {
            using (LogInSvr.LogInContractClient client = new LogInSvr.LogInContractClient())
            {
                return client.GetEntranceReflection(DptType, EmpType);
            }
        }
    }
}
