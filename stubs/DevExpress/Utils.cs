// Stand-in for DevExpress (not served here): tooltips and the three-state boolean.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>One line of a SuperToolTip.</summary>
    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    /// <summary>The title line of a SuperToolTip.</summary>
    public class ToolTipTitleItem : ToolTipItem
    {
    }

    /// <summary>A tooltip of several lines, shown as one text.</summary>
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new List<ToolTipItem>(); }
        public List<ToolTipItem> Items { get; private set; }
        public override string ToString() { return string.Join("\n", Items.Select(i => new string(' ', i.LeftIndent / 3) + i.Text)); }
    }
}
