/*
 * Collects a good's fields, checks them and inserts the good, then hands it to the grid through
 * insertDataGridRow. Each time the form becomes visible, the lists are bound once and the virtual
 * BingFields resets the fields, so subclasses can override BingFields and Save to show and save an
 * existing item in the same controls. ShowFields and WriteFields take dynamic objects, so any type
 * with matching property names works. The nine pictures live in pics, which SetPics replaces as a
 * whole while updating the count label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shopee.Command;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;
using shensigzs.Utilities;

namespace Shopee.UI
{
    /// <summary>
    /// 新增商品; FrmUpdate and FrmUploadUpdate show the same fields.
    /// </summary>
    public partial class FrmInsert : XtraForm
    {
        protected IGoodGroup_BLL goodGroupBll;
        public DelegateHelper.InsertDataGridRow insertDataGridRow;

        /// <summary>
        /// Pic1 to Pic9 of the good being edited.
        /// </summary>
        protected byte[][] pics = new byte[9][];

        public FrmInsert()
        {
            InitializeComponent();
        }

        private void BingLists()
        {
            // Members are set before DataSource; categories use lowercase "name" and "id" because
            // Category's properties are lowercase.
            cboDay.DisplayMember = cboState.DisplayMember = cboGroup.DisplayMember = "Name";
            cboDay.ValueMember = cboState.ValueMember = cboGroup.ValueMember = "Id";
            cboCategory1.DisplayMember = cboCategory2.DisplayMember = "name";
            cboCategory1.ValueMember = cboCategory2.ValueMember = "id";
            cboDay.DataSource = PublicHandle.GetDays();
            cboState.DataSource = PublicHandle.GetStatus();
            // cboCategory2 gets its items from whatever cboCategory1 selects, through
            // cboCategory1_SelectedIndexChanged.
            cboCategory1.DataSource = PublicHandle.GetCategories(0);
        }

        /// <summary>
        /// Each opening shows the fields anew.
        /// </summary>
        private void FrmInsert_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            // cboDay having no source marks the first showing, so lists are bound once while the
            // fields are reset on every showing.
            if (cboDay.DataSource == null)
                BingLists();
            BingFields();
        }

        /// <summary>
        /// Empties the fields and binds the groups.
        /// </summary>
        protected virtual void BingFields()
        {
            BingGroup();
            txtTitle.Text = txtPrice.Text = txtQuantity.Text = txtBrand.Text = txtDesc.Text = "";
            // Index 0 needs each of these lists to hold at least one item.
            cboDay.SelectedIndex = cboState.SelectedIndex = cboCategory1.SelectedIndex = cboCategory2.SelectedIndex = 0;
            // Nine null slots clear the pictures and set the label to the none-chosen text.
            SetPics(new byte[9][]);
            txtTitle.Focus();
        }

        private void BingGroup()
        {
            goodGroupBll = new GoodGroup_BLL();
            cboGroup.DataSource = goodGroupBll.GetAll();
        }

        private void cboCategory1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var parent = cboCategory1.SelectedItem as Category;
            // With no parent selected, cboCategory2 has no value, which CheckFields reports.
            cboCategory2.DataSource = parent == null ? null : PublicHandle.GetCategories(parent.id);
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            var fg = new FrmGroup();
            // The callback reloads the groups and selects the one FrmGroup reports.
            fg.insertCboGoodGroup = InsertCboGoodGroup;
            fg.Init("新增分組", "新增");
            fg.ShowDialog();
        }

        private void InsertCboGoodGroup(GoodGroup goodGroup)
        {
            // Reloading first puts the new group's Id in the list, so selecting it can match.
            BingGroup();
            cboGroup.SelectedValue = goodGroup.Id;
        }

        private void btnPic_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // Only the first nine files count, and the other slots stay null, so a new choice
            // replaces all earlier pictures: three files fill slots 0 to 2 and leave 3 to 8 null.
            var files = openFileDialog1.FileNames.Take(9).ToArray();
            var chosen = new byte[9][];
            for (int i = 0; i < files.Length; i++)
                chosen[i] = FileHelper.ReadFileToByte(files[i]);
            SetPics(chosen);
        }

        protected void SetPics(byte[][] chosen)
        {
            pics = chosen;
            // Null and zero-length slots are not counted.
            var count = pics.Count(p => p != null && p.Length > 0);
            lblPicCount.Text = count == 0 ? "未選擇圖片" : string.Format("已選擇{0}張圖片", count);
        }

        /// <summary>
        /// Selects the category of a good: CategoryId is the second level, PcId its parent.
        /// </summary>
        protected void SelectCategory(string pcId, string categoryId)
        {
            // Changing cboCategory1 reloads cboCategory2 before its list is read below; FindIndex
            // gives -1 when no id matches, leaving nothing selected.
            cboCategory1.SelectedIndex = ((List<Category>)cboCategory1.DataSource).FindIndex(c => c.id.ToString() == pcId);
            var children = cboCategory2.DataSource as List<Category>;
            if (children != null)
                cboCategory2.SelectedIndex = children.FindIndex(c => c.id.ToString() == categoryId);
        }

        /// <summary>
        /// Shows a good's or an upload item's fields.
        /// </summary>
        protected void ShowFields(dynamic good)
        {
            txtTitle.Text = good.Title;
            txtPrice.Text = good.Price.ToString();
            txtQuantity.Text = good.Quantity.ToString();
            txtBrand.Text = good.Brand;
            txtDesc.Text = good.Desc;
            cboDay.SelectedValue = good.Day;
            // State is kept as a string, while the combo values are integer Ids.
            cboState.SelectedValue = Convert.ToInt32(good.State);
            SelectCategory(good.PcId, good.CategoryId);
            SetPics(new byte[][] { good.Pic1, good.Pic2, good.Pic3, good.Pic4, good.Pic5, good.Pic6, good.Pic7, good.Pic8, good.Pic9 });
        }

        /// <summary>
        /// Writes the fields into a good or an upload item.
        /// </summary>
        protected void WriteFields(dynamic good)
        {
            good.Title = txtTitle.Text.Trim();
            // Convert.ToInt32 throws on non-integer text, so CheckFields has to pass first.
            good.Price = Convert.ToInt32(txtPrice.Text);
            good.Quantity = Convert.ToInt32(txtQuantity.Text);
            good.Day = (int)cboDay.SelectedValue;
            good.State = cboState.SelectedValue.ToString();
            good.Brand = txtBrand.Text.Trim();
            good.Desc = txtDesc.Text;
            // Both category combos must have a selection here, which CheckFields ensures for
            // cboCategory2.
            good.PcId = cboCategory1.SelectedValue.ToString();
            good.CategoryId = cboCategory2.SelectedValue.ToString();
            // The byte arrays themselves are assigned, slot by slot in order.
            good.Pic1 = pics[0]; good.Pic2 = pics[1]; good.Pic3 = pics[2];
            good.Pic4 = pics[3]; good.Pic5 = pics[4]; good.Pic6 = pics[5];
            good.Pic7 = pics[6]; good.Pic8 = pics[7]; good.Pic9 = pics[8];
        }

        /// <summary>
        /// The checks of the import for one row, and a chosen category and group.
        /// </summary>
        protected virtual bool CheckFields()
        {
            int number;
            string msg = null;
            if (string.IsNullOrWhiteSpace(txtTitle.Text))
                msg = "請填寫標題！";
            else if (!int.TryParse(txtPrice.Text, out number) || !int.TryParse(txtQuantity.Text, out number))
                msg = "價格和數量必須是整數！";
            else if (cboCategory2.SelectedValue == null)
                msg = "請選擇分類！";
            else if (cboGroup.Visible && cboGroup.SelectedValue == null)
                msg = "請選擇商品分組！";
            else if (!pics.Any(p => p != null && p.Length > 0))
                msg = "一张图片都没有！";
            // Only the first failing check is reported, so the order of the checks sets which
            // message appears.
            if (msg != null)
                FormHelper.GeneralMbox(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return msg == null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFields())
                return;
            // The form closes only after a passing check and a save; a failed check keeps it open
            // with its input.
            Save();
            this.Close();
        }

        /// <summary>
        /// Inserts the good and shows it in the grid.
        /// </summary>
        protected virtual void Save()
        {
            // The group is set here and every other field by WriteFields.
            var good = new Good { GoodGroupId = (int)cboGroup.SelectedValue };
            WriteFields(good);
            IGood_BLL goodBll = new Good_BLL();
            goodBll.Insert(good);
            // The grid callback is optional.
            if (insertDataGridRow != null)
                insertDataGridRow(good);
        }
    }
}
