// Stand-in for the marketplace's seller server, for trying and testing the upload on this machine:
// a login that hands out session cookies, a picture upload that keeps each picture of a session,
// and a listing that is accepted only with a name, a price, a stock and that session's pictures.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ShopeeServer
{
    public class SellerServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> accounts;
        private readonly Dictionary<string, string> sessionUsers = new Dictionary<string, string>();
        private readonly Dictionary<string, HashSet<string>> sessionPictures = new Dictionary<string, HashSet<string>>();
        private int nextListingId = 1000;

        /// <summary>The listings accepted so far, as they came.</summary>
        public readonly List<JObject> Listings = new List<JObject>();

        /// <param name="accounts">Each accepted account as "user:password".</param>
        public SellerServer(int port, IEnumerable<string> accounts)
        {
            this.accounts = accounts.Select(a => a.Split(new[] { ':' }, 2)).ToDictionary(a => a[0], a => a[1]);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    lock (this) Answer(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            var path = request.Url.AbsolutePath;
            int status;
            string answer;
            try
            {
                if (path == "/api/v1/login/") status = Login(Encoding.UTF8.GetString(body), context.Response, out answer);
                else if (path == "/api/v1/images/") status = Picture(Session(request), request.ContentType, body, out answer);
                else if (path == "/api/v1/products/") status = Listing(Session(request), Encoding.UTF8.GetString(body), out answer);
                else { status = 404; answer = "{\"error\": \"not found\"}"; }
            }
            catch (Exception e)
            {
                status = 400;
                answer = "{\"error\": \"" + e.Message.Replace("\"", "'") + "\"}";
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=UTF-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private int Login(string form, HttpListenerResponse response, out string answer)
        {
            var fields = form.Split('&').Select(f => f.Split(new[] { '=' }, 2))
                .ToDictionary(f => Uri.UnescapeDataString(f[0]), f => f.Length > 1 ? Uri.UnescapeDataString(f[1]) : "");
            string user, password, expected;
            fields.TryGetValue("username", out user);
            fields.TryGetValue("password", out password);
            if (user == null || !accounts.TryGetValue(user, out expected) || expected != password)
            {
                answer = "{\"error\": \"wrong username or password\"}";
                return 403;
            }
            var session = Guid.NewGuid().ToString("N");
            sessionUsers[session] = user;
            sessionPictures[session] = new HashSet<string>();
            response.Headers.Add("Set-Cookie", "SPC_SC_TK=" + session + "; Path=/; HttpOnly");
            answer = "{\"username\": \"" + user + "\"}";
            return 200;
        }

        /// <summary>The session of the request's cookie, or null.</summary>
        private string Session(HttpListenerRequest request)
        {
            var cookie = (request.Headers["Cookie"] ?? "").Split(';').Select(c => c.Trim())
                .FirstOrDefault(c => c.StartsWith("SPC_SC_TK="));
            var session = cookie == null ? null : cookie.Substring("SPC_SC_TK=".Length);
            return session != null && sessionUsers.ContainsKey(session) ? session : null;
        }

        private int Picture(string session, string contentType, byte[] body, out string answer)
        {
            if (session == null) { answer = "{\"error\": \"not logged in\"}"; return 403; }
            var boundary = (contentType ?? "").Split(';').Select(p => p.Trim())
                .Where(p => p.StartsWith("boundary=")).Select(p => p.Substring("boundary=".Length)).FirstOrDefault();
            if (string.IsNullOrEmpty(boundary)) { answer = "{\"error\": \"no boundary\"}"; return 400; }
            var text = Encoding.GetEncoding(28591).GetString(body);
            var start = text.IndexOf("--" + boundary + "\r\n", StringComparison.Ordinal);
            var headEnd = start < 0 ? -1 : text.IndexOf("\r\n\r\n", start, StringComparison.Ordinal);
            var end = text.IndexOf("\r\n--" + boundary + "--", StringComparison.Ordinal);
            if (start < 0 || headEnd < 0 || end <= headEnd + 4)
            {
                answer = "{\"error\": \"no picture\"}";
                return 400;
            }
            var id = Guid.NewGuid().ToString("N").Substring(0, 16);
            sessionPictures[session].Add(id);
            answer = "{\"id\": \"" + id + "\", \"size\": " + (end - headEnd - 4) + "}";
            return 200;
        }

        private int Listing(string session, string json, out string answer)
        {
            if (session == null) { answer = "{\"error\": \"not logged in\"}"; return 403; }
            var listing = JObject.Parse(json);
            var images = (listing["images"] as JArray ?? new JArray()).Select(i => (string)i).ToList();
            string error = null;
            if (string.IsNullOrWhiteSpace((string)listing["name"])) error = "no name";
            else if (!(listing["price"] != null && decimal.TryParse((string)listing["price"], out var price) && price > 0)) error = "no price";
            else if (!(listing["stock"] != null && (int)listing["stock"] > 0)) error = "no stock";
            else if (images.Count == 0 || images.Any(i => !sessionPictures[session].Contains(i))) error = "pictures not uploaded";
            if (error != null) { answer = "{\"error\": \"" + error + "\"}"; return 400; }
            var id = ++nextListingId;
            var shopId = accounts.Keys.ToList().IndexOf(sessionUsers[session]) + 1;
            Listings.Add(listing);
            Console.WriteLine("listing {0} of {1}: {2}, price {3}, stock {4}, {5} pictures",
                id, sessionUsers[session], listing["name"], listing["price"], listing["stock"], images.Count);
            answer = "{\"id\": " + id + ", \"shopid\": " + shopId + ", \"name\": \"" + ((string)listing["name"]).Replace("\"", "'") + "\"}";
            return 200;
        }
    }

    public static class Program
    {
        /// <summary>ShopeeServer PORT USER:PASSWORD [USER:PASSWORD ...]</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: ShopeeServer PORT USER:PASSWORD [USER:PASSWORD ...]");
                return 2;
            }
            var server = new SellerServer(int.Parse(args[0]), args.Skip(1));
            server.Start();
            Console.WriteLine("seller server on http://127.0.0.1:{0}/", args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
