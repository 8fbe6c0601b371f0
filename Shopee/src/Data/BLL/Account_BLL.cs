/*
 * Reads accounts through the generic data layer, adding a per-group listing that returns each
 * password replaced by AlgorithmHelper.DecryptString's result, and a count of accounts by
 * username.
 */
using System.Collections.Generic;
using System.Linq;
using shensigzs.Utilities;
using Shopee.Data.IBLL;
using Shopee.Data.Model;

namespace Shopee.Data.BLL
{
    /// <summary>
    /// 账号
    /// </summary>
    public class Account_BLL : Base_BLL<Account>,IAccount_BLL
    {
        /// <summary>
        /// 根据分组id查询
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public List<Account> GetAll(int groupId)
        {
            // AsNoTracking means this context does not watch these objects, so overwriting
            // Password below is never written back by a later SaveChanges.
            var ls = dbSet.AsNoTracking().Where(a => a.AccountGroupId == groupId).ToList();
            var list = new List<Account>();
            foreach (var account in ls)
            {
                account.Password = new AlgorithmHelper().DecryptString(account.Password);
                list.Add(account);
            }
            return list;
        }

        /// <summary>
        /// 根据账号名称查询
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetByName(string name)
        {
            return dbSet.Count(a => a.Username.Equals(name));
        }
    }
}
