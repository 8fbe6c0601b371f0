/*
 * Tests the goods import and export dialogs through the Ui helper. Each test queues handlers for
 * the dialogs it expects, then calls the main form's menu handler that opens them, and afterwards
 * checks the goods stored through Good_BLL. Import files are written under Folder in three header
 * layouts, used with format indexes 0, 1 and 2. Handlers are matched in queue order, so each one
 * must be queued before the step that opens its dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Shopee.Data.BLL;
using Shopee.UI;
using Xunit;

namespace Shopee.Tests
{
    public class ImportExportTests : Db
    {
        /// <summary>
        /// Layout for format index 0; the export test also expects an exported file's first line to
        /// equal it exactly.
        /// </summary>
        private const string ShopeeHeader = "标题,价格,数量,天数,品牌,描述,保存状态,图片1,图片2,图片3,图片4,图片5,图片6,图片7,图片8,图片9,分类名称,分类代码,分类父代码";
        private const string RutenHeader = "類別,自訂賣場分類,物品名稱,物品說明,物品新舊,圖片1,圖片2,圖片3,物品所在地,數量,直接購買價,起價,底價,結束時間,刊登時間,重新刊登,設定提前結束販售,評價總分需大於,差勁評價需小於,棄不可超過次數,費,適用合並運費規則,付款方式：7-11取貨付款,付款方式：或郵局轉帳,付款方式：貨到付款,付款方式：郵局無折存款,付款方式：面交自取,付款方式：信用卡(賣家),運送方式：7-11取貨付款,運送方式：7-11取貨(買家需先付款),運送方式：郵寄,運送方式：貨運,運送方式：宅配,運送方式：,運送方式：貨到付款,運送方式：面交自取,運送方式：郵寄掛號,運送方式：郵寄包裹,運送方式：郵寄快捷,運送方式：郵寄限時掛號,運送方式：低溫寄送,運送方式：離島寄送,運送方式：國外運送,其他運送付款說明,手工制品,附禮盒/提袋,原廠保固,賣家保固,到府安裝,DIY安裝,專櫃正品,公司貨,平行輸入,可開,可開收據,附保證書,附鋻定書,有多種尺寸,有多種顏色";
        private const string CollectHeader = "标题,价格,数量,天数,图片1,图片2,图片3,图片4,图片5,图片6,图片7,图片8,图片9,分类名称,分类代码";

        private string Csv(string name, params string[] lines)
        {
            var file = Path.Combine(Folder, name);
            // Lines are joined with the platform newline and end with one. UTF8Encoding(true)
            // makes WriteAllText write a byte-order mark first.
            File.WriteAllText(file, string.Join(Environment.NewLine, lines) + Environment.NewLine, new UTF8Encoding(true));
            return file;
        }

        /// <summary>
        /// Opens FrmImport from the main window and imports the file, after listing removed and
        /// taking it off the list again; returns the messages.
        /// </summary>
        private static string Import(FrmMain frm, string file, int format, int group = 1, bool refused = false, string removed = null)
        {
            var text = "";
            Ui.Dialog<FrmImport>(f =>
            {
                if (removed != null)
                {
                    Ui.ChooseFile(Ui.Get<OpenFileDialog>(f, "openFileDialog1"), removed);
                    Ui.Find<Button>(f, "btnFile").PerformClick();
                    var files = Ui.Find<ListView>(f, "lvFiles");
                    files.Items[0].Selected = true;
                    // Item 0 is the path just added, so the first context menu item is applied to
                    // that file.
                    files.ContextMenuStrip.Items[0].PerformClick();
                }
                if (file != null)
                {
                    // ChooseFile is queued before btnFile is clicked, because the click opens the
                    // file dialog that it answers.
                    Ui.ChooseFile(Ui.Get<OpenFileDialog>(f, "openFileDialog1"), file);
                    Ui.Find<Button>(f, "btnFile").PerformClick();
                }
                Ui.Find<ComboBox>(f, "cboFormat").SelectedIndex = format;
                Ui.Find<ComboBox>(f, "cboGroup").SelectedIndex = group;
                // Queues the message box answer before CheckImport runs, since CheckImport is
                // expected to show one when the input is refused.
                if (refused) Ui.Answer();
                // CheckImport and BatchStart are private, so they are invoked by reflection.
                // BatchStart runs only when the check returns true.
                if ((bool)Ui.Call(f, "CheckImport", new object[0]))
                    Ui.Call(f, "BatchStart", new object[0]);
                text = Ui.Find<RichTextBox>(f, "rtxtMessage").Text;
                f.Close();
            });
            // Opens FrmImport, and only returns after the queued handler closes it.
            Ui.Call(frm, "tsmiImportGood_Click");
            return text;
        }

        [Fact]
        public void GoodsAreImportedInTheThreeFormats()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "pic"));
            var picture = Path.Combine(Folder, "pic", "a.jpg");
            File.WriteAllBytes(picture, new byte[] { 5, 6 });
            // Creates one empty group, which the default group index 1 selects. The next test
            // shows that index 0 is refused.
            Seed.Group("G", 0);
            var shopee = Csv("shopee.csv", ShopeeHeader,
                "衣A,100,2,3,牌,描述A,二手（還行）,\\pic\\a.jpg,,,,,,,,,女生衣著\\上衣,101,1",
                "衣B,100,2,3,牌,描述B,全新（未拆封/含吊牌）,,,,,,,,,,女生衣著\\上衣,101,1");
            var ruten = Csv("ruten.csv", RutenHeader, ",,露天A,說明,,file://" + picture + ",,,台北,1,99.5" + new string(',', 48));
            var collect = Csv("collect.csv", CollectHeader, "采A,50,1,2,\\pic\\a.jpg,,,,,,,,,女生衣著\\洋裝,102");
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                var message = Import(frm, shopee, 0);
                // The second Shopee row has no picture, so it fails. Only 衣A is stored from this
                // file.
                Assert.Contains("第2个商品，错误信息:一张图片都没有！", message);
                Assert.Contains("文件1=>成功：1个，失败：1个", message);
                Import(frm, ruten, 1);
                // The collect file is listed, taken off the list, and listed again before the
                // import runs.
                Import(frm, collect, 2, removed: collect);
                var goods = new Good_BLL().GetAll().OrderBy(g => g.Id).ToList();
                Assert.Equal(new[] { "衣A", "露天A", "采A" }, goods.Select(g => g.Title));
                // The first row's condition text is expected to map to state "8". Its two category
                // code columns become CategoryId and PcId.
                Assert.Equal(new object[] { "描述A", "8", "101", "1" }, new object[] { goods[0].Desc, goods[0].State, goods[0].CategoryId, goods[0].PcId });
                Assert.Equal(new object[] { 100, 100, "-1" }, new object[] { goods[1].Price, goods[1].Quantity, goods[1].CategoryId });
                // The collect header has no parent code column, yet PcId is expected to be "1".
                Assert.Equal(new object[] { "102", "1", 50 }, new object[] { goods[2].CategoryId, goods[2].PcId, goods[2].Price });
                Assert.All(goods, g => Assert.Equal(new byte[] { 5, 6 }, g.Pic1));
                frm.Dispose();
            });
        }

        [Fact]
        public void ImportIsRefusedWithoutFileGroupOrTheRightHeader()
        {
            Seed.Group("G", 0);
            var collect = Csv("collect.csv", CollectHeader, "采A,50,1,2,\\pic\\a.jpg,,,,,,,,,女生衣著\\洋裝,102");
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                // With no file chosen the check is refused, and the first message is noted.
                Import(frm, null, 0, 1, true);
                // Group index 0 is refused as well, which gives the second message.
                Import(frm, collect, 2, 0, true);
                Assert.Equal(new[] { "請先選擇文件！", "請選擇商品分組！" }, Ui.Messages);
                // A header that does not match the chosen format shows no message box. The error
                // only appears in rtxtMessage.
                Assert.Contains("格式不正确，请重新选择！", Import(frm, collect, 0));
                Assert.Equal(0, new Good_BLL().Count(null));
                // Fails if any queued answer was never consumed.
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        [Fact]
        public void SelectedGoodsAreExportedWithTheirPicturesAndImportBack()
        {
            // Seeds good0 and good1, each with Pic1 {1,2,3}.
            Seed.Group("G", 2);
            var bll = new Good_BLL();
            var first = bll.GetEntity(g => g.Title == "good0");
            first.Desc = "a,b\nc";
            first.Brand = "x,y";
            bll.Update(first);
            var file = Path.Combine(Folder, "out", "goods.csv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                // Selecting rows 0 and 1 exports two goods, so the file has three lines including
                // the header.
                Seed.Select(Ui.Get<Control>(frm, "gcLocation"), 0, 1);
                Ui.Dialog<FrmExport>(f =>
                {
                    Ui.Find<TextBox>(f, "txtFile").Text = file;
                    Ui.Call(f, "Export", new object[0]);
                    f.Close();
                });
                Ui.Call(frm, "tsmiExportGood_Click");
                var lines = File.ReadAllLines(file);
                Assert.Equal(ShopeeHeader, lines[0]);
                Assert.StartsWith("good0,100,5,3,xy,ab c,全新（未拆封/含吊牌）,\\pic\\", lines[1]);
                Assert.Equal(3, lines.Length);
                // Pictures are written into a pic folder next to the exported CSV.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Directory.GetFiles(Path.Combine(Folder, "out", "pic")).First()));

                // Importing the file adds two goods, making four. Only the reimported good0 has
                // the flattened description "ab c".
                Import(frm, file, 0);
                var goods = new Good_BLL().GetAll();
                Assert.Equal(4, goods.Count);
                Assert.All(goods, g => Assert.Equal(new byte[] { 1, 2, 3 }, g.Pic1));
                Assert.Single(goods, g => g.Desc == "ab c");

                // An export that fails says so and can be started again.
                Ui.Dialog<FrmExport>(f =>
                {
                    // goods.csv is an existing file, so a path beneath it cannot be created and
                    // the export fails.
                    Ui.Find<TextBox>(f, "txtFile").Text = Path.Combine(file, "again.csv");
                    Ui.Answer();
                    Ui.Find<Button>(f, "btnStart").PerformClick();
                    // The failure message arrives while the dialog stays open, so the test pumps
                    // messages until it is noted.
                    Ui.WaitFor(() => Ui.Messages.Count == 1);
                    Assert.StartsWith("導出出錯！", Ui.Messages.Single());
                    Assert.True(Ui.Find<Button>(f, "btnStart").Enabled);
                    f.Close();
                });
                Ui.Call(frm, "tsmiExportGood_Click");
                frm.Dispose();
            });
        }
    }
}
