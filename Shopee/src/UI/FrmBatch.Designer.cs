namespace Shopee.UI
{
    partial class FrmBatch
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cboValue = new System.Windows.Forms.ComboBox();
            this.cboSub = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 17);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "標題";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(90, 14);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(276, 22);
            this.txtValue.TabIndex = 1;
            // 
            // cboValue
            // 
            this.cboValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValue.Location = new System.Drawing.Point(90, 14);
            this.cboValue.Name = "cboValue";
            this.cboValue.Size = new System.Drawing.Size(135, 22);
            this.cboValue.TabIndex = 2;
            this.cboValue.SelectedIndexChanged += new System.EventHandler(this.cboValue_SelectedIndexChanged);
            // 
            // cboSub
            // 
            this.cboSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSub.Location = new System.Drawing.Point(231, 14);
            this.cboSub.Name = "cboSub";
            this.cboSub.Size = new System.Drawing.Size(135, 22);
            this.cboSub.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(266, 70);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 120);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.cboValue);
            this.Controls.Add(this.cboSub);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmBatch";
            this.Text = "批量修改";
            this.Load += new System.EventHandler(this.FrmBatch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.ComboBox cboValue;
        private System.Windows.Forms.ComboBox cboSub;
        private System.Windows.Forms.Button btnSave;
    }
}
