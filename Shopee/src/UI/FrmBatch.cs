/*
 * Edits one field on every selected good at once; the batch code passed to the constructor chooses
 * the label, the input control, the checks and the Good_BLL update method. The caller must set
 * showGoods, rowIndexs and updateDataGridRow before saving. For each good, saving builds a fresh
 * Good holding only Id and the new value, calls the matching update, and copies the value into the
 * ShowGood row. It then calls SaveChanges once and redraws each grid row through the delegate.
 */
using System;
using System.Collections.Generic;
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
    /// 批量修改: one field of every selected good.
    /// </summary>
    public partial class FrmBatch : XtraForm
    {
        /// <summary>
        /// 1 to 9: title, quantity, price, days, description, category, group, condition, brand.
        /// </summary>
        private readonly int batch;
        /// <summary>
        /// Grid row indexes, in the same order as showGoods; rowIndexs[i] is the row that shows
        /// showGoods[i].
        /// </summary>
        public int[] rowIndexs;
        public List<ShowGood> showGoods;
        /// <summary>
        /// This delegate is called without a null check, so it must be set before Save is clicked.
        /// </summary>
        public DelegateHelper.UpdateDataGridRow updateDataGridRow;

        public FrmBatch(int batch)
        {
            InitializeComponent();
            this.batch = batch;
        }

        private void FrmBatch_Load(object sender, EventArgs e)
        {
            // The batch code indexes this array from 1; for example, batch 3 gives 價格 (price) and
            // the title 批量修改價格.
            lblName.Text = new[] { "標題", "數量", "價格", "出貨天數", "描述", "分類", "分組", "保存狀況", "品牌" }[batch - 1];
            this.Text = "批量修改" + lblName.Text;
            // Days, category, group and condition are picked from lists; title, quantity, price,
            // description and brand are typed in.
            var useCombo = batch == 4 || batch == 6 || batch == 7 || batch == 8;
            txtValue.Visible = !useCombo;
            cboValue.Visible = useCombo;
            cboSub.Visible = batch == 6;
            // Category items bind through lowercase id and name, while the other list sources bind
            // through Id and Name.
            cboValue.DisplayMember = batch == 6 ? "name" : "Name";
            cboValue.ValueMember = batch == 6 ? "id" : "Id";
            cboSub.DisplayMember = "name";
            cboSub.ValueMember = "id";
            // GetCategories(0) fills the first level; the second level is filled when a
            // first-level item is selected.
            if (batch == 4) cboValue.DataSource = PublicHandle.GetDays();
            else if (batch == 6) cboValue.DataSource = PublicHandle.GetCategories(0);
            else if (batch == 7) cboValue.DataSource = new GoodGroup_BLL().GetAll();
            else if (batch == 8) cboValue.DataSource = PublicHandle.GetStatus();
        }

        private void cboValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null for non-category items, so only batch 6 refills the
            // second-level list.
            var parent = cboValue.SelectedItem as Category;
            if (batch == 6 && parent != null)
                cboSub.DataSource = PublicHandle.GetCategories(parent.id);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (showGoods == null || showGoods.Count == 0)
            {
                FormHelper.GeneralMbox("您未选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int number = 0;
            // Only quantity and price are parsed. "12" becomes 12, while "1.5" or an empty box is
            // rejected.
            if ((batch == 2 || batch == 3) && !int.TryParse(txtValue.Text, out number))
            {
                FormHelper.GeneralMbox("請填寫整數！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the title must be non-blank among the text fields, so the description and brand
            // may be saved empty; list-based edits need a selection, and a category edit also
            // needs a second-level choice.
            if ((batch == 1 && string.IsNullOrWhiteSpace(txtValue.Text)) || (cboValue.Visible && cboValue.SelectedValue == null) || (batch == 6 && cboSub.SelectedValue == null))
            {
                FormHelper.GeneralMbox("請填寫" + lblName.Text + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            IGood_BLL goodBll = new Good_BLL();
            foreach (var showGood in showGoods)
            {
                // Starting from a fresh Good means only Id and the one edited field are set when
                // the update method receives it.
                var good = new Good { Id = showGood.Id };
                if (batch == 1) { good.Title = showGood.Title = txtValue.Text.Trim(); goodBll.UpdateTitle(good); }
                else if (batch == 2) { good.Quantity = showGood.Quantity = number; goodBll.UpdateQuantity(good); }
                else if (batch == 3) { good.Price = showGood.Price = number; goodBll.UpdateDirectPrice(good); }
                else if (batch == 4) { good.Day = showGood.Day = (int)cboValue.SelectedValue; goodBll.UpdateDay(good); }
                else if (batch == 5) { good.Desc = showGood.Desc = txtValue.Text; goodBll.UpdateDesc(good); }
                else if (batch == 6)
                {
                    // The first-level category id goes into PcId and the second-level id into
                    // CategoryId, both as strings.
                    good.PcId = cboValue.SelectedValue.ToString();
                    good.CategoryId = showGood.CategoryId = cboSub.SelectedValue.ToString();
                    goodBll.UpdateCategory(good);
                }
                else if (batch == 7)
                {
                    good.GoodGroupId = (int)cboValue.SelectedValue;
                    // The grid shows the group's display text, while the good stores the group's
                    // id.
                    showGood.GoodGroupName = cboValue.Text;
                    goodBll.UpdateGroup(good);
                }
                else if (batch == 8) { good.State = showGood.State = cboValue.SelectedValue.ToString(); goodBll.UpdateState(good); }
                else { good.Brand = showGood.Brand = txtValue.Text.Trim(); goodBll.UpdateBrand(good); }
            }
            // Changes are saved once, after all the selected goods have been updated.
            goodBll.SaveChanges();
            for (int i = 0; i < showGoods.Count; i++)
                updateDataGridRow(rowIndexs[i], showGoods[i]);
            this.Close();
        }
    }
}
