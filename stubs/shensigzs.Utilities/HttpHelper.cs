// Replacement for the maker's own helper library (shensigzs.Utilities): HTTP requests over HttpWebRequest.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace shensigzs.Utilities
{
    public enum PostDataType { String, Byte }

    /// <summary>What to send.</summary>
    public class HttpItem
    {
        public HttpItem() { Method = "GET"; PostDataType = PostDataType.String; }
        public string URL { get; set; }
        public string Method { get; set; }
        public string ContentType { get; set; }
        public string Accept { get; set; }
        public string Referer { get; set; }
        public string Cookie { get; set; }
        public string Postdata { get; set; }
        public byte[] PostdataByte { get; set; }
        public PostDataType PostDataType { get; set; }
        public Encoding PostEncoding { get; set; }
        public bool Allowautoredirect { get; set; }
        public bool Expect100Continue { get; set; }
        public bool KeepAlive { get; set; }
    }

    /// <summary>What came back: the body, the cookies set and the status.</summary>
    public class HttpResult
    {
        public string Html { get; set; }
        public string Cookie { get; set; }
        public HttpStatusCode StatusCode { get; set; }
    }

    /// <summary>Sends an HttpItem.</summary>
    public class HttpHelper
    {
        public HttpResult GetHtml(HttpItem item)
        {
            var request = (HttpWebRequest)WebRequest.Create(item.URL);
            request.Method = item.Method.ToUpperInvariant();
            request.ContentType = item.ContentType;
            request.Accept = item.Accept;
            request.Referer = item.Referer;
            request.KeepAlive = item.KeepAlive;
            request.AllowAutoRedirect = item.Allowautoredirect;
            request.ServicePoint.Expect100Continue = item.Expect100Continue;
            if (!string.IsNullOrEmpty(item.Cookie)) request.Headers[HttpRequestHeader.Cookie] = item.Cookie;
            if (request.Method != "GET")
            {
                var body = item.PostDataType == PostDataType.Byte
                    ? item.PostdataByte
                    : (item.PostEncoding ?? Encoding.UTF8).GetBytes(item.Postdata ?? "");
                request.ContentLength = body.Length;
                using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                response = e.Response as HttpWebResponse;
                if (response == null) return new HttpResult { Html = e.Message, Cookie = "" };
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var cookies = response.Headers.GetValues("Set-Cookie") ?? new string[0];
                return new HttpResult
                {
                    Html = reader.ReadToEnd(),
                    StatusCode = response.StatusCode,
                    Cookie = string.Join("; ", cookies.Select(c => c.Split(';')[0].Trim()))
                };
            }
        }
    }
}
