/*
 * Connects an Infragistics toolbar ButtonTool to a report viewer action. Bind and Unbind attach
 * and detach the tool's click handler, so a click runs the action. Update copies the action's
 * visibility, enabled state, tooltip, caption and shortcut onto the tool's shared properties.
 */
using System;
using Infragistics.Win.UltraWinToolbars;
using PerpetuumSoft.Reporting.Windows.Forms;

namespace MELDADEX.APP.ReportViewer.Shared
{
    public class ToolStripButtonActionBind : ActionBind
    {        
        public ToolStripButtonActionBind(ButtonTool toolStripButton)
        {
            this.SetComponent(toolStripButton);
        }

        /// <summary>
        /// The "as" cast yields null when the component is not a ButtonTool, so every member below
        /// checks for null before using it.
        /// </summary>
        private ButtonTool ToolStripButton
        {
            get { return Component as ButtonTool; }
        }

        protected override void Bind()
        {
            var ts = this.ToolStripButton;
            if (ts != null)
                ts.ToolClick += ToolStripButtonClick;
        }

        protected override void Unbind()
        {
            var ts = this.ToolStripButton;
            if (ts != null)
                ts.ToolClick -= ToolStripButtonClick;
        }

        public override void Update()
        {
            var ts = ToolStripButton;
            if (Action != null && ts != null)
            {
                ts.SharedProps.Visible = Action.Visible;
                ts.SharedProps.Enabled = Action.Enabled;
                // The tooltip is reset from the action on every Update, so the shortcut appended
                // below does not pile up over repeated calls.
                ts.SharedProps.ToolTipText = Action.ToolTip;
                // When the action hides its text, the caption is left unchanged rather than
                // cleared.
                if (Action.ShowTextInToolBar)
                    ts.SharedProps.Caption = Action.Text;
                if (Action.Shortcut != System.Windows.Forms.Keys.None)
                {
                    ts.SharedProps.ToolTipText = ts.SharedProps.ToolTipText + " " + Action.Shortcut;   
                }                
            }
        }

        private void ToolStripButtonClick(object sender, EventArgs e)
        {
            if (Action != null)
                Action.ExecuteAction();
        }                
    }
}
