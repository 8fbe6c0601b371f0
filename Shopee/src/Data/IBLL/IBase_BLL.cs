/*
 * Declares the data-access contracts the forms program against: a generic base interface with
 * paging and filtered queries, lookups and inserts, updates and deletes, and an entity interface
 * for each of goods, good groups, goods waiting for upload, accounts and account groups. The
 * entity interfaces add grid-row queries that return ShowGood, single-field updates for goods, and
 * name lookups. FrmAccount and FrmAccountGroup treat an int name-lookup result above zero as
 * meaning the name already exists. FrmBatch calls the single-field updates once per good and then
 * calls SaveChanges once.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Shopee.Data.Model;

namespace Shopee.Data.IBLL
{
    /// <summary>
    /// 泛型接口：Base_BLL 的公开成员
    /// </summary>
    public interface IBase_BLL<TEntity> where TEntity : class
    {
        /// <summary>
        /// The total row count comes back through the out parameter; this overload takes the order
        /// as a string, while the generic overloads take a key selector expression.
        /// </summary>
        List<TEntity> GetAll(int pageNo, int pageSize, out int total, Expression<Func<TEntity, bool>> predicate, string order, int lift = 0);
        List<TEntity> GetAll<TKey>(int pageNo, int pageSize, out int total, Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, TKey>> order, int lift = 0);
        List<TEntity> GetAll<TKey>(Expression<Func<TEntity, bool>> predicate, Expression<Func<TEntity, TKey>> order, int lift = 0);
        /// <summary>
        /// The predicate defaults to null, so callers such as FrmBatch and FrmAccount call it with
        /// no arguments.
        /// </summary>
        List<TEntity> GetAll(Expression<Func<TEntity, bool>> predicate = null);
        TEntity GetById(object id);
        int Count(Expression<Func<TEntity, bool>> predicate = null);
        TEntity GetEntity(Expression<Func<TEntity, bool>> predicate);
        void Insert(TEntity entity);
        void Update(TEntity entity);
        void Update(TEntity entity, params string[] proNames);
        void Delete(object id);
        void Delete(TEntity entity);
        void DeleteBy(Expression<Func<TEntity, bool>> delWhere);
        void InsertNotSubmit(TEntity entity);
        void UpdateNotSubmit(TEntity entity);
        void DeleteNotSubmit(object id);
        void DeleteNotSubmit(TEntity entity);
        void SaveChanges();
        void Dispose();
        void WriteLogToControl();
    }

    /// <summary>
    /// 物品
    /// </summary>
    public interface IGood_BLL : IBase_BLL<Good>
    {
        /// <summary>
        /// This overload filters by good group and returns display rows rather than entities, with
        /// the row count in rowCount.
        /// </summary>
        List<ShowGood> GetAll(int pageNo, int pageSize, int goodGroupId, out int rowCount);
        ShowGood GetByIdShow(int id);
        /// <summary>
        /// Each single-field update takes a whole Good, but FrmBatch fills in only Id and the one
        /// field being changed before it calls these.
        /// </summary>
        void UpdateTitle(Good good);
        void UpdateQuantity(Good good);
        void UpdateDirectPrice(Good good);
        void UpdateDay(Good good);
        void UpdateDesc(Good good);
        void UpdateCategory(Good good);
        void UpdateGroup(Good good);
        void UpdateState(Good good);
        void UpdateBrand(Good good);
    }

    /// <summary>
    /// 物品分组
    /// </summary>
    public interface IGoodGroup_BLL : IBase_BLL<GoodGroup>
    {
        /// <summary>
        /// Unlike the account and account-group versions, this name lookup returns a bool rather
        /// than an int.
        /// </summary>
        bool GetByName(string name);
    }

    /// <summary>
    /// 待上传物品
    /// </summary>
    public interface IUGood_BLL : IBase_BLL<UGood>
    {
        /// <summary>
        /// Goods waiting for upload can be listed for a whole account group or for one account, as
        /// grid rows with a count.
        /// </summary>
        List<ShowGood> GetAllByAccountGroupId(int pageNo, int pageSize, int accountGroupId, out int rowCount);
        List<ShowGood> GetAllByAccountId(int pageNo, int pageSize, int accountId, out int rowCount);
        ShowGood GetByIdShow(int id);
        void UpdateUploadState(UGood uGood);
        List<UGood> GetAllByAccountId(int accountId);
    }

    /// <summary>
    /// 账号
    /// </summary>
    public interface IAccount_BLL : IBase_BLL<Account>
    {
        List<Account> GetAll(int groupId);
        /// <summary>
        /// FrmAccount reads a result greater than 0 as meaning the username is already taken.
        /// </summary>
        int GetByName(string name);
    }

    /// <summary>
    /// 账号分组
    /// </summary>
    public interface IAccountGroup_BLL : IBase_BLL<AccountGroup>
    {
        int GetByName(string name);
    }
}
