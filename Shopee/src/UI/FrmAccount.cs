/*
 * A dialog that saves one account. The caller must set frm before showing it, because Load reads
 * frm.insertOrUpdate and, when editing, frm.account. Saving checks the input and rejects a
 * duplicate username. It then encrypts the password and inserts or updates the account. It reports
 * the result through the optional InsertAccount or UpdateAccount delegate and closes.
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
    /// 帳號: adds an account to frm.accountGroup, or to the first group while none is chosen
    /// (insertOrUpdate 1), or edits frm.account (2).
    /// </summary>
    public partial class FrmAccount : XtraForm
    {
        /// <summary>
        /// The opening manager form; it supplies insertOrUpdate, account and accountGroup.
        /// </summary>
        public FrmAccountManager frm;
        private IAccount_BLL accountBll;
        private AlgorithmHelper alg = new AlgorithmHelper();
        public DelegateHelper.InsertAccount InsertAccount;
        public DelegateHelper.UpdateAccount UpdateAccount;

        public FrmAccount()
        {
            InitializeComponent();
        }

        private void FrmAccount_Load(object sender, EventArgs e)
        {
            accountBll = new Account_BLL();
            // Only the value 2 means editing; in that mode the fields are prefilled with the
            // account's stored Username and Password as they are.
            if (frm.insertOrUpdate == 2)
            {
                txtUsername.Text = frm.account.Username;
                txtPassword.Text = frm.account.Password;
            }
        }

        /// <summary>
        /// Saves the account with its password encrypted; the manager decrypts what it is handed.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            var username = txtUsername.Text.Trim();
            // The username is trimmed, but the password is taken exactly as typed.
            if (username.Length == 0 || txtPassword.Text.Length == 0)
            {
                FormHelper.GeneralMbox("請填寫帳號和密碼！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any insertOrUpdate value other than 2 is treated as an insert.
            var insert = frm.insertOrUpdate != 2;
            // When editing without changing the name, the lookup is skipped so the account is not
            // rejected as its own duplicate. For example, saving "a" as "a" skips the check, while
            // renaming "a" to "b" checks "b".
            if ((insert || username != frm.account.Username) && accountBll.GetByName(username) > 0)
            {
                FormHelper.GeneralMbox("帳號已存在，請重新填寫！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (insert)
            {
                // When the manager has no group chosen, at least one account group must exist,
                // because the first one returned by GetAll is used.
                var account = new Account { Username = username, Password = alg.EncryptString(txtPassword.Text), Type = "普通帳號", AccountGroupId = (frm.accountGroup ?? new AccountGroup_BLL().GetAll()[0]).Id };
                accountBll.Insert(account);
                if (InsertAccount != null)
                    InsertAccount(account);
            }
            else
            {
                // A new object carries the existing Id, Type and group, so only the username and
                // password change.
                var account = new Account { Id = frm.account.Id, Username = username, Password = alg.EncryptString(txtPassword.Text), Type = frm.account.Type, AccountGroupId = frm.account.AccountGroupId };
                accountBll.Update(account);
                if (UpdateAccount != null)
                    UpdateAccount(account);
            }
            this.Close();
        }
    }
}
