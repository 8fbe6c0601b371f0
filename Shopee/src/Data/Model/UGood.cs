/*
 * Holds a good tied to an account together with its upload run. Start reports progress for row
 * upload.index through updateDataGrid, uploads the pictures to get an id, confirms that id to get
 * a URL, and on success sets UploadState to 1 and saves it. Every path, including an exception,
 * ends by calling successUpload.
 */
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Internet;
using System;
namespace Shopee.Data.Model
{
    using System.Threading.Tasks;

    public class UGood
    {
        /// <summary>
        /// Both delegates are invoked without a null check, so set them before calling Start.
        /// </summary>
        public UpdateDataGrid updateDataGrid;
        public SuccessUpload successUpload;
        private string errorMsg;
        /// <summary>
        /// Its index picks the grid row that status messages go to.
        /// </summary>
        public Upload upload = new Upload();
        public int Id { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public string PcId { get; set; }
        public string CategoryId { get; set; }
        public int Price { get; set; }
        public int Quantity { get; set; }
        public int Day { get; set; }
        public string State { get; set; }
        public string Brand { get; set; }
        public byte[] Pic1 { get; set; }
        public byte[] Pic2 { get; set; }
        public byte[] Pic3 { get; set; }
        public byte[] Pic4 { get; set; }
        public byte[] Pic5 { get; set; }
        public byte[] Pic6 { get; set; }
        public byte[] Pic7 { get; set; }
        public byte[] Pic8 { get; set; }
        public byte[] Pic9 { get; set; }
        public int UploadState { get; set; }

        public int AccountId { get; set; }
        public Account Account { get; set; }

        private IUGood_BLL uGoodBll = new UGood_BLL();

        public void Start() {
            // Runs on a thread-pool thread, so Start returns at once and both delegates are called
            // off the caller's thread.
            Task.Factory.StartNew(() =>
            {
                try {
                    updateDataGrid(upload.index, "正在上傳圖片");
                    var pid = upload.GetPicData();
                    // An empty id reports failure and skips confirmation.
                    if (string.IsNullOrWhiteSpace(pid))
                    {
                        updateDataGrid(upload.index, "图片上传失败");
                        successUpload();
                        return;
                    }

                    updateDataGrid(upload.index, "確認上傳");
                    var url = upload.Confirmation(pid);
                    if (string.IsNullOrWhiteSpace(url))
                    {
                        updateDataGrid(upload.index, "上传失败");
                        successUpload();
                    }
                    else
                    {
                        updateDataGrid(upload.index, "雙擊可打開網址：" + url);
                        UploadState = 1;
                        uGoodBll.UpdateUploadState(this);
                        successUpload();
                    }
                }catch(Exception e){
                    updateDataGrid(upload.index, e.Message);
                    successUpload();
                }
            });
        }
    }
}
