// Stand-in for DevExpress (not served here): tab pages, with or without their headers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>One page of an XtraTabControl.</summary>
    public class XtraTabPage : Panel
    {
    }

    /// <summary>The pages of an XtraTabControl.</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Dock = DockStyle.Fill;
            owner.Controls.Add(item);
            // The header button copies the page's Text once, when the page is added, so a later
            // change of the page's Text is not shown. A DevExpress tab header follows the page's
            // Text.
            var header = new Button { Text = item.Text, AutoSize = true };
            header.Click += (s, e) => owner.SelectedTabPage = item;
            owner.Headers.Controls.Add(header);
            owner.ShowSelected();
        }
    }

    /// <summary>Shows the selected page; ShowTabHeader False hides the headers.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        internal readonly FlowLayoutPanel Headers = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private XtraTabPage selected;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(Headers);
        }

        public XtraTabPageCollection TabPages { get; private set; }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; Headers.Visible = value != DefaultBoolean.False; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set { selected = value; ShowSelected(); }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(selected); }
            set { SelectedTabPage = TabPages[value]; }
        }

        internal void ShowSelected()
        {
            if (selected == null && TabPages.Count > 0) selected = TabPages[0];
            foreach (var page in TabPages) page.Visible = page == selected;
            if (selected != null) selected.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { ShowSelected(); }
    }
}
