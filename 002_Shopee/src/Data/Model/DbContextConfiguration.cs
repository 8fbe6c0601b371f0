using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;

namespace Shopee.Data.Model
{
    public class DbContextConfiguration : DbConfiguration
    {
        public DbContextConfiguration()
        {
            // Interceptors added here are global, so every command Entity Framework runs passes
            // through NLogCommandInterceptor.
            DbInterception.Add(new NLogCommandInterceptor());
        }
    }
}
