// Stand-in for DevExpress (not served here): the navigation bar, group headers over the active group's content.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }

    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane }

    /// <summary>Holds the controls that a group shows.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }

    /// <summary>A group: a header, and its container under it while it is active.</summary>
    public class NavBarGroup : Component
    {
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 28 };

        public event EventHandler ItemChanged;

        public string Caption { get { return Header.Text; } set { Header.Text = value; } }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        /// <summary>
        /// Expanded, GroupStyle, GroupClientHeight, PaintStyleKind and ExpandedWidth are only
        /// stored here; only a header click (Activate) changes which group shows. In DevExpress
        /// they set the group's state, content type, heights and paint style.
        /// </summary>
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public string Name { get; set; }

        internal void OnItemChanged()
        {
            if (ItemChanged != null) ItemChanged(this, EventArgs.Empty);
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The groups of a NavBarControl.</summary>
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (var group in groups) Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.Header.Click += (s, e) => owner.Activate(item);
            owner.Controls.Add(item.Header);
            owner.PerformLayout();
        }
    }

    /// <summary>Shows each group's header; the active group's container fills the space between.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        private NavBarGroup activeGroup;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            OptionsNavPane = new OptionsNavPane();
        }

        public NavBarGroupCollection Groups { get; private set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        public NavBarViewKind PaintStyleKind { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { activeGroup = value; PerformLayout(); }
        }

        /// <summary>What a click on a group's header does.</summary>
        internal void Activate(NavBarGroup group)
        {
            foreach (var g in Groups) g.Expanded = g == group;
            ActiveGroup = group;
            group.OnItemChanged();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var index = Groups.IndexOf(activeGroup);
            int top = 0, bottom = ClientSize.Height;
            for (var i = Groups.Count - 1; i > index; i--)
            {
                bottom -= Groups[i].Header.Height;
                Groups[i].Header.SetBounds(0, bottom, ClientSize.Width, Groups[i].Header.Height);
            }
            for (var i = 0; i <= index; i++)
            {
                Groups[i].Header.SetBounds(0, top, ClientSize.Width, Groups[i].Header.Height);
                top += Groups[i].Header.Height;
            }
            foreach (var group in Groups)
            {
                group.Header.Font = new Font(Font, group == activeGroup ? FontStyle.Bold : FontStyle.Regular);
                if (group.ControlContainer != null) group.ControlContainer.Visible = group == activeGroup;
            }
            if (activeGroup != null && activeGroup.ControlContainer != null)
                activeGroup.ControlContainer.SetBounds(0, top, ClientSize.Width, Math.Max(0, bottom - top));
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
    }
}
