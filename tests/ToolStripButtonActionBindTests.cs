/*
 * Binds a hidden, disabled action to a ButtonTool and checks that the button copies its state and
 * a tooltip made of ToolTip plus the shortcut. It then checks that Update carries later changes
 * over and that a click runs Executing once.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.ReportViewer.Shared;
using PerpetuumSoft.Reporting.Windows.Forms;
using Xunit;

namespace ReportViewer.Shared.Tests
{
    public class ToolStripButtonActionBindTests
    {
        [Fact]
        public void TheButtonShowsTheActionsStateAndAClickRunsIt()
        {
            using (var toolbar = new ToolStrip())
            {
                var tool = new ButtonTool("Mail");
                toolbar.Items.Add(tool);
                var action = new ViewerAction { Visible = false, Enabled = false, ToolTip = "Mail", Shortcut = Keys.Control | Keys.M };
                int runs = 0;
                action.Executing += (sender, e) => runs++;

                var binding = new ToolStripButtonActionBind(tool) { Action = action };
                Assert.False(tool.SharedProps.Visible);
                Assert.False(tool.SharedProps.Enabled);
                // Keys.Control | Keys.M prints as "M, Control", added after a space.
                Assert.Equal("Mail M, Control", tool.SharedProps.ToolTipText);

                action.Visible = true;
                action.Enabled = true;
                // ViewerAction raises no change event, so the test pushes the new state with
                // Update.
                binding.Update();
                Assert.True(tool.SharedProps.Visible && tool.SharedProps.Enabled);
                Assert.Equal("Mail M, Control", tool.SharedProps.ToolTipText);
                tool.PerformClick();
                Assert.Equal(1, runs);
            }
        }
    }
}
