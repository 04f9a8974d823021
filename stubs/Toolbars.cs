// Stand-in for the toolbar/button control suite, which no registry serves: only the members that
// this library calls, on plain WinForms controls.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>A toolbar button on a WinForms ToolStrip, made with its key.</summary>
    public class ButtonTool : ToolStripButton
    {
        public ButtonTool(string key) : base(key)
        {
            this.Name = key;
            this.SharedProps = new SharedProps(this);
        }

        public event EventHandler ToolClick;

        public SharedProps SharedProps { get; private set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.ToolClick?.Invoke(this, e);
        }
    }

    /// <summary>The tool's properties, shown on the button itself.</summary>
    public class SharedProps
    {
        private readonly ToolStripItem item;

        public SharedProps(ToolStripItem item)
        {
            this.item = item;
        }

        public bool Visible
        {
            get { return this.item.Available; }
            set { this.item.Available = value; }
        }

        public bool Enabled
        {
            get { return this.item.Enabled; }
            set { this.item.Enabled = value; }
        }

        public string Caption
        {
            get { return this.item.Text; }
            set { this.item.Text = value; }
        }

        public string ToolTipText
        {
            get { return this.item.ToolTipText; }
            set { this.item.ToolTipText = value; }
        }
    }
}
