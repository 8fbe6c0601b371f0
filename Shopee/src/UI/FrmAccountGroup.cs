/*
 * A dialog that adds an account group when built without a manager, or renames the manager's
 * accountGroup when built with one. Saving rejects an empty name or a name that already exists,
 * writes to the database, reports through the optional delegate and closes.
 */
using System;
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
    /// 帳號分組: adds a group, or renames frm.accountGroup.
    /// </summary>
    public partial class FrmAccountGroup : XtraForm
    {
        private readonly FrmAccountManager frm;
        private IAccountGroup_BLL accountGroupBll;
        public DelegateHelper.InsertAccountGroup InsertAccountGroup;
        public DelegateHelper.UpdateAccountGroup UpdateAccountGroup;

        public FrmAccountGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing a manager switches the form into rename mode.
        /// </summary>
        public FrmAccountGroup(FrmAccountManager frm) : this()
        {
            this.frm = frm;
        }

        private void FrmAccountGroup_Load(object sender, EventArgs e)
        {
            accountGroupBll = new AccountGroup_BLL();
            // In rename mode, frm.accountGroup must not be null, because its name is shown here.
            if (frm != null)
                txt.Text = frm.accountGroup.Name;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            var name = txt.Text.Trim();
            if (name.Length == 0)
            {
                FormHelper.GeneralMbox("請填寫分組名稱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Unlike FrmAccount, this check also runs when renaming, so saving the group's current
            // name shows the "already exists" message.
            if (accountGroupBll.GetByName(name) > 0)
            {
                FormHelper.GeneralMbox("分組已存在，請重新填寫！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (frm == null)
            {
                var accountGroup = new AccountGroup { Name = name };
                accountGroupBll.Insert(accountGroup);
                if (InsertAccountGroup != null)
                    InsertAccountGroup(accountGroup);
            }
            else
            {
                // The manager's object is renamed in memory first, so UpdateAccountGroup receives
                // the new name. The database update uses a fresh AccountGroup that carries the
                // same Id and ParentId.
                frm.accountGroup.Name = name;
                accountGroupBll.Update(new AccountGroup { Id = frm.accountGroup.Id, Name = name, ParentId = frm.accountGroup.ParentId });
                if (UpdateAccountGroup != null)
                    UpdateAccountGroup(frm.accountGroup);
            }
            this.Close();
        }
    }
}
