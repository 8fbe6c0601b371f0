namespace Shopee.UI
{
    partial class FrmInsert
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.cboDay = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboCategory1 = new System.Windows.Forms.ComboBox();
            this.cboCategory2 = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.btnGroup = new System.Windows.Forms.Button();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.lblPic = new System.Windows.Forms.Label();
            this.btnPic = new System.Windows.Forms.Button();
            this.lblPicCount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "標題";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(80, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(360, 22);
            this.txtTitle.TabIndex = 1;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(12, 45);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.TabIndex = 2;
            this.lblPrice.Text = "價格";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(80, 42);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(120, 22);
            this.txtPrice.TabIndex = 3;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(230, 45);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.TabIndex = 4;
            this.lblQuantity.Text = "數量";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(300, 42);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(140, 22);
            this.txtQuantity.TabIndex = 5;
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Location = new System.Drawing.Point(12, 75);
            this.lblDay.Name = "lblDay";
            this.lblDay.TabIndex = 6;
            this.lblDay.Text = "出貨天數";
            // 
            // cboDay
            // 
            this.cboDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDay.Location = new System.Drawing.Point(80, 72);
            this.cboDay.Name = "cboDay";
            this.cboDay.Size = new System.Drawing.Size(120, 22);
            this.cboDay.TabIndex = 7;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(230, 75);
            this.lblState.Name = "lblState";
            this.lblState.TabIndex = 8;
            this.lblState.Text = "保存狀況";
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.Location = new System.Drawing.Point(300, 72);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(140, 22);
            this.cboState.TabIndex = 9;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(12, 105);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.TabIndex = 10;
            this.lblBrand.Text = "品牌";
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(80, 102);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(360, 22);
            this.txtBrand.TabIndex = 11;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 135);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.TabIndex = 12;
            this.lblCategory.Text = "分類";
            // 
            // cboCategory1
            // 
            this.cboCategory1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory1.Location = new System.Drawing.Point(80, 132);
            this.cboCategory1.Name = "cboCategory1";
            this.cboCategory1.Size = new System.Drawing.Size(175, 22);
            this.cboCategory1.TabIndex = 13;
            this.cboCategory1.SelectedIndexChanged += new System.EventHandler(this.cboCategory1_SelectedIndexChanged);
            // 
            // cboCategory2
            // 
            this.cboCategory2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory2.Location = new System.Drawing.Point(265, 132);
            this.cboCategory2.Name = "cboCategory2";
            this.cboCategory2.Size = new System.Drawing.Size(175, 22);
            this.cboCategory2.TabIndex = 14;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 165);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 15;
            this.lblGroup.Text = "分組";
            // 
            // cboGroup
            // 
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.Location = new System.Drawing.Point(80, 162);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(250, 22);
            this.cboGroup.TabIndex = 16;
            // 
            // btnGroup
            // 
            this.btnGroup.UseVisualStyleBackColor = true;
            this.btnGroup.Location = new System.Drawing.Point(340, 160);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(100, 26);
            this.btnGroup.TabIndex = 17;
            this.btnGroup.Text = "新增分組";
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(12, 195);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.TabIndex = 18;
            this.lblDesc.Text = "描述";
            // 
            // txtDesc
            // 
            this.txtDesc.Multiline = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Location = new System.Drawing.Point(80, 192);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(360, 150);
            this.txtDesc.TabIndex = 19;
            // 
            // lblPic
            // 
            this.lblPic.AutoSize = true;
            this.lblPic.Location = new System.Drawing.Point(12, 357);
            this.lblPic.Name = "lblPic";
            this.lblPic.TabIndex = 20;
            this.lblPic.Text = "圖片";
            // 
            // btnPic
            // 
            this.btnPic.UseVisualStyleBackColor = true;
            this.btnPic.Location = new System.Drawing.Point(80, 352);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(100, 26);
            this.btnPic.TabIndex = 21;
            this.btnPic.Text = "選擇圖片";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // lblPicCount
            // 
            this.lblPicCount.AutoSize = true;
            this.lblPicCount.Location = new System.Drawing.Point(190, 357);
            this.lblPicCount.Name = "lblPicCount";
            this.lblPicCount.TabIndex = 22;
            this.lblPicCount.Text = "未選擇圖片";
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(340, 392);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "圖片 (*.jpg;*.jpeg;*.png;*.gif;*.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
            this.openFileDialog1.Multiselect = true;
            // 
            // FrmInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 434);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.cboDay);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cboState);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboCategory1);
            this.Controls.Add(this.cboCategory2);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.lblPic);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.lblPicCount);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmInsert";
            this.Text = "新增商品";
            this.VisibleChanged += new System.EventHandler(this.FrmInsert_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.TextBox txtTitle;
        protected System.Windows.Forms.Label lblPrice;
        protected System.Windows.Forms.TextBox txtPrice;
        protected System.Windows.Forms.Label lblQuantity;
        protected System.Windows.Forms.TextBox txtQuantity;
        protected System.Windows.Forms.Label lblDay;
        protected System.Windows.Forms.ComboBox cboDay;
        protected System.Windows.Forms.Label lblState;
        protected System.Windows.Forms.ComboBox cboState;
        protected System.Windows.Forms.Label lblBrand;
        protected System.Windows.Forms.TextBox txtBrand;
        protected System.Windows.Forms.Label lblCategory;
        protected System.Windows.Forms.ComboBox cboCategory1;
        protected System.Windows.Forms.ComboBox cboCategory2;
        protected System.Windows.Forms.Label lblGroup;
        protected System.Windows.Forms.ComboBox cboGroup;
        protected System.Windows.Forms.Button btnGroup;
        protected System.Windows.Forms.Label lblDesc;
        protected System.Windows.Forms.TextBox txtDesc;
        protected System.Windows.Forms.Label lblPic;
        protected System.Windows.Forms.Button btnPic;
        protected System.Windows.Forms.Label lblPicCount;
        protected System.Windows.Forms.Button btnSave;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
