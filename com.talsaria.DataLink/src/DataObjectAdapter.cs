/*
 * Generic base for data access on one entity type. It holds the IBaseSession it was given, or an
 * XSession opened from SessionManager for the default or a named connection, and builds NHibernate
 * criteria, QueryOver and LINQ queries over it. Fetch modes registered with SetFetchMode apply to
 * every criteria it creates. Disposal disposes the session unless SuppressCommit is set, so an
 * adapter built on a shared XTransaction with suppressCommit true leaves commit and rollback to
 * the transaction's owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using System.Linq.Expressions;
using NHibernate.Metadata;
using NHibernate.Persister.Entity;
using System.Collections;
using NHibernate.Linq;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 处理业务对象的基类
    /// </summary>
    /// <typeparam name="T">业务对象类型</typeparam>
    public class DataObjectAdapter<T> : IBaseDataObjectAdapter<T>, IDisposable
        where T : DataObject
    {
        /// <summary>
        /// 本次操作使用的数据库连接对象
        /// </summary>
        IBaseSession session;

        /// <summary>
        /// 是否禁止事务自动提交
        /// </summary>
        public bool SuppressCommit { get; private set; }

        /// <summary>
        /// 使用默认连接的数据库事务初始化数据处理对象基类
        /// </summary>
        protected DataObjectAdapter()
            : this(SessionManager.Instance.GetSession())
        {
        }

        /// <summary>
        /// 使用指定连接的数据库事务初始化数据处理对象基类
        /// </summary>
        /// <param name="connectionName">数据库连接的名称</param>
        protected DataObjectAdapter(string connectionName)
            : this(SessionManager.Instance.GetSession(connectionName))
        {

        }

        /// <summary>
        /// 使用指定数据库事务连接初始化数据处理对象基类
        /// </summary>
        /// <param name="tran">数据库事务</param>
        /// <param name="suppressCommit">是否禁止事务自动提交</param>
        protected DataObjectAdapter(XTransaction tran, bool suppressCommit)
            : this(tran)
        {
            // Set after the chained constructor has already set it to false.
            SuppressCommit = suppressCommit;
        }

        /// <summary>
        /// 用于存储预加载设置
        /// </summary>
        private Dictionary<string, FetchMode> fetchModeMap = new Dictionary<string, FetchMode>();

        /// <summary>
        /// 使用指定连接对象初始化数据处理对象基类
        /// </summary>
        /// <param name="session">数据库连接对象</param>
        protected DataObjectAdapter(IBaseSession session)
        {
            SuppressCommit = false;

            this.session = session;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        ~DataObjectAdapter()
        {
            // The finalizer passes true so that GC.SuppressFinalize is skipped. The session is
            // still disposed unless SuppressCommit is set.
            Dispose(true);
        }

        /// <summary>
        /// 设定预加载
        /// </summary>
        /// <param name="associationPath">指定导航路径</param>
        /// <param name="mode">预加载方式</param>
        public void SetFetchMode(string associationPath, FetchMode mode)
        {
            // The first mode registered for a path wins; later calls for the same path are
            // ignored.
            if (!fetchModeMap.ContainsKey(associationPath))
                fetchModeMap.Add(associationPath, mode);
        }

        /// <summary>
        /// 创建基于业务对象的条件查询
        /// </summary>
        /// <returns>业务对象的条件查询</returns>
        public ICriteria CreateCriteria()
        {
            // Each call builds a new criteria and applies every registered fetch mode to it.
            ICriteria ret = session.BaseSession.CreateCriteria(typeof(T));
            foreach (KeyValuePair<string, FetchMode> item in fetchModeMap)
                ret = ret.SetFetchMode(item.Key, item.Value);
            return ret;
        }

        /// <summary>
        /// Hook that the typed adapter's query methods run on each single result; the base returns
        /// it unchanged.
        /// </summary>
        protected virtual T Polish(T entity)
        {
            return entity;
        }

        protected virtual IList<T> Polish(IList<T> list)
        {
            return list;
        }

        /// <summary>
        /// 获取业务对象类型
        /// </summary>
        public Type DataObjectType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// 获取数据库连接对象
        /// </summary>
        public IBaseSession Session
        {
            get { return session; }
        }

        public IQueryOver<T> QueryOver
        {
            // Unlike CreateCriteria, this and Queryable apply no fetch modes and do not pass
            // results through Polish. Loaded objects stay Undefined until a caller accepts them,
            // for example with the Polish extension methods.
            get { return Session.BaseSession.QueryOver<T>(); }
        }

        public IQueryable<T> Queryable
        {
            get { return Session.BaseSession.Query<T>(); }
        }

        #region IDisposable Members

        /// <summary>
        /// 是否已经销毁
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// 作废对象
        /// </summary>
        public void Dispose()
        {
            Dispose(false);
        }

        /// <summary>
        /// 销毁对象
        /// </summary>
        /// <param name="finalizing">是否处于结束状态</param>
        private void Dispose(bool finalizing)
        {
            // The flag makes a second call do nothing.
            if (!_isDisposed)
            {
                _isDisposed = true;
                // For an XSession this rejects entities that are still registered and releases the
                // ISession. For an XTransaction it rolls back any uncommitted work and releases.
                if (!SuppressCommit)
                    session.Dispose();
                if (!finalizing)
                    GC.SuppressFinalize(this);
            }
        }

        #endregion
    }
}
