/*
 * Dialog that adds a goods group, or renames the group passed to its constructor. On save it
 * rejects a name the store already has, then inserts or updates through the business-logic object.
 * After that it calls whichever of the opener's delegates are set, so lists outside the form can
 * show the change, and then closes.
 */
using DevExpress.XtraEditors;
using Shopee.Command;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;
using shensigzs.Utilities;
using System;
using System.Windows.Forms;

namespace Shopee.UI
{
    public partial class FrmGroup : XtraForm
    {
        GoodGroup goodGroup;
        IGoodGroup_BLL goodGroupBll;
        /// <summary>
        /// These are optional callbacks set by the opener. Each one is called only if it is not
        /// null, and only after the store has been changed.
        /// </summary>
        public DelegateHelper.InsertGoodGroup insertGoodGroup;
        public DelegateHelper.InsertCboGoodGroup insertCboGoodGroup;
        public DelegateHelper.UpdateGoodGroup updateGoodGroup;

        public FrmGroup(GoodGroup goodGroup = null)
        {
            InitializeComponent();
            this.goodGroup = goodGroup;
        }

        private void FrmGroup_Load(object sender, EventArgs e)
        {
            goodGroupBll = new GoodGroup_BLL();
            if (goodGroup != null)
            {
                txt.Text = goodGroup.Name;
            }
            txt.Focus();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            //判断名称是否存在
            if (goodGroupBll.GetByName(txt.Text))
            {
                FormHelper.GeneralMbox("分組已存在，請重新填寫！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //新增
            if (goodGroup == null)
            {
                // The new group gets only a name here, and the same object is then passed to both
                // insert callbacks.
                GoodGroup newGoodGroup = new GoodGroup
                {
                    Name = txt.Text,
                };
                goodGroupBll.Insert(newGoodGroup);

                //列表框添加数据
                if (insertGoodGroup != null)
                {
                    insertGoodGroup(newGoodGroup);
                }

                //下拉框存放数据
                if (insertCboGoodGroup != null)
                {
                    insertCboGoodGroup(newGoodGroup);
                }
            }
            //编辑
            else
            {
                //编辑下拉框数据
                goodGroup.Name = txt.Text;
                // The held group was already renamed in place, so the opener's object changes as
                // well. Update receives a new object that carries only the Id and the Name.
                goodGroupBll.Update(new GoodGroup
                {
                    Id = goodGroup.Id,
                    Name = goodGroup.Name
                });

                if (updateGoodGroup != null)
                {
                    updateGoodGroup(goodGroup);
                }
            }

            this.Close();
        }

        /// <summary>
        /// Controls exist from the constructor on, so the opener can call this before showing the
        /// form to set its title and button text.
        /// </summary>
        public void Init(string text, string btnText)
        {
            this.Text = text;
            btn.Text = btnText;
        }
    }
}
