namespace Shopee.UI
{
    partial class FrmUpdate
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmUpdate
            // 
            this.ClientSize = new System.Drawing.Size(454, 434);
            this.Name = "FrmUpdate";
            this.Text = "修改商品";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
