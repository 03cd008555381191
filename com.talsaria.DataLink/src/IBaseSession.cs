/*
 * Abstract wrapper around one NHibernate ISession and the connection name it came from, extended
 * by XSession and XTransaction. It keeps a list of entities that adapters register while writing.
 * Subclasses call AccessSuppressDataObjects after a successful flush or commit, and
 * RejectSuppressDataObjects on rollback or release. ReleaseSession closes and disposes the
 * ISession and drops the reference. After that BaseSession is null, and IsOpen and HasTransaction
 * report false.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.Threading;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 数据库连接基类
    /// </summary>
    public abstract class IBaseSession : IDisposable
    {
        /// <summary>
        /// NHibernate数据访问
        /// </summary>
        private ISession session = null;

        /// <summary>
        /// 连接名称
        /// </summary>
        protected string connectionName;

        /// <summary>
        /// 初始化数据库连接基类
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <param name="session">NHibernate数据访问</param>
        protected IBaseSession(string connectionName, ISession session)
        {
            this.connectionName = connectionName;
            this.session = session;
            this.oLock = new object();
        }

        /// <summary>
        /// Registration order is kept and duplicates are not filtered, so an entity written twice
        /// is listed twice.
        /// </summary>
        private IList<DataObject> lstSuppressDataObjects = new List<DataObject>();

        /// <summary>
        /// 获取NHibernate数据访问
        /// </summary>
        public ISession BaseSession
        {
            get
            {
                return session;
            }
        }

        /// <summary>
        /// 获取一个值，表示数据库连接是否已经打开
        /// </summary>
        public bool IsOpen
        {
            get { return BaseSession != null && BaseSession.IsOpen; }
        }

        /// <summary>
        /// 获取一个值，表示是否存在提交或回滚的事务
        /// </summary>
        public bool HasTransaction
        {
            // True only while an NHibernate transaction is active, so it is false after a commit
            // or rollback.
            get { return BaseSession != null && BaseSession.Transaction != null && BaseSession.Transaction.IsActive; }
        }

        /// <summary>
        /// 获取连接的名称
        /// </summary>
        public string ConnectionName
        {
            get { return connectionName; }
        }

        /// <summary>
        /// 映射引用计数
        /// </summary>
        private int referenceCount = 0;

        /// <summary>
        /// 线程互斥锁
        /// </summary>
        private object oLock;

        /// <summary>
        /// 增加引用计数
        /// </summary>
        internal void IncrementReferenceCount()
        {
            // Updated atomically, so concurrent callers do not lose counts.
            Interlocked.Increment(ref referenceCount);
        }

        /// <summary>
        /// 减小引用计数
        /// </summary>
        internal void DecrementReferenceCount()
        {
            Interlocked.Decrement(ref referenceCount);
        }

        /// <summary>
        /// 获取连接内引用计数
        /// </summary>
        public int ReferenceCount
        {
            get { return referenceCount; }
        }

        /// <summary>
        /// 添加禁止自动调用提交或回滚方法的对象
        /// </summary>
        /// <param name="entity">禁止自动调用提交或回滚方法的对象</param>
        public void AddSuppressDataObjects(DataObject entity)
        {
            lstSuppressDataObjects.Add(entity);
        }

        /// <summary>
        /// 清除已添加到列表的禁止自动调用提交或回滚方法的对象
        /// </summary>
        protected void ClearSuppressDataObjects()
        {
            lstSuppressDataObjects.Clear();
        }

        /// <summary>
        /// 调用已添加到列表的禁止自动调用提交或回滚方法的对象的Access方法
        /// </summary>
        protected void AccessSuppressDataObjects()
        {
            // The list is emptied afterwards, so each registered entity is accepted only once per
            // flush or commit.
            foreach (DataObject item in lstSuppressDataObjects) item.AccessChange();
            lstSuppressDataObjects.Clear();
        }

        /// <summary>
        /// 调用已添加到列表的禁止自动调用提交或回滚方法的对象的Reject方法
        /// </summary>
        protected void RejectSuppressDataObjects()
        {
            // A Modified or Deleted entity gets its logged values back and becomes UnChanged; a
            // New one keeps its state.
            foreach (DataObject item in lstSuppressDataObjects) item.RejectChange();
            lstSuppressDataObjects.Clear();
        }

        /// <summary>
        /// 释放连接对象在使用中占用的资源
        /// </summary>
        public virtual void ReleaseSession()
        {
            // SessionManager.ReleaseSession closes and disposes the same ISession again while it
            // is still referenced. The second close does nothing because IsOpen is then false.
            // Nulling the field last makes any later release a no-op.
            CloseSession();
            if (BaseSession != null) BaseSession.Dispose();
            SessionManager.Instance.ReleaseSession(this);
            session = null;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        internal void CloseSession()
        {
            // The lock stops two threads from both running Clear and Close. Errors from either are
            // swallowed so that the release continues.
            lock (oLock)
            {
                if (IsOpen)
                {
                    try
                    {
                        BaseSession.Clear();
                        BaseSession.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 提交未保存数据
        /// </summary>
        public abstract void FlushChanges();

        /// <summary>
        /// Does nothing here; XSession and XTransaction override it.
        /// </summary>
        public virtual void Dispose() { }
    }
}
