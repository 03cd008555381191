/*
 * Session without a transaction. FlushChanges flushes the ISession, then accepts the registered
 * entities. Release first rejects anything still registered, then closes. Dispose runs the release
 * only once, even if called concurrently or again from the finalizer.
 */
using System;
using NHibernate;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 数据库连接
    /// </summary>
    public class XSession : IBaseSession, IDisposable
    {
        private bool isDisposed = false;

        /// <summary>
        /// 线程互斥锁
        /// </summary>
        private object oLock;

        /// <summary>
        /// 初始化数据库连接
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <param name="session">NHibernate数据访问</param>
        public XSession(string connectionName, ISession session)
            : base(connectionName, session) 
        {
            this.oLock = new object();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        ~XSession()
        {
            Dispose(true);
        }
        
        public bool IsDisposed { get { return isDisposed; } }

        public override void Dispose()
        {
            Dispose(false);
        }

        private void Dispose(bool finalizing)
        {
            bool toBeDisposed = false;
            // A double-checked flag under the lock lets exactly one caller claim the release.
            if (!IsDisposed)
                lock (oLock)
                {
                    if (!IsDisposed)
                        toBeDisposed = isDisposed = true;
                }

            if (toBeDisposed)
            {
                ReleaseSession();
                if (!finalizing)
                    GC.SuppressFinalize(this);
            }
        }

        public override void FlushChanges()
        {
            BaseSession.Flush();
            // Entities are accepted only after Flush returns. If Flush throws, they stay
            // registered and are rejected on release.
            AccessSuppressDataObjects();
        }

        public override void ReleaseSession()
        {
            // Only entities written since the last FlushChanges are still listed, so earlier
            // flushed work is not rolled back in memory.
            RejectSuppressDataObjects();
            base.ReleaseSession();
        }
    }
}
