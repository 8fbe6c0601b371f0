// Stand-in for DevExpress (not served here): the wait form that a SplashScreenManager shows.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of a form shown while work runs.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows and closes an instance of the wait form type over its parent form.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Form parentForm;
        private readonly Type waitFormType;
        private Form waitForm;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        public void ShowWaitForm()
        {
            CloseWaitForm();
            waitForm = (Form)Activator.CreateInstance(waitFormType);
            waitForm.Owner = parentForm;
            waitForm.Show(parentForm);
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null) return;
            waitForm.Close();
            waitForm.Dispose();
            waitForm = null;
        }
    }
}
