/*
 * Typed adapter for entities with an Id. It adds key lookup, criteria, example and HQL queries,
 * and save, update and delete. Every loaded result goes through Polish, which calls AccessChange
 * so that entities start UnChanged and later edits mark them Modified. The write methods check
 * State before acting and register the entity with the session through AddSuppressDataObjects, so
 * the session can accept or reject its tracked state when it flushes, commits, rolls back or is
 * released. Writes go to the NHibernate session; when they reach the database depends on the
 * session's flush and transaction handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using System.Linq.Expressions;
using System.Data;
using NHibernate.Metadata;
using NHibernate.Persister.Entity;
using System.Collections;
using NHibernate.Linq;
using System.Xml.Serialization;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 处理业务对象的基类
    /// </summary>
    /// <typeparam name="T">业务对象类型</typeparam>
    /// <typeparam name="TKey">业务对象主键的数据类型</typeparam>
    public class DataObjectAdapter<T, TKey> : DataObjectAdapter<T>, IExtendedDataObjectAdapter<T, TKey>
        where T : DataObject<TKey>
    {
        /// <summary>
        /// 使用默认连接的数据库事务初始化数据处理对象基类
        /// </summary>
        public DataObjectAdapter()
            : base()
        {
        }

        /// <summary>
        /// 使用指定连接的数据库事务初始化数据处理对象基类
        /// </summary>
        /// <param name="connectionName">数据库连接的名称</param>
        public DataObjectAdapter(string connectionName)
            : base(connectionName)
        {
        }

        /// <summary>
        /// 使用指定数据库事务连接初始化数据处理对象基类
        /// </summary>
        /// <param name="tran">数据库事务</param>
        /// <param name="suppressCommit">是否禁止事务自动提交</param>
        public DataObjectAdapter(XTransaction tran, bool suppressCommit)
            : base(tran,suppressCommit)
        {
        }

        /// <summary>
        /// 使用指定连接对象初始化数据处理对象基类
        /// </summary>
        /// <param name="session">数据库连接对象</param>
        public DataObjectAdapter(IBaseSession session) : base(session) { }

        /// <summary>
        /// 根据主键查询业务对象
        /// </summary>
        /// <param name="id">业务对象主键</param>
        /// <returns>查询得到的业务对象</returns>
        public T GetById(TKey id)
        {
            // Get yields null for a missing id, which the Polish override passes through.
            return Polish(Session.BaseSession.Get<T>(id));
        }

        /// <summary>
        /// 获取全部记录
        /// </summary>
        /// <returns>所有记录</returns>
        public IList<T> GetAll()
        {
            // Any value of 0 or less means no limit, because only positive values reach
            // SetMaxResults.
            return GetAll(-1);
        }

        /// <summary>
        /// 获取全部记录(分页)
        /// </summary>
        /// <param name="maxResults">每页记录数</param>
        /// <returns>所有记录</returns>
        public IList<T> GetAll(int maxResults)
        {
            // Calls the params overload with an empty criterion array, so only the fetch modes
            // shape the query.
            return GetByCriteria(maxResults);
        }

        /// <summary>
        /// 基于标准查询条件查询业务对象列表
        /// </summary>
        /// <param name="criterionList">标准查询条件</param>
        /// <returns>业务对象列表</returns>
        public IList<T> GetByCriteria(params ICriterion[] criterionList)
        {
            return GetByCriteria(-1, criterionList);
        }

        /// <summary>
        /// 基于标准查询条件查询业务对象列表(分页)
        /// </summary>
        /// <param name="maxResults">每页记录数</param>
        /// <param name="criterionList">标准查询条件</param>
        /// <returns>业务对象列表</returns>
        public IList<T> GetByCriteria(int maxResults, params ICriterion[] criterionList)
        {
            // No first-result offset is ever set, so maxResults caps the rows from the start. For
            // example, 10 returns at most the first 10 matches.
            ICriteria criteria = maxResults > 0 ?
                CreateCriteria().SetMaxResults(maxResults) : CreateCriteria();
            foreach (ICriterion criterion in criterionList) 
                criteria.Add(criterion);
            return Polish(criteria.List<T>());
        }

        /// <summary>
        /// 基于标准查询条件查询唯一的业务对象
        /// </summary>
        /// <param name="criterionList">标准查询条件</param>
        /// <returns>唯一的业务对象</returns>
        public T GetUniqueByCriteria(params ICriterion[] criterionList)
        {
            ICriteria criteria = CreateCriteria();
            foreach (ICriterion criterion in criterionList)
                criteria.Add(criterion);
            // UniqueResult yields null when nothing matches, which Polish passes through.
            return Polish(criteria.UniqueResult<T>());
        }

        /// <summary>
        /// 基于样例业务对象查询业务对象列表
        /// </summary>
        /// <param name="exampleObject">用于查询的样例业务对象</param>
        /// <param name="excludePropertyList">样例业务对象中指定不用于查询的属性名称</param>
        /// <returns>业务对象列表</returns>
        public IList<T> GetByExample(T exampleObject, params string[] excludePropertyList)
        {
            ICriteria criteria = CreateCriteria();
            Example example = Example.Create(exampleObject);
            foreach (string property in excludePropertyList)
                example.ExcludeProperty(property);
            criteria.Add(example);
            // Each excluded property name is removed from the example before it is added as a
            // criterion, so those values do not constrain the match.
            return Polish(criteria.List<T>());
        }

        /// <summary>
        /// 根据HQL查询业务对象列表
        /// </summary>
        /// <param name="query">HQL语句</param>
        /// <returns>业务对象列表</returns>
        public IList<T> GetByQuery(string query)
        {
            return GetByQuery(-1, query);
        }

        /// <summary>
        /// 根据HQL查询业务对象列表(分页)
        /// </summary>
        /// <param name="maxResults">每页记录数</param>
        /// <param name="query">HQL语句</param>
        /// <returns>业务对象列表</returns>
        public IList<T> GetByQuery(int maxResults, string query)
        {
            // Limit rule as in GetByCriteria: SetMaxResults is applied only when maxResults is
            // positive.
            IQuery q = maxResults > 0 ? Session.BaseSession.CreateQuery(query).SetMaxResults(maxResults) : 
                Session.BaseSession.CreateQuery(query);
            return Polish(q.List<T>());
        }

        /// <summary>
        /// 根据HQL查询唯一的业务对象
        /// </summary>
        /// <param name="query">HQL语句</param>
        /// <returns>唯一的业务对象</returns>
        public T GetUniqueByQuery(string query)
        {
            return Polish(Session.BaseSession.CreateQuery(query).UniqueResult<T>());
        }

        protected override T Polish(T entity)
        {
            // The null check matters because Get and UniqueResult can both return null.
            if (entity != null) entity.AccessChange();
            return entity;
        }

        protected override IList<T> Polish(IList<T> list)
        {
            foreach (T entity in list) entity.AccessChange();
            return list;
        }

        protected virtual TKey GenerateKey()
        {
            // The default yields default(TKey), which AssignKey treats as "no key generated".
            return default(TKey);
        }

        protected virtual void AssignKey(DataObject<TKey> entity)
        {
            TKey key = GenerateKey();
            // Id is overwritten only when the generated key is non-null and not the default. For
            // an int key, 0 leaves the entity's own Id in place, while an override returning 42
            // sets Id to 42.
            if (key != null && !key.Equals(default(TKey))) entity.Id = key;
        }

        /// <summary>
        /// 创建业务对象
        /// </summary>
        /// <returns>业务对象</returns>
        public T Create()
        {
            // T needs a parameterless constructor. The result starts New, the only state Save
            // accepts.
            object ret = Activator.CreateInstance(typeof(T));
            (ret as DataObject<TKey>).New();
            return (T)ret;
        }

        /// <summary>
        /// 持久化业务对象
        /// </summary>
        /// <param name="entity">业务对象</param>
        /// <returns>对象主键</returns>
        public object Save(T entity)
        {
            // Returns null without doing anything unless the entity is New. The entity stays New
            // until its session accepts it, which turns it UnChanged.
            if (entity == null || entity.State != ObjectState.New) return null;
            AssignKey(entity);
            Session.AddSuppressDataObjects(entity);
            return Session.BaseSession.Save(entity);
        }

        /// <summary>
        /// 保存或修改业务对象
        /// </summary>
        /// <param name="entity">业务对象</param>
        public void SaveOrUpdate(T entity)
        {
            if (entity == null) return;
            // Non-New objects go to Update, which ignores anything not Modified, so UnChanged and
            // Deleted objects are left alone here.
            if (entity.State == ObjectState.New)
            {
                Save(entity);
            }
            else
            {
                Update(entity);
            }
        }

        /// <summary>
        /// 删除业务对象
        /// </summary>
        /// <param name="entity">业务对象</param>
        public void Delete(T entity)
        {
            if (entity == null) return;
            // An object that was never saved needs no database call. Delete followed by
            // AccessChange moves it to Undefined.
            if (entity.State == ObjectState.New)
            {
                entity.Delete();
                entity.AccessChange();
                return;
            }
            // The state becomes Deleted before registration, so an accept later turns the entity
            // Undefined and a reject restores its logged values and makes it UnChanged.
            entity.Delete();
            Session.AddSuppressDataObjects(entity);
            Session.BaseSession.Delete(entity);
        }

        /// <summary>
        /// 修改业务对象
        /// </summary>
        /// <param name="entity">业务对象</param>
        public void Update(T entity)
        {
            // Only Modified entities are registered and passed to NHibernate.
            if (entity == null || entity.State != ObjectState.Modified) return;
            Session.AddSuppressDataObjects(entity);
            Session.BaseSession.Update(entity);
        }

        public void Update(IList<T> lstEntity)
        {
            // Order is deletes, then inserts, then updates. Each Where reads State when it runs,
            // and Save leaves entities New, so none is handled twice.
            foreach(T entity in lstEntity.Where(p=>p.State == ObjectState.Deleted))
                Delete(entity);
            foreach (T entity in lstEntity.Where(p => p.State == ObjectState.New))
                Save(entity);
            foreach (T entity in lstEntity.Where(p => p.State == ObjectState.Modified))
                Update(entity);
        }

        /// <summary>
        /// 撤销对业务对象的修改
        /// </summary>
        /// <param name="entity">业务对象</param>
        public void Refresh(T entity)
        {
            if (entity == null) return;
            // RejectChange first restores the logged values and state. Refresh then reloads the
            // row, and AccessChange makes the reloaded values the baseline.
            entity.RejectChange();
            Session.BaseSession.Refresh(entity);
            entity.AccessChange();
        }

        public void Evict(T entity)
        {
            // The entity's tracked State is not changed.
            Session.BaseSession.Evict(entity);
        }
    }
}
