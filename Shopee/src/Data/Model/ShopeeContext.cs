using System.Data.Entity;

namespace Shopee.Data.Model
{
    /// <summary>
    /// The local database (connection string "ShopeeContext" in App.config); schema.sql creates its tables.
    /// </summary>
    public class ShopeeContext : DbContext
    {
        static ShopeeContext()
        {
            Database.SetInitializer<ShopeeContext>(null);
        }

        public ShopeeContext() : base("name=ShopeeContext")
        {
        }

        public DbSet<Good> Goods { get; set; }
        public DbSet<GoodGroup> GoodGroups { get; set; }
        public DbSet<Account> Accounts { get; set; }
        public DbSet<AccountGroup> AccountGroups { get; set; }
        public DbSet<UGood> UGoods { get; set; }
    }
}
