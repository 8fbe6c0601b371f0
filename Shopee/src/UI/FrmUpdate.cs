using Shopee.Command;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;

namespace Shopee.UI
{
    /// <summary>
    /// 修改商品: shows good in FrmInsert's fields and writes it back.
    /// </summary>
    public partial class FrmUpdate : FrmInsert
    {
        public Good good;
        public int rowIndex;
        public DelegateHelper.UpdateDataGridRow updateDataGridRow;

        public FrmUpdate()
        {
            InitializeComponent();
        }

        protected override void BingFields()
        {
            base.BingFields();
            cboGroup.SelectedValue = good.GoodGroupId;
            ShowFields(good);
        }

        /// <summary>
        /// Saves the good, keeping its pictures unless new ones were chosen, and shows it in its row.
        /// </summary>
        protected override void Save()
        {
            WriteFields(good);
            good.GoodGroupId = (int)cboGroup.SelectedValue;
            IGood_BLL goodBll = new Good_BLL();
            goodBll.Update(good);
            if (updateDataGridRow != null)
                updateDataGridRow(rowIndex, goodBll.GetByIdShow(good.Id));
        }
    }
}
