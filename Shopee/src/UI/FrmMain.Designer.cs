namespace Shopee.UI
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgLocation = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvLocation = new System.Windows.Forms.TreeView();
            this.cmsLocation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdateGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvUpload = new System.Windows.Forms.TreeView();
            this.cmsAccount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAccountManager = new System.Windows.Forms.ToolStripMenuItem();
            this.nbgUpload = new DevExpress.XtraNavBar.NavBarGroup();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcLocation = new DevExpress.XtraGrid.GridControl();
            this.cmsLocationGood = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiUpdateGood = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteGood = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportGood = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportGood = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchQuantity = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchDirectPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchDay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchDesc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchState = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBatchBrand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddUploadList = new System.Windows.Forms.ToolStripMenuItem();
            this.gvLocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcUpload = new DevExpress.XtraGrid.GridControl();
            this.cmsUploadGood = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDeleteUploadGood = new System.Windows.Forms.ToolStripMenuItem();
            this.gvUpload = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtJumpPage = new DevExpress.XtraEditors.TextEdit();
            this.cboCount = new System.Windows.Forms.ComboBox();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.lblTotalPage = new System.Windows.Forms.Label();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.商品分组管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUpdateGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteGoodGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.商品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertGood = new System.Windows.Forms.ToolStripMenuItem();
            this.帐号管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsertAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.上传管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStartUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.首选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于我ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.cmsLocation.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.cmsAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocation)).BeginInit();
            this.cmsLocationGood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocation)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpload)).BeginInit();
            this.cmsUploadGood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvUpload)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJumpPage.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 479);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(918, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel1.Image")));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(143, 17);
            this.toolStripStatusLabel1.Text = "100000000(唯一客服)";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(173, 17);
            this.toolStripStatusLabel2.Text = "示例工作室 www.sample-studio.example";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.IsLink = true;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(245, 17);
            this.toolStripStatusLabel3.Text = "官方唯一淘寶店鋪：store.sample-studio.example";
            this.toolStripStatusLabel3.Click += new System.EventHandler(this.toolStripStatusLabel3_Click);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.IsLink = true;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusLabel5.Text = "軟件剩餘時間";
            this.toolStripStatusLabel5.Click += new System.EventHandler(this.toolStripStatusLabel5_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(918, 454);
            this.splitContainer1.SplitterDistance = 186;
            this.splitContainer1.TabIndex = 2;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgLocation;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgLocation,
            this.nbgUpload});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 186;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(186, 454);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // nbgLocation
            // 
            this.nbgLocation.Caption = "本地商品";
            this.nbgLocation.ControlContainer = this.navBarGroupControlContainer1;
            this.nbgLocation.Expanded = true;
            this.nbgLocation.GroupClientHeight = 80;
            this.nbgLocation.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgLocation.Name = "nbgLocation";
            this.nbgLocation.ItemChanged += new System.EventHandler(this.nbgLocation_ItemChanged);
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.tvLocation);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(186, 416);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // tvLocation
            // 
            this.tvLocation.ContextMenuStrip = this.cmsLocation;
            this.tvLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLocation.HideSelection = false;
            this.tvLocation.Location = new System.Drawing.Point(0, 0);
            this.tvLocation.Name = "tvLocation";
            this.tvLocation.Size = new System.Drawing.Size(186, 416);
            this.tvLocation.TabIndex = 1;
            this.tvLocation.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvLocation_NodeMouseClick);
            // 
            // cmsLocation
            // 
            this.cmsLocation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertGoodGroup,
            this.tsmiUpdateGoodGroup,
            this.tsmiDeleteGoodGroup});
            this.cmsLocation.Name = "contextMenuStrip1";
            this.cmsLocation.Size = new System.Drawing.Size(149, 70);
            // 
            // tsmiInsertGoodGroup
            // 
            this.tsmiInsertGoodGroup.Name = "tsmiInsertGoodGroup";
            this.tsmiInsertGoodGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmiInsertGoodGroup.Text = "新增商品分組";
            this.tsmiInsertGoodGroup.Click += new System.EventHandler(this.tsmiInsertGoodGroup_Click);
            // 
            // tsmiUpdateGoodGroup
            // 
            this.tsmiUpdateGoodGroup.Name = "tsmiUpdateGoodGroup";
            this.tsmiUpdateGoodGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmiUpdateGoodGroup.Text = "修改商品分組";
            this.tsmiUpdateGoodGroup.Click += new System.EventHandler(this.tsmiUpdateGoodGroup_Click);
            // 
            // tsmiDeleteGoodGroup
            // 
            this.tsmiDeleteGoodGroup.Name = "tsmiDeleteGoodGroup";
            this.tsmiDeleteGoodGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmiDeleteGoodGroup.Text = "刪除商品分組";
            this.tsmiDeleteGoodGroup.Click += new System.EventHandler(this.tsmiDeleteGoodGroup_Click);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.tvUpload);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(186, 439);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tvUpload
            // 
            this.tvUpload.ContextMenuStrip = this.cmsAccount;
            this.tvUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUpload.HideSelection = false;
            this.tvUpload.Location = new System.Drawing.Point(0, 0);
            this.tvUpload.Name = "tvUpload";
            this.tvUpload.Size = new System.Drawing.Size(186, 439);
            this.tvUpload.TabIndex = 1;
            this.tvUpload.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUpload_NodeMouseClick);
            // 
            // cmsAccount
            // 
            this.cmsAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAccountManager});
            this.cmsAccount.Name = "cmsAccount";
            this.cmsAccount.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmiAccountManager
            // 
            this.tsmiAccountManager.Name = "tsmiAccountManager";
            this.tsmiAccountManager.Size = new System.Drawing.Size(124, 22);
            this.tsmiAccountManager.Text = "帐号管理";
            this.tsmiAccountManager.Click += new System.EventHandler(this.tsmInsertAccount_Click);
            // 
            // nbgUpload
            // 
            this.nbgUpload.Caption = "待上传商品";
            this.nbgUpload.ControlContainer = this.navBarGroupControlContainer2;
            this.nbgUpload.GroupClientHeight = 80;
            this.nbgUpload.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgUpload.Name = "nbgUpload";
            this.nbgUpload.ItemChanged += new System.EventHandler(this.nbgUpload_ItemChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Panel2MinSize = 20;
            this.splitContainer2.Size = new System.Drawing.Size(728, 454);
            this.splitContainer2.SplitterDistance = 382;
            this.splitContainer2.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(728, 382);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcLocation);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(722, 376);
            this.xtraTabPage1.Text = "本地商品";
            // 
            // gcLocation
            // 
            this.gcLocation.ContextMenuStrip = this.cmsLocationGood;
            this.gcLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLocation.Location = new System.Drawing.Point(0, 0);
            this.gcLocation.MainView = this.gvLocation;
            this.gcLocation.Name = "gcLocation";
            this.gcLocation.Size = new System.Drawing.Size(722, 376);
            this.gcLocation.TabIndex = 2;
            this.gcLocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocation});
            // 
            // cmsLocationGood
            // 
            this.cmsLocationGood.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUpdateGood,
            this.tsmiDeleteGood,
            this.tsmiImportExport,
            this.tsmiBatch,
            this.tsmiAddUploadList});
            this.cmsLocationGood.Name = "cmsLocationGood";
            this.cmsLocationGood.Size = new System.Drawing.Size(149, 114);
            // 
            // tsmiUpdateGood
            // 
            this.tsmiUpdateGood.Name = "tsmiUpdateGood";
            this.tsmiUpdateGood.Size = new System.Drawing.Size(148, 22);
            this.tsmiUpdateGood.Text = "修改商品";
            this.tsmiUpdateGood.Click += new System.EventHandler(this.tsmiUpdateGood_Click);
            // 
            // tsmiDeleteGood
            // 
            this.tsmiDeleteGood.Name = "tsmiDeleteGood";
            this.tsmiDeleteGood.Size = new System.Drawing.Size(148, 22);
            this.tsmiDeleteGood.Text = "刪除商品";
            this.tsmiDeleteGood.Click += new System.EventHandler(this.tsmiDeleteGood_Click);
            // 
            // tsmiImportExport
            // 
            this.tsmiImportExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiImportGood,
            this.tsmiExportGood});
            this.tsmiImportExport.Name = "tsmiImportExport";
            this.tsmiImportExport.Size = new System.Drawing.Size(148, 22);
            this.tsmiImportExport.Text = "導入導出";
            // 
            // tsmiImportGood
            // 
            this.tsmiImportGood.Name = "tsmiImportGood";
            this.tsmiImportGood.Size = new System.Drawing.Size(124, 22);
            this.tsmiImportGood.Text = "導入商品";
            this.tsmiImportGood.Click += new System.EventHandler(this.tsmiImportGood_Click);
            // 
            // tsmiExportGood
            // 
            this.tsmiExportGood.Name = "tsmiExportGood";
            this.tsmiExportGood.Size = new System.Drawing.Size(124, 22);
            this.tsmiExportGood.Text = "導出商品";
            this.tsmiExportGood.Click += new System.EventHandler(this.tsmiExportGood_Click);
            // 
            // tsmiBatch
            // 
            this.tsmiBatch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBatchTitle,
            this.tsmiBatchQuantity,
            this.tsmiBatchDirectPrice,
            this.tsmiBatchDay,
            this.tsmiBatchDesc,
            this.tsmiBatchCategory,
            this.tsmiBatchGoodGroup,
            this.tsmiBatchState,
            this.tsmiBatchBrand});
            this.tsmiBatch.Name = "tsmiBatch";
            this.tsmiBatch.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatch.Text = "批量";
            // 
            // tsmiBatchTitle
            // 
            this.tsmiBatchTitle.Name = "tsmiBatchTitle";
            this.tsmiBatchTitle.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchTitle.Text = "標題";
            this.tsmiBatchTitle.Click += new System.EventHandler(this.tsmiBatchTitle_Click);
            // 
            // tsmiBatchQuantity
            // 
            this.tsmiBatchQuantity.Name = "tsmiBatchQuantity";
            this.tsmiBatchQuantity.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchQuantity.Text = "數量";
            this.tsmiBatchQuantity.Click += new System.EventHandler(this.tsmiBatchQuantity_Click);
            // 
            // tsmiBatchDirectPrice
            // 
            this.tsmiBatchDirectPrice.Name = "tsmiBatchDirectPrice";
            this.tsmiBatchDirectPrice.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchDirectPrice.Text = "价格";
            this.tsmiBatchDirectPrice.Click += new System.EventHandler(this.tsmiBatchDirectPrice_Click);
            // 
            // tsmiBatchDay
            // 
            this.tsmiBatchDay.Name = "tsmiBatchDay";
            this.tsmiBatchDay.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchDay.Text = "天数";
            this.tsmiBatchDay.Click += new System.EventHandler(this.tsmiBatchDay_Click);
            // 
            // tsmiBatchDesc
            // 
            this.tsmiBatchDesc.Name = "tsmiBatchDesc";
            this.tsmiBatchDesc.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchDesc.Text = "描述";
            this.tsmiBatchDesc.Click += new System.EventHandler(this.tsmiBatchDesc_Click);
            // 
            // tsmiBatchCategory
            // 
            this.tsmiBatchCategory.Name = "tsmiBatchCategory";
            this.tsmiBatchCategory.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchCategory.Text = "分類";
            this.tsmiBatchCategory.Click += new System.EventHandler(this.tsmiBatchCategory_Click);
            // 
            // tsmiBatchGoodGroup
            // 
            this.tsmiBatchGoodGroup.Name = "tsmiBatchGoodGroup";
            this.tsmiBatchGoodGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchGoodGroup.Text = "分組";
            this.tsmiBatchGoodGroup.Click += new System.EventHandler(this.tsmiBatchGoodGroup_Click);
            // 
            // tsmiBatchState
            // 
            this.tsmiBatchState.Name = "tsmiBatchState";
            this.tsmiBatchState.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchState.Text = "商品保存状况";
            this.tsmiBatchState.Click += new System.EventHandler(this.tsmiBatchState_Click);
            // 
            // tsmiBatchBrand
            // 
            this.tsmiBatchBrand.Name = "tsmiBatchBrand";
            this.tsmiBatchBrand.Size = new System.Drawing.Size(148, 22);
            this.tsmiBatchBrand.Text = "品牌";
            this.tsmiBatchBrand.Click += new System.EventHandler(this.tsmiBatchBrand_Click);
            // 
            // tsmiAddUploadList
            // 
            this.tsmiAddUploadList.Name = "tsmiAddUploadList";
            this.tsmiAddUploadList.Size = new System.Drawing.Size(148, 22);
            this.tsmiAddUploadList.Text = "加入上传列表";
            this.tsmiAddUploadList.Click += new System.EventHandler(this.tsmiAddUploadList_Click);
            // 
            // gvLocation
            // 
            this.gvLocation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn10});
            this.gvLocation.GridControl = this.gcLocation;
            this.gvLocation.IndicatorWidth = 50;
            this.gvLocation.Name = "gvLocation";
            this.gvLocation.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvLocation.OptionsBehavior.Editable = false;
            this.gvLocation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLocation.OptionsSelection.MultiSelect = true;
            this.gvLocation.OptionsView.EnableAppearanceEvenRow = true;
            this.gvLocation.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLocation_RowClick);
            this.gvLocation.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvLocation_CustomDrawRowIndicator);
            this.gvLocation.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvLocation_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "标题";
            this.gridColumn1.FieldName = "Title";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "数量";
            this.gridColumn2.FieldName = "Quantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "价格";
            this.gridColumn4.FieldName = "Price";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "描述";
            this.gridColumn5.FieldName = "Desc";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "出货天数";
            this.gridColumn6.FieldName = "Day";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "商品保存状况";
            this.gridColumn7.FieldName = "State";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "品牌";
            this.gridColumn8.FieldName = "Brand";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "分类";
            this.gridColumn11.FieldName = "CategoryId";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "分组";
            this.gridColumn10.FieldName = "GoodGroupName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcUpload);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(722, 376);
            this.xtraTabPage2.Text = "待上传商品";
            // 
            // gcUpload
            // 
            this.gcUpload.ContextMenuStrip = this.cmsUploadGood;
            this.gcUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUpload.Location = new System.Drawing.Point(0, 0);
            this.gcUpload.MainView = this.gvUpload;
            this.gcUpload.Name = "gcUpload";
            this.gcUpload.Size = new System.Drawing.Size(722, 376);
            this.gcUpload.TabIndex = 3;
            this.gcUpload.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUpload});
            // 
            // cmsUploadGood
            // 
            this.cmsUploadGood.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDeleteUploadGood});
            this.cmsUploadGood.Name = "cmsUploadGood";
            this.cmsUploadGood.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmiDeleteUploadGood
            // 
            this.tsmiDeleteUploadGood.Name = "tsmiDeleteUploadGood";
            this.tsmiDeleteUploadGood.Size = new System.Drawing.Size(100, 22);
            this.tsmiDeleteUploadGood.Text = "删除";
            this.tsmiDeleteUploadGood.Click += new System.EventHandler(this.tsmiDeleteUploadGood_Click);
            // 
            // gvUpload
            // 
            this.gvUpload.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn9,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.gvUpload.GridControl = this.gcUpload;
            this.gvUpload.IndicatorWidth = 50;
            this.gvUpload.Name = "gvUpload";
            this.gvUpload.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvUpload.OptionsBehavior.Editable = false;
            this.gvUpload.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUpload.OptionsSelection.MultiSelect = true;
            this.gvUpload.OptionsView.EnableAppearanceEvenRow = true;
            this.gvUpload.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUpload_RowClick);
            this.gvUpload.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvLocation_CustomDrawRowIndicator);
            this.gvUpload.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvLocation_CustomColumnDisplayText);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "标题";
            this.gridColumn3.FieldName = "Title";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "数量";
            this.gridColumn9.FieldName = "Quantity";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "价格";
            this.gridColumn12.FieldName = "Price";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "描述";
            this.gridColumn13.FieldName = "Desc";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "出货天数";
            this.gridColumn14.FieldName = "Day";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "商品保存状况";
            this.gridColumn15.FieldName = "State";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "品牌";
            this.gridColumn16.FieldName = "Brand";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "分类";
            this.gridColumn17.FieldName = "CategoryId";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "帐号";
            this.gridColumn18.FieldName = "AccountName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtJumpPage);
            this.panel1.Controls.Add(this.cboCount);
            this.panel1.Controls.Add(this.btnLast);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Controls.Add(this.btnFirst);
            this.panel1.Controls.Add(this.lblTotalPage);
            this.panel1.Controls.Add(this.lblTotalCount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 68);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(652, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "回车跳转";
            // 
            // txtJumpPage
            // 
            this.txtJumpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtJumpPage.EditValue = "1";
            this.txtJumpPage.Location = new System.Drawing.Point(610, 16);
            this.txtJumpPage.Name = "txtJumpPage";
            this.txtJumpPage.Properties.Mask.EditMask = "d";
            this.txtJumpPage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJumpPage.Size = new System.Drawing.Size(36, 20);
            toolTipTitleItem1.Text = "提示";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "輸入頁號，按回車鍵跳轉";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtJumpPage.SuperTip = superToolTip1;
            this.txtJumpPage.TabIndex = 24;
            this.txtJumpPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJumpPage_KeyPress);
            // 
            // cboCount
            // 
            this.cboCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCount.FormattingEnabled = true;
            this.cboCount.Items.AddRange(new object[] {
            "5",
            "15",
            "30",
            "50",
            "100",
            "全部"});
            this.cboCount.Location = new System.Drawing.Point(538, 15);
            this.cboCount.Name = "cboCount";
            this.cboCount.Size = new System.Drawing.Size(66, 22);
            this.cboCount.TabIndex = 23;
            this.cboCount.SelectedIndexChanged += new System.EventHandler(this.cboCount_SelectedIndexChanged);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLast.Location = new System.Drawing.Point(447, 15);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 22;
            this.btnLast.Text = "尾頁";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.Location = new System.Drawing.Point(366, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 21;
            this.btnNext.Text = "下一頁";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Location = new System.Drawing.Point(285, 15);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 20;
            this.btnBack.Text = "上一頁";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirst.Location = new System.Drawing.Point(204, 15);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 19;
            this.btnFirst.Text = "首頁";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // lblTotalPage
            // 
            this.lblTotalPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalPage.AutoSize = true;
            this.lblTotalPage.Location = new System.Drawing.Point(103, 21);
            this.lblTotalPage.Name = "lblTotalPage";
            this.lblTotalPage.Size = new System.Drawing.Size(52, 14);
            this.lblTotalPage.TabIndex = 18;
            this.lblTotalPage.Text = "1/100頁";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(14, 21);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(67, 14);
            this.lblTotalCount.TabIndex = 17;
            this.lblTotalCount.Text = "總幾條記錄";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.商品分组管理ToolStripMenuItem,
            this.商品管理ToolStripMenuItem,
            this.帐号管理ToolStripMenuItem,
            this.上传管理ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(918, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 商品分组管理ToolStripMenuItem
            // 
            this.商品分组管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInsertGoodGroup,
            this.tsmUpdateGoodGroup,
            this.tsmDeleteGoodGroup});
            this.商品分组管理ToolStripMenuItem.Name = "商品分组管理ToolStripMenuItem";
            this.商品分组管理ToolStripMenuItem.Size = new System.Drawing.Size(92, 21);
            this.商品分组管理ToolStripMenuItem.Text = "商品分组管理";
            // 
            // tsmInsertGoodGroup
            // 
            this.tsmInsertGoodGroup.Name = "tsmInsertGoodGroup";
            this.tsmInsertGoodGroup.Size = new System.Drawing.Size(124, 22);
            this.tsmInsertGoodGroup.Text = "新增分组";
            this.tsmInsertGoodGroup.Click += new System.EventHandler(this.tsmiInsertGoodGroup_Click);
            // 
            // tsmUpdateGoodGroup
            // 
            this.tsmUpdateGoodGroup.Name = "tsmUpdateGoodGroup";
            this.tsmUpdateGoodGroup.Size = new System.Drawing.Size(124, 22);
            this.tsmUpdateGoodGroup.Text = "修改分组";
            this.tsmUpdateGoodGroup.Click += new System.EventHandler(this.tsmiUpdateGoodGroup_Click);
            // 
            // tsmDeleteGoodGroup
            // 
            this.tsmDeleteGoodGroup.Name = "tsmDeleteGoodGroup";
            this.tsmDeleteGoodGroup.Size = new System.Drawing.Size(124, 22);
            this.tsmDeleteGoodGroup.Text = "删除分组";
            this.tsmDeleteGoodGroup.Click += new System.EventHandler(this.tsmiDeleteGoodGroup_Click);
            // 
            // 商品管理ToolStripMenuItem
            // 
            this.商品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInsertGood});
            this.商品管理ToolStripMenuItem.Name = "商品管理ToolStripMenuItem";
            this.商品管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.商品管理ToolStripMenuItem.Text = "商品管理";
            // 
            // tsmInsertGood
            // 
            this.tsmInsertGood.Name = "tsmInsertGood";
            this.tsmInsertGood.Size = new System.Drawing.Size(124, 22);
            this.tsmInsertGood.Text = "新增商品";
            this.tsmInsertGood.Click += new System.EventHandler(this.tsmInsertGood_Click);
            // 
            // 帐号管理ToolStripMenuItem
            // 
            this.帐号管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInsertAccount});
            this.帐号管理ToolStripMenuItem.Name = "帐号管理ToolStripMenuItem";
            this.帐号管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.帐号管理ToolStripMenuItem.Text = "帐号管理";
            // 
            // tsmInsertAccount
            // 
            this.tsmInsertAccount.Name = "tsmInsertAccount";
            this.tsmInsertAccount.Size = new System.Drawing.Size(124, 22);
            this.tsmInsertAccount.Text = "新增帐号";
            this.tsmInsertAccount.Click += new System.EventHandler(this.tsmInsertAccount_Click);
            // 
            // 上传管理ToolStripMenuItem
            // 
            this.上传管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmStartUpload});
            this.上传管理ToolStripMenuItem.Name = "上传管理ToolStripMenuItem";
            this.上传管理ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.上传管理ToolStripMenuItem.Text = "上传管理";
            // 
            // tsmStartUpload
            // 
            this.tsmStartUpload.Name = "tsmStartUpload";
            this.tsmStartUpload.Size = new System.Drawing.Size(124, 22);
            this.tsmStartUpload.Text = "开始上传";
            this.tsmStartUpload.Click += new System.EventHandler(this.tsmStartUpload_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.首选项ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 首选项ToolStripMenuItem
            // 
            this.首选项ToolStripMenuItem.Name = "首选项ToolStripMenuItem";
            this.首选项ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.首选项ToolStripMenuItem.Text = "首选项";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于我ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 关于我ToolStripMenuItem
            // 
            this.关于我ToolStripMenuItem.Name = "关于我ToolStripMenuItem";
            this.关于我ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.关于我ToolStripMenuItem.Text = "关于我";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 501);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "蝦皮拍卖";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.cmsLocation.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.cmsAccount.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLocation)).EndInit();
            this.cmsLocationGood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvLocation)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUpload)).EndInit();
            this.cmsUploadGood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvUpload)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJumpPage.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbgLocation;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private System.Windows.Forms.TreeView tvLocation;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private System.Windows.Forms.TreeView tvUpload;
        private DevExpress.XtraNavBar.NavBarGroup nbgUpload;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gcLocation;
        public DevExpress.XtraGrid.Views.Grid.GridView gvLocation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtJumpPage;
        public System.Windows.Forms.ComboBox cboCount;
        public System.Windows.Forms.Button btnLast;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.Button btnFirst;
        public System.Windows.Forms.Label lblTotalPage;
        public System.Windows.Forms.Label lblTotalCount;
        private System.Windows.Forms.ContextMenuStrip cmsLocation;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertGoodGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdateGoodGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteGoodGroup;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 商品分组管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertGoodGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmUpdateGoodGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteGoodGroup;
        private System.Windows.Forms.ToolStripMenuItem 商品管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertGood;
        private System.Windows.Forms.ToolStripMenuItem 帐号管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmInsertAccount;
        private System.Windows.Forms.ToolStripMenuItem 上传管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmStartUpload;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 首选项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于我ToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gcUpload;
        public DevExpress.XtraGrid.Views.Grid.GridView gvUpload;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private System.Windows.Forms.ContextMenuStrip cmsAccount;
        private System.Windows.Forms.ToolStripMenuItem tsmiAccountManager;
        private System.Windows.Forms.ContextMenuStrip cmsLocationGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdateGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatch;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchTitle;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchQuantity;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchDirectPrice;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchDay;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchDesc;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchCategory;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchGoodGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddUploadList;
        private System.Windows.Forms.ContextMenuStrip cmsUploadGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteUploadGood;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchState;
        private System.Windows.Forms.ToolStripMenuItem tsmiBatchBrand;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
    }
}
