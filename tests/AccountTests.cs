/*
 * Checks the account side of the program end to end, each test on the fresh, empty database that
 * Db builds. Account groups and accounts are created, renamed, refused as duplicates and deleted
 * through FrmAccountManager. Selected goods are copied to the upload lists of checked accounts,
 * and the upload list is paged, filtered, edited and cleared. Each step drives the forms through
 * their own handlers and buttons. It is then checked twice: once on what the tree, grid or labels
 * show, and once on what the BLL classes read back from the database.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Shopee.Data.BLL;
using Shopee.Data.Model;
using Shopee.UI;
using shensigzs.Utilities;
using Xunit;

namespace Shopee.Tests
{
    public class AccountTests : Db
    {
        /// <summary>
        /// Fills the form's text boxes in TabIndex order, so the first text goes to the lowest
        /// TabIndex: the group name, or the user name and then the password. It then clicks the
        /// button named btn.
        /// </summary>
        private static void Save(Form f, params string[] texts)
        {
            var boxes = f.Controls.OfType<TextBox>().OrderBy(t => t.TabIndex).ToList();
            for (int i = 0; i < texts.Length; i++) boxes[i].Text = texts[i];
            Ui.Find<Button>(f, "btn").PerformClick();
        }

        /// <summary>
        /// Calls the named tree's NodeMouseClick handler as one click on node with the given button
        /// at 0,0. A right click is how these tests pick the group that the context menu then acts
        /// on.
        /// </summary>
        private static void Click(object form, string tree, TreeNode node, MouseButtons button = MouseButtons.Left)
        {
            Ui.Call(form, tree + "_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, button, 1, 0, 0));
        }

        [Fact]
        public void AccountGroupsAndAccountsAreManaged()
        {
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                Ui.Dialog<FrmAccountManager>(m =>
                {
                    var tree = Ui.Find<TreeView>(m, "tvAccount");
                    var grid = Ui.Get<GridView>(m, "gridView1");
                    // First use of an empty database: the account goes to the first group, no group clicked.
                    Ui.Dialog<FrmAccountGroup>(g => Save(g, "舊組"));
                    Ui.Call(m, "添加分組ToolStripMenuItem_Click");
                    Ui.Dialog<FrmAccount>(a => Save(a, "old", "pw"));
                    Ui.Call(m, "普通帳號ToolStripMenuItem_Click");
                    Assert.Equal("old", Seed.Cell(Ui.Get<Control>(m, "gcAccount"), 0, "Username"));
                    Seed.Items(new Account_BLL().GetAll(((AccountGroup)tree.Nodes[0].Tag).Id).Single(), 1);

                    // A second group named 組一 is added. The next save with the same name is
                    // refused with a message and that dialog is closed, so the tree is expected to
                    // hold just the two groups in the order they were made.
                    Ui.Dialog<FrmAccountGroup>(g => Save(g, "組一"));
                    Ui.Call(m, "添加分組ToolStripMenuItem_Click");
                    Ui.Dialog<FrmAccountGroup>(g => Save(g, "組一"));
                    Ui.Answer();
                    Ui.Dialog<FrmAccountGroup>(g => g.Close());
                    Ui.Call(m, "添加分組ToolStripMenuItem_Click");
                    Assert.Equal(new[] { "舊組", "組一" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

                    // Clicking the second group makes it the target of new accounts. The second
                    // seller1 is refused as a duplicate, so seller1 keeps pw1.
                    Click(m, "tvAccount", tree.Nodes[1]);
                    Ui.Dialog<FrmAccount>(a => Save(a, "seller1", "pw1"));
                    Ui.Call(m, "普通帳號ToolStripMenuItem_Click");
                    Ui.Dialog<FrmAccount>(a => Save(a, "seller1", "x"));
                    Ui.Answer();
                    Ui.Dialog<FrmAccount>(a => a.Close());
                    Ui.Call(m, "普通帳號ToolStripMenuItem_Click");
                    // The grid shows the password in plain text. The stored value differs from it
                    // and decrypts back to pw1 with AlgorithmHelper, so passwords are kept
                    // encrypted in the database.
                    Assert.Equal("pw1", ((Account)grid.GetRow(0)).Password);
                    var stored = new Account_BLL().GetEntity(a => a.Username == "seller1");
                    Assert.NotEqual("pw1", stored.Password);
                    Assert.Equal("pw1", new AlgorithmHelper().DecryptString(stored.Password));

                    // A double click on row 0 (2 clicks in the MouseEventArgs) opens the edit form
                    // with the plain password filled in. Saving pw2 must reach both the grid and
                    // the account read from the second group.
                    Ui.Dialog<FrmAccount>(a => { Assert.Equal("pw1", Ui.Find<TextBox>(a, "txtPassword").Text); Save(a, "seller1", "pw2"); });
                    Ui.Call(m, "gridView1_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
                    Assert.Equal("pw2", Seed.Cell(Ui.Get<Control>(m, "gcAccount"), 0, "Password"));
                    Assert.Equal("pw2", new Account_BLL().GetAll(((AccountGroup)tree.Nodes[1].Tag).Id).Single().Password);

                    // The group menu acts on the group right-clicked, not on the one selected before.
                    tree.SelectedNode = tree.Nodes[0];
                    Click(m, "tvAccount", tree.Nodes[1], MouseButtons.Right);
                    Ui.Dialog<FrmAccountGroup>(g => { Assert.Equal("組一", Ui.Find<TextBox>(g, "txt").Text); Save(g, "組二"); });
                    Ui.Call(m, "修改分組ToolStripMenuItem_Click");
                    Assert.Equal("組二", tree.Nodes[1].Text);

                    // The account in the first group is selected and its deletion confirmed with
                    // OK. Afterwards no upload items are expected at all, and no accounts in that
                    // group.
                    Click(m, "tvAccount", tree.Nodes[0]);
                    Seed.Select(Ui.Get<Control>(m, "gcAccount"), 0);
                    Ui.Answer(DialogResult.OK);
                    Ui.Call(m, "刪除ToolStripMenuItem_Click");
                    Assert.Equal(0, new UGood_BLL().Count(null));
                    Assert.Empty(new Account_BLL().GetAll(((AccountGroup)tree.Nodes[0].Tag).Id));

                    // Deleting the right-clicked group 組二 is expected to take its account seller1
                    // with it, leaving no accounts and only 舊組 in the tree.
                    Click(m, "tvAccount", tree.Nodes[1], MouseButtons.Right);
                    Ui.Answer(DialogResult.OK);
                    Ui.Call(m, "刪除分組ToolStripMenuItem_Click");
                    Assert.Equal(new[] { "舊組" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(0, new Account_BLL().Count(null));
                    m.Close();
                });
                Ui.Call(frm, "tsmInsertAccount_Click");
                // The first two messages, in order, are expected to be the duplicate-group warning
                // and then the duplicate-account warning from the two refused saves.
                Assert.Equal(new[] { "分組已存在，請重新填寫！", "帳號已存在，請重新填寫！" }, Ui.Messages.Take(2));
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        [Fact]
        public void SelectedGoodsAreAddedToTheUploadListsOfCheckedAccounts()
        {
            // Group A holds the accounts s1 and s2 and group B holds s3. The first two goods of
            // the main grid are selected for copying.
            Seed.Group("G", 2);
            Seed.Accounts("A", 0, "s1:p", "s2:p");
            Seed.Accounts("B", 0, "s3:p");
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                Seed.Select(Ui.Get<Control>(frm, "gcLocation"), 0, 1);
                Ui.Dialog<FrmAddUploadList>(f =>
                {
                    // The first Start runs with no account checked and is expected to give the
                    // no-account message. The second runs after the first tree node, group A, is
                    // checked, and ends with the all-done message.
                    Ui.Answer();
                    Ui.Call(f, "Start", new object[0]);
                    Ui.Find<TreeView>(f, "tvAccount").Nodes[0].Checked = true;
                    Ui.Answer();
                    Ui.Call(f, "Start", new object[0]);
                    f.Close();
                });
                Ui.Call(frm, "tsmiAddUploadList_Click");
                Assert.Equal(new[] { "您未選擇帳號！", "所有帐号添加完成！" }, Ui.Messages);
                // Each upload item is written as user name plus title. The four expected lines are
                // the two selected goods for each of s1 and s2, with none for s3 in the unchecked
                // group B.
                var items = new UGood_BLL().GetAll().Select(u => AccountAndTitle(u)).ToList();
                Assert.Equal(new[] { "s1 good0", "s1 good1", "s2 good0", "s2 good1" }, items.OrderBy(i => i));
                Ui.AllAnswered();
                frm.Dispose();
            });
        }

        /// <summary>
        /// Joins the user name of the item's account, looked up by AccountId, and the item's title
        /// with one space. For example, s1 and good0 give "s1 good0".
        /// </summary>
        private static string AccountAndTitle(UGood u)
        {
            return new Account_BLL().GetById(u.AccountId).Username + " " + u.Title;
        }

        [Fact]
        public void TheUploadListIsBrowsedEditedAndDeleted()
        {
            // Account s1 in group A gets 2 upload items and s2 and s3 in group B get 1 each, 4 in
            // all. One page holds them all, so the next button is expected to be disabled.
            Seed.Accounts("A", 2, "s1:p");
            Seed.Accounts("B", 1, "s2:p", "s3:p");
            Ui.Run(() =>
            {
                var frm = Seed.Main();
                var nav = Ui.Get<Control>(frm, "navBarControl1");
                nav.Controls.OfType<Button>().Single(b => b.Text == "待上传商品").PerformClick();
                var tree = Ui.Find<TreeView>(frm, "tvUpload");
                var gc = Ui.Get<Control>(frm, "gcUpload");
                var total = Ui.Find<Label>(frm, "lblTotalCount");
                Assert.Equal(new[] { "所有帐号", "A", "B" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("總4個商品", total.Text);
                Assert.False(frm.btnNext.Enabled);
                // Clicking group B narrows the list to its 2 items. Clicking B's second child, s3,
                // narrows it to 1 item, shown as not yet uploaded.
                Click(frm, "tvUpload", tree.Nodes[2]);
                Assert.Equal("總2個商品", total.Text);
                Click(frm, "tvUpload", tree.Nodes[2].Nodes[1]);
                Assert.Equal(new object[] { "總1個商品", "s3", "未上传" }, new object[] { total.Text, Seed.Cell(gc, 0, "AccountName"), ((ShowGood)frm.gvUpload.GetRow(0)).UploadStateString });

                // The row is edited twice to check that the grid is refreshed after each save. The
                // group combo is hidden in this form. Category index 1 is expected to show as
                // 3C相關\手機, while the account stays s3.
                foreach (var title in new[] { "改一", "改二" })
                {
                    Ui.Dialog<FrmUploadUpdate>(f =>
                    {
                        Assert.False(Ui.Find<ComboBox>(f, "cboGroup").Visible);
                        Ui.Find<TextBox>(f, "txtTitle").Text = title;
                        Ui.Find<ComboBox>(f, "cboCategory1").SelectedIndex = 1;
                        Ui.Find<Button>(f, "btnSave").PerformClick();
                    });
                    Ui.Call(frm, "gvUpload_RowClick", null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
                    Assert.Equal(new[] { title, "3C相關\\手機", "s3" }, new[] { "Title", "CategoryId", "AccountName" }.Select(c => Seed.Cell(gc, 0, c)));
                }
                Assert.Equal("改二", new UGood_BLL().GetAll().Single(u => u.Title.StartsWith("改")).Title);

                // Deleting the only row shown, s3's item, is expected to leave 3 items in the
                // database and 0 in the still-filtered list.
                Seed.Select(gc, 0);
                Ui.Answer(DialogResult.OK);
                Ui.Call(frm, "tsmiDeleteUploadGood_Click");
                Assert.Equal(3, new UGood_BLL().Count(null));
                Assert.Equal("總0個商品", total.Text);
                Ui.AllAnswered();
                frm.Dispose();
            });
        }
    }
}
