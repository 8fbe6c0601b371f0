using Shopee.Data.Model;

namespace Shopee.Command
{
    /// <summary>
    ///     委托
    /// </summary>
    public class DelegateHelper
    {
        /// <summary>
        ///     插入账号
        /// </summary>
        public delegate void InsertAccount(Account account);

        /// <summary>
        ///     账号分组委托
        /// </summary>
        public delegate void InsertAccountGroup(AccountGroup accountGroup);

        /// <summary>
        ///     物品分组combo委托
        /// </summary>
        public delegate void InsertCboGoodGroup(GoodGroup goodGroup);

        /// <summary>
        ///     物品dataGrid插入
        /// </summary>
        public delegate void InsertDataGridRow(Good good);

        /// <summary>
        ///     物品分组委托
        /// </summary>
        public delegate void InsertGoodGroup(GoodGroup goodGroup);

        /// <summary>
        ///     插入类目
        /// </summary>
        public delegate void SetCategory(string categoryName, Category category);

        /// <summary>
        ///     设置Cookie
        /// </summary>
        public delegate void SetCookie(string cookie);

        /// <summary>
        ///     修改账号
        /// </summary>
        public delegate void UpdateAccount(Account account);

        /// <summary>
        ///     修改账号分组委托
        /// </summary>
        public delegate void UpdateAccountGroup(AccountGroup accountGroup);

        /// <summary>
        ///     物品dataGrid修改
        /// </summary>
        public delegate void UpdateDataGridRow(int rowIndex, ShowGood showGood);

        /// <summary>
        ///     物品分组委托
        /// </summary>
        public delegate void UpdateGoodGroup(GoodGroup goodGroup);
    }
}
