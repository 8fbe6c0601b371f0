using Shopee.Command;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;

namespace Shopee.UI
{
    /// <summary>
    /// 修改待上傳商品: an item of an account's upload list, in FrmInsert's fields without the group.
    /// </summary>
    public partial class FrmUploadUpdate : FrmInsert
    {
        public UGood ugood;
        public int rowIndex;
        public DelegateHelper.UpdateDataGridRow updateDataGridRow;

        public FrmUploadUpdate()
        {
            InitializeComponent();
            lblGroup.Visible = cboGroup.Visible = btnGroup.Visible = false;
        }

        protected override void BingFields()
        {
            base.BingFields();
            ShowFields(ugood);
        }

        /// <summary>
        /// Saves the item and shows it in its row with its account.
        /// </summary>
        protected override void Save()
        {
            WriteFields(ugood);
            IUGood_BLL uGoodBll = new UGood_BLL();
            uGoodBll.Update(ugood);
            if (updateDataGridRow != null)
                updateDataGridRow(rowIndex, uGoodBll.GetByIdShow(ugood.Id));
        }
    }
}
