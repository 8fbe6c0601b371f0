/*
 * Opens the main window on an empty database and checks the total count label and the first tree
 * node. It then clicks the status label, whose message box is expected to show the user name and
 * remaining days fields empty.
 */
using System.Linq;
using System.Windows.Forms;
using Shopee.UI;
using Xunit;

namespace Shopee.Tests
{
    public class StartTests : Db
    {
        [Fact]
        public void MainWindowLoadsOnAnEmptyDatabase()
        {
            Ui.Run(() =>
            {
                var frm = new FrmMain();
                frm.Show();
                Assert.Equal("總0個商品", Ui.Find<Label>(frm, "lblTotalCount").Text);
                Assert.Equal("全部商品", Ui.Find<TreeView>(frm, "tvLocation").Nodes[0].Text);
                // Queued before the click, because the click opens the message box.
                Ui.Answer();
                Ui.Call(frm, "toolStripStatusLabel5_Click");
                var nl = System.Environment.NewLine;
                Assert.Equal("【用戶名】：" + nl + nl + "【剩餘天数】：" + nl, Ui.Messages.Single());
                frm.Dispose();
            });
        }
    }
}
