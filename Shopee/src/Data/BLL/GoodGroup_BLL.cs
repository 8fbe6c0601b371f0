/*
 * Checks whether any goods group already has a given name, on top of the generic data access.
 */
using System.Linq;
using Shopee.Data.IBLL;
using Shopee.Data.Model;

namespace Shopee.Data.BLL
{
    /// <summary>
    /// 物品分组业务逻辑
    /// </summary>
    public class GoodGroup_BLL : Base_BLL<GoodGroup>,IGoodGroup_BLL
    {
        /// <summary>
        /// 根据名称查询
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool GetByName(string name)
        {
            // Any count above zero gives true, e.g. two groups sharing the name.
            var count = dbSet.AsNoTracking().Count(g => g.Name.Equals(name));
            return count > 0;
        }
    }
}
