using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using shensigzs.Utilities;
using static Shopee.Command.DelegateHelper;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Shopee.UI
{
    /// <summary>
    /// Manages account groups in the tree and the chosen group's accounts in the grid. The add and
    /// edit dialogs read its public fields and report back through the callbacks.
    /// </summary>
    public class FrmAccountManager : XtraForm
    {
        IAccountGroup_BLL accountGroupBll;
        IAccount_BLL accountBll;
        /// <summary>
        /// The group the grid shows and the dialogs act on. FrmAccountGroup reads it in rename
        /// mode, and FrmAccount adds new accounts to it.
        /// </summary>
        public AccountGroup accountGroup = null;
        /// <summary>
        /// The row last clicked, set on any click. FrmAccount edits this account in mode 2.
        /// </summary>
        public Account account = null;
        List<Account> accounts = null;//某分組下所有帐号
        /// <summary>
        /// FrmAccount treats every value except 2 as adding.
        /// </summary>
        public int insertOrUpdate = 0;//0：為盲添加  1：右擊添加  2：雙擊修改
        //選中行的下標
        int index = -1;

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private TreeView tvAccount;
        private StatusStrip statusStrip1;
        private GridControl gcAccount;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private ContextMenuStrip cmsGroup;
        private ToolStripMenuItem 添加分組ToolStripMenuItem;
        private ToolStripMenuItem 修改分組ToolStripMenuItem;
        private ToolStripMenuItem 刪除分組ToolStripMenuItem;
        private ContextMenuStrip cmsAccount;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 普通帳號ToolStripMenuItem;
        private ToolStripMenuItem 刪除ToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows WaitForm1 while a group is being deleted.
        /// </summary>
        private SplashScreenManager ssm;

        public FrmAccountManager()
        {
            InitializeComponent();
        }

        private void FrmAccountManager_Load(object sender, EventArgs e)
        {
            accountGroupBll = new AccountGroup_BLL();
            accountBll = new Account_BLL();
            BingGroup();
        }

        /// <summary>
        /// Reloads the tree from storage, selects the first group and loads its accounts. With no
        /// groups, the grid is emptied.
        /// </summary>
        void BingGroup()
        {
            tvAccount.Nodes.Clear();
            List<AccountGroup> groupList = accountGroupBll.GetAll();
            TreeNode node;
            foreach (var group in groupList)
            {
                node = new TreeNode(group.Name) { Tag = group };
                tvAccount.Nodes.Add(node);
            }
            if (tvAccount.Nodes.Count > 0)
            {
                tvAccount.SelectedNode = tvAccount.Nodes[0];
                accountGroup = tvAccount.SelectedNode.Tag as AccountGroup;
                BingAccount(accountGroup.Id);
            }
            else
            {
                gcAccount.DataSource = null;
            }
        }

        /// <summary>
        /// accounts stays the grid's data source, so InsertAccount can append to it and refresh
        /// without fetching again.
        /// </summary>
        void BingAccount(int groupId)
        {
            accounts = accountBll.GetAll(groupId);
            gcAccount.DataSource = accounts;
        }

        private void 添加分組ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No manager is passed, so the dialog adds a group.
            FrmAccountGroup frm = new FrmAccountGroup() { InsertAccountGroup = InsertAccountGroup };
            frm.ShowDialog();
        }

        private void 修改分組ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvAccount.SelectedNode == null)
            {
                FormHelper.GeneralMbox("您未選中任何分組！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Must be set before the dialog is built, because the dialog's Load reads accountGroup
            // to fill in the name.
            accountGroup = tvAccount.SelectedNode.Tag as AccountGroup;
            FrmAccountGroup frm = new FrmAccountGroup(this) { UpdateAccountGroup = UpdateAccountGroup };
            frm.ShowDialog();
        }

        private void 刪除分組ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvAccount.SelectedNode == null)
            {
                FormHelper.GeneralMbox("您未選中任何分組！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var dia = FormHelper.GeneralMbox("刪除分組將連同分組下所有帳號一起刪除！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dia == DialogResult.OK)
            {
                // The wait form is closed before the error box is shown, so the box is not left
                // beneath it.
                ssm.ShowWaitForm();
                try
                {
                    accountGroup = tvAccount.SelectedNode.Tag as AccountGroup;
                    accountGroupBll.Delete(accountGroup.Id);
                    // Rebuilding removes the deleted node and selects the first remaining group.
                    BingGroup();
                }
                catch (Exception ex)
                {
                    ssm.CloseWaitForm();
                    FormHelper.GeneralMbox("刪除出錯！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ssm.CloseWaitForm();
            }
        }

        private void tvAccount_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click selects the group too, so the group menu acts on the group clicked.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                tvAccount.SelectedNode = e.Node;
                accountGroup = e.Node.Tag as AccountGroup;
                BingAccount(accountGroup.Id);
            }
        }

        private void 普通帳號ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvAccount.Nodes.Count == 0)
            {
                FormHelper.GeneralMbox("請先添加帳號分組", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Mode 1: FrmAccount adds to accountGroup, the group last selected.
            insertOrUpdate = 1;
            FrmAccount frm = new FrmAccount() { InsertAccount = InsertAccount, frm = this };
            frm.ShowDialog();
        }

        private void 刪除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                FormHelper.GeneralMbox("未選中任何行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var dia = FormHelper.GeneralMbox("刪除帳號會連同帳號下商品一起刪除，確認要刪除嗎？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dia == DialogResult.OK)
            {
                try
                {
                    var rowHandleList = gridView1.GetSelectedRows();
                    // Rows are deleted one at a time. If one throws, the earlier ones stay deleted
                    // and the grid is not reloaded.
                    for (int i = 0; i < rowHandleList.Count(); i++)
                    {
                        var account = gridView1.GetRow(rowHandleList[i]) as Account;
                        accountBll.Delete(account.Id);
                    }
                    if (accountGroup != null)
                    {
                        // Fetching the group's accounts again drops the deleted rows from the
                        // grid.
                        BingAccount(accountGroup.Id);
                    }
                    else
                    {
                        tvAccount.SelectedNode = tvAccount.Nodes[0];
                    }
                }
                catch (Exception ex)
                {
                    FormHelper.GeneralMbox("刪除出錯！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }
        #region 添加帐号和帐号分组方法
        void InsertAccount(Account account)
        {
            // Invoke runs the delegate on the UI thread. Called from the dialog's click, which is
            // already on that thread, it runs at once.
            this.Invoke(new ThreadStart(delegate
            {
                if (accounts == null)
                {
                    AccountGroup group = tvAccount.Nodes[0].Tag as AccountGroup;
                    if (group != null)
                    {
                        BingAccount(group.Id);
                    }
                }
                else
                {
                    // Decrypted in place so the grid shows the plain password. The stored row was
                    // written encrypted before this call.
                    account.Password = new AlgorithmHelper().DecryptString(account.Password);
                    accounts.Add(account);
                    gcAccount.RefreshDataSource();
                }
            }));
        }

        void UpdateAccount(Account account)
        {
            this.Invoke(new ThreadStart(delegate
            {
                account.Password = new AlgorithmHelper().DecryptString(account.Password);
                // index is the handle saved by the row click that opened this edit. The row is
                // changed in the grid only, not fetched again.
                gridView1.SetRowCellValue(index, "Username", account.Username);
                gridView1.SetRowCellValue(index, "Password", account.Password);
            }));
        }

        void InsertAccountGroup(AccountGroup accountGroup)
        {
            // The new group is appended but not selected, so the grid keeps showing the current
            // group's accounts.
            TreeNode node = new TreeNode(accountGroup.Name) { Tag = accountGroup };
            tvAccount.Nodes.Add(node);
        }

        void UpdateAccountGroup(AccountGroup accountGroup)
        {
            // Relies on the selected node being the renamed group. The rename dialog is modal, so
            // the selection cannot change meanwhile.
            tvAccount.SelectedNode.Text = accountGroup.Name;
            tvAccount.SelectedNode.Tag = accountGroup;
        }
        #endregion
        //行序號
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at 0, so handle 0 shows "1". IndicatorWidth 40 leaves room for
                // the number.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Set on every click, not only a double click, so account always tracks the clicked
            // row.
            insertOrUpdate = 2;
            index = e.RowHandle;
            account = gridView1.GetRow(index) as Account;
            // Only a double left click opens the editor.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                FrmAccount frm = new FrmAccount() { UpdateAccount = UpdateAccount, frm = this };
                frm.ShowDialog();
                // Focuses the edited row again once the modal dialog closes.
                gridView1.FocusedRowHandle = index;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAccountManager));
            this.ssm = new SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.tvAccount = new TreeView();
            this.cmsGroup = new ContextMenuStrip();
            this.添加分組ToolStripMenuItem = new ToolStripMenuItem();
            this.修改分組ToolStripMenuItem = new ToolStripMenuItem();
            this.刪除分組ToolStripMenuItem = new ToolStripMenuItem();
            this.gcAccount = new GridControl();
            this.cmsAccount = new ContextMenuStrip();
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.普通帳號ToolStripMenuItem = new ToolStripMenuItem();
            this.刪除ToolStripMenuItem = new ToolStripMenuItem();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cmsGroup.SuspendLayout();
            ((ISupportInitialize)(this.gcAccount)).BeginInit();
            this.cmsAccount.SuspendLayout();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.gcAccount);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Size = new Size(665, 387);
            this.splitContainer1.SplitterDistance = 143;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvAccount);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(143, 387);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "帳號分組";
            // 
            // tvAccount
            // 
            this.tvAccount.ContextMenuStrip = this.cmsGroup;
            this.tvAccount.Dock = DockStyle.Fill;
            this.tvAccount.HideSelection = false;
            this.tvAccount.Location = new Point(3, 18);
            this.tvAccount.Name = "tvAccount";
            this.tvAccount.Size = new Size(137, 366);
            this.tvAccount.TabIndex = 1;
            this.tvAccount.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvAccount_NodeMouseClick);
            // 
            // cmsGroup
            // 
            this.cmsGroup.Items.AddRange(new ToolStripItem[] {
            this.添加分組ToolStripMenuItem,
            this.修改分組ToolStripMenuItem,
            this.刪除分組ToolStripMenuItem});
            this.cmsGroup.Name = "cmsGroup";
            this.cmsGroup.Size = new Size(125, 70);
            // 
            // 添加分組ToolStripMenuItem
            // 
            this.添加分組ToolStripMenuItem.Name = "添加分組ToolStripMenuItem";
            this.添加分組ToolStripMenuItem.Size = new Size(124, 22);
            this.添加分組ToolStripMenuItem.Text = "添加分組";
            this.添加分組ToolStripMenuItem.Click += new EventHandler(this.添加分組ToolStripMenuItem_Click);
            // 
            // 修改分組ToolStripMenuItem
            // 
            this.修改分組ToolStripMenuItem.Name = "修改分組ToolStripMenuItem";
            this.修改分組ToolStripMenuItem.Size = new Size(124, 22);
            this.修改分組ToolStripMenuItem.Text = "修改分組";
            this.修改分組ToolStripMenuItem.Click += new EventHandler(this.修改分組ToolStripMenuItem_Click);
            // 
            // 刪除分組ToolStripMenuItem
            // 
            this.刪除分組ToolStripMenuItem.Name = "刪除分組ToolStripMenuItem";
            this.刪除分組ToolStripMenuItem.Size = new Size(124, 22);
            this.刪除分組ToolStripMenuItem.Text = "刪除分組";
            this.刪除分組ToolStripMenuItem.Click += new EventHandler(this.刪除分組ToolStripMenuItem_Click);
            // 
            // gcAccount
            // 
            this.gcAccount.ContextMenuStrip = this.cmsAccount;
            this.gcAccount.Dock = DockStyle.Fill;
            this.gcAccount.Location = new Point(0, 0);
            this.gcAccount.MainView = this.gridView1;
            this.gcAccount.Name = "gcAccount";
            this.gcAccount.Size = new Size(518, 365);
            this.gcAccount.TabIndex = 2;
            this.gcAccount.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // cmsAccount
            // 
            this.cmsAccount.Items.AddRange(new ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.刪除ToolStripMenuItem});
            this.cmsAccount.Name = "cmsAccount";
            this.cmsAccount.Size = new Size(101, 48);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.普通帳號ToolStripMenuItem});
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new Size(100, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            // 
            // 普通帳號ToolStripMenuItem
            // 
            this.普通帳號ToolStripMenuItem.Name = "普通帳號ToolStripMenuItem";
            this.普通帳號ToolStripMenuItem.Size = new Size(124, 22);
            this.普通帳號ToolStripMenuItem.Text = "普通帳號";
            this.普通帳號ToolStripMenuItem.Click += new EventHandler(this.普通帳號ToolStripMenuItem_Click);
            // 
            // 刪除ToolStripMenuItem
            // 
            this.刪除ToolStripMenuItem.Name = "刪除ToolStripMenuItem";
            this.刪除ToolStripMenuItem.Size = new Size(100, 22);
            this.刪除ToolStripMenuItem.Text = "刪除";
            this.刪除ToolStripMenuItem.Click += new EventHandler(this.刪除ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gcAccount;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowClick += new RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "帐号";
            this.gridColumn1.FieldName = "Username";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "密码";
            this.gridColumn2.FieldName = "Password";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 365);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(518, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(260, 17);
            this.toolStripStatusLabel1.Text = "注：雙擊可打開修改帳號，右擊可添加刪除帳號";
            // 
            // FrmAccountManager
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(665, 387);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccountManager";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "帐号管理";
            this.Load += new EventHandler(this.FrmAccountManager_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.cmsGroup.ResumeLayout(false);
            ((ISupportInitialize)(this.gcAccount)).EndInit();
            this.cmsAccount.ResumeLayout(false);
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
