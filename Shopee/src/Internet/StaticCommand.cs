using System;
using NLog;
using shensigzs.Utilities;

namespace Shopee.Internet
{
    /// <summary>
    /// Writes an upload's state into row index of the upload grid.
    /// </summary>
    public delegate void UpdateDataGrid(int index, string msg);

    /// <summary>
    /// Tells that an upload has ended, whatever its outcome.
    /// </summary>
    public delegate void SuccessUpload();

    /// <summary>
    /// Base of the requests to the seller server, whose address is [Server] Host in config.ini.
    /// </summary>
    public class StaticCommand
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public HttpHelper Helper = new HttpHelper();
        public HttpItem Item;
        public HttpResult Result;
        public string Cookie;
        public string Data;

        /// <summary>
        /// The seller server's address, read from config.ini in the program's folder.
        /// </summary>
        protected static string Host
        {
            get { return new INIFileHelper(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini")).IniReadValue("Server", "Host").TrimEnd('/'); }
        }

        /// <summary>
        /// Writes to the log file.
        /// </summary>
        public static void WriteLog(string msg)
        {
            Logger.Info(msg);
        }

        /// <summary>
        /// Logs the account in; returns its session cookie, or "" when the server refuses it.
        /// </summary>
        public string Login(string username, string password)
        {
            Item = new HttpItem
            {
                URL = Host + "/api/v1/login/",
                Method = "post",
                ContentType = "application/x-www-form-urlencoded",
                Postdata = "username=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(password)
            };
            Result = Helper.GetHtml(Item);
            WriteLog("login " + username + ": " + Result.StatusCode);
            return Result.StatusCode == System.Net.HttpStatusCode.OK ? Result.Cookie : "";
        }
    }
}
