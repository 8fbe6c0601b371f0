/*
 * Hooks Entity Framework's command interception and writes the SQL text of each non-query, reader
 * and scalar command to NLog at Debug level, before the command runs. The Executed callbacks are
 * empty, so results and timings are not logged.
 */
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using NLog;

namespace Shopee.Data.Model
{
    /// <summary>
    /// Logs the SQL of each command that Entity Framework runs.
    /// </summary>
    public class NLogCommandInterceptor : IDbCommandInterceptor
    {
        /// <summary>
        /// One static logger, named after this class, is shared by every instance.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { Log(command); }
        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { Log(command); }
        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { Log(command); }
        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }

        /// <summary>
        /// Only CommandText is written, so parameter values never reach the log.
        /// </summary>
        private static void Log(DbCommand command)
        {
            Logger.Debug(command.CommandText);
        }
    }
}
