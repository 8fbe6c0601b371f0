// Stand-in for DevExpress (not served here): the editors the program uses, built on Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    /// <summary>A form of the program.</summary>
    public class XtraForm : Form
    {
    }

    /// <summary>Settings of a ProgressBarControl.</summary>
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        internal Action Changed = delegate { };
        private int maximum = 100;
        private bool showTitle;

        public int Maximum { get { return maximum; } set { maximum = Math.Max(0, value); Changed(); } }
        public bool ShowTitle { get { return showTitle; } set { showTitle = value; Changed(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A progress bar whose Position stays within 0 and Properties.Maximum.</summary>
    public class ProgressBarControl : Control
    {
        private int position;

        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
            Properties.Changed = () => Position = position;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public RepositoryItemProgressBar Properties { get; private set; }

        public int Position
        {
            get { return position; }
            set { position = Math.Max(0, Math.Min(value, Properties.Maximum)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(SystemColors.Control);
            var filled = Properties.Maximum == 0 ? 0 : (Width - 2) * position / Properties.Maximum;
            g.FillRectangle(Brushes.SteelBlue, 1, 1, filled, Height - 2);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (Properties.ShowTitle)
            {
                var percent = Properties.Maximum == 0 ? 0 : position * 100 / Properties.Maximum;
                TextRenderer.DrawText(g, percent + "%", Font, ClientRectangle, ForeColor);
            }
        }
    }

    /// <summary>The mask of a TextEdit.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }

    /// <summary>Settings of a TextEdit.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box; a numeric mask lets only digits be typed.</summary>
    public class TextEdit : TextBox
    {
        private readonly ToolTip toolTip = new ToolTip();
        private SuperToolTip superTip;

        public TextEdit() { Properties = new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get; private set; }

        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            // The tip's items are joined into one plain Windows Forms tooltip text here, while
            // DevExpress draws a SuperToolTip with a bold title and separately formatted items.
            set { superTip = value; toolTip.SetToolTip(this, value == null ? null : value.ToString()); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // EditMask is ignored here: any Numeric mask lets only digits and control keys
            // through, whereas DevExpress formats by EditMask and also lets a numeric mask take a
            // minus sign or decimal separator.
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>An emptied numeric-mask box shows 0, selected, so the next digit replaces it.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric && Text.Length == 0)
            {
                Text = "0";
                SelectAll();
                return;
            }
            base.OnTextChanged(e);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Border styles of the editors (FrmAccountManager imports this namespace).</summary>
    public enum BorderStyles { Default, NoBorder, Simple }
}
