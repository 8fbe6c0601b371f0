/*
 * Lists the items whose state reads 未上传 and uploads them one at a time on a background task,
 * logging each account in once per run. StartNext advances the shared current index; each upload
 * it starts gets StartNext as its successUpload callback before the loop returns, so that callback
 * starts the next row, while rows whose login fails are skipped inside the loop. State text
 * reaches the grid through Invoke, and a state starting with UrlPrefix opens its address on
 * double-click.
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
using Shopee.Internet;
using shensigzs.Utilities;

namespace Shopee.UI
{
    /// <summary>
    /// 上传管理: uploads the items not yet uploaded, one after another, each account logged in once.
    /// </summary>
    public partial class FrmUpload : XtraForm
    {
        /// <summary>
        /// RowClick strips this prefix to get the address.
        /// </summary>
        private const string UrlPrefix = "雙擊可打開網址：";
        private IUGood_BLL uGoodBll = new UGood_BLL();
        private IAccount_BLL accountBll = new Account_BLL();
        private AlgorithmHelper alg = new AlgorithmHelper();
        private List<ShowGood> showGoods;

        /// <summary>
        /// The session cookie of each account of this run; "" when its login was refused.
        /// </summary>
        private Dictionary<int, string> cookies;

        /// <summary>
        /// The row being uploaded.
        /// </summary>
        private int current;

        public FrmUpload()
        {
            InitializeComponent();
        }

        private void FrmUpload_Load(object sender, EventArgs e)
        {
            BingUGood();
        }

        private void BingUGood()
        {
            int rowCount;
            // Every item is fetched and filtered here by its state text; rowCount is not used.
            showGoods = uGoodBll.GetAllByAccountGroupId(0, 0, 0, out rowCount).Where(a => a.UploadStateString == "未上传").ToList();
            gcUpload.DataSource = showGoods;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            // Clearing the cookies makes each run log in again, and -1 lets the first
            // pre-increment reach row 0.
            cookies = new Dictionary<int, string>();
            current = -1;
            // The run leaves the UI thread, so every grid or dialog change goes through Invoke.
            Task.Factory.StartNew(StartNext);
        }

        /// <summary>
        /// Starts the next row's upload; after the last, says that the run is over.
        /// </summary>
        private void StartNext()
        {
            while (++current < showGoods.Count)
            {
                UGood ugood = uGoodBll.GetById(showGoods[current].Id);
                string cookie;
                if (!cookies.TryGetValue(ugood.AccountId, out cookie))
                {
                    UpdateDataGrid(current, "正在登錄");
                    // An empty cookie is stored too, so a refused account is not retried this run:
                    // with two rows of one refused account, the first tries and fails, the second
                    // is marked failed without a login.
                    cookies[ugood.AccountId] = cookie = Login(ugood.AccountId);
                }
                if (string.IsNullOrEmpty(cookie))
                {
                    UpdateDataGrid(current, "登錄失敗");
                    continue;
                }
                ugood.upload.ugood = ugood;
                ugood.upload.index = current;
                ugood.upload.gridview = gvUpload;
                ugood.upload.Cookie = cookie;
                ugood.updateDataGrid = UpdateDataGrid;
                // StartNext is handed on as the callback, and returning here stops the loop until
                // that callback runs.
                ugood.successUpload = StartNext;
                ugood.Start();
                return;
            }
            // Reached only after current passes the last row.
            this.Invoke(new ThreadStart(() =>
            {
                btnStart.Enabled = true;
                FormHelper.GeneralMbox("上傳結束！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }));
        }

        /// <summary>
        /// Logs the account in with its saved username and password.
        /// </summary>
        private string Login(int accountId)
        {
            Account account = accountBll.GetById(accountId);
            // The password is stored encrypted and decrypted only for this login.
            return new StaticCommand().Login(account.Username, alg.DecryptString(account.Password));
        }

        private void UpdateDataGrid(int index, string msg)
        {
            // Invoke waits until the UI thread has set the cell.
            this.Invoke(new ThreadStart(() => gvUpload.SetRowCellValue(index, "UploadStateString", msg)));
        }

        private void gvUpload_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var showGood = gvUpload.GetRow(e.RowHandle) as ShowGood;
            // Only a left double-click on a row whose state starts with the prefix opens anything.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && showGood != null && showGood.UploadStateString.StartsWith(UrlPrefix))
                System.Diagnostics.Process.Start(showGood.UploadStateString.Substring(UrlPrefix.Length));
        }

        private void gvUpload_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
