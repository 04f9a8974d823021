/*
 * Builds a three-page report in memory, a window with a toolbar holding a Mail button, and a
 * viewer action whose Executing handler opens the mail export dialog on that report. A
 * ToolStripButtonActionBind ties the button to the action, and then the message loop runs. When
 * the dialog closes with OK, the status label shows the exported file's path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.ReportViewer.Shared;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.Windows.Forms;

namespace Example
{
    /// <summary>The host's part: a toolbar whose e-mail button opens the export dialog.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var picture = new Bitmap(48, 48);
            // Only the Graphics is disposed here; the bitmap stays alive because it is page
            // content.
            using (var graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.SteelBlue);
            }
            var document = new Document { Title = "Sales report" };
            // Each page is an ordered array of texts (strings) and pictures (Images).
            document.Pages.Add(new object[] { "Page 1: summary", picture });
            document.Pages.Add(new object[] { "Page 2: north", "Total: 1 200" });
            document.Pages.Add(new object[] { "Page 3: south", "Total: 900" });

            var window = new Form { Text = "Report viewer", Size = new Size(420, 200) };
            var status = new Label { Dock = DockStyle.Fill, Text = "Click Mail to export the report." };
            var toolbar = new ToolStrip();
            var mailTool = new ButtonTool("Mail");
            toolbar.Items.Add(mailTool);
            window.Controls.Add(status);
            // The Fill label is added first, so the toolbar added after it docks first and the
            // label takes only the space that is left.
            window.Controls.Add(toolbar);

            var mailAction = new ViewerAction { ToolTip = "E-mail the report", Shortcut = Keys.Control | Keys.M };
            mailAction.Executing += (sender, e) =>
            {
                // Each run makes a new dialog over the same document and disposes it on close.
                using (var dialog = new frmMailExport(new DocumentSource(document)))
                {
                    if (dialog.ShowDialog(window) == DialogResult.OK)
                    {
                        status.Text = "Exported to " + dialog.ExportFileName;
                    }
                }
            };
            // Setting Action calls Update, so the button takes the action's state at once.
            var binding = new ToolStripButtonActionBind(mailTool) { Action = mailAction };
            Application.Run(window);
        }
    }
}
