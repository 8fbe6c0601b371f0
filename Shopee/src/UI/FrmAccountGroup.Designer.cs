namespace Shopee.UI
{
    partial class FrmAccountGroup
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt = new System.Windows.Forms.TextBox();
            this.btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "分組名稱";
            // 
            // txt
            // 
            this.txt.Location = new System.Drawing.Point(71, 12);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(156, 22);
            this.txt.TabIndex = 1;
            // 
            // btn
            // 
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Location = new System.Drawing.Point(129, 51);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(98, 29);
            this.btn.TabIndex = 2;
            this.btn.Text = "保存";
            this.btn.Click += new System.EventHandler(this.btn_Click);
            // 
            // FrmAccountGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmAccountGroup";
            this.Text = "帳號分組";
            this.Load += new System.EventHandler(this.FrmAccountGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt;
        private System.Windows.Forms.Button btn;
    }
}
