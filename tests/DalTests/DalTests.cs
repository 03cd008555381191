/*
 * Integration tests run the named queries of the DAL adapters against a live test database. Each
 * row a test needs is written with raw INSERT statements through the session of one shared
 * DepartmentDataAdapter, and each key is built from a fresh GUID, so rows left by other tests or
 * earlier runs cannot match the filters; nothing is removed afterwards except by the delete calls
 * under test. Tests then call the adapters and assert counts, ids and, where
 * CollectionAssert.AreEqual is used, order. Dates are written as SQL expressions on the database
 * clock, while some adapters get date text built from DateTime.Today, so both clocks must agree on
 * the day.
 */
using System;
using System.Linq;
using NORTATRO.PELDEZA.DAL;
using NORTATRO.PELDEZA.Model;
using NUnit.Framework;

namespace DalTests
{
    /// <summary>
    /// The named queries of the other DAL adapters (bindings, staff, rooms, devices, display screens), run through the
    /// adapters on the test database.
    /// </summary>
    [TestFixture]
    public class DalTests
    {
        /// <summary>
        /// Shared by all tests; besides being tested itself, its session runs the raw inserts of
        /// every helper below.
        /// </summary>
        static readonly DepartmentDataAdapter dp = new DepartmentDataAdapter();

        /// <summary>
        /// 32 hex digits without dashes, used as ids and as suffixes that keep each test's data
        /// apart.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N"); }

        /// <summary>Inserts one row; a string value starting with "=" is written as SQL, other strings are quoted.</summary>
        static void Row(string table, string cols, params object[] v)
        {
            // Trace: Row("T", "A, B, C", "x", 1, "=NULL") builds VALUES ('x', 1, NULL); non-string
            // values go in through ToString.
            string vals = string.Join(", ", v.Select(x => x is string s ? (s.StartsWith("=") ? s.Substring(1) : "'" + s + "'") : x.ToString()));
            dp.Session.BaseSession.CreateSQLQuery($"INSERT INTO {table} ({cols}) VALUES ({vals})").ExecuteUpdate();
        }

        /// <summary>
        /// Binds a device to a room (AddressID) in a department as DeviceType 1; AddressName
        /// defaults to the room id.
        /// </summary>
        static void Bind(string dev, string room, string dept, string name = null) { Row("MTerminal", "Id, DeviceId, AddressID, AddressName, DepartmentID, DeviceType", U(), dev, room, name ?? room, dept, "1"); }

        /// <summary>
        /// DepartmentName is always 内科 here; IsVisit defaults to 1, and one test passes 0.
        /// </summary>
        static void Doc(string doc, string dept, string name, int visit = 1) { Row("Doctor", "DoctorID, DepartmentID, DoctorName, DepartmentName, IsVisit", doc, dept, name, "内科", visit); }

        /// <summary>
        /// Schedule entry for a doctor on a date expression and work session, with StopFlag 0 and
        /// type 1 unless given.
        /// </summary>
        static void Res(string doc, string dept, string day, string session, string type = "1") { Row("TreatmentResource", "DoctorID, DepartmentID, DateID, WorkSessionID, TypeID, StopFlag", doc, dept, day, session, type, 0); }

        /// <summary>
        /// StopFlag 0, Priority 1 and address A unless given.
        /// </summary>
        static void Room(string id, string no, string dept, string name, string addr = "A") { Row("Room", "Id, RoomRowno, DepartmentID, RoomName, RoomAddress, StopFlag, Priority", id, no, dept, name, addr, 0, 1); }

        /// <summary>
        /// Tests pass DeptType 0 for the department read by the department and outpatient queries,
        /// and 1 for the one read by GetViewMedicalByNurseId.
        /// </summary>
        static void Nurse(string nurse, string dept, string type) { Row("MNurse", "Id, NurseID, DeptID, DeptType", U(), nurse, dept, type); }

        static void MRoom(string room, string doc, string dept) { Row("MRoom", "Id, RoomID, DoctorID, DepartmentID", U(), room, doc, dept); }

        /// <summary>
        /// Adds one queue entry in state 1, not deleted, with ValidDate and RegDate both set to
        /// when, and returns its id. extra names one more column and extraVal its value; by default
        /// NULL goes into Note, so columns and values always line up.
        /// </summary>
        static string Q(string name, int no, string room, string dept, string doc = "", string when = "=localtimestamp", string extra = "", string extraVal = "=NULL")
        {
            string id = U();
            Row("Queue", "Id, PatiInfoName, QueueNO, PrintQueueNO, StateID, RoomID, DepartmentID, DoctorID, IsDelete, ValidDate, RegDate, " + (extra == "" ? "Note" : extra),
                id, name, no, no.ToString(), 1, room, dept, doc, 0, when, when, extraVal);
            return id;
        }

        /// <summary>
        /// Short date text in the current culture, for adapters that take dates as strings.
        /// </summary>
        static string Today { get { return DateTime.Today.ToShortDateString(); } }

        [Test]
        public void BodyFluidBindingsAndItems()
        {
            string u = U();
            // Item id derived from the GUID's hash, with the sign dropped by Math.Abs.
            int item = Math.Abs(u.GetHashCode());
            Row("Item", "Id, ItemName, stopflag", item.ToString(), "尿常规", 0);
            var bf = new BodyFluidDataAdapter();
            Assert.IsTrue(bf.InsertBodyFluidBind(u, "P" + u, "张三", item, "5.1"));
            Assert.IsTrue(new ItemDataAdapter().GetItemByItem().Any(i => i.Id == item.ToString()));
            // The view joins the binding to its item, giving the item name for binding id u.
            Assert.AreEqual("尿常规", new ViewBodyFluidItemDataAdapter().GetViewBodyFluidItemById().Single(v => v.Id == u).ItemName);
            Assert.IsTrue(bf.DeleteBodyFluidBind("P" + u, item));
            // The second delete finds no row and reports false.
            Assert.IsFalse(bf.DeleteBodyFluidBind("P" + u, item));
        }

        [Test]
        public void HisPatientThroughYxhisConnection()
        {
            string u = U();
            var a = new Data_exchange_patiDataAdapter();
            // Written through this adapter's own session; the lookup goes by patiID and returns
            // the row whose Id is u.
            a.Session.BaseSession.CreateSQLQuery($"INSERT INTO Data_exchange_pati (Id, patiID, patiName) VALUES ('{u}', 'P{u}', '李四')").ExecuteUpdate();
            Data_exchange_pati p = a.GetPatiinfoByYXHIS("P" + u).Single();
            Assert.AreEqual(u, p.Id);
            Assert.AreEqual("李四", p.patiName);
        }

        [Test]
        public void DepartmentsInsertUpdateBindDelete()
        {
            string u = U(), nurse = "N" + u;
            Assert.IsTrue(dp.InsertDepartmentID(u, "内科", "1"));
            Assert.IsTrue(dp.UpdateDepartmentID("外科", "2", u));
            Assert.AreEqual("外科", dp.selectDepartmentName(u).Single().DepartmentName);
            Nurse(nurse, u, "0");
            // The DeptType 0 nurse binding makes the department come back for that nurse.
            Assert.AreEqual(u, dp.GetDepartmentByBind(nurse).Single().Id);
            Assert.IsTrue(dp.DeleteDepartmentID(u));
            Assert.IsEmpty(dp.selectDepartmentName(u));
        }

        [Test]
        public void DoctorsInsertUpdatePasswordProfileAndDuty()
        {
            string u = U(), doc = "D" + u, dept = "P" + u;
            var d = new DoctorDataAdapter();
            Assert.IsTrue(d.InsertDoctor(doc, "王五", "男", dept, "内科", "主任", "一院", "1"));
            Assert.IsTrue(d.UpdateDoctor(doc, "王六", "男", dept, "内科", "主任医师", "一院", "1"));
            Assert.IsTrue(d.UpdatePassword("pw", doc));
            Assert.IsTrue(d.UpdateProfile("二院", doc, dept));
            Doctor x = d.GetDoctorlistdocId(doc).Single();
            CollectionAssert.AreEqual(new[] { "王六", "主任医师", "pw", "二院" }, new[] { x.DoctorName, x.DoctorTitle, x.Password, x.DoctorCompany });
            // No duty doctor is expected before a schedule entry for today exists.
            Assert.IsEmpty(d.GetDutyDoctorbyDepartmentID(dept));
            // An entry for current_date in session 1 puts the doctor on duty today.
            Res(doc, dept, "=current_date", "1");
            Assert.IsTrue(d.GetDutyDoctor().Any(o => o.DoctorID == doc));
            Assert.AreEqual(doc, d.GetDutyDoctorbyDepartmentID(dept).Single().DoctorID);
            Assert.AreEqual("王六", new ViewLoginDoctorDataAdapter().GetLoginDoctor(doc, dept).DoctorName);
        }

        [Test]
        public void ImportSettingsStopByName()
        {
            string u = U();
            Row("ImportDataD", "ImportName, RowNum, StopFlag", u, 1, 0);
            Row("ImportDataD", "ImportName, RowNum, StopFlag", u, 2, 0);
            var a = new ImportDataDDataAdapter();
            // Both rows share the import name, so two rows are stopped and counted.
            Assert.AreEqual(2, a.StopImportSqlbyImportName(u));
            // The key is composite, import name plus row number; StopFlag is now 1.
            Assert.AreEqual(1, a.GetById(new ImportDataDKey { ImportName = u, RowNum = 2 }).StopFlag);
        }

        [Test]
        public void NurseBindingsChooseDoctorRooms()
        {
            string u = U(), nurse = "N" + u, dept = "P" + u, med = "M" + u, doc = "D" + u;
            // The same nurse is bound to dept with type 0 and to med with type 1.
            Nurse(nurse, dept, "0");
            Nurse(nurse, med, "1");
            MRoom("R" + u, doc, dept);
            MRoom("R2" + u, "D2" + u, dept);
            MRoom("R3" + u, "D3" + u, med);
            Res(doc, dept, "=current_date", "1");
            var v = new ViewDoctorRoomPatiDataAdapter();
            // Both room bindings in dept are returned; the one in med is not.
            Assert.AreEqual(2, v.GetDocRoomByNurseId(dept, nurse).Count);
            // Only doc has a schedule entry today, so only that binding comes back.
            Assert.AreEqual(doc, v.GetViewOutpatientByNurseId(dept, nurse).Single().Id.DoctorID);
            // The type 1 binding leads to the room bound in med.
            Assert.AreEqual("R3" + u, v.GetViewMedicalByNurseId(nurse).Single().Id.RoomID);
            // Only the type 0 binding is removed; the result is the number of rows deleted.
            Assert.AreEqual(1, new MNurseDataAdapter().DeletMNurseByNurseIdAndDeptType(nurse, "0"));
            // Without that binding the dept rooms no longer show for the nurse.
            Assert.IsEmpty(v.GetDocRoomByNurseId(dept, nurse));
        }

        [Test]
        public void RoomBindingsDeleteAndExistence()
        {
            string u = U(), r1 = "R1" + u, d1 = "D1" + u;
            // Four bindings with an empty department: r1 with d1, R2 with d1, r1 with D2, R3 with
            // D3.
            foreach (var b in new[] { new[] { r1, d1 }, new[] { "R2" + u, d1 }, new[] { r1, "D2" + u }, new[] { "R3" + u, "D3" + u } })
                MRoom(b[0], b[1], "");
            var m = new MRoomDataAdapter();
            Assert.IsTrue(m.GetMroomBydocIDRoomID(r1, d1));
            Assert.IsFalse(m.GetMroomBydocIDRoomID(r1, "D2" + u));
            // This delete takes the doctor first and the room second, the reverse of the argument
            // order of GetMroomBydocIDRoomID.
            Assert.IsTrue(m.DeleteMroomByroomIDdocID(d1, "R2" + u));
            Assert.IsFalse(m.GetMroomBydocIDRoomID(r1, d1));
            Assert.AreEqual(2, m.DeletMroomByroomID(r1));
            Assert.IsTrue(m.DeleteMroomByDoctorID("D3" + u));
            // Nothing is left for D3, so the second delete reports false.
            Assert.IsFalse(m.DeleteMroomByDoctorID("D3" + u));
        }

        [Test]
        public void TerminalsAndDeviceBindings()
        {
            string u = U(), dev = "V" + u, dev2 = "W" + u, dept = "P" + u, room = "R" + u;
            Bind(dev, room, dept);
            Bind("X" + u, "R2" + u, dept);
            // A third terminal on the same room, with DeviceType 2 and no AddressName.
            Row("MTerminal", "Id, DeviceId, AddressID, DepartmentID, DeviceType", U(), dev2, room, dept, "2");
            var m = new MTerminalDataAdapter();
            // Department filter: all three rows.
            Assert.AreEqual(3, m.GetMTerminalByOrgID(dept).Count);
            // Room filter: dev and dev2, which share the room.
            Assert.AreEqual(2, m.GetMTerminalByRoomID(room).Count);
            Assert.AreEqual(dev2, m.GetMTerminalByDeviceId(dev2, 2).Single().DeviceId);
            // The type argument filters too: dev2 is type 2, so asking for type 1 finds nothing.
            Assert.IsEmpty(m.GetMTerminalByDeviceId(dev2, 1));
            Assert.AreEqual(dev, m.GetMTerminalByDeviceIdandAddrId(dev, room).DeviceId);
            Assert.AreEqual(1, m.DeleteMTerminalByDeviceIdandAddrId(dev, room));
            Assert.AreEqual(1, m.DeleteMTerminalbyDeviceID(dev2));
            // dev is bound again so the list delete has two devices to remove.
            Bind(dev, room, dept);
            // Device ids go in as one comma-separated string; both rows go, leaving the department
            // empty.
            Assert.AreEqual(2, m.DeleteMTerminalList(dev + ",X" + u));
            Assert.IsEmpty(m.GetMTerminalByOrgID(dept));
            Row("Terminal", "Id, DeviceId, DeviceName", U(), dev, "大屏");
            Row("Terminal", "Id, DeviceId, DeviceName", U(), dev2, "小屏");
            var t = new TerminalDataAdapter();
            Assert.AreEqual("大屏", t.GetByDeviceId(dev).DeviceName);
            // Terminals use the same comma-separated form; the lookup afterwards gives null.
            Assert.AreEqual(2, t.DeleteTerminalList(dev + "," + dev2));
            Assert.IsNull(t.GetByDeviceId(dev2));
        }

        [Test]
        public void VisitsOfTheDayByNurseAndHalfDay()
        {
            string u = U(), nurse = "N" + u, dept = "P" + u, am = "A" + u, pm = "B" + u;
            Nurse(nurse, dept, "0");
            // 08:00 today counts as a morning visit, 15:00 as an afternoon one; the next two rows,
            // yesterday's and another department's, must never come back.
            Row("PatiVist", "Id, DepartmentID, RegDate", am, dept, "=current_date + time '08:00'");
            Row("PatiVist", "Id, DepartmentID, RegDate", pm, dept, "=current_date + time '15:00'");
            Row("PatiVist", "Id, DepartmentID, RegDate", U(), dept, "=current_date - 1 + time '08:00'");
            Row("PatiVist", "Id, DepartmentID, RegDate", U(), "Q" + u, "=current_date + time '08:00'");
            var p = new PatiVistDataAdapter();
            // 1 selects the morning, 2 the afternoon and 0 both, in time order.
            CollectionAssert.AreEqual(new[] { am }, p.GetPatiVistByNurseId(nurse, 1).Select(x => x.Id));
            CollectionAssert.AreEqual(new[] { pm }, p.GetPatiVistByNurseId(nurse, 2).Select(x => x.Id));
            CollectionAssert.AreEqual(new[] { am, pm }, p.GetPatiVistByNurseId(nurse, 0).Select(x => x.Id));
        }

        [Test]
        public void RoomsByAddressDoctorDepartmentAndShortestQueue()
        {
            string u = U(), dept = "P" + u, addr = "A" + u, r1 = "R1" + u, r2 = "R2" + u, r3 = "R3" + u;
            // r1 and r2 share address addr and r3 is elsewhere; r2 is then bound to doctor D9 and
            // r1 gets one waiting patient.
            Room(r1, "1", dept, "一诊室", addr);
            Room(r2, "2", dept, "二诊室", addr);
            Room(r3, "3", dept, "三诊室", "B" + u);
            MRoom(r2, "D9" + u, dept);
            Q("甲", 1, r1, dept);
            var r = new RoomDataAdapter();
            CollectionAssert.AreEqual(new[] { r1, r2 }, r.GetRoomByRoomAddress(addr).Select(x => x.Id));
            // For doctor D1, r2 is expected to be left out as it is bound to another doctor, while
            // r3 stays in despite its other address.
            CollectionAssert.AreEqual(new[] { r1, r3 }, r.GetRoomByDocIdAndDptId(dept, "D1" + u).Select(x => x.Id));
            CollectionAssert.AreEqual(new[] { r1, r2, r3 }, r.GetViewRoomByDptId(dept).Select(x => x.Id));
            // Rooms at the address are expected ordered by waiting count: r2 with none before r1
            // with one; r3 is at another address.
            CollectionAssert.AreEqual(new[] { r2, r1 }, r.GetViewRoomByMinQueueCount(DateTime.Now, dept, addr).Select(x => x.Id));
        }

        [Test]
        public void DepartmentReportByTextDates()
        {
            string u = U(), dept = "P" + u, doc = "D" + u, nurse = "N" + u;
            Doc(doc, dept, "赵医生");
            Nurse(nurse, dept, "0");
            // Two of doc's entries are today, one is yesterday, and one today belongs to another
            // doctor.
            Q("甲", 1, "R", dept, doc);
            Q("乙", 2, "R", dept, doc);
            Q("丙", 3, "R", dept, doc, "=localtimestamp - interval '1 day'");
            Q("丁", 4, "R", dept, "E" + u);
            ViewDptReport r = new ViewDptReportDataAdapter().GetViewDptReport(dept, doc, nurse, Today, Today).Single();
            // JZL counts doc's two entries within today.
            Assert.AreEqual(2, r.JZL);
            Assert.AreEqual("赵医生", r.DoctorName);
            // With empty doctor and nurse ids and a two-day range, three rows are expected.
            Assert.AreEqual(3, new ViewDptReportDataAdapter().GetViewDptReport(dept, "", "", DateTime.Today.AddDays(-1).ToShortDateString(), Today).Count);
        }

        [Test]
        public void ViewShowListsForDisplays()
        {
            string u = U(), dev = "V" + u, dept = "P" + u, room = "R" + u, tp = "T" + u;
            Row("Department", "Id, DepartmentName, DepartmentType", dept, "眼科", tp);
            Room(room, "7", dept, "七诊室");
            // dev is bound to room under the address name 7号; Y is then bound with an empty room.
            Bind(dev, room, dept, "7号");
            Bind("Y" + u, "", dept);
            Row("ImportDataM", "Id, LnkName", u, "眼科接口");
            // PassNumberTime is set only on 周, so only that entry is expected in the passed-over
            // lists.
            string over = Q("周", 3, room, dept, "", "=localtimestamp", "PassNumberTime", "=localtimestamp");
            Q("吴", 4, room, dept);
            var s = new ViewShowDataAdapter();
            Assert.AreEqual("眼科", s.GetViewShowDepartment(tp).Single().Name);
            Assert.AreEqual("七诊室", s.GetViewShowRoom(dept).Single().Name);
            Assert.AreEqual("眼科接口", s.ImportData(u).Name);
            Assert.AreEqual("周", s.GetOverQueueListByDept(dev, "1").Single().Name);
            Assert.AreEqual(over, s.GetOverQueueListByRoom(dev, "1").Single().Id);
            // With 2 as the second argument the room list is expected empty.
            Assert.IsEmpty(s.GetOverQueueListByRoom(dev, "2"));
            // Room number 7 in dept leads to the device bound to that room.
            Assert.AreEqual(dev, s.GetRoomMTerminal(dept, "7").Single().Name);
            Assert.AreEqual("7号", s.GetBindRoomByDeviceId(dev).Single().Name);
            Assert.AreEqual("七诊室", s.GetBindRoomByDeviceIdFromRoomId(dev).Single().Name);
            Assert.AreEqual(room, s.GetViewShowRoomByDeviceID(dev).Single().Id);
            Assert.AreEqual(dev, s.GetBindDeviceIdByDeptIDandRoomID(dept, room).Single().Name);
            // Only Y, whose binding has an empty room, is expected for the department.
            Assert.AreEqual("Y" + u, s.GetBindDeviceIdByDeptID(dept).Single().Name);
        }

        [Test]
        public void QueueDataByDoctorAndRoomForDevice()
        {
            string u = U(), dev = "V" + u, dept = "P" + u, room = "R" + u, doc = "D" + u;
            Bind(dev, room, dept);
            Doc(doc, dept, "孙");
            Room(room, "1", dept, "一诊室");
            Q("甲", 1, room, dept, doc);
            Q("乙", 2, room, dept, doc);
            // TreatmentbeginTime makes 丙 the patient being called; 甲 and 乙 stay waiting.
            Q("丙", 3, room, dept, doc, "=localtimestamp", "TreatmentbeginTime", "=localtimestamp");
            var a = new ViewQueueDataDataAdapter();
            ViewQueueData d = a.GetViewQueueByDocbyDeviceId2(dev).Single();
            // Per doctor: two waiting, 丙 called, and the waiting names joined by a comma in
            // queue-number order.
            CollectionAssert.AreEqual(new object[] { doc, "孙", 2, "丙", "甲,乙" }, new object[] { d.Id.ColId, d.DocName, d.WaitingCnt, d.CallingPati, d.WaitingPatis });
            Assert.AreEqual(doc, a.GetViewQueueByDocbyDeviceId4(dev).Single().Id.ColId);
            ViewQueueData r = a.GetViewQueueByRoombyDeviceIdForTec(dev).Single();
            // Grouped by room instead, with the room's name and the same waiting count.
            CollectionAssert.AreEqual(new object[] { room, "一诊室", 2 }, new object[] { r.Id.ColId, r.RoomName, r.WaitingCnt });
        }

        [Test]
        public void DoctorCardsSchedulesAndResourcesForDevice()
        {
            string u = U(), dev = "V" + u, dept = "P" + u, d1 = "D1" + u, d2 = "D2" + u;
            Bind(dev, "R" + u, dept);
            Doc(d1, dept, "甲");
            // d1 has IsVisit 1 and an entry today in session 1 of type 1; d2 has IsVisit 0 and an
            // entry tomorrow in session 2 of type 2.
            Doc(d2, dept, "乙", 0);
            Res(d1, dept, "=current_date", "1");
            Res(d2, dept, "=current_date + 1", "2", "2");
            var c = new ViewDoctorCardDataAdapter();
            CollectionAssert.AreEqual(new[] { d1, d2 }, c.GetViewDoctorCard(dev).Select(x => x.DoctorID));
            Assert.AreEqual(d2, c.GetViewDoctorCardByPage(dev, 0, "5", "1", 0).Single().DoctorID);
            // The Today variants are expected to return only d1, who has an entry for today.
            Assert.AreEqual(d1, c.GetViewDoctorCardTodayByPage(dev, 1, "5", "1", 0).Single().DoctorID);
            ViewDoctorCard p2 = c.GetViewDoctorScheduleStyleE(dev, "1", "2", 0).Single();
            // MaxPage is compared as the decimal 2m, TotalRow as the int 2.
            CollectionAssert.AreEqual(new object[] { d2, 2, 2m }, new object[] { p2.DoctorID, p2.TotalRow, p2.MaxPage });
            Assert.AreEqual(d2, c.GetViewDoctorScheduleStyleE(dev, "5", "1", 2).Single().DoctorID);
            Assert.AreEqual(d1, c.GetViewDoctorScheduleTodayStyleE(dev, "5", "1", 0).Single().DoctorID);
            // This call takes no device and sees every row, so the count is limited to this test's
            // two doctors.
            Assert.AreEqual(2, c.GetViewDoctorCardmeltevo().Count(x => x.DoctorID == d1 || x.DoctorID == d2));
            var s = new ViewDoctorScheduleDataAdapter();
            CollectionAssert.AreEqual(new[] { d1, d2 }, s.GetViewDoctorSchedule(dev, "1", "5", 0).Select(x => x.Id.DoctorID));
            Assert.AreEqual(d1, s.GetViewDoctorResource(dev, "1", "5", 0).Single().Id.DoctorID);
            // Only today's entry, d1's, comes back for the device.
            Assert.AreEqual(d1, new TreatmentResourceDataAdapter().GetTreatmentResource(dev).Single().DoctorID);
        }

        [Test]
        public void InPatientQueueByWindowDateAndDevice()
        {
            string u = U(), dev = "V" + u, room = "R" + u, dept = "P" + u;
            Bind(dev, room, dept);
            Q("张三", 1, room, dept);
            // Yesterday's entry must not appear for today's date.
            Q("李四", 2, room, dept, "", "=localtimestamp - interval '1 day'");
            var a = new ViewInPatiQueueDataAdapter();
            Assert.AreEqual("张三", a.GetViewInPatiQueue(room, Today).Single().Contents);
            // The device resolves to room through its binding.
            Assert.AreEqual("张三", a.GetViewInPatiQueuebyDeviceId(dev).Single().Contents);
        }

        [Test]
        public void OperationScheduleForDeviceAndFamilyArea()
        {
            string u = U(), dev = "V" + u, dept = "P" + u, o1 = "O1" + u, o2 = "O2" + u, o3 = "O3" + u;
            Bind(dev, "R" + u, dept);
            Row("OperationSchedule", "Id, OperationDate, DepartmentID", o1, "=localtimestamp", dept);
            Row("OperationSchedule", "Id, OperationDate, DepartmentID", o2, "=localtimestamp", "Q" + u);
            Row("OperationSchedule", "Id, OperationDate, DepartmentID", o3, "=localtimestamp - interval '1 day'", dept);
            var a = new ViewOperationScheduleDataAdapter();
            // Mode 0: today's operations of the device's department only.
            CollectionAssert.AreEqual(new[] { o1 }, a.GetViewOperationScheduleList(dev, "0").Select(x => x.Id));
            var all = a.GetViewOperationScheduleList(dev, "1").Select(x => x.Id).ToList();
            // Mode 1 adds today's operations of other departments; IsSubsetOf allows rows from
            // other tests, but yesterday's o3 must stay out.
            CollectionAssert.IsSubsetOf(new[] { o1, o2 }, all);
            CollectionAssert.DoesNotContain(all, o3);
        }

        [Test]
        public void WardDisplaysForDevice()
        {
            string u = U(), dev = "V" + u, bedroom = "B" + u, p1 = "P1" + u, p2 = "P2" + u, info = "I" + u;
            Bind(dev, bedroom, "W" + u);
            Row("WardPatiInfo", "Id, PatientName, BedRoomNo, BedNo", p1, "甲", bedroom, "01");
            Row("WardPatiInfo", "Id, PatientName, BedRoomNo, BedNo", p2, "乙", bedroom, "02");
            Row("WardPatiInfo", "Id, PatientName, BedRoomNo, BedNo", "P3" + u, "丙", "C" + u, "01");
            Row("WardInformation", "Id, wardInfoName, wardInfoValue", info, "护士长", "钱");
            // Patients of the device's bedroom in bed order; 丙 in another bedroom is left out.
            CollectionAssert.AreEqual(new[] { p1, p2 }, new WardPatiInfoDataAdapter().GetWardPatiInfo(dev).Select(x => x.Id));
            CollectionAssert.AreEqual(new[] { "甲", "乙" }, new ViewWardDataAdapter().GetViewWard(dev).Select(x => x.PatiName));
            var w = new WardInformationDataAdapter();
            // The info row names no department or device yet is expected for a bound device, while
            // an unknown device id gives an empty list.
            Assert.AreEqual("钱", w.GetWardInformation(dev).Single(x => x.Id == info).wardInfoValue);
            Assert.IsEmpty(w.GetWardInformation("none" + u));
        }
    }
}
