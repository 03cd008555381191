/*
 * Runs the named queries behind the queue, view, call and link-count DAL adapters against the test
 * database, seeding rows with raw SQL on the queue adapter's session. Each test prefixes one fresh
 * GUID to build patient, doctor, room, department and device ids, so its rows do not overlap other
 * tests' rows and exact list assertions hold. Rows are placed in time with localtimestamp and
 * current_date expressions to check which day or time window each query covers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.DAL;
using NORTATRO.PELDEZA.Model;
using NUnit.Framework;

namespace QueueDalTests
{
    /// <summary>
    /// The named queries of the queue side, run through the DAL adapters on the test database.
    /// </summary>
    [TestFixture]
    public class QueueDalTests
    {
        /// <summary>
        /// The adapters are created once and reused by every test; Sql runs on qa's session, so
        /// seeding needs no separate connection.
        /// </summary>
        static readonly QueueDataAdapter qa = new QueueDataAdapter();
        static readonly ViewQueueDataAdapter vq = new ViewQueueDataAdapter();
        static readonly CallQueueDataAdapter cq = new CallQueueDataAdapter();
        static readonly LinkCountDataAdapter lc = new LinkCountDataAdapter();

        static string U() { return Guid.NewGuid().ToString("N"); }

        /// <summary>
        /// The statement runs as native SQL on that session; values are placed into the text as
        /// given, so a caller can pass any SQL expression for a time.
        /// </summary>
        static void Sql(string sql) { qa.Session.BaseSession.CreateSQLQuery(sql).ExecuteUpdate(); }

        /// <summary>Inserts a waiting-type 'A' queue entry (serial number "S" + id) and returns its id.</summary>
        static string Q(string pati, string doc, string room, string dept, int no, int state = 1, string when = "localtimestamp", string src = "040100100")
        {
            string id = U();
            // With the default arguments, a call creates a state-1 row dated now with source
            // 040100100. Bk3 starts at '0', the flag that HangUpOtherQueue and PutDownHangUpQueue
            // switch.
            Sql($"INSERT INTO Queue (Id, PatiInfoID, PatiInfoName, SerialNumber, QueueNO, PrintQueueNO, SourceID, QueueOrderType, StateID, DoctorID, DepartmentID, RoomID, IsDelete, ValidDate, Bk3) VALUES ('{id}', '{pati}', 'N', 'S{id}', {no}, '{no}', '{src}', 'A', {state}, '{doc}', '{dept}', '{room}', 0, {when}, '0')");
            return id;
        }

        static string C(string dept, string room, string caller, string pati, string when, int state, string bk1)
        {
            string id = U();
            // Call records start with CallTimes and CallSpaceTime at 0. CallState and BK1 are what
            // set c3 apart from c1 and c2 in CallRecords.
            Sql($"INSERT INTO CallQueue (Id, DepartmentID, RoomID, CallDate, CallERID, PatiID, CallState, CallTimes, CallSpaceTime, BK1) VALUES ('{id}', '{dept}', '{room}', {when}, '{caller}', '{pati}', {state}, 0, 0, '{bk1}')");
            return id;
        }

        /// <summary>
        /// An MTerminal row of DeviceType '1' ties the device to a room and department for the
        /// device-based queries.
        /// </summary>
        static void Bind(string dev, string room, string dept) { Sql($"INSERT INTO MTerminal (Id, DeviceId, AddressID, DepartmentID, DeviceType) VALUES ('{U()}', '{dev}', '{room}', '{dept}', '1')"); }

        static string[] Ids<T>(IEnumerable<T> list) where T : com.talsaria.DataLink.DataObject<string> { return list.Select(x => x.Id).ToArray(); }

        /// <summary>
        /// The id check is needed because a return-visit row shares the serial number of the row it
        /// came from.
        /// </summary>
        static ViewQueue Row(string id) { return vq.GetViewQueueBySerialNumber("S" + id).Single(v => v.Id == id); }

        [Test]
        public void KioskLookupsByCardAndQueuesOfTheDay()
        {
            string u = U(), card = "C" + u, doc = "D" + u, room = "R" + u, dept = "P" + u;
            string a = Q(card, doc, room, dept, 5), b = Q(card, "X" + u, "Y" + u, "Z" + u, 5, 2), o = Q("O" + u, doc, room, dept, 10, 2);
            Q(card, doc, room, dept, 15, 1, "current_date - 1");
            // Only today's rows count, so the card's row from yesterday is left out; 'All' spans
            // departments, while a department id narrows the result to a.
            CollectionAssert.AreEquivalent(new[] { a, b }, Ids(vq.GetViewQueueByPatiInfo_ZZJ(card, "All")));
            CollectionAssert.AreEqual(new[] { a }, Ids(vq.GetViewQueueByPatiInfo_ZZJ(card, dept)));
            // The doctor's queue holds a and o in QueueNO order, with states 1 and 2 both
            // included; the room-based technical query gives the same two.
            CollectionAssert.AreEqual(new[] { a, o }, Ids(vq.GetViewQueueSum(doc, dept)));
            CollectionAssert.AreEqual(new[] { a, o }, Ids(vq.GetTechnicalViewQueueSum(room, dept)));
        }

        [Test]
        public void OtherViewQueueLookups()
        {
            string u = U(), pati = "C" + u, doc = "D" + u, room = "R" + u, dept = "P" + u, dev = "V" + u, today = DateTime.Now.ToShortDateString();
            string w = Q(pati, doc, room, dept, 5), p = Q("E" + u, doc, room, dept, 10, 2), r = Q("F" + u, doc, room, dept, 15, 3);
            string early = Q(pati, doc, room, dept, 20, 4, "current_date"), old = Q(pati, doc, room, dept, 25, 1, "current_date - 2");
            Bind(dev, room, dept);
            Sql($"INSERT INTO MNurse (Id, NurseID, DeptID) VALUES ('{u}', 'N{u}', '{dept}')");
            Assert.AreEqual(pati, Row(w).PatiInfoID);
            CollectionAssert.AreEqual(new[] { w, early }, Ids(vq.GetViewQueueByPatiInfo("N" + u, pati)));
            Assert.IsTrue(vq.IsGetPatiInfo(pati));
            Assert.IsFalse(vq.IsGetPatiInfo("none" + u));
            // The second argument widens the day window: '0' keeps today's early and w, oldest
            // first, while '3' also reaches old from two days back.
            CollectionAssert.AreEqual(new[] { early, w }, Ids(vq.GetViewQueueByPatiInfo_GzrmyyontNurseID(pati, "0")));
            CollectionAssert.AreEqual(new[] { old, early, w }, Ids(vq.GetViewQueueByPatiInfo_GzrmyyontNurseID(pati, "3")));
            // All three of the patient's rows are counted, whatever their day.
            Assert.AreEqual(3, vq.GetPatiNameByHis(pati).Count);
            // By doctor with type A, or by room with type B, the same four of today's rows with
            // states 1 to 4 come back in QueueNO order.
            CollectionAssert.AreEqual(new[] { w, p, r, early }, Ids(vq.GetViewDocQueueByRoomOrDoc(doc, "A", dept)));
            CollectionAssert.AreEqual(new[] { w, p, r, early }, Ids(vq.GetViewDocQueueByRoomOrDoc(room, "B", dept)));
            // Through the bound device only the state-1 row w is returned; with '2' the normal
            // queue is empty.
            CollectionAssert.AreEqual(new[] { w }, Ids(vq.GetViewDocCallQueueByDeviceId(dev, "1")));
            CollectionAssert.AreEqual(new[] { w }, Ids(vq.GetNormalQueueByDeviceId(dev, "1")));
            CollectionAssert.IsEmpty(vq.GetNormalQueueByDeviceId(dev, "2"));
            // GetViewPharmacyCallQueue and PharmacyViewRedayPatiModelisnotall return the state-2
            // row p, and PharmacyViewRedayPatiModelisall returns the state-3 row r. The number-15
            // lookup uses Contains because other tests also insert 15.
            CollectionAssert.AreEqual(new[] { p }, Ids(vq.GetViewPharmacyCallQueue(doc, dept)));
            CollectionAssert.AreEqual(new[] { p }, Ids(vq.PharmacyViewRedayPatiModelisnotall(dev, "1")));
            CollectionAssert.AreEqual(new[] { r }, Ids(vq.PharmacyViewRedayPatiModelisall(dev, "1")));
            CollectionAssert.Contains(Ids(vq.GetDrugQueueModelByQueueNo("15")), r);
            // By doctor, by room, or by room and date, these call queries return only today's
            // state-1 row w.
            CollectionAssert.AreEqual(new[] { w }, Ids(vq.GetViewDocCallQueue(doc, dept)));
            CollectionAssert.AreEqual(new[] { w }, Ids(vq.GetViewDocCallQueueForPharmacyStyleD(doc, dept)));
            CollectionAssert.AreEqual(new[] { w }, Ids(vq.GetViewDocCallQueueByRoomID(room, dept)));
            CollectionAssert.AreEqual(new[] { w }, Ids(vq.GetViewDocCallQueueByRoomIDandOrgID(dept, room, today)));
            Assert.AreEqual(w, vq.GetViewDocCallQueueByCardandDate(pati, today).Id);
            // The unfiltered query spans all departments, so it is checked only for containing w
            // and not p.
            var all = Ids(vq.GetViewDocCallQueueALL());
            Assert.IsTrue(all.Contains(w) && !all.Contains(p));
        }

        [Test]
        public void QueueReadsInTheirTimeWindows()
        {
            string u = U(), pati = "C" + u, doc = "D" + u, room = "R" + u, dept = "P" + u;
            string a = Q(pati, doc, room, dept, 5), b = Q("E" + u, doc, room, dept, 10, 1, "localtimestamp + interval '30 minutes'"), e = Q("F" + u, "X" + u, room, dept, 25);
            Q("G" + u, doc, room, dept, 15, 1, "localtimestamp + interval '2 hours'");
            Q(pati, doc, room, dept, 1, 1, "current_date - 1");
            // GetQueueNew reaches 30 minutes ahead but not two hours, and a doctor id narrows it
            // to a and b. GetQueueOld and GetQueueAllShow stop at the present and leave b out.
            CollectionAssert.AreEqual(new[] { a, b, e }, Ids(qa.GetQueueNew(room, null)));
            CollectionAssert.AreEqual(new[] { a, b }, Ids(qa.GetQueueNew(room, doc)));
            CollectionAssert.AreEqual(new[] { a, e }, Ids(qa.GetQueueOld(room)));
            CollectionAssert.AreEqual(new[] { a, e }, Ids(qa.GetQueueAllShow(dept)));
            CollectionAssert.AreEqual(new[] { a }, Ids(qa.QueueNOMincount(10, dept)));
            // The patient's row from yesterday is not counted.
            CollectionAssert.AreEqual(new[] { a }, Ids(qa.DepartmentIDcount(pati)));
        }

        [Test]
        public void RenumberingMovesTargetAndOthers()
        {
            string u = U(), doc = "D" + u, room = "R" + u, dept = "P" + u;
            string a = Q("A" + u, doc, room, dept, 5), b = Q("B" + u, doc, room, dept, 10), c = Q("C" + u, doc, room, dept, 15), x = Q("X" + u, doc, room, dept, 20);
            Func<string[]> order = () => Ids(vq.GetViewQueueSum(doc, dept));
            // Moving x to number 10 takes two calls: the first moves the doctor's other rows at 10
            // and after back, and the second gives x the 10, so x lands between a and b.
            Assert.IsTrue(qa.UpdateDownOtherQueueNo(10, doc, dept, x, "A"));
            Assert.IsTrue(qa.UpdateUpTargetQueueNO(10, x));
            CollectionAssert.AreEqual(new[] { a, x, b, c }, order());
            // JumpFront puts c at 10, ahead of the listed x and b; JumpRear then puts a behind the
            // listed c.
            Assert.IsTrue(qa.ModifyQueueJumpFront(c, 10, new List<string> { x, b }));
            CollectionAssert.AreEqual(new[] { a, c, x, b }, order());
            Assert.IsTrue(qa.ModifyQueueJumpRear(a, 10, new List<string> { c }));
            CollectionAssert.AreEqual(new[] { c, a, x, b }, order());
        }

        [Test]
        public void StateChanges()
        {
            string u = U(), pati = "C" + u, doc = "D" + u, room = "R" + u, dept = "P" + u;
            string a = Q(pati, doc, room, dept, 5), b = Q(pati, "X" + u, "Y" + u, "Z" + u, 5), y = Q("Y" + u, doc, room, dept, 1, 1, "current_date - 1");
            Assert.IsTrue(qa.UpdateStateID(3, a));
            Assert.AreEqual(3, Row(a).StateID);
            // The patient's other row b gets Bk3 '1' while a keeps '0'; PutDownHangUpQueue sets it
            // back to '0'.
            Assert.IsTrue(qa.HangUpOtherQueue(pati, a));
            Assert.AreEqual("1", Row(b).Bk3);
            Assert.AreEqual("0", Row(a).Bk3);
            Assert.IsTrue(qa.PutDownHangUpQueue(pati, a));
            Assert.AreEqual("0", Row(b).Bk3);
            // The new row copies a's patient and serial number and takes the given QueueNO and
            // SourceID, with the name in both Note and RsrctypeID and state 1.
            Assert.IsTrue(qa.InsertReturnVisitQueue(a, 30, "040100103", "ReunionR"));
            ViewQueue n = vq.GetViewQueueBySerialNumber("S" + a).Single(v => v.Id != a);
            Assert.AreEqual(new object[] { pati, 30, "040100103", "ReunionR", "ReunionR", 1 }, new object[] { n.PatiInfoID, n.QueueNO, n.SourceID, n.Note, n.RsrctypeID, n.StateID });
            // DeleteQueue flags rows from earlier days, such as y, with IsDelete 1 and leaves
            // today's rows alone.
            Assert.IsTrue(qa.DeleteQueue());
            Assert.AreEqual(1, Row(y).IsDelete);
            Assert.AreEqual(0, Row(a).IsDelete);
        }

        [Test]
        public void CallRecords()
        {
            string u = U(), dept = "P" + u, room = "R" + u, doc = "D" + u, pati = "C" + u, bk = "K" + u, dev = "V" + u;
            string c1 = C(dept, room, doc, pati, "current_date + interval '1 hour'", 1, bk), c2 = C(dept, room, doc, pati, "current_date + interval '2 hours'", 1, bk);
            string c3 = C(dept, room, doc, pati, "current_date + interval '3 hours'", 0, "x");
            C(dept, room, doc, pati, "current_date - interval '1 second'", 1, bk);
            C(dept, room, doc, pati, "current_date + 1", 1, bk);
            Bind(dev, room, dept);
            // Only today's calls count, so the call one second before midnight and tomorrow's call
            // are excluded; GetCallQueue keeps the state-1 calls c1 and c2 in call-time order.
            CollectionAssert.AreEqual(new[] { c1, c2 }, Ids(cq.GetCallQueue(dept, DateTime.Now, "1")));
            CollectionAssert.AreEqual(new[] { c1, c2, c3 }, Ids(cq.GetAllCallQueue(DateTime.Now).Where(c => c.DepartmentID == dept)));
            // Asked for one call, GetLastCallQueue gives the latest, c3.
            CollectionAssert.AreEqual(new[] { c3 }, Ids(cq.GetLastCallQueue(DateTime.Now, 1, dept, doc)));
            CollectionAssert.AreEqual(new[] { c1, c2 }, Ids(cq.GetCallQueueByQueueOrderType(bk, DateTime.Now, "1")));
            CollectionAssert.AreEqual(new[] { c1, c2, c3 }, Ids(cq.GetCallQueuebyDeviceId(dev)));
            // The same three calls of today, newest first.
            CollectionAssert.AreEqual(new[] { c3, c2, c1 }, Ids(cq.GetCallQueuebyDocIdPatiIdCallDate(doc, pati)));
        }

        [Test]
        public void LinkCountNumbering()
        {
            string u = U(), doc = "D" + u, room = "R" + u, dept = "P" + u;
            Q("A" + u, doc, room, dept, 5);
            Q("B" + u, doc, room, dept, 10, 1, "localtimestamp", "040100103");
            Q("C" + u, doc, room, dept, 15, 1, "localtimestamp", "040100109");
            Q("D" + u, doc, room, dept, 20);
            Q("E" + u, doc, room, dept, 25, 2);
            Q("F" + u, doc, room, dept, 1, 1, "current_date - 1");
            // Each link-count query returns one LinkCount whose Id carries the computed number.
            Assert.Greater(lc.GetLinkCount().Single().Id, 0);
            Assert.AreEqual(6, lc.GetJumpNobyDocAndDept(doc, dept).Single().Id);
            // An unknown doctor still yields one row, with 0.
            Assert.AreEqual(0, lc.GetJumpNobyDocAndDept("none" + u, dept).Single().Id);
            Assert.AreEqual(11, lc.GetJumpNobyQueueType(doc, "A", dept, "2").Single().Id);
            Assert.AreEqual(21, lc.GetJumpNobyQueueType(room, "B", dept, "9").Single().Id);
            Assert.AreEqual(16, lc.GetJumpNobyQueueTypeThree(doc, "040100103", dept, 1, "A").Single().Id);
            Assert.AreEqual(21, lc.GetJumpNobyDocAndDeptAndOrder(doc, dept, 1, "040100103", "A", "1").Single().Id);
            // Four of today's state-1 rows count, by doctor or by room; the state-2 row and
            // yesterday's row are left out.
            Assert.AreEqual(4, lc.GetCurrentQueueCount(dept, doc, "A", DateTime.Now).Single().Id);
            Assert.AreEqual(4, lc.GetWaitingQueueCount(dept, room, "B", DateTime.Now).Single().Id);
        }
    }
}
