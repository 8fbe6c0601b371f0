/*
 * Exercises the goods side of the main form on the empty database that Db creates for each test.
 * It covers goods groups in the tree, adding, editing and deleting goods, paging and filtering the
 * goods grid, and batch edits of selected goods. Each test drives FrmMain and its dialogs through
 * their handlers and buttons. It then checks the tree, grid and labels against what Good_BLL and
 * GoodGroup_BLL read back, so both the display and the stored rows are covered.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Shopee.Data.BLL;
using Shopee.Data.Model;
using Shopee.UI;
using Xunit;

namespace Shopee.Tests
{
    public class GoodsTests : Db
    {
        /// <summary>
        /// Types text into the form's box named txt and clicks the button named btn.
        /// </summary>
        private static void Save(Form f, string name, string text)
        {
            Ui.Find<TextBox>(f, "txt").Text = text;
            Ui.Find<Button>(f, "btn").PerformClick();
        }

        /// <summary>
        /// Calls the NodeMouseClick handler of tvLocation for node as one click with the given
        /// button at 0,0.
        /// </summary>
        private static void Click(FrmMain frm, TreeNode node, MouseButtons button)
        {
            Ui.Call(frm, "tvLocation_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, button, 1, 0, 0));
        }

        [Fact]
        public void GoodGroupsAreAddedRenamedAndDeletedWithTheirGoods()
        {
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                var tree = Ui.Find<TreeView>(frm, "tvLocation");
                // New groups are expected as children of the tree's first root node.
                Ui.Dialog<FrmGroup>(f => Save(f, "txt", "衣服"));
                Ui.Call(frm, "tsmiInsertGoodGroup_Click");
                Assert.Equal("衣服", tree.Nodes[0].Nodes[0].Text);

                // Saving the same name again is refused with the duplicate message and the dialog
                // is then closed, so only one group is stored.
                Ui.Dialog<FrmGroup>(f => Save(f, "txt", "衣服"));
                Ui.Answer();
                Ui.Dialog<FrmGroup>(f => f.Close());
                Ui.Call(frm, "tsmiInsertGoodGroup_Click");
                Assert.Equal("分組已存在，請重新填寫！", Ui.Messages.Single());
                Assert.Equal(1, new GoodGroup_BLL().Count(null));

                // The rename dialog opens with the selected group's current name, and the new name
                // is expected in both the tree and the database.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Ui.Dialog<FrmGroup>(f => { Assert.Equal("衣服", Ui.Find<TextBox>(f, "txt").Text); Save(f, "txt", "鞋子"); });
                Ui.Call(frm, "tsmiUpdateGoodGroup_Click");
                Assert.Equal("鞋子", tree.Nodes[0].Nodes[0].Text);
                Assert.True(new GoodGroup_BLL().GetByName("鞋子"));

                // A good in 鞋子 and a second group 帽子 are set up so that deleting 帽子 can be told
                // apart from deleting 鞋子.
                new Good_BLL().Insert(Seed.Good(((GoodGroup)tree.SelectedNode.Tag).Id, "shoe"));
                Ui.Dialog<FrmGroup>(f => Save(f, "txt", "帽子"));
                Ui.Call(frm, "tsmiInsertGoodGroup_Click");
                // A right click on another group selects it, so the menu deletes the group clicked.
                Click(frm, tree.Nodes[0].Nodes[0], MouseButtons.Left);
                Click(frm, tree.Nodes[0].Nodes[1], MouseButtons.Right);
                Ui.Answer(DialogResult.OK);
                Ui.Call(frm, "tsmiDeleteGoodGroup_Click");
                Assert.Equal("鞋子", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);

                // Deleting the last group after OK is expected to remove its good too, leaving no
                // groups and no goods.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Ui.Answer(DialogResult.OK);
                Ui.Call(frm, "tsmiDeleteGoodGroup_Click");
                Assert.Empty(tree.Nodes[0].Nodes);
                Assert.Equal(0, new GoodGroup_BLL().Count(null));
                Assert.Equal(0, new Good_BLL().Count(null));
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        [Fact]
        public void AGoodIsAddedThroughFrmInsertOnceAGroupExists()
        {
            var picture = Path.Combine(Folder, "a.jpg");
            File.WriteAllBytes(picture, new byte[] { 9, 8, 7 });
            Ui.Run(() =>
            {
                // With no goods group yet, adding a good is refused with a message. That is why
                // the later message check skips the first message.
                var frm = Seed.Main();
                Ui.Answer();
                Ui.Call(frm, "tsmInsertGood_Click");
                Assert.Equal("请至少添加一个商品分组！", Ui.Messages.Last());

                Seed.Group("G", 0);
                // The price 12x fails the integer check, and the next save, with no picture
                // chosen, fails too; the third save, after a.jpg is chosen, succeeds. cboCategory2
                // index 1 and cboState index 8 are expected to store category 102 under parent 1
                // and condition 4. Pic1 is expected to hold the file's bytes 9, 8, 7.
                Ui.Dialog<FrmInsert>(f =>
                {
                    Ui.Find<TextBox>(f, "txtTitle").Text = "新衣服";
                    Ui.Find<TextBox>(f, "txtPrice").Text = "12x";
                    Ui.Find<TextBox>(f, "txtQuantity").Text = "3";
                    Ui.Find<ComboBox>(f, "cboCategory2").SelectedIndex = 1;
                    Ui.Find<ComboBox>(f, "cboState").SelectedIndex = 8;
                    Ui.Answer();
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                    Ui.Find<TextBox>(f, "txtPrice").Text = "120";
                    Ui.Answer();
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                    Ui.ChooseFile(Ui.Get<OpenFileDialog>(f, "openFileDialog1"), picture);
                    Ui.Find<Button>(f, "btnPic").PerformClick();
                    Assert.Equal("已選擇1張圖片", Ui.Find<Label>(f, "lblPicCount").Text);
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                });
                Ui.Call(frm, "tsmInsertGood_Click");
                Assert.Equal(new[] { "價格和數量必須是整數！", "一张图片都没有！" }, Ui.Messages.Skip(1));
                var good = new Good_BLL().GetAll().Single();
                Assert.Equal(new object[] { "新衣服", 120, 3, "1", "102", "4" }, new object[] { good.Title, good.Price, good.Quantity, good.PcId, good.CategoryId, good.State });
                Assert.Equal(new byte[] { 9, 8, 7 }, good.Pic1);
                Assert.Equal("新衣服", ((ShowGood)frm.gvLocation.GetRow(0)).Title);
                Assert.Equal("女生衣著\\洋裝", Seed.Cell(Ui.Get<Control>(frm, "gcLocation"), 0, "CategoryId"));

                // Opening the form again is expected to show an empty title and the first
                // categories, not the values of the good just saved.
                Ui.Dialog<FrmInsert>(f =>
                {
                    Assert.Equal(new object[] { "", 0, 0 }, new object[] { Ui.Find<TextBox>(f, "txtTitle").Text, Ui.Find<ComboBox>(f, "cboCategory1").SelectedIndex, Ui.Find<ComboBox>(f, "cboCategory2").SelectedIndex });
                    f.Close();
                });
                Ui.Call(frm, "tsmInsertGood_Click");
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        [Fact]
        public void AGoodIsEditedTwiceAndItsRowShowsTheChange()
        {
            // Row 1 is double-clicked (2 clicks) twice to check that each save refreshes that row.
            // State index 1 is shown by its name. The edit form sets no picture, and Pic1 is
            // expected to read 1, 2, 3 afterwards.
            Seed.Group("G", 2);
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                foreach (var title in new[] { "改過", "再改" })
                {
                    Ui.Dialog<FrmUpdate>(f =>
                    {
                        Ui.Find<TextBox>(f, "txtTitle").Text = title;
                        Ui.Find<ComboBox>(f, "cboState").SelectedIndex = 1;
                        Ui.Find<Button>(f, "btnSave").PerformClick();
                    });
                    Ui.Call(frm, "gvLocation_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 1));
                    Assert.Equal(title, Seed.Cell(Ui.Get<Control>(frm, "gcLocation"), 1, "Title"));
                }
                Assert.Equal("全新（已拆封/已拆吊牌）", Seed.Cell(Ui.Get<Control>(frm, "gcLocation"), 1, "State"));
                var good = new Good_BLL().GetAll().OrderBy(g => g.Id).Last();
                Assert.Equal("再改", good.Title);
                Assert.Equal(new byte[] { 1, 2, 3 }, good.Pic1);
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        [Fact]
        public void SelectedGoodsAreDeleted()
        {
            // Three seeded goods plus the one inserted give 4 rows. Deleting rows 0, 2 and 3 is
            // expected to leave only good1, with the total label reading 1.
            Seed.Group("G", 3);
            var picture = Path.Combine(Folder, "a.jpg");
            File.WriteAllBytes(picture, new byte[] { 9 });
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                Ui.Dialog<FrmInsert>(f =>
                {
                    Ui.Find<TextBox>(f, "txtTitle").Text = "新衣服";
                    Ui.Find<TextBox>(f, "txtPrice").Text = Ui.Find<TextBox>(f, "txtQuantity").Text = "1";
                    Ui.ChooseFile(Ui.Get<OpenFileDialog>(f, "openFileDialog1"), picture);
                    Ui.Find<Button>(f, "btnPic").PerformClick();
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                });
                Ui.Call(frm, "tsmInsertGood_Click");
                Seed.Select(Ui.Get<Control>(frm, "gcLocation"), 0, 2, 3);
                Ui.Answer(DialogResult.OK);
                Ui.Call(frm, "tsmiDeleteGood_Click");
                Assert.Equal("good1", new Good_BLL().GetAll().Single().Title);
                Assert.Equal("總1個商品", Ui.Find<Label>(frm, "lblTotalCount").Text);
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        [Fact]
        public void GoodsAreBrowsedByGroupAndPage()
        {
            // The 11 goods, in pages of 5, give 3 pages of 5, 5 and 1 rows. Page 2's first row
            // header is 6, its position over all pages (5 + 1). A jump to 9 is expected to stop at
            // the last page, 3, and rewrite the box. 99999999999, beyond the int range, is
            // expected to fall back to page 1. cboCount index 5 is expected to fit all 11 rows on
            // one page.
            Seed.Group("A", 7);
            Seed.Group("B", 4);
            Seed.Group("C", 0);
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                var grid = Seed.Grid(Ui.Get<Control>(frm, "gcLocation"));
                var pages = Ui.Find<Label>(frm, "lblTotalPage");
                Assert.Equal("總11個商品", Ui.Find<Label>(frm, "lblTotalCount").Text);
                Assert.Equal(new object[] { "1/3頁", 5, false, true }, new object[] { pages.Text, grid.Rows.Count, frm.btnBack.Enabled, frm.btnNext.Enabled });
                Ui.Call(frm, "btnNext_Click");
                Assert.Equal(new object[] { "2/3頁", "6", "女生衣著\\上衣", "全新（未拆封/含吊牌）" }, new object[] { pages.Text, grid.Rows[0].HeaderCell.Value, grid.Rows[0].Cells["CategoryId"].Value, grid.Rows[0].Cells["State"].Value });
                Ui.Call(frm, "btnLast_Click");
                Assert.Equal(new object[] { "3/3頁", 1, false }, new object[] { pages.Text, grid.Rows.Count, frm.btnNext.Enabled });
                Ui.Call(frm, "btnBack_Click");
                Ui.Call(frm, "btnFirst_Click");
                Assert.Equal("1/3頁", pages.Text);
                frm.txtJumpPage.Text = "9";
                Ui.Call(frm, "txtJumpPage_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(new object[] { "3/3頁", "3" }, new object[] { pages.Text, frm.txtJumpPage.Text });
                frm.txtJumpPage.Text = "99999999999";
                Ui.Call(frm, "txtJumpPage_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(new object[] { "1/3頁", "1" }, new object[] { pages.Text, frm.txtJumpPage.Text });
                frm.cboCount.SelectedIndex = 5;
                Assert.Equal(new object[] { "1/1頁", 11 }, new object[] { pages.Text, grid.Rows.Count });

                // Clicking B filters the grid to its 4 goods. C has none, so a jump to page 1
                // there gives 0 goods and the box reads 1.
                var tree = Ui.Find<TreeView>(frm, "tvLocation");
                Ui.Call(frm, "tvLocation_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[1], MouseButtons.Left, 1, 0, 0));
                Assert.Equal(new object[] { "總4個商品", "B" }, new object[] { Ui.Find<Label>(frm, "lblTotalCount").Text, grid.Rows[0].Cells["GoodGroupName"].Value });
                Ui.Call(frm, "tvLocation_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[2], MouseButtons.Left, 1, 0, 0));
                frm.txtJumpPage.Text = "1";
                Ui.Call(frm, "txtJumpPage_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(new object[] { "總0個商品", "1" }, new object[] { Ui.Find<Label>(frm, "lblTotalCount").Text, frm.txtJumpPage.Text });
                frm.Dispose();
            });
        }

        [Fact]
        public void SelectedGoodsAreBatchEdited()
        {
            // Each step selects rows 0 and 2 again and saves one field through FrmBatch. The
            // values then expected for the third good show how combo indexes map: day index 9
            // gives 10, category index 1 with sub 0 gives parent 2 and category 201, and state
            // index 3 gives condition 5. Goods group index 1 gives group B (groupA + 1). The
            // unselected middle good keeps its title good1.
            var groupA = Seed.Group("A", 3);
            Seed.Group("B", 0);
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                var gc = Ui.Get<Control>(frm, "gcLocation");
                var steps = new (string menu, System.Action<Form> fill)[]
                {
                    ("tsmiBatchTitle_Click", f => Ui.Find<TextBox>(f, "txtValue").Text = "新標題"),
                    ("tsmiBatchQuantity_Click", f => Ui.Find<TextBox>(f, "txtValue").Text = "7"),
                    ("tsmiBatchDirectPrice_Click", f => Ui.Find<TextBox>(f, "txtValue").Text = "250"),
                    ("tsmiBatchDay_Click", f => Ui.Find<ComboBox>(f, "cboValue").SelectedIndex = 9),
                    ("tsmiBatchDesc_Click", f => Ui.Find<TextBox>(f, "txtValue").Text = "新描述"),
                    ("tsmiBatchCategory_Click", f => { Ui.Find<ComboBox>(f, "cboValue").SelectedIndex = 1; Ui.Find<ComboBox>(f, "cboSub").SelectedIndex = 0; }),
                    ("tsmiBatchGoodGroup_Click", f => Ui.Find<ComboBox>(f, "cboValue").SelectedIndex = 1),
                    ("tsmiBatchState_Click", f => Ui.Find<ComboBox>(f, "cboValue").SelectedIndex = 3),
                    ("tsmiBatchBrand_Click", f => Ui.Find<TextBox>(f, "txtValue").Text = "新品牌"),
                };
                foreach (var step in steps)
                {
                    Seed.Select(gc, 0, 2);
                    Ui.Dialog<FrmBatch>(f => { step.fill(f); Ui.Find<Button>(f, "btnSave").PerformClick(); });
                    Ui.Call(frm, step.menu);
                }
                var goods = new Good_BLL().GetAll().OrderBy(g => g.Id).ToList();
                Assert.Equal(new object[] { "新標題", 7, 250, 10, "新描述", "2", "201", "5", "新品牌" },
                    new object[] { goods[2].Title, goods[2].Quantity, goods[2].Price, goods[2].Day, goods[2].Desc, goods[2].PcId, goods[2].CategoryId, goods[2].State, goods[2].Brand });
                Assert.Equal(new[] { groupA + 1, groupA, groupA + 1 }, goods.Select(g => g.GoodGroupId));
                Assert.Equal("good1", goods[1].Title);
                Assert.Equal(new[] { "新標題", "7", "250", "新描述", "10", "全新（請看詳情）", "新品牌", "3C相關\\手機", "B" },
                    new[] { "Title", "Quantity", "Price", "Desc", "Day", "State", "Brand", "CategoryId", "GoodGroupName" }.Select(c => Seed.Cell(gc, 0, c)));

                // With the selection cleared, the batch save is expected to be refused with the
                // no-goods message, and the dialog is then closed.
                Seed.Grid(gc).ClearSelection();
                Ui.Dialog<FrmBatch>(f => { Ui.Find<TextBox>(f, "txtValue").Text = "x"; Ui.Answer(); Ui.Find<Button>(f, "btnSave").PerformClick(); f.Close(); });
                Ui.Call(frm, "tsmiBatchTitle_Click");
                Assert.Equal("您未选择商品！", Ui.Messages.Single());
                Ui.AllAnswered();
                frm.Dispose();
            });
        }
    }
}
