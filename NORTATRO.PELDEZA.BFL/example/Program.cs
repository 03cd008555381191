using System;
using NORTATRO.PELDEZA.BFL;

namespace Example
{
    /// <summary>
    /// The client library against the running service host: logs a doctor in, lists the departments and looks up a
    /// patient's queue rows of today. Arguments: doctor id, department id, nurse id, patient id (or serial number).
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var doctor = new LoginBFL().Login(args[0], args[1]);
            Console.WriteLine("Logged in: {0}", doctor == null ? "no such doctor" : doctor.DoctorName);
            QueryBFL query = new QueryBFL();
            foreach (var d in query.GetAllDept())
                Console.WriteLine("Department {0} {1}", d.Id, d.DepartmentName);
            foreach (var v in query.GetViewQueueByPatiInfo(args[2], args[3]))
                Console.WriteLine("Queue {0}: {1}, {2}, No. {3}, state {4}", v.SerialNumber, v.PatiInfoName, v.DepartmentName, v.QueueNO, v.StateID);
        }
    }
}
