using System.Linq;
using Shopee.Data.IBLL;
using Shopee.Data.Model;

namespace Shopee.Data.BLL
{
    /// <summary>
    /// 账号分组
    /// </summary>
    public class AccountGroup_BLL : Base_BLL<AccountGroup>, IAccountGroup_BLL
    {
        /// <summary>
        /// 根据名称查询
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetByName(string name)
        {
            // Counts groups with exactly this name, so 0 means the name is unused. Case handling
            // follows the database comparison.
            return dbSet.Count(a => a.Name.Equals(name));
        } 
    }
}
