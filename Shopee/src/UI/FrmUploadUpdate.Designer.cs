namespace Shopee.UI
{
    partial class FrmUploadUpdate
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmUploadUpdate
            // 
            this.ClientSize = new System.Drawing.Size(454, 434);
            this.Name = "FrmUploadUpdate";
            this.Text = "修改待上傳商品";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
