namespace Shopee.UI
{
    partial class FrmAddUploadList
    {
        /// <summary>
        /// 必需设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddUploadList));
            this.lbl = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tvAccount = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(13, 325);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(38, 14);
            this.lbl.TabIndex = 10;
            this.lbl.Text = "label1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 360);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(263, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(12, 296);
            this.pb.Name = "pb";
            this.pb.Properties.ShowTitle = true;
            this.pb.Size = new System.Drawing.Size(236, 18);
            this.pb.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(173, 320);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tvAccount
            // 
            this.tvAccount.CheckBoxes = true;
            this.tvAccount.Location = new System.Drawing.Point(12, 6);
            this.tvAccount.Name = "tvAccount";
            this.tvAccount.Size = new System.Drawing.Size(236, 284);
            this.tvAccount.TabIndex = 6;
            this.tvAccount.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAccount_AfterCheck);
            // 
            // FrmAddUploadList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(263, 382);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tvAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddUploadList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加入到待上传列表";
            this.Load += new System.EventHandler(this.FrmAddUploadList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraEditors.ProgressBarControl pb;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TreeView tvAccount;
    }
}
