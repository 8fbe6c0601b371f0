/*
 * Tests the upload paths against a local SellerServer on a free loopback port; the server accepts
 * only the login s1:p1. One test runs FrmUpload end to end. The other calls UGood.Start directly
 * with a forged cookie and then with a real one. Results are checked through the messages shown,
 * the server's Listings and the stored UploadState.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Shopee.Data.BLL;
using Shopee.Data.Model;
using Shopee.Internet;
using Shopee.UI;
using ShopeeServer;
using Xunit;

namespace Shopee.Tests
{
    public class UploadTests : Db, IDisposable
    {
        private readonly SellerServer server;

        /// <summary>Starts the seller-server stand-in and points config.ini's Host at it.</summary>
        public UploadTests()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so SellerServer can bind that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = new SellerServer(port, new[] { "s1:p1" });
            server.Start();
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"), "[Server]\r\nHost=http://127.0.0.1:" + port + "\r\n");
        }

        public void Dispose()
        {
            server.Stop();
        }

        [Fact]
        public void ItemsAreUploadedAndMarkedWhileARefusedLoginMarksItsRows()
        {
            Seed.Accounts("A", 1, "s1:p1");
            // The server does not accept s2:p2, so this account's item is expected to show the
            // login failure.
            Seed.Accounts("B", 1, "s2:p2");
            var bll = new UGood_BLL();
            var first = bll.GetAll().OrderBy(u => u.Id).First();
            first.Title = "5\" \\ 鞋";
            first.Brand = "牌\"";
            bll.Update(first);
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                Ui.Dialog<FrmUpload>(f =>
                {
                    var gc = Ui.Get<Control>(f, "gcUpload");
                    Assert.Equal(new[] { "未上传", "未上传" }, new[] { 0, 1 }.Select(i => Seed.Cell(gc, i, "UploadStateString")));
                    // Queued before btnStart, for the message box that ends the upload.
                    Ui.Answer();
                    Ui.Find<Button>(f, "btnStart").PerformClick();
                    Ui.WaitFor(() => Ui.Messages.Count == 1);
                    Assert.Equal("上傳結束！", Ui.Messages.Single());
                    Assert.Equal("雙擊可打開網址：https://mall.shopee.tw/item/?sid=1&iid=1001", Seed.Cell(gc, 0, "UploadStateString"));
                    Assert.Equal("登錄失敗", Seed.Cell(gc, 1, "UploadStateString"));
                    f.Close();
                });
                Ui.Call(frm, "tsmStartUpload_Click");
                Ui.AllAnswered();
                frm.Dispose();
            });
            // Only the uploaded item is stored as state 1; the item whose login was refused stays
            // 0.
            Assert.Equal(new[] { 1, 0 }, new UGood_BLL().GetAll().OrderBy(u => u.Id).Select(u => u.UploadState));
            var listing = server.Listings.Single();
            // The listing is expected to carry price as the string "100", stock as the number 5,
            // and one image from Pic1.
            Assert.Equal(new object[] { "5\" \\ 鞋", "牌\"", "100", 5, 1 }, new object[] { (string)listing["name"], (string)listing["brand"], (string)listing["price"], (int)listing["stock"], listing["images"].Count() });
        }

        /// <summary>Runs UGood.Start with the cookie and returns the messages it showed.</summary>
        private static List<string> Start(UGood ugood, string cookie)
        {
            var messages = new List<string>();
            var done = new ManualResetEvent(false);
            ugood.upload.ugood = ugood;
            ugood.upload.index = 0;
            ugood.upload.Cookie = cookie;
            // Messages are added under a lock, because the upload may report them from another
            // thread.
            ugood.updateDataGrid = (i, m) => { lock (messages) messages.Add(m); };
            // Both failing cases still wait on this, so successUpload is expected to be called
            // after a failed upload too.
            ugood.successUpload = () => done.Set();
            ugood.Start();
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
            return messages;
        }

        [Fact]
        public void AnUploadFailsWhenItsPicturesOrItsListingAreRefused()
        {
            Seed.Accounts("A", 1, "s1:p1");
            var id = new UGood_BLL().GetAll().Single().Id;
            // A refused login returns an empty string, not a cookie.
            Assert.Equal("", new StaticCommand().Login("s1", "wrong"));

            // A forged cookie fails at the picture upload, before any listing is sent.
            var pictureRefused = Start(new UGood_BLL().GetById(id), "SPC_SC_TK=forged");
            Assert.Equal(new[] { "正在上傳圖片", "图片上传失败" }, pictureRefused);

            var ugood = new UGood_BLL().GetById(id);
            // With a valid cookie the pictures pass, but a quantity of 0 is expected to make the
            // server refuse the listing.
            ugood.Quantity = 0;
            var listingRefused = Start(ugood, new StaticCommand().Login("s1", "p1"));
            Assert.Equal("上传失败", listingRefused.Last());

            // Neither attempt stored a listing, and the item's UploadState stays 0.
            Assert.Empty(server.Listings);
            Assert.Equal(0, new UGood_BLL().GetById(id).UploadState);
        }
    }
}
