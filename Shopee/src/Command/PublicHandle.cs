using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;
using NLog;
using Shopee.Data.Model;
using Shopee.Properties;

namespace Shopee.Command
{
    /// <summary>
    /// 公共
    /// </summary>
    public class PublicHandle
    {
        /// <summary>
        /// Signature of the wininet call used by GetCookieString; pcchCookieData is passed by ref
        /// so the call can report the buffer size it needs.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetGetCookieEx(string pchUrl, string pchCookieName, StringBuilder pchCookieData, ref uint pcchCookieData, int dwFlags, IntPtr lpReserved);

        /// <summary>
        /// 获取物品状态
        /// </summary>
        /// <returns></returns>
        public static List<KeyName> GetStatus()
        {
            // The list order is the display order, not Id order: Id 4 comes last. Ids are the
            // stored values, so callers must match on Id, never on list position.
            return new List<KeyName>
            {
                new KeyName {Id = 1, Name = "全新（未拆封/含吊牌）"},
                new KeyName {Id = 2, Name = "全新（已拆封/已拆吊牌）"},
                new KeyName {Id = 3, Name = "全新（部分瑕疵）"},
                new KeyName {Id = 5, Name = "全新（請看詳情）"},
                new KeyName {Id = 6, Name = "二手（跟新的一樣）"},
                new KeyName {Id = 7, Name = "二手（保存狀況好）"},
                new KeyName {Id = 8, Name = "二手（還行）"},
                new KeyName {Id = 9, Name = "二手（部分瑕疵）"},
                new KeyName {Id = 4, Name = "二手其他（請看商品敘述）"}
            };
        }

        /// <summary>
        /// 获取休假天数
        /// </summary>
        /// <returns></returns>
        public static List<KeyName> GetDays()
        {
            // Ids run 1 to 15 and each name is the number plus 天, e.g. Id 3 gives "3天".
            var list = new List<KeyName>();
            for (var i = 1; i <= 15; i++)
                list.Add(new KeyName { Id = i, Name = i + "天" });
            return list;
        }

        /// <summary>
        /// 获取类目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static List<Category> GetCategories(int id)
        {
            // The whole category resource is deserialized on every call. An id with no children
            // gives an empty list.
            var list = JsonConvert.DeserializeObject<List<Category>>(Resources.category);
            return list.Where(a => a.parentid == id).ToList();
        }

        /// <summary>
        /// 根据id获取父级id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetCategoryId(int id)
        {
            // Single throws when no category has this id or when more than one does. The parent id
            // comes back as a string.
            var list = JsonConvert.DeserializeObject<List<Category>>(Resources.category);
            return list.Single(a => a.id == id).parentid.ToString();
        }

        /// <summary>
        /// 根据类目id获取类目名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetCategoryName(string id)
        {
            // Convert.ToInt32 throws on a non-numeric id. An id that matches nothing gives "".
            var list = JsonConvert.DeserializeObject<List<Category>>(Resources.category);
            var category = list.SingleOrDefault(a => a.id == Convert.ToInt32(id));
            return category == null ? "" : category.name;
        }

        /// <summary>
        /// 根据类目id获取类目完整路径
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetFullPath(string id)
        {
            // Only two levels are joined: parent name, a backslash, then this name, e.g. parent
            // "A" and child "B" give "A\B". A top-level category gives its own name, an unknown
            // id "".
            var list = JsonConvert.DeserializeObject<List<Category>>(Resources.category);
            var entity = list.SingleOrDefault(a => a.id == Convert.ToInt32(id));
            if (entity != null)
            {
                var fullEntity = list.SingleOrDefault(a => a.id == entity.parentid);
                return (fullEntity == null ? "" : fullEntity.name + "\\") + entity.name;
            }
            return "";
        }

        /// <summary>
        /// 获取物品状态名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetStateName(string id)
        {
            // Matches on Id, not on list position, so "4" finds the last entry. An id that matches
            // nothing gives "".
            var entity = GetStatus().SingleOrDefault(a => a.Id == Convert.ToInt32(id));
            return entity == null ? "" : entity.Name;
        }

        /// <summary>
        /// 获取cookie
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetCookieString(string url)
        {
            // The first try uses a 1024-character buffer. If it is too small, the call fails and
            // writes the needed size into datasize, and the second call uses that size.
            uint datasize = 1024;
            var cookieData = new StringBuilder((int)datasize);
            // 0x00002000 is the wininet flag that includes HttpOnly cookies. Without it, session
            // cookies marked HttpOnly would be left out.
            if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
            {
                if (datasize < 0)
                    return null;
                cookieData = new StringBuilder((int)datasize);
                if (!InternetGetCookieEx(url, null, cookieData, ref datasize, 0x00002000, IntPtr.Zero))
                    return null;
            }
            return cookieData.ToString();
        }


        /// <summary>
        /// 清除cookie
        /// </summary>
        public static void ClearCookie()
        {
            // ShellExecute starts a hidden rundll32 and returns without waiting, so cookies may
            // still be present right after this returns.
            ShellExecute(IntPtr.Zero, "open", "rundll32.exe", " InetCpl.cpl,ClearMyTracksByProcess 2", "", ShowCommands.SW_HIDE);
        }

        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, ShowCommands nShowCmd);

        /// <summary>
        /// Shared NLog logger named after this class.
        /// </summary>
        public static readonly Logger Logger = LogManager.GetCurrentClassLogger();
    }

    /// <summary>
    /// ShellExecute's window show states.
    /// </summary>
    public enum ShowCommands
    {
        SW_HIDE = 0
    }
}
