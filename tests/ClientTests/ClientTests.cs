/*
 * Integration tests that start the service host as a separate Mono process, then call the client
 * library and shared helpers against it and against the database. Host runs once for the whole
 * test run: it waits for the host's ready line before any test and sends a newline to stop it
 * afterwards. Each data test makes its own rows keyed by a fresh GUID and inserts them with
 * positional-parameter SQL through the data adapters' sessions. It then checks what the query,
 * login and save services return. The remaining tests compile a small program against the Common
 * library, or drive its card reading, tracing and ID helpers.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using NHibernate;
using NORTATRO.PELDEZA.BFL;
using NORTATRO.PELDEZA.Common;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.DAL;
using NUnit.Framework;
using SaveSvr = NORTATRO.PELDEZA.BFL.SaveSvr;

namespace ClientTests
{
    /// <summary>
    /// Starts the service host (NORTATRO.PELDEZA.ServiceHost) from the test folder, on the ports of its App.config, and stops it after.
    /// </summary>
    [SetUpFixture]
    public class Host
    {
        static Process host;

        /// <summary>
        /// This is the test output folder. The host is started there so that it reads its
        /// App.config there, and the upload test looks for its file under this folder.
        /// </summary>
        public static string Dir { get { return TestContext.CurrentContext.TestDirectory; } }

        [OneTimeSetUp]
        public void Start()
        {
            // Standard output is redirected to detect readiness, and standard input so that Stop
            // can send the Enter the host waits for.
            host = Process.Start(new ProcessStartInfo("mono", "NORTATRO.PELDEZA.ServiceHost.exe") { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            string line;
            // Host output is read until the ready line appears. A null line means the stream ended
            // first, which the assert below reports.
            while ((line = host.StandardOutput.ReadLine()) != null && !line.StartsWith("Press Enter")) { }
            Assert.IsNotNull(line, "the service host did not start");
            // Keeps draining the host's output in the background so the host does not block on a
            // full pipe; the task is not awaited.
            host.StandardOutput.ReadToEndAsync();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // An empty line ends the host's ReadLine so it closes its services. If it has not
            // exited within 10 seconds, it is killed.
            host.StandardInput.WriteLine();
            if (!host.WaitForExit(10000)) host.Kill();
        }
    }

    /// <summary>
    /// The client library (NORTATRO.PELDEZA.BFL) and Common against the running host; each test makes its own rows.
    /// </summary>
    [TestFixture]
    public class ClientTests
    {
        /// <summary>
        /// These clients are shared by all tests. The two adapters are used only for their
        /// sessions, which run the raw inserts; his writes the Data_exchange_pati rows.
        /// </summary>
        static readonly DictCodeDataAdapter db = new DictCodeDataAdapter();
        static readonly Data_exchange_patiDataAdapter his = new Data_exchange_patiDataAdapter();
        static readonly QueryBFL q = new QueryBFL();
        static readonly LoginBFL login = new LoginBFL();

        /// <summary>
        /// Returns 32 hex digits without hyphens. It is used as a unique suffix so tests can run
        /// again and again against the same database.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N"); }

        static void Sql(ISession s, string sql, params object[] args)
        {
            ISQLQuery query = s.CreateSQLQuery(sql);
            // Parameters are positional: the i-th "?" in the SQL takes args[i].
            for (int i = 0; i < args.Length; i++) query.SetParameter(i, args[i]);
            query.ExecuteUpdate();
        }

        /// <summary>Inserts a row: the table, then column and value pairs.</summary>
        static void Row(string table, params object[] cv)
        {
            // Even positions hold column names and odd positions hold their values. For example,
            // Row("T", "Id", 1, "Name", "x") runs INSERT INTO T (Id, Name) VALUES (?, ?) with 1
            // and "x".
            string[] cols = cv.Where((x, i) => i % 2 == 0).Select(x => (string)x).ToArray();
            Sql(db.Session.BaseSession, "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", cols.Select(c => "?")) + ")",
                cv.Where((x, i) => i % 2 == 1).ToArray());
        }

        /// <summary>A waiting queue entry of today with serial number "S" + id.</summary>
        static void Queue(string id, string pati, string doc, string room, string dept, int no)
        {
            // Sets the fields that the queue lookups filter on: StateID 1, IsDelete 0, ValidDate
            // now and QueueOrderType "A".
            Row("Queue", "Id", id, "PatiInfoID", pati, "SerialNumber", "S" + id, "QueueNO", no, "StateID", 1, "DoctorID", doc, "RoomID", room,
                "DepartmentID", dept, "IsDelete", 0, "ValidDate", DateTime.Now, "SourceID", "040100100", "QueueOrderType", "A");
        }

        #region QueryBFL
        [Test]
        public void DictionaryAndIds()
        {
            string u = U();
            Row("DictCode", "Id", u, "CodeTypeID", u, "CodeValue", "V", "CodeDefaultValue", "D" + u);
            // The code row is found both by its type ID, which is u, and by its own ID, u. The two
            // GetID calls must yield different values.
            Assert.AreEqual("D" + u, q.GetDictCodeByTypeId(u).Single().CodeDefaultValue);
            Assert.AreEqual(u, q.GetDictCodeById(u).CodeTypeID);
            Assert.AreNotEqual(q.GetID(), q.GetID());
        }

        [Test]
        public void Departments()
        {
            string u = U();
            Row("Department", "Id", u, "DepartmentName", "N" + u);
            Row("MNurse", "Id", u, "NurseID", "N" + u, "DeptID", u);
            Assert.That(q.GetAllDept().Select(d => d.Id), Has.Member(u));
            Assert.That(q.GetAllDepartmentList().Select(d => d.Id), Has.Member(u));
            // The department is resolved through the MNurse row that binds nurse "N"+u to it.
            Assert.AreEqual(u, q.GetDepartmentByBind("N" + u).Single().Id);
            Assert.AreEqual("N" + u, q.GetDepartmentByID(u).DepartmentName);
        }

        [Test]
        public void Doctors()
        {
            string u = U(), doc = "D" + u;
            Row("Doctor", "DoctorID", doc, "DepartmentID", u, "DoctorName", "N" + u);
            // The duty and department doctor lookups below rely on this resource row dated today
            // with StopFlag 0.
            Row("TreatmentResource", "DoctorID", doc, "DepartmentID", u, "DateID", DateTime.Today, "StopFlag", 0);
            // Doctor keys come back as a composite Id that carries DepartmentID.
            Assert.AreEqual(u, q.GetDoctorlistdocId(doc).Single().Id.DepartmentID);
            Assert.That(q.GetAllDoctorList().Select(d => d.DoctorName), Has.Member("N" + u));
            Assert.AreEqual(doc, q.GetDutyDoctorbyDepartmentID(u).Single().Id.DoctorID);
            Assert.AreEqual(doc, q.GetDoctorbyDepetId(u).Single().Id.DoctorID);
            Assert.AreEqual("N" + u, q.GetDoctorByID(doc).DoctorName);
        }

        [Test]
        public void RoomsAndBindings()
        {
            string u = U(), dept = "P" + u, doc = "D" + u, r1 = "R1" + u, r2 = "R2" + u;
            // RoomRowno is "2" for r1 and "1" for r2, so the ordered view below is expected to
            // list r2 before r1.
            Row("Room", "Id", r1, "RoomRowno", "2", "DepartmentID", dept, "RoomName", "N1" + u, "RoomAddress", "A", "StopFlag", 0);
            Row("Room", "Id", r2, "RoomRowno", "1", "DepartmentID", dept, "RoomName", "N2" + u, "RoomAddress", "A", "StopFlag", 0);
            Row("Doctor", "DoctorID", doc, "DepartmentID", dept, "DoctorName", "N" + u);
            Row("MRoom", "Id", u, "RoomID", r1, "DoctorID", doc, "DepartmentID", dept);
            // There are two nurse bindings on the same department, with DeptType "0" and "1". The
            // outpatient lookups use the "0" nurse, and GetViewMedicalByNurseId uses the "1"
            // nurse.
            Row("MNurse", "Id", "O" + u, "NurseID", "O" + u, "DeptID", dept, "DeptType", "0");
            Row("MNurse", "Id", "M" + u, "NurseID", "M" + u, "DeptID", dept, "DeptType", "1");
            Row("TreatmentResource", "DoctorID", doc, "DepartmentID", dept, "DateID", DateTime.Today, "StopFlag", 0);
            Assert.AreEqual("N1" + u, q.GetRoomByID(r1).RoomName);
            Assert.AreEqual(2, q.GetRoomByDptId(dept).Count);
            CollectionAssert.AreEqual(new[] { r2, r1 }, q.GetViewRoomByDptId(dept).Select(r => r.Id));
            Assert.AreEqual(2, q.GetRoomNo(dept));
            Assert.AreEqual(doc, q.GetMroomByroomID(r1).Single().DoctorID);
            Assert.AreEqual(1, q.GetRoomByRoomName("N1" + u, dept));
            // With the unknown doctor "X", the result is expected to be only r2, the room that has
            // no MRoom binding.
            Assert.AreEqual(r2, q.GetRoomByDocIdAndDptId(dept, "X").Single().Id);
            Assert.AreEqual(2, q.GetViewRoomByMinQueueCount(DateTime.Today, dept, "A").Count);
            Assert.AreEqual(r1, q.GetDocRoomByNurseId(dept, "O" + u).Single().Id.RoomID);
            Assert.AreEqual("N" + u, q.GetViewOutpatientByNurseId(dept, "O" + u).Single().DoctorName);
            Assert.AreEqual("N1" + u, q.GetViewMedicalByNurseId("M" + u).Single().RoomName);
        }

        [Test]
        public void TerminalsAndNurses()
        {
            string u = U();
            Row("MTerminal", "Id", u, "DeviceId", "V" + u, "AddressID", "R" + u, "DepartmentID", "P" + u, "DeviceType", "1");
            Row("MNurse", "Id", u, "NurseID", "N" + u, "DeptID", "P" + u, "DeptType", "1");
            Assert.AreEqual("V" + u, q.GetMTerminalByOrgID("P" + u).Single().DeviceId);
            Assert.AreEqual("P" + u, q.GetMNurseByNurseIdAndDeptTp("N" + u, "1").Single().DeptID);
        }

        [Test]
        public void VisitsAndHisPatients()
        {
            string u = U(), dept = "P" + u;
            Row("PatiVist", "Id", u, "patiID", "C" + u, "patiName", "N" + u, "DepartmentID", dept, "SerialNO", "S" + u, "RegDate", DateTime.Now);
            Row("MNurse", "Id", u, "NurseID", "N" + u, "DeptID", dept);
            Row("Middle_Medical", "Id", u, "PatiCard", "K" + u, "patiName", "N" + u);
            // The exchange patient row is written through his's session, not db's.
            Sql(his.Session.BaseSession, "INSERT INTO Data_exchange_pati (Id, patiID, patiName) VALUES (?, ?, ?)", u, "C" + u, "N" + u);
            Assert.AreEqual(u, q.GetPatiListbyInput("C" + u, dept).Single().Id);
            Assert.AreEqual(u, q.GetPatiListbySerialNO("S" + u, dept).Single().Id);
            Assert.AreEqual(u, q.GetPatiVistByNurseId("C" + u, dept, "N" + u, 0).Single().Id);
            // An empty search text is expected to match every visit in the nurse's department,
            // which here is only u.
            Assert.AreEqual(u, q.GetPatiVistByNurseIdALL("", dept, "N" + u, 0).Single().Id);
            Assert.AreEqual("N" + u, q.GetPatiinfoByYXHIS("C" + u).Single().patiName);
            Assert.AreEqual("N" + u, q.GetMedicalByCardId("K" + u).Single().patiName);
        }

        [Test]
        public void QueueLookups()
        {
            string u = U(), dept = "P" + u, doc = "D" + u, room = "R" + u;
            Queue(u, "C" + u, doc, room, dept, 5);
            // A second entry sits in another department, Q+u. The MNurse row below binds the same
            // nurse name to it, so with an empty patient ID the nurse sees two queue entries.
            Queue("B" + u, "E" + u, doc, room, "Q" + u, 6);
            Row("MNurse", "Id", u, "NurseID", "N" + u, "DeptID", dept);
            Row("MNurse", "Id", "B" + u, "NurseID", "N" + u, "DeptID", "Q" + u);
            Assert.AreEqual(u, q.GetViewQueueByPatiInfo("N" + u, "C" + u).Single().Id);
            Assert.AreEqual(2, q.GetViewQueueByPatiInfo("N" + u, "").Count);
            Assert.AreEqual(u, q.GetViewDocQueueByRoomOrDoc(doc, "A", dept).Single().Id);
            // Serial numbers are "S" plus the queue ID, as Queue sets them.
            Assert.AreEqual(5, q.GetViewQueueBySerialNumber("S" + u).Single().QueueNO);
            Assert.That(q.GetViewDocCallQueueALL().Select(v => v.Id), Has.Member(u));
            // The date is passed as yyyy-MM-dd text.
            Assert.AreEqual(u, q.GetViewDocCallQueueByRoomIDandOrgID(dept, room, DateTime.Today.ToString("yyyy-MM-dd")).Single().Id);
        }

        [Test]
        public void NumberingAndCounts()
        {
            string u = U(), dept = "P" + u, doc = "D" + u, room = "R" + u;
            Queue("A" + u, "C" + u, doc, room, dept, 5);
            Queue("B" + u, "E" + u, doc, room, dept, 10);
            // With queue numbers 5 and 10 already used, the next number is expected to be 15. For
            // department "X"+u, which has no entries, it is expected to be 5.
            Assert.AreEqual(15, q.GetNewQueueNo(dept, doc, room, DateTime.Now));
            Assert.AreEqual(5, q.GetNewQueueNo("X" + u, doc, room, DateTime.Now));
            Assert.AreEqual(3, q.GetCurrentQueueCount(dept, doc, room, DateTime.Now));
            Assert.AreEqual(2, q.GetWaitingQueueCount(dept, "", room, DateTime.Now));
            Assert.AreEqual(6, q.GetJumpNobyDocAndDeptAndOrder(doc, dept, 1, "X", "A", "0"));
            Assert.AreEqual(6, q.GetJumpNobyQueueType(dept, doc, room, "1"));
        }

        [Test]
        public void Calls()
        {
            string u = U();
            Row("CallQueue", "Id", u, "DepartmentID", "P" + u, "RoomID", "R" + u, "CallDate", DateTime.Now, "CallERID", "D" + u, "PatiID", "C" + u,
                "CallState", 1, "CallTimes", 2, "CallSpaceTime", 0);
            Assert.AreEqual(2, q.GetCallQueuebyPatiIdCallDate("D" + u, "C" + u).Single().CallTimes);
            Assert.That(q.GetAllCallQueue(DateTime.Now).Select(c => c.Id), Has.Member(u));
            Assert.AreEqual("R" + u, q.GetLastCallQueue(DateTime.Now, 1, "P" + u, "D" + u).Single().RoomID);
        }

        [Test]
        public void Report()
        {
            string u = U(), today = DateTime.Today.ToString("yyyy-MM-dd");
            Queue("A" + u, "C" + u, "D" + u, "R" + u, "P" + u, 5);
            Queue("B" + u, "E" + u, "D" + u, "R" + u, "P" + u, 10);
            // JZL is expected to count both of today's entries for doctor D+u, giving 2.
            Assert.AreEqual(2, q.GetViewDptReport("P" + u, "D" + u, "", today, today).Single().JZL);
        }
        #endregion

        #region LoginBFL
        [Test]
        public void LogIn()
        {
            string u = U();
            Row("Doctor", "DoctorID", "D" + u, "DepartmentID", "P" + u, "DoctorName", "N" + u);
            // Login matches on doctor and department: the right pair returns the doctor, and the
            // wrong department "X" returns null.
            Assert.AreEqual("N" + u, login.Login("D" + u, "P" + u).DoctorName);
            Assert.IsNull(login.Login("D" + u, "X"));
        }

        [Test]
        public void LoginCheck()
        {
            string u = U();
            Row("Doctor", "DoctorID", "D" + u, "DepartmentID", "P" + u, "DoctorName", "N" + u, "Password", "pw");
            Tuple<int, string, ViewLoginDoctor> ok = login.GetLoginDoctor("D" + u, "P" + u, "pw");
            // Item1 is a status code: 0 for the right password and 2 for a wrong one, as asserted
            // here. Item3 carries the doctor.
            Assert.AreEqual(0, ok.Item1);
            Assert.AreEqual("N" + u, ok.Item3.DoctorName);
            Assert.AreEqual(2, login.GetLoginDoctor("D" + u, "P" + u, "x").Item1);
        }

        [Test]
        public void OnlineSessions()
        {
            string s = U();
            // AddOrUpdateOnline returns a time stamp that is checked against now within one
            // minute. HasOnline's Item1 is 1 while the session is online and 0 after LogOut.
            Assert.That(login.AddOrUpdateOnline(s), Is.EqualTo(DateTime.Now).Within(TimeSpan.FromMinutes(1)));
            Assert.AreEqual(1, login.HasOnline(s).Item1);
            Assert.IsTrue(login.LogOut(s));
            Assert.AreEqual(0, login.HasOnline(s).Item1);
        }

        [Test]
        public void Entrance()
        {
            string u = U();
            Row("EntranceReflection", "LibraryName", "L" + u, "WindowsName", "W" + u, "DepartmentType", u, "EmployeeType", "1");
            Assert.AreEqual("W" + u, login.GetEntranceReflection(u, "1").WindowsName);
        }
        #endregion

        #region SaveSvr
        [Test]
        public void SaveQueueState()
        {
            string u = U(), sn = "S" + u;
            Row("PatiVist", "Id", u, "DepartmentID", "P" + u, "SerialNO", sn, "Status", "0");
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            {
                Assert.IsTrue(s.SaveNewQueue(new Queue { Id = u, PatiInfoID = "C" + u, SerialNumber = sn, QueueNO = 5, StateID = 1, DepartmentID = "P" + u, IsDelete = 0, ValidDate = DateTime.Now }));
                // Updating by queue Id sets StateID to 2, and through the serial number it sets
                // the visit's Status to "1", as the next two asserts check.
                Assert.IsTrue(s.SaveNewQueueOrUpdatePatiInfo(new Queue { Id = u, StateID = 2 }, sn, "1"));
                Assert.AreEqual(2, q.GetViewQueueBySerialNumber(sn).Single().StateID);
                Assert.AreEqual("1", q.GetPatiListbySerialNO(sn, "P" + u).Single().Status);
                // Sets the queue's delete flag to 1 and the visit status to "2". The next two
                // calls clear the flag again and set the status to "3".
                Assert.IsTrue(s.UpdateQueueFlagAndPatiStatus(u, "1", sn, "2"));
                Assert.AreEqual(1, q.GetViewQueueBySerialNumber(sn).Single().IsDelete);
                Assert.IsTrue(s.UpdateQueueDeleteFlag(u, "0"));
                Assert.IsTrue(s.UpdatePatiStatus(sn, "3"));
            }
            Assert.AreEqual(0, q.GetViewQueueBySerialNumber(sn).Single().IsDelete);
            Assert.AreEqual("3", q.GetPatiListbySerialNO(sn, "P" + u).Single().Status);
        }

        [Test]
        public void SaveNumbering()
        {
            string u = U(), dept = "P" + u, room = "R" + u;
            Queue("A" + u, "C" + u, "D" + u, room, dept, 5);
            Queue("B" + u, "E" + u, "D" + u, room, dept, 10);
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            {
                Assert.IsTrue(s.ModifyQueueJumpFront("B" + u, 5, new[] { "A" + u }));
                Assert.IsTrue(s.ModifyQueueJumpRear("B" + u, 6, new[] { "A" + u }));
                Assert.IsTrue(s.FreeUpdateQueueNo("B" + u, 5, "", room, dept));
                Assert.IsTrue(s.InsertReturnVisitQueue("A" + u, 20, "X", "N"));
            }
            // After the two jumps, the free renumbering and the return-visit insert, the room's
            // queue is expected to hold numbers 5, 6 and 20, with B+u first.
            CollectionAssert.AreEqual(new[] { 5, 6, 20 }, q.GetViewDocQueueByRoomOrDoc(room, "B", dept).Select(v => v.QueueNO));
            Assert.AreEqual("B" + u, q.GetViewDocQueueByRoomOrDoc(room, "B", dept).First().Id);
        }

        [Test]
        public void SaveDoctors()
        {
            string u = U(), doc = "D" + u;
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            {
                // The doctor key is composite, so DoctorID and DepartmentID are set both in the
                // key and on the entity.
                Assert.IsTrue(s.SaveOrUpdateDoctor(new SaveSvr.Doctor { Id = new SaveSvr.DoctorKey { DoctorID = doc, DepartmentID = "P" + u }, DoctorID = doc, DepartmentID = "P" + u, DoctorName = "N" + u }));
                Assert.IsTrue(s.UpdatePassword(doc, "pw"));
                // The new password is checked by logging in with it before the doctor is deleted.
                Assert.AreEqual("N" + u, login.GetLoginDoctor(doc, "P" + u, "pw").Item3.DoctorName);
                Assert.IsTrue(s.DeleteDoctor(doc, "P" + u));
            }
            Assert.IsNull(q.GetDoctorByID(doc));
        }

        [Test]
        public void SaveDepartments()
        {
            string u = U();
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            {
                Assert.IsTrue(s.InsertDepartmentID(u, "N" + u, "0"));
                // The argument order differs from InsertDepartmentID: the new name and type come
                // first and the department ID comes last.
                Assert.IsTrue(s.UpdateDepartmentID("M" + u, "1", u));
                Assert.AreEqual("M" + u, q.GetDepartmentByID(u).DepartmentName);
                Assert.IsTrue(s.DeleteDepartment(u));
            }
            Assert.IsNull(q.GetDepartmentByID(u));
        }

        [Test]
        public void SaveRooms()
        {
            string u = U(), room = "R" + u;
            // This terminal row's AddressID is the room, so both terminal lookups below find
            // device V+u, once by room and once by department.
            Row("MTerminal", "Id", u, "DeviceId", "V" + u, "AddressID", room, "DepartmentID", "P" + u);
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            {
                Assert.IsTrue(s.SaveRoom(new Room { Id = room, RoomName = "N" + u, DepartmentID = "P" + u }, true));
                Assert.IsTrue(s.UpdateRoomBk1(room, "B"));
                Assert.IsTrue(s.SaveMRoom(new[] { new MRoom { Id = "M" + u, RoomID = room, DoctorID = "D" + u } }, room));
                Assert.IsTrue(s.SaveMRoomByNature(room, "E" + u));
                Assert.IsTrue(s.GetMroomBydocIDRoomID("X" + u, "E" + u));
                Assert.IsTrue(s.DeleteMRoomBydocIDRoomID(room, "E" + u));
                Assert.IsTrue(s.SaveMNurse(new[] { new MNurse { Id = "N" + u, NurseID = "N" + u, DeptID = "P" + u, DeptType = "1" } }, "N" + u, "1"));
                Assert.AreEqual("V" + u, s.GetMTerminalByRoomID(room).Single().DeviceId);
                Assert.AreEqual("V" + u, s.GetMTerminalByOrgID("P" + u).Single().DeviceId);
                Assert.AreEqual("B", q.GetRoomByID(room).BK1);
                Assert.AreEqual("D" + u, q.GetMroomByroomID(room).Single().DoctorID);
                Assert.AreEqual("P" + u, q.GetMNurseByNurseIdAndDeptTp("N" + u, "1").Single().DeptID);
                Assert.IsTrue(s.DeleteRoom(room));
            }
            Assert.IsNull(q.GetRoomByID(room));
        }

        [Test]
        public void SaveCalls()
        {
            string u = U(), dept = "P" + u, doc = "D" + u;
            // The same patient object is passed as the current patient and inside the list. Its
            // queue number and name make up the call text checked at the end.
            NORTATRO.PELDEZA.Model.Patient p = new NORTATRO.PELDEZA.Model.Patient { PatiQueueNo = "5", PatiName = "N" + u };
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            {
                s.OutPatientCall(dept, "R" + u, "Room", 0, doc, "", "", "", "C" + u, "Q" + u, 1, 0, "", p, new[] { p }, new MTerminal[0]);
                s.PharmacyCall(dept, "R" + u, "Room", doc, "C" + u, "Q" + u, 1, 0, p, new MTerminal[0]);
                s.CallInterface(dept, "Room", "T", 0, doc, "", "", "", 1, p, new[] { p }, "V" + u);
            }
            Assert.AreEqual(2, q.GetCallQueuebyPatiIdCallDate(doc, "C" + u).Count);
            // Each of the three call methods is expected to leave a record whose text contains
            // "5号N"+u. The patient lookup above is expected to find two records.
            Assert.That(q.GetLastCallQueue(DateTime.Now, 10, dept, doc).Select(c => c.CallContent), Has.Exactly(3).Contains("5号N" + u));
        }

        [Test]
        public void UpLoad()
        {
            string name = U() + ".txt", msg;
            using (SaveSvr.SaveOrUpdateContractClient s = new SaveSvr.SaveOrUpdateContractClient())
            using (MemoryStream ms = new MemoryStream(new byte[] { 1, 2, 3 }))
                Assert.IsTrue(s.UpLoadFile(name, 3, ms, out msg));
            // The 3 uploaded bytes are expected in the UpLoad folder under the host's working
            // directory.
            Assert.AreEqual(3, new FileInfo(Path.Combine(Host.Dir, "UpLoad", name)).Length);
        }
        #endregion

        #region Common
        [Test]
        public void SettingsFromDictionary()
        {
            string u = U();
            // The template's three placeholders are filled in order with number, name and room.
            // The suffix u makes the result unique to this run.
            Row("DictCode", "Id", u, "CodeTypeID", "0601001", "CodeValue", "CallWord", "CodeDefaultValue", "请{0}号{1}到{2}" + u);
            try
            {
                Config.InitConfig();
                Assert.AreEqual("请5号张三到一诊室" + u, Config.InitCallWord("5", "张三", "一诊室", "", ""));
            }
            finally
            {
                // Unlike the other rows, this one uses a fixed CodeTypeID that InitConfig reads.
                // It is removed in finally so that later runs do not pick it up.
                Sql(db.Session.BaseSession, "DELETE FROM DictCode WHERE Id = ?", u);
            }
        }

        [Test]
        public void AutoUpdateCopiesNewerVersion()
        {
            // The share holds version 2 and new.txt, and the app folder holds version 1. An update
            // is therefore expected: exit code 0, the version file copied over, and new.txt
            // present.
            string share = Folder("2", "new.txt"), app = Folder("1");
            Assert.AreEqual(0, Update(share, app));
            Assert.AreEqual("2", File.ReadAllText(Path.Combine(app, "upgrade.txt")));
            Assert.AreEqual("new.txt", File.ReadAllText(Path.Combine(app, "new.txt")));
        }

        [Test]
        public void AutoUpdateFindsNone()
        {
            // Both sides hold version 2, so no update is expected: exit code 2 and no new.txt in
            // the app folder.
            string share = Folder("2", "new.txt"), app = Folder("2");
            Assert.AreEqual(2, Update(share, app));
            Assert.IsFalse(File.Exists(Path.Combine(app, "new.txt")));
        }

        /// <summary>A new folder holding upgrade.txt with the version, and the named files.</summary>
        static string Folder(string version, params string[] files)
        {
            // Each folder is a fresh temp directory named by a GUID. Each file's content is its
            // own name, which the update test reads back.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), U())).FullName;
            File.WriteAllText(Path.Combine(dir, "upgrade.txt"), version);
            foreach (string f in files) File.WriteAllText(Path.Combine(dir, f), f);
            return dir;
        }

        /// <summary>
        /// Runs AutoUpdate.NewUpdate from the share in a program of its own in the folder app (the update goes to
        /// the running program's folder), with the cmd.exe stand-in on PATH; 0 when it updated, 2 when not.
        /// </summary>
        static int Update(string share, string app)
        {
            string exe = Path.Combine(app, "update.exe");
            // The compiled program turns on the update switch, sets the share path in Common's
            // Config, and exits with 0 when NewUpdate returns true and 2 otherwise.
            CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { Path.Combine(Host.Dir, "NORTATRO.PELDEZA.Common.dll") }, exe) { GenerateExecutable = true },
                "class P { static int Main(string[] a) { NORTATRO.PELDEZA.Common.Config.IsAutoUpdate = true; NORTATRO.PELDEZA.Common.Config.AutoUpdateUrl = a[0];" +
                " return NORTATRO.PELDEZA.Common.AutoUpdate.NewUpdate(\"\") ? 0 : 2; } }");
            // Any compile error fails the test here instead of showing up as a misleading exit
            // code.
            Assert.IsEmpty(cr.Errors);
            ProcessStartInfo psi = new ProcessStartInfo("mono", exe + " " + share) { UseShellExecute = false };
            // MONO_PATH lets the compiled program load Common and its dependencies from the test
            // folder. MONO_IOMAP=all makes Mono accept backslashes and match file names without
            // regard to case.
            psi.EnvironmentVariables["MONO_PATH"] = Host.Dir;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // The stubs folder, four levels above the test folder, is put first on PATH so that
            // its commands are found before the system's.
            psi.EnvironmentVariables["PATH"] = Path.GetFullPath(Path.Combine(Host.Dir, "../../../../stubs")) + ":" + psi.EnvironmentVariables["PATH"];
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Test]
        public void CardReadsAndEmptyReader()
        {
            string card = Path.GetTempFileName();
            // The card helpers read from the file named by this variable. The file's first line,
            // without its newline, is expected as the card number, and an empty file gives "".
            Environment.SetEnvironmentVariable("GWI_CARD_FILE", card);
            File.WriteAllText(card, "12345678\n");
            Assert.AreEqual("12345678", CardReaderHelper.ReadJZCard());
            Assert.AreEqual("12345678", CardReaderHelper.ReadJKCard());
            File.WriteAllText(card, "");
            Assert.AreEqual("", CardReaderHelper.ReadJZCard());
            Assert.AreEqual("", CardReaderHelper.ReadJKCard());
        }

        [Test]
        public void TraceLineToFile()
        {
            string app = "T" + U();
            // The listener is registered under the app name, and the same key finds its file
            // below. The written line is expected to start with the app name in angle brackets and
            // end with the formatted message.
            NTrace2.AddFileListeners(app);
            NTrace2.LogAppMessage(app, "card {0}", 5);
            string text = File.ReadAllText(((FileTraceListener)NTrace2.Listeners[app]).FileName);
            StringAssert.StartsWith("<" + app + ">", text);
            StringAssert.EndsWith(" - card 5" + Environment.NewLine, text);
        }

        [Test]
        public void Ids()
        {
            string a = IDHelper.NewID();
            Assert.AreNotEqual(a, IDHelper.NewID());
            // The ID is expected to carry its creation time, which is read back to within two
            // seconds of now. Common1.Now is expected to have its milliseconds dropped.
            Assert.That(IDHelper.GetDateTimeWithoutMilliseconds(a), Is.EqualTo(DateTime.Now).Within(TimeSpan.FromSeconds(2)));
            Assert.AreEqual(0, Common1.Now.Millisecond);
        }
        #endregion
    }
}
