/*
 * Uploads one product, held in ugood, to a seller API over HTTP using the inherited Host, Cookie
 * and Helper. GetPicData posts each present picture as multipart form data through UploadPic and
 * gathers the returned image ids into a JSON array. That string is then passed to Confirmation,
 * which fills a JSON template with the product fields, posts it and returns a product link or "".
 * Each request replaces the shared Item and Result, so calls must run one after another. The grid
 * view and row index let a caller write status text into one row.
 */
using DevExpress.XtraGrid.Views.Grid;
using TelreVio;
using Newtonsoft.Json;
using shensigzs.Utilities;
using Shopee.Data.Model;
using Shopee.Properties;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Shopee.Internet
{
    public class Upload : StaticCommand, IDisposable
    {
        const string field = "UploadStateString";
        string newCookie;
        public GridView gridview;

        /// <summary>
        /// Row that GridViewSetValue writes to. It stays -1 until a caller sets it.
        /// </summary>
        public int index = -1;
        public UGood ugood;
        /// <summary>
        /// The parameter hides the constant of the same name, so the caller chooses the column.
        /// </summary>
        private void GridViewSetValue(string field, string msg)
        {
            gridview.SetRowCellValue(index, field, msg);
        }

        /// <summary>
        /// Pictures are tried in order from Pic1 to Pic9, and null or empty arrays are skipped. A
        /// failed upload still adds "" to the list, so if Pic1 fails and Pic3 returns id a1, the
        /// result is ["","a1"].
        /// </summary>
        public string GetPicData()
        {
            var list = new List<string>();
            if (ugood.Pic1 != null && ugood.Pic1.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic1));
            }
            if (ugood.Pic2 != null && ugood.Pic2.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic2));
            }
            if (ugood.Pic3 != null && ugood.Pic3.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic3));
            }
            if (ugood.Pic4 != null && ugood.Pic4.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic4));
            }
            if (ugood.Pic5 != null && ugood.Pic5.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic5));
            }
            if (ugood.Pic6 != null && ugood.Pic6.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic6));
            }
            if (ugood.Pic7 != null && ugood.Pic7.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic7));
            }
            if (ugood.Pic8 != null && ugood.Pic8.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic8));
            }
            if (ugood.Pic9 != null && ugood.Pic9.Length > 0)
            {
                list.Add(UploadPic(ugood.Pic9));
            }

            // With no id at all (no pictures, or every upload failed) "" is returned, which the
            // caller reports as a failed picture upload.
            if (list.TrueForAll(string.IsNullOrEmpty))
            {
                return "";
            }
            return JsonConvert.SerializeObject(list);
        }

        string UploadPic(byte[] pic)
        {
            // The boundary ties the Content-Type header to the head and foot resources. All three
            // must carry the same r13, or the server cannot split the parts. In the format, the
            // letter part appears three times and the second number part twice.
            var r13 = string.Format("7d{0}{1}{2}{1}{2}{1}",
                    RandomHelper.RandomNum(2, 0),
                    RandomHelper.RandomLetter(2, 0),
                    RandomHelper.RandomNum(1, 0));
            string picDataHead = Resources.picDataHead.Replace("{r13}", r13);
            string picDataFoot = Resources.picDataFoot.Replace("{r13}", r13);
            byte[] bytes = StreamHelper.DataToByte(picDataHead, picDataFoot, pic);
            var url = Host + "/api/v1/images/?aspect=1&SPC_CDS=YOUR_SPC_CDS_TOKEN";
            Item = new HttpItem
            {
                URL = url,//URL     必需项    
                ContentType = "multipart/form-data; boundary=---------------------------" + r13,
                Accept = "text/html, application/xhtml+xml, */*",
                Method = "post",
                PostdataByte = bytes,
                PostDataType = PostDataType.Byte,
                Allowautoredirect = true,
                Cookie = Cookie,
                Expect100Continue = false,

                KeepAlive = true,
            };
            Result = Helper.GetHtml(Item);
            StaticCommand.WriteLog("image:" + Result.Html);
            // Takes the first quoted id in the response. With no match, the group value is "",
            // which GetPicData treats as a failed upload.
            Match m = Regex.Match(Result.Html, "id\": \"(.*?)\"");
            try
            {
                return m.Groups[1].Value;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Call this after GetPicData. picid goes into the template unquoted, so it must be a JSON
        /// array such as that method returns. PcId and CategoryId are also inserted raw.
        /// </summary>
        public string Confirmation(string picid)
        {
            // Desc must not be null. CR is dropped and LF becomes a literal \n so the text stays
            // on one line. Texts are escaped as JSON strings, so quotes and backslashes stay
            // text. A blank Brand becomes JSON null, any other value a quoted string.
            Data = Resources.data.Replace("{name}", JsonText(ugood.Title))
                .Replace("{catid}", ugood.PcId)
                .Replace("{price}", ugood.Price.ToString())
                .Replace("{desc}", JsonText(ugood.Desc
                    .Replace("\r", "")))
                .Replace("{images}", picid)
                .Replace("{day}", ugood.Day.ToString())
                .Replace("{condition}", ugood.State.ToString())
                .Replace("{stock}", ugood.Quantity.ToString())
                .Replace("{subcategories}", ugood.CategoryId)
                .Replace("{brand}", string.IsNullOrWhiteSpace(ugood.Brand) ? "null" : JsonConvert.ToString(ugood.Brand));
            WriteLog("Data:" + Data);
            Item = new HttpItem()
            {
                URL = Host + "/api/v1/products/?SPC_CDS=YOUR_SPC_CDS_TOKEN",//URL     必需项    
                Method = "post",
                Postdata = Data, //Post数据
                Referer = "https://seller.shopee.tw/portal/product/new",
                Allowautoredirect = true,
                Cookie = Cookie,
                ContentType = "application/json; charset=UTF-8",
                Expect100Continue = false,
                PostEncoding = Encoding.UTF8
            };
            Result = Helper.GetHtml(Item);
            StaticCommand.WriteLog("result:" + Result.Html);
            // The lazy match stops at the first comma, so "id": 123, yields 123. The shop id is
            // read the same way, so "shopid": 45, gives sid=45&iid=123.
            Match m = Regex.Match(Result.Html, "\"id\": (.*?),");
            string id = m.Groups[1].Value;
            if (string.IsNullOrWhiteSpace(id))
            {
                // No product id in the response means the post did not create a product, and ""
                // reports that to the caller.
                return "";
            }
            m = Regex.Match(Result.Html, "shopid\": (.*?),");
            string shopid = m.Groups[1].Value;
            return string.Format("https://mall.shopee.tw/item/?sid={0}&iid={1}", shopid, id);

        }
        /// <summary>
        /// The text as the inside of a JSON string: "a\"b" for a"b.
        /// </summary>
        static string JsonText(string text)
        {
            var quoted = JsonConvert.ToString(text);
            // Strips the surrounding quotes that ToString adds, so the value can sit inside the
            // template's own quotes.
            return quoted.Substring(1, quoted.Length - 2);
        }

        public void Dispose()
        {
            // Disposing an Upload also disposes the grid view it was given. Setting the field to
            // null makes a second Dispose do nothing.
            if (gridview != null)
            {
                gridview.Dispose();
                gridview = null;
            }
        }
    }
}
