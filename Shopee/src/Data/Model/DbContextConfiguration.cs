/*
 * Sets up Entity Framework for SQLite: its constructor adds a global command interceptor, maps the
 * "System.Data.SQLite" and "System.Data.SQLite.EF6" invariant names to SQLite's factories, and
 * registers a resolver so Entity Framework can find a factory from a connection object.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Shopee.Data.Model
{
    public class DbContextConfiguration : DbConfiguration
    {
        public DbContextConfiguration()
        {
            // Interceptors added here are global, so every command Entity Framework runs passes
            // through NLogCommandInterceptor.
            DbInterception.Add(new NLogCommandInterceptor());
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            // Entity Framework's provider services for the plain SQLite name are fetched from the
            // EF6 factory's service lookup.
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new ProviderFactoryResolver());
        }

        /// <summary>
        /// Answers SQLite's factory for an SQLite connection.
        /// </summary>
        private class ProviderFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                // Other connection types fall back to the factory lookup in DbProviderFactories.
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
