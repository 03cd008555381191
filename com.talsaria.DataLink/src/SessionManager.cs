/*
 * Process-wide singleton that turns connection names from Configuration into NHibernate session
 * factories. It caches one factory per name and hands out XSession or XTransaction objects, each
 * wrapping a newly opened ISession. For each connection, ProviderName is the path of an NHibernate
 * configuration file, and the connection string from Configuration overrides whatever that file
 * sets. Calls without a name use Configuration.DefaultConnectionString. Factories live until
 * Dispose closes and disposes each one and empties the cache.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using System.IO;
using System.Data;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 用于创建<see cref="XTransaction"/>和<see cref="XSession"/>
    /// </summary>
    public class SessionManager
    {
        /// <summary>
        /// 线程互斥锁
        /// </summary>
        private static object InitLock = new object();

        /// <summary>
        /// 实例
        /// </summary>
        private static SessionManager instance = null;

        /// <summary>
        /// 获取SessionManager的实例
        /// </summary>
        public static SessionManager Instance
        {
            get
            {
                // Double-checked locking so that only one instance is ever created.
                if (instance != null) return instance;
                lock (InitLock)
                {
                    if (instance != null) return instance;
                    instance = new SessionManager();
                }
                return instance;
            }
        }


        /// <summary>
        /// 是否已作废
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// 对象数据集合
        /// </summary>
        private Dictionary<string, ISessionFactory> dictSessionFactory =
            new Dictionary<string, ISessionFactory>(StringComparer.CurrentCultureIgnoreCase);
        /// <summary>
        /// 对象数据集合线程互斥锁
        /// </summary>
        private object dictSessionFactoryLock = new object();

        /// <summary>
        /// 创建对象
        /// </summary>
        private SessionManager()
        {
        }

        /// <summary>
        /// 销毁对象
        /// </summary>
        ~SessionManager()
        {
            Dispose(true);
        }

        /// <summary>
        /// 获取一个值，表示对象是否已经销毁
        /// </summary>
        public bool IsDisposed
        {
            get { return isDisposed; }
        }

        /// <summary>
        /// 释放对象在使用过程中占用的资源
        /// </summary>
        public void Dispose()
        {
            Dispose(false);
        }

        /// <summary>
        /// 释放对象在使用过程中占用的资源
        /// </summary>
        /// <param name="finalizing">是否正在销毁对象</param>
        private void Dispose(bool finalizing)
        {
            // The flag is set before the factories are closed, so a repeated call does nothing.
            if (!isDisposed)
            {
                isDisposed = true;
                foreach (KeyValuePair<string, ISessionFactory> item in dictSessionFactory)
                {
                    item.Value.Close();
                    item.Value.Dispose();
                }
                dictSessionFactory.Clear();
                if (!finalizing)
                    GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// 创建数据访问的实例
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <returns>数据访问的实例</returns>
        private ISessionFactory CreateSessionFactory(string connectionName)
        {
            //根据连接名称获取连接配置并初始化ISessionFactory的实例
            ConnectionConfiguration cs = Configuration.GetConnectionString(connectionName);
            // An unknown name throws before NHibernate is touched.
            if (cs == null) 
                throw new Exception(string.Format("指定的连接配置[{0}]不存在", connectionName));

            string strConnectionString = cs.ConnectionString;
            string strConfigFile = cs.ProviderName;

            // A relative ProviderName is resolved against Configuration.ConfigurationPath; a
            // rooted path is used as it is.
            NHibernate.Cfg.Configuration cur =
                new NHibernate.Cfg.Configuration().Configure(Path.IsPathRooted(strConfigFile) ?
                    strConfigFile : Path.Combine(Configuration.ConfigurationPath, strConfigFile));
            // The file may already define the key, so it is replaced when present and added
            // otherwise.
            if (cur.Properties.ContainsKey("connection.connection_string"))
                cur.Properties["connection.connection_string"] = strConnectionString;
            else
                cur.Properties.Add("connection.connection_string", strConnectionString);
            return cur.BuildSessionFactory();
        }

        /// <summary>
        /// 获取数据访问的指定实例
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <returns>数据访问的指定实例</returns>
        private ISessionFactory GetSessionFactory(string connectionName)
        {
            ISessionFactory ret = null;
            // The fast path reads without locking. Creation happens under the lock with a second
            // check, so two threads cannot both build a factory and Add the same key.
            if (!dictSessionFactory.ContainsKey(connectionName))
            {
                lock (dictSessionFactoryLock)
                {
                    if (!dictSessionFactory.ContainsKey(connectionName))
                        dictSessionFactory.Add(connectionName, ret = CreateSessionFactory(connectionName));
                    else
                        ret = dictSessionFactory[connectionName];
                }
            }
            else if ((ret = dictSessionFactory[connectionName]).IsClosed)
            {
                lock (dictSessionFactoryLock)
                {
                    if ((ret = dictSessionFactory[connectionName]).IsClosed)
                    {
                        ret.Dispose();
                        dictSessionFactory[connectionName] =
                            ret = CreateSessionFactory(connectionName);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 根据连接名称获取NHibernate数据访问的实例
        /// </summary>
        /// <param name="connectionName">连接名称</param>
        /// <returns>NHibernate数据访问的实例</returns>
        private ISession GetISession(string connectionName)
        {
            ISessionFactory xsf = GetSessionFactory(connectionName);
            // Each call opens a new ISession; sessions are not pooled or reused.
            return xsf.OpenSession();
        }

        /// <summary>
        /// 释放NHibernate数据访问的实例
        /// </summary>
        /// <param name="xbs">数据连接对象</param>
        internal void ReleaseSession(IBaseSession xbs)
        {
            // Does nothing for an already released wrapper, whose BaseSession is null.
            if (xbs == null || xbs.BaseSession == null) return;

            xbs.CloseSession();
            xbs.BaseSession.Dispose();
        }

        private string DefaultConnectionName
        {
            get
            {
                // At least one connection must be configured. With none, DefaultConnectionString
                // is null and reading Name throws.
                return Configuration.DefaultConnectionString.Name;
            }
        }

        /// <summary>
        /// 根据配置的默认连接创建一个数据库事务
        /// </summary>
        /// <returns>数据库事务</returns>
        public XTransaction BeginTransaction()
        {
            return BeginTransaction(DefaultConnectionName);
        }

        /// <summary>
        /// 根据连接名称创建一个数据库事务
        /// </summary>
        /// <param name="connectionName">数据库连接的名称</param>
        /// <returns>数据库事务</returns>
        public XTransaction BeginTransaction(string connectionName)
        {
            // The XTransaction constructor starts the transaction at once.
            return new XTransaction(connectionName, GetISession(connectionName));
        }

        /// <summary>
        /// 根据隔离级别配置的默认连接创建一个数据库事务
        /// </summary>
        /// <param name="iso">隔离级别</param>
        /// <returns>数据库事务</returns>
        public XTransaction BeginTransaction(IsolationLevel iso)
        {
            return BeginTransaction(DefaultConnectionName, iso);
        }

        /// <summary>
        /// 根据隔离级别和数据库连接创建一个数据库事务
        /// </summary>
        /// <param name="connectionName">数据库连接的名称</param>
        /// <param name="iso">隔离级别</param>
        /// <returns>数据库事务</returns>
        public XTransaction BeginTransaction(string connectionName, IsolationLevel iso)
        {
            return new XTransaction(connectionName, GetISession(connectionName), iso);
        }

        /// <summary>
        /// 根据配置的默认连接创建一个数据库连接
        /// </summary>
        /// <returns>数据库连接</returns>
        public XSession GetSession()
        {
            return GetSession(DefaultConnectionName);
        }

        /// <summary>
        /// 根据连接名称创建一个数据库连接
        /// </summary>
        /// <param name="connectionName">数据库连接的名称</param>
        /// <returns>数据库连接</returns>
        public XSession GetSession(string connectionName)
        {
            // The XSession opens no transaction; FlushChanges pushes its pending writes.
            return new XSession(connectionName, GetISession(connectionName));
        }
    }
}
