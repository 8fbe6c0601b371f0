/*
 * Lets the user tick accounts in a group/account tree and copies every good selected in the main
 * form's gvLocation grid into the pending-upload table, once for each ticked account. Load creates
 * the BLLs, takes the selected grid rows and builds the tree. The Add button runs Start on a
 * background task. Start reads the ticked accounts, then for each account and each row loads the
 * Good by id, builds a UGood with CopyProperty and queues it. A single SaveChanges call follows
 * once every account is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;
using shensigzs.Utilities;

namespace Shopee.UI
{
    public partial class FrmAddUploadList : XtraForm
    {
        /// <summary>
        /// Must be assigned before the form loads, because Load and Start both read its gvLocation
        /// grid.
        /// </summary>
        public FrmMain frmMain;

        /// <summary>
        /// 帳號組BLL
        /// </summary>
        private IAccountGroup_BLL accountGroupBll;

        /// <summary>
        /// 帳號BLL
        /// </summary>
        private IAccount_BLL accountBll;

        /// <summary>
        /// 備選商品BLL
        /// </summary>
        private IGood_BLL goodBll;

        /// <summary>
        /// 待上傳商品BLL
        /// </summary>
        private IUGood_BLL uGoodBll;

        /// <summary>
        /// 選擇要會複製的行號
        /// </summary>
        private int[] rowIndexs;

        /// <summary>
        /// 選中的帳號節點
        /// </summary>
        private List<TreeNode> treeNodes;

        public FrmAddUploadList()
        {
            InitializeComponent();
            // Start runs on a thread-pool task that reads the tree and the grid directly and
            // changes pb, lbl and btnAdd through Invoke; the cross-thread check is turned off for
            // those reads.
            CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// 窗體加載事件
        /// </summary>
        private void FrmAddUploadList_Load(object sender, EventArgs e)
        {
            // Start calls these BLLs, so the Add button only works once Load has run.
            accountGroupBll = new AccountGroup_BLL();
            accountBll = new Account_BLL();
            goodBll = new Good_BLL();
            uGoodBll = new UGood_BLL();
            //得到選中行的行號
            rowIndexs = frmMain.gvLocation.GetSelectedRows().Where(i => i >= 0).ToArray();
            BingAccount();
        }

        private void BingAccount()
        {
            //綁定帳號數據
            List<AccountGroup> accountGroups = accountGroupBll.GetAll();
            // Each group becomes a root node whose Tag is the AccountGroup. Its accounts become
            // child nodes whose Tag is the Account, which Start reads back with `as Account`.
            foreach (AccountGroup accountGroup in accountGroups)
            {
                TreeNode parentNode = new TreeNode(accountGroup.Name);
                parentNode.Tag = accountGroup;

                List<Account> accounts = accountBll.GetAll(accountGroup.Id);
                foreach (Account account in accounts)
                {
                    TreeNode childNode = new TreeNode(account.Username);
                    childNode.Tag = account;
                    parentNode.Nodes.Add(childNode);
                }

                tvAccount.Nodes.Add(parentNode);
            }

        }

        /// <summary>
        /// 樹狀導航選中
        /// </summary>
        private void tvAccount_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //判斷是否為父類狀態改變，則將子類狀態也進行相應改變
            if (e.Node.Level == 0)
            {
                // Only a root's change is pushed down. Setting each child's Checked raises
                // AfterCheck again at level 1, which does nothing further, and ticking a child
                // never changes its parent.
                foreach (TreeNode childNode in e.Node.Nodes)
                {
                    childNode.Checked = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// 點擊添加按鈕，實現添加到待上傳列表
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Runs off the UI thread so the form keeps repainting. The button is disabled before
            // the task starts, so a second click cannot add the goods twice. Any exception from
            // Start ends in the message box and re-enables the button.
            btnAdd.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    Start();
                    // On success Start has already re-enabled the button and shown its own
                    // message.
                    MemoryHelper.Gc();
                }
                catch (Exception ex)
                {
                    // SaveChanges is only reached at the end of Start, so an exception part way
                    // through skips it.
                    this.Invoke(new ThreadStart(() => btnAdd.Enabled = true));
                    this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                }
            });
        }

        /// <summary>
        /// 開始執行
        /// </summary>
        private void Start()
        {
            // Maximum is the row count, and the bar is reset for each account. With 3 accounts and
            // 50 rows, it fills from 0 to 50 three times.
            this.Invoke(new ThreadStart(() => pb.Position = 0));
            this.Invoke(new ThreadStart(() => pb.Properties.Maximum = rowIndexs.Count()));
            this.Invoke(new ThreadStart(() => btnAdd.Enabled = false));
            // The tree is read from the worker thread.
            treeNodes = GetCheckNodes();
            // With no ticked account nothing is queued and the button is enabled again.
            if (treeNodes.Count == 0)
            {
                this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("您未選擇帳號！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
                this.Invoke(new ThreadStart(() => btnAdd.Enabled = true));
                return;
            }
            else
            {
                this.Invoke(new ThreadStart(() => lbl.Text = string.Format("您選擇{0}個帳號", treeNodes.Count)));
            }

            // Accounts form the outer loop and rows the inner one, so N accounts and M rows queue
            // N×M UGood records.
            foreach (TreeNode item in treeNodes)
            {
                this.Invoke(new ThreadStart(() => pb.Position = 0));
                Account account = item.Tag as Account;
                for (int i = 0; i < rowIndexs.Count(); i++)
                {
                    this.Invoke(new ThreadStart(() => pb.Position += 1));
                    // Load already dropped negative indexes, so this holds for every entry.
                    if (rowIndexs[i] >= 0)
                    {
                        // The grid row is a ShowGood. Only its Id is used, to load the full Good.
                        var showGood = frmMain.gvLocation.GetRow(rowIndexs[i]) as ShowGood;
                        //獲取備選商品的detial
                        Good good = goodBll.GetById(showGood.Id);
                        UGood uGood = CopyProperty(account, good);
                        uGoodBll.InsertNotSubmit(uGood);
                        //手動GC釋放記憶體
                        if (i % 100 == 0)
                        {
                            // This runs at i = 0, 100, 200 and so on within each account's row
                            // loop.
                            MemoryHelper.Gc();
                        }
                    }
                }
            }
            // All records queued for every account are saved in this one call.
            uGoodBll.SaveChanges();
            this.Invoke(new ThreadStart(() => btnAdd.Enabled = true));
            this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("所有帐号添加完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)));
        }

        /// <summary>
        /// 複製商品屬性到上傳商品表中
        /// </summary>
        /// <param name="account"></param>
        /// <param name="good"></param>
        /// <returns></returns>
        private static UGood CopyProperty(Account account, Good good)
        {
            // AccountId is the only value taken from the account. Every other field is copied from
            // the good, and Id is not set here.
            return new UGood
            {
                AccountId = account.Id,
                PcId = good.PcId,
                CategoryId = good.CategoryId,
                Brand = good.Brand,
                Desc = good.Desc,
                Day = good.Day,
                Title = good.Title,
                Price = good.Price,
                Quantity = good.Quantity,
                State = good.State,
                Pic1 = good.Pic1,
                Pic2 = good.Pic2,
                Pic3 = good.Pic3,
                Pic4 = good.Pic4,
                Pic5 = good.Pic5,
                Pic6 = good.Pic6,
                Pic7 = good.Pic7,
                Pic8 = good.Pic8,
                Pic9 = good.Pic9
            };
        }

        /// <summary>
        /// 得到選中的子節點
        /// </summary>
        /// <returns>選中子節點的集合</returns>
        private List<TreeNode> GetCheckNodes()
        {
            // Only child (account) nodes are returned, so a ticked root adds nothing by itself.
            List<TreeNode> checkedNodes = new List<TreeNode>();
            foreach (TreeNode item in tvAccount.Nodes)
            {
                // Groups without accounts are skipped.
                if (item.Nodes.Count > 0)
                {
                    foreach (TreeNode childNode in item.Nodes)
                    {
                        if (childNode.Checked == true)
                            checkedNodes.Add(childNode);
                    }
                }
            }
            return checkedNodes;
        }
    }
}
