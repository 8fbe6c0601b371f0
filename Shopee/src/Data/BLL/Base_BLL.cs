/*
 * Generic EF data access over one DbContext per instance: the default constructor makes its own
 * ShopeeContext, the other takes a caller's context so instances can share one unit of work.
 * Queries build an IQueryable on dbSet; Insert, Update and Delete save at once, while the
 * NotSubmit methods only stage changes until SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using Shopee.Data.IBLL;
using Shopee.Data.LinqExtended;
using Shopee.Data.Model;

namespace Shopee.Data.BLL
{
    /// <summary>
    ///     泛型实现接口类：用于编写接口的具体实现
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public class Base_BLL<TEntity> : IBase_BLL<TEntity> where TEntity : class
    {
        /// <summary>
        /// Both are set together in each constructor; dbSet is always the TEntity set inside
        /// context, so both feed one change tracker.
        /// </summary>
        public DbContext context;
        public DbSet<TEntity> dbSet;

        public Base_BLL()
        {
            context = new ShopeeContext();
            dbSet = context.Set<TEntity>();
        }

        public Base_BLL(DbContext db)
        {
            context = db;
            dbSet = context.Set<TEntity>();
        }

        #region 获取数据

        /// <summary>
        ///     根据条件分页查询数据
        /// </summary>
        /// <param name="pageNo">当前页码值</param>
        /// <param name="pageSize">每页的大小</param>
        /// <param name="total">总条数</param>
        /// <param name="predicate">查询条件</param>
        /// <param name="order">排序</param>
        /// <param name="lift">升降序：0：降序  1：升序</param>
        /// <returns></returns>
        public virtual List<TEntity> GetAll(int pageNo, int pageSize, out int total, Expression<Func<TEntity, bool>> predicate, string order, int lift = 0)
        {
            // Selecting each row unchanged gives an IQueryable, so filter, ordering and paging run
            // as one database query.
            IQueryable<TEntity> temp = dbSet.Select(a => a);

            if (predicate != null)
                temp = temp.Where(predicate);

            // Counted after filtering but before paging, so total is the number of matching rows,
            // not the page size.
            total = temp.Count();
            // The sort key is a property name string, handled by extensions from the imported
            // LinqExtended namespace; lift 0 sorts descending, any other value ascending.
            temp = lift == 0 ? temp.OrderByDescending(order) : temp.OrderBy(order);

            // pageNo is 1-based: pageNo 3 with pageSize 20 skips 40 rows and takes rows 41 to 60;
            // a page past the end gives an empty list.
            return temp.Skip((pageNo - 1) * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        ///     根据条件分页查询数据
        /// </summary>
        /// <typeparam name="TKey"></typeparam>
        /// <param name="pageNo">当前页码值</param>
        /// <param name="pageSize">每页的大小</param>
        /// <param name="total">总条数</param>
        /// <param name="predicate">查询条件</param>
        /// <param name="order">lambda表达式</param>
        /// <param name="lift">升降序：0：降序  1：升序</param>
        /// <returns></returns>
        public virtual List<TEntity> GetAll<TKey>(int pageNo, int pageSize, out int total, Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, TKey>> order, int lift = 0)
        {
            IQueryable<TEntity> temp = dbSet.Select(a => a);

            if (predicate != null)
                temp = temp.Where(predicate);

            total = temp.Count();

            temp = lift == 0 ? temp.OrderByDescending(order) : temp.OrderBy(order);

            return temp.Skip((pageNo - 1) * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        ///     查询数据
        /// </summary>
        /// <typeparam name="TKey"></typeparam>
        /// <param name="predicate">查询条件</param>
        /// <param name="order">排序</param>
        /// <param name="lift">升降序：0：降序  1：升序</param>
        /// <returns></returns>
        public virtual List<TEntity> GetAll<TKey>(Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, TKey>> order, int lift = 0)
        {
            IQueryable<TEntity> temp = dbSet.Select(a => a);

            if (predicate != null)
                temp = temp.Where(predicate);

            // In this overload lift 1 sorts descending and any other value, including the default
            // 0, sorts ascending.
            temp = lift == 1 ? temp.OrderByDescending(order) : temp.OrderBy(order);

            return temp.ToList();
        }

        /// <summary>
        /// 获取全部数据
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public virtual List<TEntity> GetAll(Expression<Func<TEntity, bool>> predicate = null)
        {
            IQueryable<TEntity> temp = dbSet.Select(a => a);

            if (predicate != null)
                temp = temp.Where(predicate);

            return temp.ToList();
        }


        /// <summary>
        ///     根据主键获取数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual TEntity GetById(object id)
        {
            // Find looks among entities this context already tracks before querying, and gives
            // null when no row has that key.
            return dbSet.Find(id);
        }

        /// <summary>
        ///     统计
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public virtual int Count(Expression<Func<TEntity, bool>> predicate)
        {
            if (predicate == null)
            {
                return dbSet.Count();
            }
            return dbSet.Count(predicate);
        }

        /// <summary>
        /// 根据条件单个查询数据库
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public TEntity GetEntity(Expression<Func<TEntity, bool>> predicate)
        {
            // SingleOrDefault gives null for no match and throws when more than one row matches,
            // so the predicate should pick a unique row.
            return dbSet.SingleOrDefault(predicate);
        }

        #endregion

        #region 插入

        /// <summary>
        ///     插入数据
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Insert(TEntity entity)
        {
            dbSet.Add(entity);

            context.SaveChanges();
        }

        #endregion

        #region 更新

        /// <summary>
        ///     修改数据
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Update(TEntity entity)
        {
            // Attaching then setting Modified makes SaveChanges write every property of entity,
            // not only changed ones; entity must not already be tracked by this context under the
            // same key.
            dbSet.Attach(entity);
            context.Entry(entity).State = EntityState.Modified;
            context.SaveChanges();
        }

        /// <summary>
        ///     修改数据
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="proNames">需要修改的属性名</param>
        public virtual void Update(TEntity entity, params string[] proNames)
        {
            dbSet.Attach(entity);

            // The ObjectContext state entry is used because it can flag single properties; each
            // name in proNames must be a property of TEntity.
            var dbEntityEntry = ((IObjectContextAdapter) context).ObjectContext.ObjectStateManager.GetObjectStateEntry(entity);

            dbEntityEntry.SetModified();

            foreach (var name in proNames)
            {
                dbEntityEntry.SetModifiedProperty(name);
            }

            // Validation is off for this save so an entity filled in only for the named properties
            // does not fail checks on the others, then turned back on.
            context.Configuration.ValidateOnSaveEnabled = false;
            context.SaveChanges();
            context.Configuration.ValidateOnSaveEnabled = true;
        }

        #endregion

        #region 删除

        /// <summary>
        ///     根据主键删除数据
        /// </summary>
        /// <param name="id"></param>
        public virtual void Delete(object id)
        {
            // id must match a row: Find returns null otherwise and Delete(entity) cannot handle
            // null. Delete(entity) already saves, so the next SaveChanges has nothing left to
            // write.
            var entity = dbSet.Find(id);
            Delete(entity);
            context.SaveChanges();
        }

        /// <summary>
        ///     根据对象删除数据
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Delete(TEntity entity)
        {
            // Remove needs a tracked entity, so one built outside this context, e.g. new with only
            // its key set, is attached first.
            if (context.Entry(entity).State == EntityState.Detached)
            {
                dbSet.Attach(entity);
            }

            dbSet.Remove(entity);

            context.SaveChanges();
        }

        /// <summary>
        ///     删除数据
        /// </summary>
        /// <param name="delWhere"></param>
        public virtual void DeleteBy(Expression<Func<TEntity, bool>> delWhere)
        {
            // Matching rows are loaded and so already tracked; each is removed and all deletions
            // go out in one SaveChanges. No match means nothing is written.
            var delList = context.Set<TEntity>().Where(delWhere).ToList();
            delList.ForEach(u =>
            {
                context.Set<TEntity>().Attach(u);
                context.Set<TEntity>().Remove(u);
            });
            context.SaveChanges();
        }

        #endregion

        /// <summary>
        ///     插入数据不提交
        /// </summary>
        /// <param name="entity"></param>
        public virtual void InsertNotSubmit(TEntity entity)
        {
            // Staged only: the row is written by a later SaveChanges on the same context, so
            // several NotSubmit calls, even from instances sharing a context, commit together.
            dbSet.Add(entity);
        }

        /// <summary>
        ///     修改数据不提交
        /// </summary>
        /// <param name="entity"></param>
        public virtual void UpdateNotSubmit(TEntity entity)
        {
            dbSet.Attach(entity);
            context.Entry(entity).State = EntityState.Modified;
        }

        /// <summary>
        ///     根据主键删除数据不提交
        /// </summary>
        /// <param name="id"></param>
        public virtual void DeleteNotSubmit(object id)
        {
            // As in Delete(object), id must match an existing row.
            var entity = dbSet.Find(id);
            DeleteNotSubmit(entity);
        }

        /// <summary>
        ///     根据对象删除数据不提交
        /// </summary>
        /// <param name="entity"></param>
        public virtual void DeleteNotSubmit(TEntity entity)
        {
            if (context.Entry(entity).State == EntityState.Detached)
            {
                dbSet.Attach(entity);
            }
            dbSet.Remove(entity);
        }

        /// <summary>
        ///     提交
        /// </summary>
        public virtual void SaveChanges()
        {
            context.SaveChanges();
        }

        /// <summary>
        ///     释放
        /// </summary>
        public virtual void Dispose()
        {
            context.Dispose();
        }

        /// <summary>
        ///     向界面输出日志
        /// </summary>
        public virtual void WriteLogToControl()
        {
            // Each SQL command EF runs on this context is then written to the console.
            context.Database.Log = Console.WriteLine;
        }
    }
}
