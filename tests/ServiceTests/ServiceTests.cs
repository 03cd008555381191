/*
 * Integration tests that call the running host's query, save, login, sync and auto-run contracts
 * through Host's static channels. Each test checks the results against rows it seeded directly or
 * wrote through another contract. Seeded rows stay in the shared database, so every test draws
 * fresh keys from U and asserts only on rows filtered by those keys. Where a call returns whole
 * tables, the test filters by its own key instead of counting. Save tests read back through Query,
 * so each depends on both contracts. A few tests open DAL data adapters in the test process to
 * inspect tables that no contract exposes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate.Criterion;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.DAL;
using NUnit.Framework;
using static ServiceTests.Host;
using Patient = NORTATRO.PELDEZA.Model.Patient;

namespace ServiceTests
{
    [TestFixture]
    public class QueryServiceTests
    {
        [Test]
        public void QueueLookups()
        {
            // Two entries share department, doctor, room and card but differ in serial number and
            // queue number (5 and 10). Every lookup by the shared keys therefore expects 2, the
            // serial lookup expects the entry numbered 5, and the maximum expected is 10.
            string d = U(), doc = U(), room = U(), card = U(), sn = U();
            AddQueue(U(), d, doc, room, 5, card, sn);
            AddQueue(U(), d, doc, room, 10, card, U());
            Assert.AreEqual(2, Query.GetViewQueueByPatiInfo_ZZJ(card, "All").Count());
            Assert.AreEqual(2, Query.GetViewQueueSum(doc, d).Count());
            Assert.AreEqual(2, Query.GetTechnicalViewQueueSum(room, d).Count());
            Assert.AreEqual(2, Query.GetViewDocQueueByRoomOrDoc(doc, "A", d).Count());
            // The date string is today's, which matches the current-time RegDate that AddQueue
            // writes.
            Assert.AreEqual(2, Query.GetViewDocCallQueueByRoomIDandOrgID(d, room, DateTime.Today.ToString("yyyy-MM-dd")).Count());
            // This call takes no filter, so the count is restricted to this test's department.
            Assert.AreEqual(2, Query.GetViewDocCallQueueALL().Count(v => v.DepartmentID == d));
            Assert.AreEqual(2, Query.GetPatiNameByHis(card).Count());
            Assert.AreEqual(2, Query.DepartmentIDcount(card).Count());
            Assert.AreEqual(5, Query.GetViewQueueBySerialNumber(sn).Single().QueueNO);
            Assert.IsTrue(Query.IsGetPatiInfo(card));
            Assert.AreEqual(10, Query.GetQueueMaxNo(d, doc, room, DateTime.Today).QueueNO);
        }

        [Test]
        public void Doctors()
        {
            string d = U(), doc = U();
            Sql("INSERT INTO Doctor (DoctorID, DepartmentID, DoctorName) VALUES (@p0, @p1, '李医生')", doc, d);
            // Gives the doctor a schedule row dated now with StopFlag 0; the duty-doctor lookup
            // below is expected to find the doctor through it.
            Sql("INSERT INTO TreatmentResource (ResourceID, DoctorID, DepartmentID, DateID, StopFlag) VALUES (@p0, @p1, @p2, localtimestamp, 0)", U(), doc, d);
            Assert.AreEqual("李医生", Query.GetDoctorByDocId(doc).DoctorName);
            Assert.AreEqual(d, Query.GetDoctorlistdocId(doc).Single().DepartmentID);
            Assert.AreEqual(doc, Query.GetDoctorbyDeptId(d).Single().DoctorID);
            Assert.AreEqual(doc, Query.GetDutyDoctorbyDepartmentID(d).Single().DoctorID);
            Assert.IsTrue(Query.GetAllDoctor().Any(p => p.DoctorID == doc));
        }

        [Test]
        public void Departments()
        {
            string d = U(), nurse = U();
            Sql("INSERT INTO Department (Id, DepartmentName, DepartmentType) VALUES (@p0, '内科', '0')", d);
            // Binds the nurse to the department with DeptType '0', which is how
            // GetDepartmentByBind resolves the nurse to its department.
            Sql("INSERT INTO MNurse (Id, NurseID, DeptID, DeptType) VALUES (@p0, @p1, @p2, '0')", U(), nurse, d);
            Assert.AreEqual("内科", Query.GetDepartmentByID(d).DepartmentName);
            Assert.AreEqual("内科", Query.selectDepartmentName(d).Single().DepartmentName);
            Assert.AreEqual(d, Query.GetDepartmentByBind(nurse).Single().Id);
            Assert.IsTrue(Query.GetAllDept().Any(p => p.Id == d));
        }

        [Test]
        public void Dictionary()
        {
            string type = U(), code = U();
            // code becomes the entry's Id and type its CodeTypeID, so the type lookup and the Id
            // lookup should each find this single row.
            Sql("INSERT INTO DictCode (Id, CodeTypeID, CodeName, CodeValue) VALUES (@p0, @p1, '候诊', '1')", code, type);
            Assert.AreEqual(code, Query.GetDictCodeByTypeId(type).Single().Id);
            Assert.AreEqual("候诊", Query.GetDictCodeById(code).CodeName);
        }

        [Test]
        public void RoomsAndBindings()
        {
            string d = U(), r1 = U(), r2 = U(), doc = U(), address = U();
            // Both rooms share the department and the address. Their row numbers are "1" and "12",
            // which gives GetRoomNo its expected 12.
            AddRoom(r1, d, "1", "一诊室", address);
            AddRoom(r2, d, "12", "二诊室", address);
            // Only r2 gets an MRoom binding, to a random doctor, while only r1 gets a queue entry
            // (next line). The binding lookup therefore expects r2, and the doctor lookup expects
            // r1.
            Sql("INSERT INTO MRoom (Id, RoomID, DoctorID, DepartmentID) VALUES (@p0, @p1, @p2, @p3)", U(), r2, U(), d);
            AddQueue(U(), d, doc, r1, 5, U(), U());
            Assert.AreEqual("一诊室", Query.GetRoomById(r1).RoomName);
            Assert.AreEqual(2, Query.GetRoomByDptId(d).Count());
            Assert.AreEqual(2, Query.GetViewRoomByDptId(d).Count());
            Assert.AreEqual(2, Query.GetRoomByRoomAddress(address).Count());
            // This overload returns a count of matching rooms rather than rooms: 1 for an existing
            // name and 0 for an unknown one.
            Assert.AreEqual(1, Query.GetRoomByRoomName("一诊室", d));
            Assert.AreEqual(0, Query.GetRoomByRoomName("三诊室", d));
            Assert.AreEqual(12, Query.GetRoomNo(d));
            Assert.AreEqual(r2, Query.GetMroomByroomID(r2).Single().RoomID);
            Assert.AreEqual(r1, Query.GetRoomByDocIdAndDptId(d, doc).Single().Id);
            // r1 has one entry queued today and r2 has none, so r2 is expected first when rooms
            // are ordered by smallest queue.
            Assert.AreEqual(r2, Query.GetViewRoomByMinQueueCount(DateTime.Today, d, address).First().Id);
        }

        [Test]
        public void Terminals()
        {
            string d = U(), room = U(), device = U(), q = U();
            // The terminal's AddressID is the room, so the department and room lookups both reach
            // this one terminal.
            Sql("INSERT INTO MTerminal (Id, DeviceId, AddressID, DepartmentID, DeviceType) VALUES (@p0, @p1, @p2, @p3, '1')", U(), device, room, d);
            AddQueue(q, d, U(), room, 5, U(), U());
            // Moves the entry to state 2. With the same device and type, the "isnotall" view is
            // then expected to return this entry and the "isall" view nothing.
            Sql("UPDATE Queue SET StateID = 2 WHERE Id = @p0", q);
            Assert.AreEqual(room, Query.GetMTerminalByOrgID(d).Single().AddressID);
            Assert.AreEqual(d, Query.GetMTerminalByRoomID(room).Single().DepartmentID);
            Assert.AreEqual(q, Query.PharmacyViewRedayPatiModelisnotall(device, "1").Single().Id);
            Assert.IsEmpty(Query.PharmacyViewRedayPatiModelisall(device, "1"));
        }

        [Test]
        public void Nurses()
        {
            string d = U(), nurse = U(), doc = U(), room = U();
            AddRoom(room, d, "1", "治疗室", U());
            Sql("INSERT INTO MNurse (Id, NurseID, DeptID, DeptType) VALUES (@p0, @p1, @p2, '1')", U(), nurse, d);
            Sql("INSERT INTO MRoom (Id, RoomID, DoctorID, DepartmentID) VALUES (@p0, @p1, @p2, @p3)", U(), room, doc, d);
            Assert.AreEqual(d, Query.GetMNurseByNurseIdAndDeptTp(nurse, "1").Single().DeptID);
            // The view's Id is a composite key, and the room is read from its RoomID part.
            Assert.AreEqual(room, Query.GetViewMedicalByNurseId(nurse).Single().Id.RoomID);
            Assert.AreEqual("治疗室", Query.GetDocRoomByNurseId(d, nurse).Single().RoomName);
        }

        [Test]
        public void Visits()
        {
            string d = U(), nurse = U(), pati = U(), sn = U(), card = U();
            Sql("INSERT INTO PatiVist (Id, patiID, patiName, DepartmentID, SerialNO, RegDate, Status) VALUES (@p0, @p1, '王五', @p2, @p3, localtimestamp, '0')", U(), pati, d, sn);
            Sql("INSERT INTO MNurse (Id, NurseID, DeptID, DeptType) VALUES (@p0, @p1, @p2, '0')", U(), nurse, d);
            Sql("INSERT INTO Middle_Medical (Id, PatiCard, patiName) VALUES (@p0, @p1, '王五')", U(), card);
            Assert.AreEqual(sn, Query.GetPatiListbyInput(pati, d).Single().SerialNO);
            Assert.AreEqual(pati, Query.GetPatiListbySerialNO(sn, d).Single().patiID);
            Assert.AreEqual(pati, Query.GetPatiVistByNurseId(sn, d, nurse, 0).Single().patiID);
            // The same serial number and nurse with an unknown department must return nothing, so
            // the department filter is applied.
            Assert.IsEmpty(Query.GetPatiVistByNurseId(sn, U(), nurse, 0));
            // Empty serial and department strings still return this nurse's single patient,
            // because this nurse is bound only to department d.
            Assert.AreEqual(pati, Query.GetPatiVistByNurseIdALL("", "", nurse, 0).Single().patiID);
            Assert.AreEqual("王五", Query.GetMedicalByCardId(card).Single().patiName);
        }

        [Test]
        public void DepartmentReport()
        {
            string d = U(), doc = U(), today = DateTime.Today.ToString("yyyy-MM-dd");
            AddQueue(U(), d, doc, U(), 5, U(), U());
            AddQueue(U(), d, doc, U(), 10, U(), U());
            // Two entries for the doctor today with an empty third filter and a today-to-today
            // range should give a JZL of 2.
            Assert.AreEqual(2, Query.GetViewDptReport(d, doc, "", today, today).Single().JZL);
        }

        [Test]
        public void Calls()
        {
            string id = U(), d = U(), doc = U(), pati = U();
            Sql("INSERT INTO CallQueue (Id, DepartmentID, CallDate, CallERID, PatiID, CallTimes, CallSpaceTime) VALUES (@p0, @p1, localtimestamp, @p2, @p3, 1, 0)", id, d, doc, pati);
            Assert.AreEqual(id, Query.GetCallQueuebyDocIdPatiIdCallDate(doc, pati).Single().Id);
            // Looked up with the current time and 1 as the second argument, the call recorded
            // above should be the only match for this department and caller.
            Assert.AreEqual(id, Query.GetLastCallQueue(DateTime.Now, 1, d, doc).Single().Id);
            Assert.IsTrue(Query.GetAllCallQueue(DateTime.Now).Any(c => c.Id == id));
        }

        [Test]
        public void BodyFluidItems()
        {
            // Item Ids are numeric text between 1,000,000 and int.MaxValue - 1. The same value is
            // passed as an int to BodyFluid.ItemID below, so the two rows join.
            string pati = U(), item = new Random().Next(1000000, int.MaxValue).ToString();
            Sql("INSERT INTO Item (Id, ItemName, stopflag) VALUES (@p0, '尿常规', 0)", item);
            Sql("INSERT INTO BodyFluid (Id, PatiInfoID, PatiInfoName, ItemID, ItemValue) VALUES (@p0, @p1, '赵六', @p2, '阴性')", U(), pati, int.Parse(item));
            Assert.IsTrue(Query.GetItemByItem().Any(i => i.Id == item));
            Assert.AreEqual("尿常规", Query.GetViewBodyFluidItemById().Single(v => v.PatiInfoID == pati).ItemName);
        }

        [Test]
        public void HisPatients()
        {
            string pati = U();
            // Seeds the separate YXHIS connection rather than Default, because GetPatiinfoByYXHIS
            // reads from that database.
            Db("YXHIS", "INSERT INTO Data_exchange_pati (Id, patiID, patiName) VALUES (@p0, @p1, '钱七')", U(), pati);
            Assert.AreEqual("钱七", Query.GetPatiinfoByYXHIS(pati).Single().patiName);
        }

        [Test]
        public void NumberingCounts()
        {
            string d = U(), doc = U(), room = U();
            AddQueue(U(), d, doc, room, 5, U(), U());
            AddQueue(U(), d, doc, room, 10, U(), U());
            AddQueue(U(), d, doc, room, 15, U(), U());
            // Three entries numbered 5, 10 and 15. Both counts expect 3, and passing null for the
            // doctor still counts all three by room.
            Assert.AreEqual(3, Query.GetCurrentQueueCount(d, doc, room, DateTime.Today));
            Assert.AreEqual(3, Query.GetWaitingQueueCount(d, null, room, DateTime.Today));
            // The position-2 calls expect 11, one past the second entry's 10. The position-1 call
            // expects 6, one past the first entry's 5.
            Assert.AreEqual(11, Query.GetJumpNobyQueueType(null, room, d, "2"));
            Assert.AreEqual(11, Query.GetJumpNobyQueueTypeThree(doc, U(), d, 2, "A"));
            Assert.AreEqual(6, Query.GetJumpNobyDocAndDeptAndOrder(doc, d, 1, U(), "A", "0"));
            // Two of the three entries are expected, which matches the ones numbered below 15.
            Assert.AreEqual(2, Query.QueueNOMincount(15, d).Count());
        }

        [Test]
        public void GetID()
        {
            // Parse also fails the test if either result is not a GUID; the two values must
            // differ.
            Assert.AreNotEqual(Guid.Parse(Query.GetID()), Guid.Parse(Query.GetID()));
        }
    }

    [TestFixture]
    public class SaveOrUpdateServiceTests
    {
        [Test]
        public void QueueState()
        {
            string id = U(), sn = U();
            AddQueue(id, U(), U(), U(), 5, U(), sn);
            Assert.IsTrue(Save.UpdateStateID(2, id));
            Assert.AreEqual(2, Query.GetViewQueueBySerialNumber(sn).Single().StateID);
        }

        [Test]
        public void SaveNewQueueMergesKnownIdAndInsertsNew()
        {
            string d = U(), id = U(), sn = U(), sn2 = U(), sn3 = U();
            AddQueue(id, d, U(), U(), 5, U(), sn);
            // The Id already exists but only StateID and QueueNO are set. The read-back expects
            // those two changed while the seeded name and department are kept, so a known Id
            // merges into the stored row instead of overwriting it.
            Assert.IsTrue(Save.SaveNewQueue(new Queue { Id = id, StateID = 3, QueueNO = 7 }));
            ViewQueue v = Query.GetViewQueueBySerialNumber(sn).Single();
            Assert.AreEqual(new object[] { 3, 7, "张三", d }, new object[] { v.StateID, v.QueueNO, v.PatiInfoName, v.DepartmentID });
            // An unseen Id inserts a new entry, which is then found by its own serial number.
            Assert.IsTrue(Save.SaveNewQueue(new Queue { Id = U(), DepartmentID = d, SerialNumber = sn2, StateID = 1, ValidDate = DateTime.Now }));
            Assert.AreEqual(d, Query.GetViewQueueBySerialNumber(sn2).Single().DepartmentID);
            Sql("INSERT INTO PatiVist (Id, SerialNO, DepartmentID, RegDate, Status) VALUES (@p0, @p1, @p2, localtimestamp, '0')", U(), sn3, d);
            // One call must both insert the queue entry and set the matching visit's Status to
            // "1". The asserts check exactly one entry and the new status.
            Assert.IsTrue(Save.SaveNewQueueOrUpdatePatiInfo(new Queue { Id = U(), DepartmentID = d, SerialNumber = sn3, ValidDate = DateTime.Now }, sn3, "1"));
            Assert.AreEqual(1, Query.GetViewQueueBySerialNumber(sn3).Count());
            Assert.AreEqual("1", Query.GetPatiListbySerialNO(sn3, d).Single().Status);
        }

        [Test]
        public void DeleteFlag()
        {
            string d = U(), id = U(), card = U(), sn = U();
            AddQueue(id, d, U(), U(), 5, card, sn);
            Sql("INSERT INTO PatiVist (Id, SerialNO, DepartmentID, RegDate, Status) VALUES (@p0, @p1, @p2, localtimestamp, '0')", U(), sn, d);
            // Delete flag "1" hides the entry from the patient lookup. Flag "0" in the combined
            // call below brings it back while setting visit status 3.
            Assert.IsTrue(Save.UpdateQueueDeleteFlag(id, "1"));
            Assert.IsEmpty(Query.GetViewQueueByPatiInfo_ZZJ(card, "All"));
            Assert.IsTrue(Save.UpdatePatiStatus(sn, "2"));
            Assert.AreEqual("2", Query.GetPatiListbySerialNO(sn, d).Single().Status);
            Assert.IsTrue(Save.UpdateQueueFlagAndPatiStatus(id, "0", sn, "3"));
            Assert.AreEqual(1, Query.GetViewQueueByPatiInfo_ZZJ(card, "All").Count());
            Assert.AreEqual("3", Query.GetPatiListbySerialNO(sn, d).Single().Status);
        }

        [Test]
        public void Jump()
        {
            string d = U(), doc = U(), q1 = U(), q2 = U(), q3 = U();
            AddQueue(q1, d, doc, U(), 5, U(), U());
            AddQueue(q2, d, doc, U(), 10, U(), U());
            AddQueue(q3, d, doc, U(), 15, U(), U());
            // Numbers start at 5, 10 and 15. Jumping q3 to 10 ahead of q2 orders the queue q1, q3,
            // q2, and jumping it to 11 behind q2 restores q1, q2, q3.
            Assert.IsTrue(Save.ModifyQueueJumpFront(q3, 10, new List<string> { q2 }));
            CollectionAssert.AreEqual(new[] { q1, q3, q2 }, Query.GetViewQueueSum(doc, d).Select(v => v.Id));
            Assert.IsTrue(Save.ModifyQueueJumpRear(q3, 11, new List<string> { q2 }));
            CollectionAssert.AreEqual(new[] { q1, q2, q3 }, Query.GetViewQueueSum(doc, d).Select(v => v.Id));
        }

        [Test]
        public void FreeRenumbering()
        {
            string d = U(), doc = U(), q1 = U(), q2 = U(), q3 = U();
            AddQueue(q1, d, doc, U(), 5, U(), U());
            AddQueue(q2, d, doc, U(), 10, U(), U());
            AddQueue(q3, d, doc, U(), 15, U(), U());
            // q3 takes number 5. The expected 5, 6, 11 with q3 first shows that the entries at or
            // after 5 shift up by one: q1 goes from 5 to 6 and q2 from 10 to 11.
            Assert.IsTrue(Save.FreeUpdateQueueNo(q3, 5, doc, null, d));
            CollectionAssert.AreEqual(new[] { 5, 6, 11 }, Query.GetViewQueueSum(doc, d).Select(v => v.QueueNO));
            Assert.AreEqual(q3, Query.GetViewQueueSum(doc, d).First().Id);
        }

        [Test]
        public void ReturnVisit()
        {
            string id = U(), card = U();
            AddQueue(id, U(), U(), U(), 5, card, U());
            Assert.IsTrue(Save.InsertReturnVisitQueue(id, 20, "S", "复诊"));
            // The return visit is a second entry for the same card. Excluding the original Id
            // selects it so that its number 20 and note can be checked.
            ViewQueue v = Query.GetViewQueueByPatiInfo_ZZJ(card, "All").Single(p => p.Id != id);
            Assert.AreEqual(new object[] { 20, "复诊" }, new object[] { v.QueueNO, v.Note });
        }

        [Test]
        public void Doctors()
        {
            string d = U(), doc = U();
            Assert.IsTrue(Save.SaveOrUpdateDoctor(new Doctor { DoctorID = doc, DepartmentID = d, DoctorName = "甲", Password = "1" }));
            // The second save leaves DoctorName unset, yet the read-back expects the first name
            // kept alongside the new title, so saving an existing doctor merges fields.
            Assert.IsTrue(Save.SaveOrUpdateDoctor(new Doctor { DoctorID = doc, DepartmentID = d, DoctorTitle = "主任" }));
            Doctor x = Query.GetDoctorByDocId(doc);
            Assert.AreEqual(new[] { "甲", "主任" }, new[] { x.DoctorName, x.DoctorTitle });
            Assert.IsTrue(Save.UpdatePassword(doc, "2"));
            Assert.AreEqual("2", Query.GetDoctorByDocId(doc).Password);
            Assert.IsTrue(Save.DeleteDoctor(doc, d));
            Assert.IsNull(Query.GetDoctorByDocId(doc));
        }

        [Test]
        public void Departments()
        {
            string d = U();
            // Insert takes (id, name, type) while update takes (name, type, id); the argument
            // order differs between the two calls.
            Assert.IsTrue(Save.InsertDepartmentID(d, "外科", "0"));
            Assert.IsTrue(Save.UpdateDepartmentID("骨科", "1", d));
            Department x = Query.GetDepartmentByID(d);
            Assert.AreEqual(new[] { "骨科", "1" }, new[] { x.DepartmentName, x.DepartmentType });
            Assert.IsTrue(Save.DeleteDepartment(d));
            Assert.IsNull(Query.GetDepartmentByID(d));
        }

        [Test]
        public void Rooms()
        {
            string d = U(), r = U();
            // The flag is true when saving a new room and false when updating it under the same
            // Id.
            Assert.IsTrue(Save.SaveRoom(new Room { Id = r, DepartmentID = d, RoomName = "一诊室", RoomRowno = "1" }, true));
            Assert.IsTrue(Save.SaveRoom(new Room { Id = r, DepartmentID = d, RoomName = "二诊室", RoomRowno = "2" }, false));
            Assert.AreEqual("二诊室", Query.GetRoomById(r).RoomName);
            Assert.IsTrue(Save.UpdateRoomBk1(r, "x"));
            Assert.AreEqual("x", Query.GetRoomById(r).BK1);
            Assert.IsTrue(Save.DeleteRoom(r));
            Assert.IsNull(Query.GetRoomById(r));
        }

        [Test]
        public void RoomBindings()
        {
            string d = U(), r = U(), r2 = U(), doc = U();
            AddRoom(r2, d, "2", "二诊室", U());
            // Saving bindings for a room replaces that room's existing set: two bindings, then one
            // after the second call.
            Assert.IsTrue(Save.SaveMRoom(new List<MRoom> { new MRoom { RoomID = r, DoctorID = U() }, new MRoom { RoomID = r, DoctorID = U() } }, r));
            Assert.AreEqual(2, Query.GetMroomByroomID(r).Count());
            Assert.IsTrue(Save.SaveMRoom(new List<MRoom> { new MRoom { RoomID = r, DoctorID = doc } }, r));
            Assert.AreEqual(doc, Query.GetMroomByroomID(r).Single().DoctorID);
            // The MRoom row takes its department from r2's Room row, which was seeded with d; the
            // read-back checks that.
            Assert.IsTrue(Save.SaveMRoomByNature(r2, doc));
            Assert.AreEqual(d, Query.GetMroomByroomID(r2).Single().DepartmentID);
            Assert.IsTrue(Save.GetMroomBydocIDRoomID(r, doc));
            Assert.IsTrue(Save.DeleteMRoomBydocIDRoomID(r2, doc));
            Assert.IsFalse(Save.GetMroomBydocIDRoomID(r, doc));
        }

        [Test]
        public void NurseBindings()
        {
            string nurse = U(), d = U();
            Assert.IsTrue(Save.SaveMNurse(new List<MNurse> { new MNurse { NurseID = nurse, DeptID = U(), DeptType = "0" } }, nurse, "0"));
            // The second save for the same nurse and type replaces the first binding, leaving only
            // department d.
            Assert.IsTrue(Save.SaveMNurse(new List<MNurse> { new MNurse { NurseID = nurse, DeptID = d, DeptType = "0" } }, nurse, "0"));
            Assert.AreEqual(d, Query.GetMNurseByNurseIdAndDeptTp(nurse, "0").Single().DeptID);
        }

        [Test]
        public void CallsAreRecorded()
        {
            string d = U(), room = U(), doc = U(), doc2 = U(), doc3 = U(), pati = U();
            Patient p = new Patient { PatiQueueNo = "5", PatiName = "张三" };
            // Terminal and waiting lists are empty. The recorded call's CallContent is expected to
            // include the patient name from p.
            Save.OutPatientCall(d, room, "一诊室", 0, doc, "李", "", "", pati, U(), 1, 0, "A", p, new List<Patient>(), new List<MTerminal>(), false);
            StringAssert.Contains("张三", Query.GetCallQueuebyDocIdPatiIdCallDate(doc, pati).Single().CallContent);
            Save.PharmacyCall(d, room, "药房", doc2, pati, U(), 1, 0, p, new List<MTerminal>(), false);
            Assert.AreEqual(room, Query.GetCallQueuebyDocIdPatiIdCallDate(doc2, pati).Single().RoomID);
            // Unlike the other two calls, this records the call under doc3. The lookup with 5 as
            // its second argument is expected to find exactly that one record.
            Save.CallInterface(d, "一诊室", "", 0, doc3, "", "", "", 1, p, new List<Patient>(), U());
            Assert.AreEqual(1, Query.GetLastCallQueue(DateTime.Now, 5, d, doc3).Count());
        }

        [Test]
        public void UpLoadFile()
        {
            string name = U() + ".txt";
            // The message is shown on failure. The host writes the file under its own directory in
            // UpLoad, which the test reads back byte for byte.
            UpFileResult r = Save.UpLoadFile(new UpFile { FileName = name, FileSize = 3, FileStream = new MemoryStream(new byte[] { 1, 2, 3 }) });
            Assert.IsTrue(r.IsSuccess, r.Message);
            string path = Path.Combine(Dir, "UpLoad", name);
            CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            // Removed so that repeated runs leave no uploaded files behind.
            File.Delete(path);
        }

        [Test]
        public void BodyFluidBindings()
        {
            string pati = U(), item = new Random().Next(1000000, int.MaxValue).ToString();
            Sql("INSERT INTO Item (Id, ItemName, stopflag) VALUES (@p0, '血常规', 0)", item);
            Assert.IsTrue(Save.InsertBodyFluidBind(pati, "赵六", int.Parse(item), "阳性"));
            Assert.AreEqual("阳性", Query.GetViewBodyFluidItemById().Single(v => v.PatiInfoID == pati).ItemValue);
            Assert.IsTrue(Save.DeleteBodyFluidBind(pati, int.Parse(item)));
            Assert.IsFalse(Query.GetViewBodyFluidItemById().Any(v => v.PatiInfoID == pati));
        }
    }

    [TestFixture]
    public class LogInServiceTests
    {
        [Test]
        public void LogInByDoctorAndDepartment()
        {
            string d = U(), doc = U();
            Sql("INSERT INTO Doctor (DoctorID, DepartmentID, DoctorName) VALUES (@p0, @p1, '李医生')", doc, d);
            Assert.AreEqual("李医生", LogIn.LogIn(doc, d).DoctorName);
            // The same doctor with another department yields null, so the department is part of
            // the login match.
            Assert.IsNull(LogIn.LogIn(doc, U()));
        }

        [Test]
        public void LoginCheckWithPassword()
        {
            string d = U(), doc = U();
            Sql("INSERT INTO Department (Id, DepartmentName, DepartmentType) VALUES (@p0, '内科', '0')", d);
            Sql("INSERT INTO Doctor (DoctorID, DepartmentID, DoctorName, Password) VALUES (@p0, @p1, '李医生', 'pw')", doc, d);
            // Result codes: 2 for a wrong password with no doctor returned, 0 for success with the
            // department's type filled in, and 1 for an unknown doctor.
            Tuple<int, string, ViewLoginDoctor> wrong = LogIn.GetLoginDoctor(doc, d, "bad");
            Assert.AreEqual(2, wrong.Item1);
            Assert.IsNull(wrong.Item3);
            Tuple<int, string, ViewLoginDoctor> right = LogIn.GetLoginDoctor(doc, d, "pw");
            Assert.AreEqual(0, right.Item1);
            Assert.AreEqual("0", right.Item3.DepartmentType);
            Assert.AreEqual(1, LogIn.GetLoginDoctor(U(), d, "pw").Item1);
        }

        [Test]
        public void OnlineSessions()
        {
            string s = U();
            // Item1 is 0 before registration, 1 after AddOrUpdateOnline, and 0 again after LogOut.
            Assert.AreEqual(0, LogIn.HasOnline(s).Item1);
            LogIn.AddOrUpdateOnline(s);
            Assert.AreEqual(1, LogIn.HasOnline(s).Item1);
            Assert.GreaterOrEqual(LogIn.GetCurrentOnlineCount(), 1);
            Assert.IsTrue(LogIn.LogOut(s));
            Assert.AreEqual(0, LogIn.HasOnline(s).Item1);
            LogIn.AddOrUpdateOnline(s);
            // Re-registers the session so that ClearConnection has one to remove; the count must
            // then fall to 0.
            LogIn.ClearConnection();
            Assert.AreEqual(0, LogIn.GetCurrentOnlineCount());
        }

        [Test]
        public void Entrance()
        {
            string dt = U(), et = U();
            // The entry is keyed on department type and employee type, both unique here, so the
            // lookup returns only this row.
            Sql("INSERT INTO EntranceReflection (LibraryName, WindowsName, DepartmentType, EmployeeType) VALUES ('lib', 'FrmMain', @p0, @p1)", dt, et);
            Assert.AreEqual("FrmMain", LogIn.GetEntranceReflection(dt, et).WindowsName);
        }
    }

    [TestFixture]
    public class SyncServiceTests
    {
        [Test]
        public void SyncDoctor()
        {
            string d = U(), doc = U();
            Assert.AreEqual("1", Sync.UpdateDoctorbyDocAndDep(doc, "甲", "男", d, "内科", "医师", "医院", "1"));
            // The same doctor and department synced twice returns "1" both times, and the second
            // call's title replaces the first.
            Assert.AreEqual("1", Sync.UpdateDoctorbyDocAndDep(doc, "甲", "男", d, "内科", "主任", "医院", "1"));
            Assert.AreEqual("主任", Query.GetDoctorlistdocId(doc).Single().DoctorTitle);
        }

        [Test]
        public void SyncDepartment()
        {
            string d = U();
            Assert.AreEqual("1", Sync.UpdateDepartmentbyDep(d, "内科", "医院", "0"));
            Assert.AreEqual("1", Sync.UpdateDepartmentbyDep(d, "外科", "分院", "0"));
            Department x = Query.GetDepartmentByID(d);
            Assert.AreEqual(new[] { "外科", "分院" }, new[] { x.DepartmentName, x.DepartCompany });
        }

        [Test]
        public void SyncTreatmentResource()
        {
            string res = U();
            DateTime now = DateTime.Now;
            // Between the two calls only the sixth argument (1 to 2) and the fifteenth (10 to 20)
            // change. The read-back expects WorkSessionID "2" and ResourceAmount 20 on a single
            // row.
            Assert.AreEqual("1", Sync.UpdateTreatmentResource(res, "1", U(), U(), now.Date, 1, U(), now, now, 10, 5, 0, 0, 0, 10, 0));
            Assert.AreEqual("1", Sync.UpdateTreatmentResource(res, "1", U(), U(), now.Date, 2, U(), now, now, 10, 5, 0, 0, 0, 20, 0));
            // No contract returns treatment resources, so the row is read through the DAL adapter
            // in the test process.
            using (TreatmentResourceDataAdapter da = new TreatmentResourceDataAdapter())
            {
                NORTATRO.PELDEZA.Model.TreatmentResource tr = da.GetByCriteria(Restrictions.Eq("ResourceID", res)).Single();
                Assert.AreEqual(new object[] { 20, "2" }, new object[] { tr.ResourceAmount, tr.WorkSessionID });
            }
        }
    }

    [TestFixture]
    public class AutoRunServiceTests
    {
        [Test]
        public void ImportRunsAndFailureIsLogged()
        {
            string d = U(), ok = U(), bad = U();
            Sql("INSERT INTO Department (Id, DepartmentName) VALUES (@p0, '内科')", d);
            // The working step updates the seeded department and the failing one selects from a
            // table that does not exist. Both are active, with StopFlag 0.
            Sql("INSERT INTO ImportDataD (ImportName, RowNum, TableName, RunSql, StopFlag) VALUES (@p0, 1, 'Department', @p1, 0)",
                ok, "UPDATE Department SET Note = 'imported' WHERE Id = '" + d + "'");
            Sql("INSERT INTO ImportDataD (ImportName, RowNum, TableName, RunSql, StopFlag) VALUES (@p0, 1, 'Missing', 'SELECT * FROM NoSuchTable', 0)", bad);
            // The run must apply the working step even though the other fails, and must log only
            // the failure under its import name.
            AutoRun.DoAutoRun();
            Assert.AreEqual("imported", Query.GetDepartmentByID(d).Note);
            using (ImportLogDataAdapter log = new ImportLogDataAdapter())
            {
                Assert.IsNotEmpty(log.CreateCriteria().Add(Restrictions.Eq("LogMsgKey", bad)).List<NORTATRO.PELDEZA.Model.ImportLog>());
                Assert.IsEmpty(log.CreateCriteria().Add(Restrictions.Eq("LogMsgKey", ok)).List<NORTATRO.PELDEZA.Model.ImportLog>());
            }
            using (ImportDataDDataAdapter da = new ImportDataDDataAdapter())
                Assert.AreEqual(2, da.StopImportSqlbyImportName(ok) + da.StopImportSqlbyImportName(bad));
        }
    }
}
