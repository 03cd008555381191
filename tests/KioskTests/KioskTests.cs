/*
 * Drives the kiosk check-in path against the database named by the DataLink default connection
 * string. Rows go straight into the Queue table; SelfBFL looks them up by card and reports,
 * revisits or reunions them; QueryService reads them back through GetViewQueueSum to check stored
 * numbers and states. The WinForms controls run on an STA thread, with Enter raising OnKeyDown
 * through reflection, and printing is confirmed by waiting for a new PDF in the user's PDF folder.
 * Fresh random card and doctor ids keep each test's rows apart. The remaining tests check the Util
 * settings, property mappers and pagination.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Common;
using NORTATRO.PELDEZA.Self.UserControls;
using NORTATRO.PELDEZA.SelfMain;
using NORTATRO.PELDEZA.Service;
using Npgsql;
using NUnit.Framework;
using Util;

namespace KioskTests
{
    /// <summary>
    /// Windows Forms controls need a single-threaded apartment thread.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class KioskTests
    {
        const int Waiting = (int)QueueOrderStatus.Waiting;

        static string NewId()
        {
            // Each call gives a new value, so rows from one test or run do not match another's
            // lookups.
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>One of today's Queue rows in department D1 (room = doctor); its Id is also its SerialNumber.</summary>
        static string Row(string card, string doctor, string type, int state, int no)
        {
            // Every row gets SourceID 040100100, IsDelete 0, Bk3 '0' and ValidDate now(), so it
            // falls in today's queue; PrintQueueNO is QueueNO as text.
            string id = Guid.NewGuid().ToString("N");
            // Each insert opens and disposes its own connection, so the row is committed before
            // the services under test read it with their own sessions.
            using (var conn = new NpgsqlConnection(com.talsaria.DataLink.Configuration.DefaultConnectionString.ConnectionString))
            using (var cmd = new NpgsqlCommand("INSERT INTO Queue (Id, PatiInfoID, PatiInfoName, SerialNumber, QueueNO, PrintQueueNO, SourceID, QueueOrderType, StateID, DoctorID, DepartmentID, RoomID, ValidDate, IsDelete, Bk3) " +
                "VALUES (@id, @card, '张三', @id, @no, @print, '040100100', @type, @state, @doctor, 'D1', @doctor, now(), 0, '0')", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("card", card);
                cmd.Parameters.AddWithValue("no", no);
                cmd.Parameters.AddWithValue("print", no.ToString());
                cmd.Parameters.AddWithValue("type", type);
                cmd.Parameters.AddWithValue("state", state);
                cmd.Parameters.AddWithValue("doctor", doctor);
                cmd.ExecuteNonQuery();
            }
            return id;
        }

        static NORTATRO.PELDEZA.Contract.Entity.ViewQueue Stored(string doctor, string id)
        {
            // Single throws when the id is not among the doctor's D1 rows that GetViewQueueSum
            // returns, failing the caller.
            return new QueryService().GetViewQueueSum(doctor, "D1").Single(q => q.Id == id);
        }

        static void Enter(TextBox box)
        {
            // OnKeyDown is protected, so it is invoked through reflection on Control to run the
            // KeyDown handling as an Enter key press would, without focus or a message loop.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>Runs print and waits for a new PDF from the cups-pdf queue (stubs/printer.sh).</summary>
        static void Printed(Action print)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Counting the PDFs first means only a file created by print can pass the check; a
            // missing folder counts as zero.
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").Length : 0;
            print();
            // The count is polled every 300 ms for up to 30 seconds, because the PDF appears only
            // after the print queue has processed the job.
            Assert.That(() => Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").Length : 0, Is.GreaterThan(before).After(30000, 300));
        }

        [Test]
        public void LookupKeepsTheShownRowsOfTheCardAsEntered()
        {
            string card = NewId(), doctor = NewId();
            // Seven rows of one card with mixed types and states; the lookup should keep the A
            // waiting row, the E appointment, the B waiting row and the C cancelled row, and drop
            // the E waiting row and the cancelled and invalidated B rows.
            string a = Row(card, doctor, "A", Waiting, 1);
            string e = Row(card, doctor, "E", (int)QueueOrderStatus.Appointment, 2);
            Row(card, doctor, "E", Waiting, 3);
            Row(card, doctor, "B", (int)QueueOrderStatus.Cancelled, 4);
            Row(card, doctor, "B", (int)QueueOrderStatus.Invalidation, 5);
            string b = Row(card, doctor, "B", Waiting, 6);
            string c = Row(card, doctor, "C", (int)QueueOrderStatus.Cancelled, 7);
            SelfBFL bfl = new SelfBFL();

            ReturnSelfModel result = bfl.GetQueueListByCardNo(card);
            Assert.IsTrue(result.IsSuccess);
            CollectionAssert.AreEquivalent(new[] { a, e, b, c }, result.Rows.Select(r => r.QueueId));
            Assert.AreEqual(card, result.Info.CardNo);
            Assert.AreEqual("张三", result.Info.Name);
            Assert.AreEqual(3, result.Rows.Single(r => r.QueueId == a).QueueSum);

            // A zero-padded card must not match, so the card is compared exactly as entered, and a
            // miss returns the fixed not-found message.
            ReturnSelfModel none = bfl.GetQueueListByCardNo(card.PadLeft(10, '0'));
            Assert.IsFalse(none.IsSuccess);
            Assert.AreEqual("卡号没有查询到该科室下的挂号信息！", none.Msg);
            // An empty card fails with a null message, unlike an unknown card.
            ReturnSelfModel empty = bfl.GetQueueListByCardNo("");
            Assert.IsFalse(empty.IsSuccess);
            Assert.IsNull(empty.Msg);
        }

        [Test]
        public void ReportNumbersFromTheDoctorsQueueAndAnAppointmentKeepsItsNumber()
        {
            string card = NewId(), doctor = NewId();
            Row(NewId(), doctor, "A", Waiting, 1);
            Row(NewId(), doctor, "A", 0, 2);
            string a = Row(card, doctor, "A", 0, 0);
            string e = Row(card, doctor, "E", (int)QueueOrderStatus.Appointment, 7);
            SelfBFL bfl = new SelfBFL();
            // The one-second margin allows for timestamp rounding between this clock and the
            // stored ValidDate.
            DateTime before = DateTime.Now.AddSeconds(-1);

            ReturnSelfModel rows = bfl.GetQueueListByCardNo(card);
            Assert.IsTrue(bfl.Report(rows.Rows.Single(r => r.QueueId == a)).IsSuccess);
            Assert.IsTrue(bfl.Report(rows.Rows.Single(r => r.QueueId == e)).IsSuccess);

            // Report rewrites QueueNO and PrintQueueNO together, sets the state to Waiting and
            // moves ValidDate to the report time.
            var reported = Stored(doctor, a);
            Assert.AreEqual(5, reported.QueueNO);
            Assert.AreEqual("5", reported.PrintQueueNO);
            Assert.AreEqual(Waiting, reported.StateID);
            Assert.GreaterOrEqual(reported.ValidDate, before);
            // The appointment row keeps the 7 it was inserted with instead of getting a new
            // number.
            Assert.AreEqual(7, Stored(doctor, e).QueueNO);
            Assert.AreEqual(Waiting, Stored(doctor, e).StateID);
        }

        /// <summary>Three ordinary waiting entries 1..3, then the card's own row moved by action.</summary>
        static NORTATRO.PELDEZA.Contract.Entity.ViewQueue Placed(Func<SelfBFL, QueueRow, ReturnSelfModel> action)
        {
            // Three Waiting A rows numbered 1 to 3 belong to other cards, and the card's own row
            // has state 0 and number 9. Rows[0] is that row because the card has only one.
            string card = NewId(), doctor = NewId();
            for (int i = 1; i <= 3; i++)
                Row(NewId(), doctor, "A", Waiting, i);
            string id = Row(card, doctor, "A", 0, 9);
            SelfBFL bfl = new SelfBFL();
            Assert.IsTrue(action(bfl, bfl.GetQueueListByCardNo(card).Rows[0]).IsSuccess);
            return Stored(doctor, id);
        }

        [Test]
        public void RevisitAndReunionPlaceAfterTheIntervalOfOrdinaryEntries()
        {
            // Revisit gives the card's row QueueNO 2 among the waiting 1 to 3, source 040100108,
            // and sets it Waiting.
            var revisit = Placed((bfl, row) => bfl.Revisit(row));
            Assert.AreEqual(2, revisit.QueueNO);
            Assert.AreEqual("040100108", revisit.SourceID);
            Assert.AreEqual(Waiting, revisit.StateID);

            // App.config: no interval for Back (Revisit), ReturnVisitInterval 2 for ReunionR (Reunion).
            var reunion = Placed((bfl, row) => bfl.Reunion(row));
            // With ReturnVisitInterval 2 the reunion row gets number 3, one place later than the
            // revisit.
            Assert.AreEqual(3, reunion.QueueNO);
            Assert.AreEqual("040100103", reunion.SourceID);
        }

        [Test]
        public void QueueNoIsThePositionAmongWaitingEntries()
        {
            string doctor = NewId();
            Row(NewId(), doctor, "A", Waiting, 1);
            Row(NewId(), doctor, "A", 0, 2);
            string serial = Row(NewId(), doctor, "A", Waiting, 3);
            Row(NewId(), doctor, "A", Waiting, 4);
            SelfBFL bfl = new SelfBFL();
            // The serial's row is second among the Waiting rows numbered 1, 3 and 4, because the
            // state-0 row 2 is not counted.
            Assert.AreEqual(2, bfl.GetQueueNo(new QueueRow { QueueOrderType = "A", DoctorId = doctor, DepartmentId = "D1", SerialNumber = serial }));
            // An unknown serial number gives 3, the count of Waiting rows.
            Assert.AreEqual(3, bfl.GetQueueNo(new QueueRow { QueueOrderType = "A", DoctorId = doctor, DepartmentId = "D1", SerialNumber = "none" }));
        }

        [Test]
        public void NumberPadEnterConfirmsWithoutSentinelsAndClears()
        {
            NumberPad pad = new NumberPad();
            string input = null;
            pad.OkBtnClick += s => { input = s; return true; };
            // The leading ';' and trailing '?' are sentinels: Enter passes the text without them
            // to OkBtnClick and then clears the box.
            pad.maskTextBox1.Text = ";0012345678?";
            Enter(pad.maskTextBox1);
            Assert.AreEqual("0012345678", input);
            Assert.AreEqual("", pad.maskTextBox1.Text);
        }

        [Test]
        public void InfoMsgGreetsThePatient()
        {
            Assert.AreEqual("你好，张三，欢迎您使用自助报道功能，您的卡号：123，祝您早日康复。",
                new InfoMsg(new QueueInfo { Name = "张三", CardNo = "123" }).txtmsg.Text);
        }

        [Test]
        public void KioskFormShowsTheRowsChecksInAndPrintsTheTicket()
        {
            string card = NewId(), doctor = NewId();
            string id = Row(card, doctor, "A", 0, 0);
            // Showing the form creates its controls; entering the card loads the card's rows into
            // pnlRows along with the patient greeting.
            using (solvofen.FrmReportMain frm = new solvofen.FrmReportMain())
            {
                frm.Show();
                frm.numberPad.maskTextBox1.Text = card;
                Enter(frm.numberPad.maskTextBox1);
                Assert.IsNotNull(frm.infoMsg);
                // Single fails unless exactly one button has that text, which matches the card's
                // single row.
                Button report = frm.pnlRows.Controls.OfType<Button>().Single(b => b.Text == "报到");
                Printed(() => report.PerformClick());
                Assert.AreEqual("报到成功", frm.lblMsg.Text);
            }
            // The state is read after the form is disposed, showing that the check-in reached the
            // database.
            Assert.AreEqual(Waiting, Stored(doctor, id).StateID);
        }

        [Test]
        public void UtilPrintsBothTicketLayouts()
        {
            QueueRow row = new QueueRow { QueueNo = 5, Name = "张三", QueueSum = 2, DepartmentName = "内科", Date = DateTime.Now };
            // PrintEvents_NEW takes the row to print from static fields: queue for the
            // Print_ZZBDNoCard layout and queueBase for Print_Queue. Print returns 0 on success
            // here.
            PrintEvents_NEW.queue = row;
            Printed(() => Assert.AreEqual(0, PrintEvents_NEW.Print(PrintEvents_NEW.Print_ZZBDNoCard)));
            PrintEvents_NEW.queueBase = row;
            Printed(() => Assert.AreEqual(0, PrintEvents_NEW.Print(PrintEvents_NEW.Print_Queue)));
            // Both fields read null afterwards, so each print clears the row it used.
            Assert.IsNull(PrintEvents_NEW.queue);
            Assert.IsNull(PrintEvents_NEW.queueBase);
        }

        [Test]
        public void UtilReadsTheSettings()
        {
            // These expected values must match the test's settings file.
            Assert.AreEqual(3, GlobalVariables.Self.HospitalId);
            Assert.AreEqual("TicketPrinter", GlobalVariables.Self.PrintName);
            Assert.AreEqual(30, GlobalVariables.Self.ColseTime);
            Assert.IsFalse(GlobalVariables.Self.IsDebug);
        }

        [Test]
        public void UtilMappersCopySameNamedProperties()
        {
            QueueRow row = new QueueRow { Name = "张三", CardNo = "123", DoctorName = "李医生", QueueNo = 5 };
            Assert.AreEqual("李医生", TransConvert<QueueRow, ReportSuccess>.Trans(row).DoctorName);
            ReportSuccess copied = new ReportSuccess { Msg = "ok" };
            // Copy fills CardNo from the row, while Msg keeps the value the target already had.
            TransCopy.Copy(row, copied);
            Assert.AreEqual("123", copied.CardNo);
            Assert.AreEqual("ok", copied.Msg);
            Assert.AreEqual("张三", TransExp<QueueRow, QueueInfo>.Trans(row).Name);
        }

        [Test]
        public void UtilPaginationRoundsPagesUp()
        {
            // Total is Records divided by Rows, rounded up: 45/10 gives 5, 40/10 gives exactly 4,
            // and zero records give 0 even with Rows unset.
            Assert.AreEqual(5, new Pagination { Records = 45, Rows = 10 }.Total);
            Assert.AreEqual(4, new Pagination { Records = 40, Rows = 10 }.Total);
            Assert.AreEqual(0, new Pagination { Records = 0 }.Total);
        }
    }
}
