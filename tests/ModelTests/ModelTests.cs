/*
 * Exercises the DataLink persistence layer against the test database. It covers sessions and
 * transactions from SessionManager; the generic DataObjectAdapter's create, get, update, criteria
 * and delete; a view that joins Queue and Department; rollback; and mapping a contract entity with
 * a composite key to its model and back. Adapters built on a transaction with the true flag are
 * used together inside it, and the transaction's FlushChanges writes what they saved.
 */
using System;
using com.talsaria.DataLink;
using NHibernate.Criterion;
using NORTATRO.PELDEZA.Contract.Entity;
using NUnit.Framework;
using Model = NORTATRO.PELDEZA.Model;

namespace ModelTests
{
    [TestFixture]
    public class ModelTests
    {
        static string NewId() { return Guid.NewGuid().ToString("N"); }

        [Test]
        public void SessionAndTransactionOnDataLinkConfig()
        {
            using (XSession s = SessionManager.Instance.GetSession())
            {
                Assert.IsTrue(s.IsOpen);
                // The session factory is expected to map 40 classes, so adding or removing a
                // mapping changes this count.
                Assert.AreEqual(40, s.BaseSession.SessionFactory.GetAllClassMetadata().Count);
            }
            // The named YXHIS connection opens a separate session whose factory maps
            // Data_exchange_pati.
            using (XSession s = SessionManager.Instance.GetSession("YXHIS"))
                Assert.IsNotNull(s.BaseSession.CreateCriteria<Model.Data_exchange_pati>().List());
            using (XTransaction t = SessionManager.Instance.BeginTransaction())
            {
                Assert.IsTrue(t.HasTransaction);
                t.CommitTransaction();
            }
        }

        [Test]
        public void RepositoryCreateGetUpdateCriteriaDelete()
        {
            string id = NewId(), pati = NewId();
            using (var a = new DataObjectAdapter<Model.Queue, string>(SessionManager.Instance.GetSession()))
            {
                Model.Queue q = a.Create();
                q.Id = id; q.PatiInfoID = pati; q.PatiInfoName = "张三"; q.QueueNO = 5; q.ValidDate = DateTime.Today;
                a.Save(q);
                // FlushChanges writes the insert before the session is disposed. Each later step
                // uses a new session, so reads come from the database and not from a session
                // cache.
                a.Session.FlushChanges();
            }
            Model.Queue loaded;
            using (var a = new DataObjectAdapter<Model.Queue, string>(SessionManager.Instance.GetSession()))
                loaded = a.GetById(id);
            Assert.AreEqual("张三", loaded.PatiInfoName);
            loaded.PatiInfoName = "李四";
            // Changing a property marks the detached object Modified; Update then writes it
            // through a new session.
            Assert.AreEqual(ObjectState.Modified, loaded.State);
            using (var a = new DataObjectAdapter<Model.Queue, string>(SessionManager.Instance.GetSession()))
            {
                a.Update(loaded);
                a.Session.FlushChanges();
            }
            using (var a = new DataObjectAdapter<Model.Queue, string>(SessionManager.Instance.GetSession()))
            {
                var found = a.GetByCriteria(Restrictions.Eq("PatiInfoID", pati));
                Assert.AreEqual(1, found.Count);
                Assert.AreEqual("李四", found[0].PatiInfoName);
                a.Delete(found[0]);
                a.Session.FlushChanges();
                // Clearing the session drops the deleted object from its cache, so GetById must
                // query the database and returns null.
                a.Session.BaseSession.Clear();
                Assert.IsNull(a.GetById(id));
            }
        }

        [Test]
        public void CheckInWrittenToQueueShowsInViewQueue()
        {
            string id = NewId(), dept = NewId();
            using (XTransaction t = SessionManager.Instance.BeginTransaction())
            {
                var d = new DataObjectAdapter<Model.Department, string>(t, true);
                Model.Department dep = d.Create();
                dep.Id = dept; dep.DepartmentName = "内科";
                d.Save(dep);
                var a = new DataObjectAdapter<Model.Queue, string>(t, true);
                Model.Queue q = a.Create();
                q.Id = id; q.DepartmentID = dept; q.QueueNO = 7;
                a.Save(q);
                t.FlushChanges();
                // The view is read inside the same transaction after the flush, so it sees both
                // uncommitted inserts.
                Model.ViewQueue v = new DataObjectAdapter<Model.ViewQueue, string>(t, true).GetById(id);
                Assert.AreEqual(7, v.QueueNO);
                // DepartmentName comes from the joined Department row, matched by DepartmentID.
                Assert.AreEqual("内科", v.DepartmentName);
            }
        }

        [Test]
        public void RolledBackTransactionLeavesNothing()
        {
            string reason = NewId();
            using (XTransaction t = SessionManager.Instance.BeginTransaction())
            {
                var a = new DataObjectAdapter<Model.InterveneQueue, int>(t, true);
                Model.InterveneQueue q = a.Create();
                q.Reason = reason;
                a.Save(q);
                t.FlushChanges();
                // The int Id is assigned by the time the flush returns, before the rollback.
                Assert.Greater(q.Id, 0);
                // Rolling back undoes the flushed insert, so a fresh session afterwards finds no
                // row with the random reason.
                t.RollbackTransaction();
            }
            using (var a = new DataObjectAdapter<Model.InterveneQueue, int>(SessionManager.Instance.GetSession()))
                Assert.AreEqual(0, a.GetByCriteria(Restrictions.Eq("Reason", reason)).Count);
        }

        [Test]
        public void EntityToModelAndBackWithCompositeKey()
        {
            string doc = NewId();
            Doctor e = new Doctor { Id = new DoctorKey { DoctorID = doc, DepartmentID = "K1" }, DoctorName = "王五", IsVisit = 1 };
            using (XTransaction t = SessionManager.Instance.BeginTransaction())
            {
                var a = new DataObjectAdapter<Model.Doctor, Model.DoctorKey>(t, true);
                Model.Doctor m = e.CreateLocalDataObject();
                m.New();
                a.Save(m);
                t.FlushChanges();
                // Clearing the session forces GetById to load from the database, so the composite
                // key is mapped in both directions.
                t.BaseSession.Clear();
                Doctor back = a.GetById(new Model.DoctorKey { DoctorID = doc, DepartmentID = "K1" }).ToRemoteDataObject();
                Assert.AreEqual(doc, back.Id.DoctorID);
                Assert.AreEqual("K1", back.Id.DepartmentID);
                // DoctorID is also carried on the entity itself, with the same value as the key
                // part.
                Assert.AreEqual(doc, back.DoctorID);
                Assert.AreEqual("王五", back.DoctorName);
                Assert.AreEqual(1, back.IsVisit);
            }
        }
    }
}
