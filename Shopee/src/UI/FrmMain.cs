/*
 * Drives the main window, where a navigation pane switches between two views: local goods filtered
 * by a goods-group tree, and goods queued for upload filtered by an account tree. Both grids share
 * one set of paging fields and one pager bar. BingGood sends each paging action to
 * BingGoodLocation or BingGoodUpload, depending on which nav group is expanded; each of those
 * fetches one page, rebinds its grid, and then recomputes the page count and button states. Group,
 * insert, edit and batch dialogs receive callbacks that patch the tree or grid rows in place
 * instead of reloading. On load the form sets its title, clears a temp folder, rebuilds two SQLite
 * tables when a not-null column is missing, and then loads the local view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Shopee.Data.IBLL;
using Shopee.Data.BLL;
using System.Threading;
using Shopee.Data.Model;
using System.Resources;
using System.Reflection;
using Shopee.Command;
using static Shopee.Command.DelegateHelper;
using TelreVio;
using NLog;
using shensigzs.Utilities;
namespace Shopee.UI
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        private IGoodGroup_BLL goodGroupBll = new GoodGroup_BLL();
        /// <summary>
        /// Holds the most recent group dialog; each insert or update click replaces it with a new
        /// instance.
        /// </summary>
        FrmGroup fg;
        private int rowCount;//总行数
        private int totalPage;//总页码
        private int pageNo = 1;//当前页码
        /// <summary>
        /// Starts at 5. FrmMain_Load then selects the first cboCount entry, which sets 5 again
        /// through cboCount_SelectedIndexChanged.
        /// </summary>
        private int pageSize = 5;//当前页显示行数
        private IGood_BLL goodBll = new Good_BLL();
        /// <summary>
        /// Both trees share this field: whichever tree was clicked last sets it. BingGoodLocation
        /// and BingGoodUpload each branch on its Level, and a Tag of an unexpected type leaves
        /// their id at 0.
        /// </summary>
        private TreeNode curNode;//当前节点
        /// <summary>
        /// Holds the list fetched by whichever loader ran last, so after an upload load it is the
        /// upload grid's list, not the local one.
        /// </summary>
        private List<ShowGood> showGoods;
        /// <summary>
        /// Created on first use and reused for later inserts; its callback is reassigned on every
        /// click.
        /// </summary>
        private FrmInsert fi;
        /// <summary>
        /// Grid row handle of the row being edited. It is set by a double-click or from the focused
        /// row, then handed to the edit dialog so the callback writes back to the same handle.
        /// </summary>
        private int rowIndex;
        private FrmUpdate fu;
        private FrmUploadUpdate fuu;
        private IUGood_BLL uGoodBll = new UGood_BLL();
        private IAccountGroup_BLL accountGroupBll = new AccountGroup_BLL();
        private IAccount_BLL accountBll = new Account_BLL();
        private FrmBatch frmBatch;
        /// <summary>
        /// Reads config.ini next to the executable; FrmMain_Load decrypts two values from its
        /// Update section to build the title.
        /// </summary>
        private INIFileHelper ini = new INIFileHelper(AppDomain.CurrentDomain.BaseDirectory + "config.ini");
        private AlgorithmHelper alg = new AlgorithmHelper();

        public FrmMain()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The tree's context menu and the main menu both use this handler. The dialog calls
        /// InsertGoodGroup back to add the node without rebuilding the tree.
        /// </summary>
        private void tsmiInsertGoodGroup_Click(object sender, EventArgs e)
        {
            fg = new FrmGroup();
            fg.insertGoodGroup = InsertGoodGroup;
            fg.Init("新增分組", "新增");
            fg.ShowDialog();
        }

        private void tsmiUpdateGoodGroup_Click(object sender, EventArgs e)
        {
            if (tvLocation.SelectedNode == null)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("请选择一个分组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Level 0 is the all-goods root built in BingGoodGroup. It has no GoodGroup tag, so it
            // is refused before the tag is read.
            if (tvLocation.SelectedNode.Level == 0)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("此分組不可修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (tvLocation.SelectedNode == null)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("您未選擇一個分組！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GoodGroup goodGroup = tvLocation.SelectedNode.Tag as GoodGroup;
            // The dialog receives the selected group and calls UpdateGoodGroup, which rewrites the
            // node that is still selected.
            fg = new FrmGroup(goodGroup);
            fg.updateGoodGroup = UpdateGoodGroup;
            fg.Init("修改分組", "修改");
            fg.ShowDialog();
        }

        private void tsmiDeleteGoodGroup_Click(object sender, EventArgs e)
        {
            if (tvLocation.SelectedNode == null)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("请选择一个分组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Same rule as for update: the untagged root cannot be deleted, because it has no
            // group id.
            if (tvLocation.SelectedNode.Level == 0)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("此分組不可刪除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (tvLocation.SelectedNode == null)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("您未選擇一個分組！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult result = shensigzs.Utilities.FormHelper.GeneralMbox("刪除此分組會連同分組下商品一起刪除，確定刪除嗎？", "詢問", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                GoodGroup goodGroup = tvLocation.SelectedNode.Tag as GoodGroup;
                // Deletes by the Id carried in the node's Tag, which BingGoodGroup or
                // InsertGoodGroup put there.
                goodGroupBll.Delete(goodGroup.Id);
                // The node is removed directly, so the tree stays in step without a rebind. The
                // list is reloaded, without the deleted group as its filter, so its goods go too.
                if (curNode == tvLocation.SelectedNode) curNode = null;
                tvLocation.SelectedNode.Remove();
                BingGood();
            }
        }
        //插入树节点
        private void InsertGoodGroup(GoodGroup goodGroup)
        {
            // Adds the node under Nodes[0], the all-goods root, so BingGoodGroup must have run
            // first. The group becomes the Tag, just as for loaded nodes, so update and delete
            // work on the new node too.
            TreeNode node = new TreeNode(goodGroup.Name);
            node.Tag = goodGroup;
            tvLocation.Nodes[0].Nodes.Add(node);
            tvLocation.Nodes[0].ExpandAll();
        }
        //更新树节点
        private void UpdateGoodGroup(GoodGroup goodGroup)
        {
            // Writes to whichever node is selected when the dialog calls back;
            // tsmiUpdateGoodGroup_Click has already made sure that is a level-1 group node.
            tvLocation.SelectedNode.Text = goodGroup.Name;
            tvLocation.SelectedNode.Tag = goodGroup;
        }

        /// <summary>
        /// Runs when the local group becomes active, and FrmMain_Load also calls it directly. It
        /// shows the first tab, resets to page 1, rebuilds the tree and then loads the first page.
        /// </summary>
        private void nbgLocation_ItemChanged(object sender, EventArgs e)
        {
            this.xtraTabControl1.SelectedTabPageIndex = 0;

            pageNo = 1;
            BingGoodGroup();
            BingGoodLocation();
        }
        //绑定树节点
        private void BingGoodGroup()
        {
            // Rebuilds the tree from scratch: one untagged root plus one child per group from
            // GetAll, each tagged with its GoodGroup. An empty list leaves only the root.
            tvLocation.Nodes.Clear();
            TreeNode all = new TreeNode("全部商品");
            all.ExpandAll();
            List<GoodGroup> goodGroups = goodGroupBll.GetAll();
            TreeNode node;
            foreach (GoodGroup goodGroup in goodGroups)
            {
                node = new TreeNode(goodGroup.Name);
                node.Tag = goodGroup;
                all.Nodes.Add(node);
            }
            tvLocation.Nodes.Add(all);
        }
        /// <summary>
        /// Rebuilds the upload tree with account groups at level 0 and their accounts at level 1,
        /// each tagged with its object, and BingGoodUpload reads those tags.
        /// </summary>
        private void BingAccountGroup()
        {
            tvUpload.Nodes.Clear();
            //所有分组
            List<AccountGroup> accountGroups = accountGroupBll.GetAll();
            // A synthetic group with Id 0 goes first. The Id > 0 test below skips the account
            // lookup for it, so it appears as a node without children.
            accountGroups.Insert(0, new AccountGroup() { Name = "所有帐号", Id = 0 });
            TreeNode accountGroupNode;
            List<Account> accounts;
            TreeNode accountNode;

            foreach (AccountGroup accountGroup in accountGroups)
            {
                accountGroupNode = new TreeNode(accountGroup.Name);
                accountGroupNode.Tag = accountGroup;
                //添加所有分组下的帐号
                if (accountGroup.Id > 0)
                {
                    accounts = accountBll.GetAll(accountGroup.Id);
                    foreach (Account account in accounts)
                    {
                        accountNode = new TreeNode(account.Username);
                        accountNode.Tag = account;
                        accountGroupNode.Nodes.Add(accountNode);
                    }
                }
                this.tvUpload.Nodes.Add(accountGroupNode);

            }
        }
        //绑定本地商品
        private void BingGoodLocation()
        {
            // id 0 means no group filter. Only a level-1 node tagged with a GoodGroup narrows the
            // list; clicking the root, for example, passes 0.
            int id = 0;
            if (curNode != null && curNode.Level == 1)
            {
                GoodGroup goodGroup = curNode.Tag as GoodGroup;
                id = goodGroup == null ? 0 : goodGroup.Id;
            }
            // Fetches only the requested page. rowCount comes back through out, and SetPageData
            // uses it as the total.
            showGoods = goodBll.GetAll(pageNo, pageSize, id, out rowCount);
            gcLocation.DataSource = null;
            gcLocation.DataSource = showGoods;
            SetPageData();
            SetPageEnabled();
        }
        //设置页面数据
        private void SetPageData()
        {
            // Ceiling division: 23 rows at 5 per page gives 4 + 1 = 5 pages, and 0 rows gives 0
            // pages. pageSize is at least 1 because the all option falls back to 1.
            totalPage = rowCount / pageSize + (rowCount % pageSize == 0 ? 0 : 1);
            lblTotalCount.Text = string.Format("總{0}個商品", rowCount);
            lblTotalPage.Text = string.Format("{0}/{1}頁", pageNo, totalPage);
        }
        //设置页面是否可用
        private void SetPageEnabled()
        {
            // With no rows (totalPage 0) or a single page, all four buttons are disabled.
            // Otherwise first and back are off on page 1, and next and last are off on the last
            // page. Page 3 of 5 enables all four.
            if ((pageNo == 1 && pageNo == totalPage) || totalPage == 0)
            {
                btnLast.Enabled = false;
                btnNext.Enabled = false;
                btnFirst.Enabled = false;
                btnBack.Enabled = false;
            }
            else if (pageNo == 1)
            {
                btnFirst.Enabled = false;
                btnBack.Enabled = false;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }
            else if (pageNo == totalPage)
            {
                btnLast.Enabled = false;
                btnNext.Enabled = false;
                btnFirst.Enabled = true;
                btnBack.Enabled = true;
            }
            else
            {
                btnLast.Enabled = true;
                btnNext.Enabled = true;
                btnFirst.Enabled = true;
                btnBack.Enabled = true;
            }
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Any failure in the title, folder or schema steps is shown in a message box, and the
            // tree and grid loads at the end of the try are then skipped.
            try
            {
                // The title joins two encrypted config values with the assembly version.
                this.Text = alg.DecryptString(ini.IniReadValue("Update", "SoftName")) + alg.DecryptString(ini.IniReadValue("Update", "VersionName"));
                this.Text += Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // The temp folder under the base directory is removed, with its contents, at every
                // start.
                if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "temp\\"))
                {
                    Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "temp\\", true);
                }
                string sql = string.Empty;
                using ShopeeContext sc = new ShopeeContext();

                Table t = sc.Database.SqlQuery<Table>("PRAGMA table_info(goods)").SingleOrDefault(a => a.name.Equals("GoodGroupId") && a.notnull == 1);
                if (t == null)
                {
                    // SQLite cannot change a column's constraints in place. The script therefore
                    // creates a table with GoodGroupId NOT NULL and a foreign key, copies every
                    // row, drops Goods and renames the new table to Goods. A row with a null in a
                    // NOT NULL column makes the copy throw, which lands in the catch.
                    sql = @"
Create  TABLE MAIN.[Temp_942930583](
[Id] integer PRIMARY KEY NOT NULL
,[Title] nvarchar(60) NOT NULL
,[Desc] ntext NOT NULL
,[PcId] nvarchar(50) NOT NULL
,[CategoryId] nvarchar(50) NOT NULL
,[Price] integer NOT NULL
,[Quantity] integer NOT NULL
,[Day] integer NOT NULL
,[State] nvarchar(50) NOT NULL
,[Brand] nvarchar(50)
,[Pic1] image
,[Pic2] image
,[Pic3] image
,[Pic4] image
,[Pic5] image
,[Pic6] image
,[Pic7] image
,[Pic8] image
,[Pic9] image
,[GoodGroupId] integer NOT NULL REFERENCES [GoodGroups] ([Id]) On Delete NO ACTION On Update NO ACTION
   
);
Insert Into MAIN.[Temp_942930583] ([Id],[Title],[Desc],[PcId],[CategoryId],[Price],[Quantity],[Day],[State],[Brand],[Pic1],[Pic2],[Pic3],[Pic4],[Pic5],[Pic6],[Pic7],[Pic8],[Pic9],[GoodGroupId]) 
 Select [Id],[Title],[Desc],[PcId],[CategoryId],[Price],[Quantity],[Day],[State],[Brand],[Pic1],[Pic2],[Pic3],[Pic4],[Pic5],[Pic6],[Pic7],[Pic8],[Pic9],[GoodGroupId] From MAIN.[Goods];
 Drop Table MAIN.[Goods];
 Alter Table MAIN.[Temp_942930583] Rename To [Goods];";
                    sc.Database.ExecuteSqlCommand(sql);
                }
                // Same check for AccountId in UGoods. The rebuilt table also carries UploadState
                // with default 0.
                Table t2 = sc.Database.SqlQuery<Table>("PRAGMA table_info(ugoods)").SingleOrDefault(a => a.name.Equals("AccountId") && a.notnull == 1);
                if (t2 == null)
                {
                    sql = @"
Create  TABLE MAIN.[Temp_561469464](
[Id] integer PRIMARY KEY NOT NULL
,[Title] nvarchar(60) NOT NULL
,[Desc] ntext NOT NULL
,[PcId] nvarchar(50) NOT NULL
,[CategoryId] nvarchar(50) NOT NULL
,[Price] integer NOT NULL
,[Quantity] integer NOT NULL
,[Day] integer NOT NULL
,[State] nvarchar(50) NOT NULL
,[Brand] nvarchar(50)
,[Pic1] image
,[Pic2] image
,[Pic3] image
,[Pic4] image
,[Pic5] image
,[Pic6] image
,[Pic7] image
,[Pic8] image
,[Pic9] image
,[AccountId] integer NOT NULL REFERENCES [Accounts] ([Id]) On Delete NO ACTION On Update NO ACTION
,[UploadState] integer DEFAULT 0
   
);
Insert Into MAIN.[Temp_561469464] ([Id],[Title],[Desc],[PcId],[CategoryId],[Price],[Quantity],[Day],[State],[Brand],[Pic1],[Pic2],[Pic3],[Pic4],[Pic5],[Pic6],[Pic7],[Pic8],[Pic9],[AccountId],[UploadState]) 
 Select [Id],[Title],[Desc],[PcId],[CategoryId],[Price],[Quantity],[Day],[State],[Brand],[Pic1],[Pic2],[Pic3],[Pic4],[Pic5],[Pic6],[Pic7],[Pic8],[Pic9],[AccountId],[UploadState] From MAIN.[UGoods];
 Drop Table MAIN.[UGoods];
 Alter Table MAIN.[Temp_561469464] Rename To [UGoods];
";
                    sc.Database.ExecuteSqlCommand(sql);
                }
                // Runs after the schema work, so the first query sees the rebuilt tables. Setting
                // SelectedIndex afterwards fires cboCount_SelectedIndexChanged, which sets
                // pageSize and loads again.
                nbgLocation_ItemChanged(sender, e);
                cboCount.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                FormHelper.GeneralMbox(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        private void tsmInsertGood_Click(object sender, EventArgs e)
        {
            // A good needs a group, because GoodGroupId is NOT NULL in the rebuilt schema.
            if (goodGroupBll.Count() == 0)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("请至少添加一个商品分组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (fi == null) fi = new FrmInsert();
            fi.insertDataGridRow = InsertDataGridRow;
            fi.ShowDialog();
        }

        private void InsertDataGridRow(Good good)
        {
            // Invoke runs the body on the UI thread. The display row is fetched again by id,
            // because the callback receives only the Good.
            this.Invoke(new ThreadStart(() =>
            {
                ShowGood showGood = goodBll.GetByIdShow(good.Id);
                // The new row is added to the local grid's current page list only, which showGoods
                // no longer holds once the upload list was loaded. The total, the page count and
                // the page size limit catch up on the next reload.
                ((List<ShowGood>)gcLocation.DataSource).Add(showGood);
                gcLocation.RefreshDataSource();

            }));
        }

        private void gvLocation_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left double-click opens the editor; e.RowHandle is the clicked row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                rowIndex = e.RowHandle;
                ShowUpdateLocation();
            }
        }
        //自定义行号
        private void gvLocation_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Numbers rows across pages: on page 3 at 5 per page, the first row shows
                // (3-1)*5+0+1 = 11. gvUpload uses this handler too, with the same page fields.
                e.Info.DisplayText = ((pageNo - 1) * pageSize + e.RowHandle + 1).ToString();
            }
        }

        //自定义显示text
        private void gvLocation_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Both grids use this handler. Category ids are shown as a full path and state codes
            // as names through PublicHandle. An exception, such as one from a null cell value, is
            // shown in a message box.
            try
            {
                if (e.Column.FieldName == "CategoryId")//分类
                {
                    e.DisplayText = PublicHandle.GetFullPath(e.Value.ToString());
                }
                else if (e.Column.FieldName == "State")//商品保存状况
                {
                    e.DisplayText = PublicHandle.GetStateName(e.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                FormHelper.GeneralMbox(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ShowUpdateLocation()
        {
            // The grid holds ShowGood rows, so the full Good is loaded by id for editing. The
            // reused FrmUpdate gets the row handle back in its callback.
            ShowGood showGood = gvLocation.GetRow(rowIndex) as ShowGood;
            Good good = goodBll.GetById(showGood.Id);
            if (fu == null)
                fu = new FrmUpdate();
            fu.updateDataGridRow = UpdateDataGridRow;
            fu.good = good;
            fu.rowIndex = rowIndex;
            fu.ShowDialog();
        }

        private void UpdateDataGridRow(int rowIndex, ShowGood showGood)
        {
            // Writes each field into the given handle on the UI thread. FrmBatch uses the same
            // callback, once for each selected handle it was given.
            this.Invoke(new ThreadStart(() =>
            {
                gvLocation.SetRowCellValue(rowIndex, "Title", showGood.Title);
                gvLocation.SetRowCellValue(rowIndex, "Quantity", showGood.Quantity);
                gvLocation.SetRowCellValue(rowIndex, "Price", showGood.Price);
                gvLocation.SetRowCellValue(rowIndex, "Desc", showGood.Desc);
                gvLocation.SetRowCellValue(rowIndex, "State", showGood.State);
                gvLocation.SetRowCellValue(rowIndex, "Brand", showGood.Brand);
                gvLocation.SetRowCellValue(rowIndex, "CategoryId", showGood.CategoryId);
                gvLocation.SetRowCellValue(rowIndex, "Day", showGood.Day);
                gvLocation.SetRowCellValue(rowIndex, "GoodGroupName", showGood.GoodGroupName);
            }));
        }

        private void txtJumpPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // On failure TryParse leaves 0 in pageNo, which the second clamp turns into 1.
                // With totalPage 0 the first clamp also gives 0, and then 1.
                int.TryParse(txtJumpPage.Text, out pageNo);
                // Typed page numbers are clamped to 1..totalPage, and the box is rewritten to the
                // clamped value; text that is no number, or a number past int, gives page 1.
                if (pageNo > totalPage) txtJumpPage.EditValue = pageNo = totalPage;
                if (pageNo < 1) txtJumpPage.EditValue = pageNo = 1;
                // BingGood reloads whichever view is expanded, so the jump applies to the upload
                // list too.
                BingGood();
            }
        }

        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets to page 1, because the old page can lie past the new page count.
            pageNo = 1;
            if (cboCount.Text.Equals("全部"))
            {
                // Takes rowCount from the last load, so 37 goods gives one page of 37. With no
                // rows it uses 1, which keeps SetPageData from dividing by zero.
                pageSize = rowCount > 0 ? rowCount : 1;
            }
            else
            {
                pageSize = Convert.ToInt32(cboCount.Text);
            }
            BingGood();
        }
        //尾页
        private void btnLast_Click(object sender, EventArgs e)
        {
            // None of the paging buttons clamp pageNo. SetPageEnabled disables next and last on
            // the last page and first and back on page 1, which keeps pageNo within 1..totalPage.
            pageNo = totalPage;
            BingGood();

        }
        //下一页
        private void btnNext_Click(object sender, EventArgs e)
        {
            pageNo += 1;
            BingGood();
        }
        //上一页
        private void btnBack_Click(object sender, EventArgs e)
        {
            pageNo -= 1;
            BingGood();
        }
        //首页
        private void btnFirst_Click(object sender, EventArgs e)
        {
            pageNo = 1;
            BingGood();
        }
        private void BingGood()
        {
            // The expanded nav group picks the view, and nbgLocation is checked first. If neither
            // group is expanded, nothing reloads.
            if (nbgLocation.Expanded)
                BingGoodLocation();
            else if (nbgUpload.Expanded)
                BingGoodUpload();
        }
        private void tvLocation_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Any node, the root included, sets the filter; the root gives id 0 in
            // BingGoodLocation. pageNo is left as it was.
            curNode = e.Node;
            // A right click selects the group too, so the group menu acts on the group shown.
            tvLocation.SelectedNode = e.Node;
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            BingGoodLocation();
        }

        private void tvUpload_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 0 nodes are account groups and level 1 nodes are accounts; BingGoodUpload
            // branches on that level.
            curNode = e.Node;
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            BingGoodUpload();
        }


        private void BingGoodUpload()
        {
            // Both ids default to 0. With no node, or with the synthetic first group from
            // BingAccountGroup, the group query gets 0.
            int accountGroupId = 0, accountId = 0;
            if (curNode != null)
            {
                if (curNode.Level == 0)//帐号分组
                {
                    try
                    {
                        // A Tag that is not an AccountGroup throws here, and the empty catch
                        // leaves the id at 0.
                        accountGroupId = (curNode.Tag as AccountGroup).Id;
                    }
                    catch { }
                    showGoods = uGoodBll.GetAllByAccountGroupId(pageNo, pageSize, accountGroupId, out rowCount);
                }
                else if (curNode.Level == 1)//帐号
                {
                    Account account = curNode.Tag as Account;
                    accountId = account == null ? 0 : account.Id;
                    showGoods = uGoodBll.GetAllByAccountId(pageNo, pageSize, accountId, out rowCount);
                }
            }
            else
            {
                showGoods = uGoodBll.GetAllByAccountGroupId(pageNo, pageSize, accountGroupId, out rowCount);
            }
            // Same rebind and paging update as the local loader, so both views share rowCount and
            // totalPage.
            gcUpload.DataSource = null;
            gcUpload.DataSource = showGoods;

            SetPageData();
            SetPageEnabled();
        }

        private void nbgUpload_ItemChanged(object sender, EventArgs e)
        {

            // Mirrors nbgLocation_ItemChanged for the upload view: second tab, page 1, rebuilt
            // account tree, then the list.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            pageNo = 1;
            BingAccountGroup();
            BingGoodUpload();
        }

        private void tsmInsertAccount_Click(object sender, EventArgs e)
        {
            // The account tree's context menu uses this handler as well. The tree is rebuilt after
            // the modal dialog closes, so added or removed accounts appear.
            FrmAccountManager faccount = new FrmAccountManager();
            faccount.ShowDialog();
            BingAccountGroup();
        }

        private void gvUpload_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                rowIndex = e.RowHandle;
                ShowUpdateUpload();
            }
        }
        private void ShowUpdateUpload()
        {
            // Same pattern as ShowUpdateLocation, but it loads a UGood and reuses one
            // FrmUploadUpdate.
            ShowGood showGood = gvUpload.GetRow(rowIndex) as ShowGood;
            UGood ugood = uGoodBll.GetById(showGood.Id);
            if (fuu == null)
                fuu = new FrmUploadUpdate();
            fuu.updateDataGridRow = UpdateDataGridRowUpload;
            fuu.ugood = ugood;
            fuu.rowIndex = rowIndex;
            fuu.ShowDialog();
        }

        private void UpdateDataGridRowUpload(int rowIndex, ShowGood showGood)
        {
            // Same as UpdateDataGridRow, but for gvUpload, and it writes AccountName instead of
            // GoodGroupName.
            this.Invoke(new ThreadStart(() =>
            {
                gvUpload.SetRowCellValue(rowIndex, "Title", showGood.Title);
                gvUpload.SetRowCellValue(rowIndex, "Quantity", showGood.Quantity);
                gvUpload.SetRowCellValue(rowIndex, "Price", showGood.Price);
                gvUpload.SetRowCellValue(rowIndex, "Desc", showGood.Desc);
                gvUpload.SetRowCellValue(rowIndex, "Day", showGood.Day);
                gvUpload.SetRowCellValue(rowIndex, "State", showGood.State);
                gvUpload.SetRowCellValue(rowIndex, "Brand", showGood.Brand);
                gvUpload.SetRowCellValue(rowIndex, "CategoryId", showGood.CategoryId);
                gvUpload.SetRowCellValue(rowIndex, "AccountName", showGood.AccountName);
            }));
        }

        private void tsmiUpdateGood_Click(object sender, EventArgs e)
        {
            if (this.gvLocation.SelectedRowsCount == 0)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("您未选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Edits the focused row, which can differ from the other rows when several are
            // selected.
            rowIndex = gvLocation.FocusedRowHandle;
            ShowUpdateLocation();
        }

        private void tsmiDeleteGood_Click(object sender, EventArgs e)
        {
            if (this.gvLocation.SelectedRowsCount == 0)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("您未选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = shensigzs.Utilities.FormHelper.GeneralMbox("確認要刪除嗎？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                try
                {
                    // Each selected row is staged for deletion, negative (group) handles are
                    // skipped, and one SaveChanges commits them all. The reload then refreshes the
                    // totals and paging.
                    int[] rowIndexs = this.gvLocation.GetSelectedRows();
                    for (int i = 0; i < rowIndexs.Count(); i++)
                    {
                        if (rowIndexs[i] >= 0)
                        {
                            var showGood = gvLocation.GetRow(rowIndexs[i]) as ShowGood;
                            goodBll.DeleteNotSubmit(new Good() { Id = showGood.Id });
                        }
                    }
                    goodBll.SaveChanges();
                    BingGoodLocation();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("刪除出錯！" + ex.Message);
                }
            }
        }

        private void tsmiAddUploadList_Click(object sender, EventArgs e)
        {
            FrmAddUploadList fa = new FrmAddUploadList();
            // Passes this form, so the dialog can reach the public grid views and pager controls.
            fa.frmMain = this;
            fa.ShowDialog();
        }

        private void tsmStartUpload_Click(object sender, EventArgs e)
        {
            FrmUpload fu = new FrmUpload();
            fu.ShowDialog();
        }

        private void tsmiDeleteUploadGood_Click(object sender, EventArgs e)
        {

            if (this.gvUpload.SelectedRowsCount == 0)
            {
                shensigzs.Utilities.FormHelper.GeneralMbox("您未选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult result = shensigzs.Utilities.FormHelper.GeneralMbox("確認要刪除嗎？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                try
                {
                    // Same staged delete as for local goods, applied to the upload list.
                    int[] rowIndexs = this.gvUpload.GetSelectedRows();
                    for (int i = 0; i < rowIndexs.Count(); i++)
                    {
                        if (rowIndexs[i] >= 0)
                        {
                            var showGood = gvUpload.GetRow(rowIndexs[i]) as ShowGood;
                            uGoodBll.DeleteNotSubmit(new UGood() { Id = showGood.Id });
                        }
                    }
                    uGoodBll.SaveChanges();
                    BingGoodUpload();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("刪除出錯！" + ex.Message);
                }
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including any other open forms.
            Application.Exit();
        }

        private void tsmiImportGood_Click(object sender, EventArgs e)
        {
            FrmImport fi = new FrmImport();
            fi.ShowDialog();
        }

        private void tsmiBatchTitle_Click(object sender, EventArgs e)
        {
            ShowBatch(1);
        }
        private void ShowBatch(int batch)
        {
            // batch is a code from 1 to 9, one per Batch menu entry in menu order. The dialog gets
            // the selected handles, their rows, and UpdateDataGridRow to patch each row
            // afterwards.
            frmBatch = new FrmBatch(batch);
            frmBatch.updateDataGridRow = UpdateDataGridRow;
            frmBatch.rowIndexs = gvLocation.GetSelectedRows();
            frmBatch.showGoods = GetShowGoods(gvLocation, frmBatch.rowIndexs);
            frmBatch.ShowDialog();
        }
        private List<ShowGood> GetShowGoods(DevExpress.XtraGrid.Views.Grid.GridView gridView, int[] rowIndexs)
        {
            // The result lines up index for index with rowIndexs, which FrmBatch receives
            // alongside it.
            List<ShowGood> showGoods = new List<ShowGood>();
            foreach (int rowIndex in rowIndexs)
            {
                showGoods.Add(gridView.GetRow(rowIndex) as ShowGood);
            }
            return showGoods;
        }

        private void tsmiBatchQuantity_Click(object sender, EventArgs e)
        {
            ShowBatch(2);
        }

        private void tsmiBatchDirectPrice_Click(object sender, EventArgs e)
        {
            ShowBatch(3);
        }

        private void tsmiBatchDay_Click(object sender, EventArgs e)
        {
            ShowBatch(4);
        }

        private void tsmiBatchDesc_Click(object sender, EventArgs e)
        {
            ShowBatch(5);
        }

        private void tsmiBatchCategory_Click(object sender, EventArgs e)
        {
            ShowBatch(6);
        }

        private void tsmiBatchGoodGroup_Click(object sender, EventArgs e)
        {
            ShowBatch(7);
        }

        private void tsmiBatchState_Click(object sender, EventArgs e)
        {
            ShowBatch(8);
        }

        private void tsmiBatchBrand_Click(object sender, EventArgs e)
        {
            ShowBatch(9);
        }

        private void tsmiExportGood_Click(object sender, EventArgs e)
        {
            // Exports only the selected rows, and only from the page currently loaded in the local
            // grid.
            FrmExport fe = new FrmExport(GetShowGoods(gvLocation, gvLocation.GetSelectedRows()));
            fe.ShowDialog();
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sample-studio.example");
        }

        private void toolStripStatusLabel3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://store.sample-studio.example");
        }

        private void toolStripStatusLabel5_Click(object sender, EventArgs e)
        {
            string huanhang = System.Environment.NewLine;
            string msg = string.Empty;
            // Builds a two-line message from two KssModule.ks_GetData values and shows it in one
            // box.
            msg = string.Format("【用戶名】：{0}{1}{1}", KssModule.ks_GetData(17), huanhang); //已授权用户名
            msg = string.Format("{0}【剩餘天数】：{1}{2}", msg, KssModule.ks_GetData(10), huanhang); //授权剩余时间
            FormHelper.GeneralMbox(msg, "用戶信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
