/*
 * Session wrapper that begins an NHibernate transaction on construction and ends with either
 * commit or rollback, each of which releases the session. Commit accepts the registered entities.
 * Rollback, or a commit with no active transaction, rejects them. Dispose without a commit rolls
 * back, so leaving a using block without CommitTransaction discards the work both in the database
 * and in the entities' tracked state.
 */
using System;
using NHibernate;
using System.Data;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 数据库事务
    /// </summary>
    public class XTransaction : IBaseSession, IDisposable
    {
        /// <summary>
        /// 初始化数据库事务
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <param name="session">NHibernate数据访问</param>
        public XTransaction(string connectionName, ISession session)
            : base(connectionName, session)
        {
            // Pending writes are flushed at commit rather than before queries. The isolation-level
            // constructor does not set this, so that session keeps its default FlushMode.
            session.FlushMode = FlushMode.Commit;
            session.BeginTransaction();
        }

        /// <summary>
        /// 初始化数据库事务
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <param name="session">NHibernate数据访问</param>
        /// <param name="iso">隔离级别</param>
        public XTransaction(string connectionName, ISession session, IsolationLevel iso)
            : base(connectionName, session)
        {
            session.BeginTransaction(iso);
        }

        /// <summary>
        /// 提交事务并关闭连接
        /// </summary>
        public void CommitTransaction()
        {
            if (HasTransaction)
            {
                BaseSession.Transaction.Commit();
                // Entities are accepted only after the commit succeeds. If Commit throws, they
                // stay registered until a later rollback or dispose rejects them.
                AccessSuppressDataObjects();
                ReleaseSession();
            }
            else
            {
                RejectSuppressDataObjects();
                ReleaseSession();
                // With no active transaction, entities are still rejected and the session released
                // before the exception is thrown.
                throw new Exception("没有可提交的事务");
            }
        }

        /// <summary>
        /// 回滚事务并关闭连接
        /// </summary>
        public void RollbackTransaction()
        {
            // After a commit the session is already released, so a later call skips the rollback
            // and only repeats a release of the null session, which does nothing.
            if (HasTransaction && IsOpen)
                BaseSession.Transaction.Rollback();
            RejectSuppressDataObjects();
            ReleaseSession();
        }

        public override void FlushChanges()
        {
            // Only flushes. Registered entities are accepted at commit, not here.
            BaseSession.Flush();
        }

        /// <summary>
        /// 是否已经作废
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// 获取对象是否已经作废
        /// </summary>
        public bool IsDisposed
        {
            get { return isDisposed; }
        }

        /// <summary>
        /// 作废对象
        /// </summary>
        public override void Dispose()
        {
            Dispose(false);
        }

        /// <summary>
        /// 作废对象
        /// </summary>
        /// <param name="finalizing">是否处于关闭过程中</param>
        private void Dispose(bool finalizing)
        {
            if (!isDisposed)
            {
                isDisposed = true;
                // Disposing after CommitTransaction finds no transaction and an empty entity list,
                // so nothing is undone.
                RollbackTransaction();
                if (!finalizing)
                    GC.SuppressFinalize(this);
            }
        }
    }
}
