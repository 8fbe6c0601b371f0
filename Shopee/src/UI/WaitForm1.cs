using DevExpress.XtraWaitForm;

namespace Shopee.UI
{
    /// <summary>
    /// 等待窗體: shown by FrmAccountManager while a group is deleted.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
