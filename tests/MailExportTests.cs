/*
 * Exercises the mail export dialog on a three-page report in which each page holds the text "Text
 * <n>" and a 4×4 bitmap. Each test sets the dialog's controls by name, presses OK or Cancel, and
 * reads back what was written to the temp folder. All tests share the fixed export.html and
 * export_* picture files there. That is why the assembly turns off parallel test runs and
 * OpenDialog deletes those files first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MELDADEX.APP.ReportViewer.Shared;
using PdfSharp.Pdf.IO;
using PerpetuumSoft.Reporting.Components;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportViewer.Shared.Tests
{
    /// <summary>Drives the real dialog, shown for a three-page document, through its own controls.</summary>
    public class MailExportTests
    {
        private static readonly string HtmlFile = Path.Combine(Path.GetTempPath(), "export.html");

        private static frmMailExport OpenDialog()
        {
            // Clearing leftovers first makes the later existence and absence checks depend on this
            // test alone.
            File.Delete(HtmlFile);
            foreach (var picture in Directory.GetFiles(Path.GetTempPath(), "export_*"))
            {
                File.Delete(picture);
            }
            var document = new Document { Title = "Tested report" };
            for (int number = 1; number <= 3; number++)
            {
                // The angle brackets let the HTML tests check escaping (&lt;n&gt;) and let the PDF
                // test check raw text.
                document.Pages.Add(new object[] { "Text <" + number + ">", new Bitmap(4, 4) });
            }
            var dialog = new frmMailExport(new DocumentSource(document));
            // Show is used rather than ShowDialog, so the call returns and the test can drive the
            // controls.
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Fills the dialog in the order it needs: an empty pages string picks All, and anything
        /// else picks Pages. The radio click comes before the page text because the radios
        /// themselves rewrite that box, as the first test shows.
        /// </summary>
        private static void Choose(frmMailExport dialog, string pages, string imagesFormat, string formatting, bool textOnly)
        {
            ((RadioButton)dialog.Controls[pages == "" ? "radioAll" : "radioPages"]).PerformClick();
            dialog.Controls["txtPagesNumber"].Text = pages;
            ((ComboBox)dialog.Controls["cmbImagesFormat"]).SelectedItem = imagesFormat;
            ((ComboBox)dialog.Controls["cmbFormatting"]).SelectedItem = formatting;
            ((CheckBox)dialog.Controls["chkTextOnly"]).Checked = textOnly;
            ((Button)dialog.Controls["btnOK"]).PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }

        [Fact]
        public void PagesFillsAndEnablesThePageBoxAndAllClearsAndDisablesIt()
        {
            using (var dialog = OpenDialog())
            {
                var pageBox = dialog.Controls["txtPagesNumber"];
                ((RadioButton)dialog.Controls["radioPages"]).PerformClick();
                Assert.Equal("1", pageBox.Text);
                Assert.True(pageBox.Enabled);
                ((RadioButton)dialog.Controls["radioAll"]).PerformClick();
                Assert.Equal("", pageBox.Text);
                Assert.False(pageBox.Enabled);
            }
        }

        [Fact]
        public void OkWithAnImageFormatWritesTheChosenPagesAsHtmlWithPicturesBesideIt()
        {
            using (var dialog = OpenDialog())
            {
                Choose(dialog, "1,3", "Jpeg", "Readable", false);
                Assert.Equal(HtmlFile, dialog.ExportFileName);
                string html = File.ReadAllText(HtmlFile);
                Assert.Contains("<p>Text &lt;1&gt;</p>" + Environment.NewLine + "<img src=\"export_1.jpeg\">" + Environment.NewLine, html);
                Assert.Contains("<p>Text &lt;3&gt;</p>", html);
                // Page 2 is skipped, yet export_2.jpeg still appears: pictures are numbered in the
                // order they are written, so page 3's picture is the second one.
                Assert.DoesNotContain("Text &lt;2&gt;", html);
                Assert.Contains("<img src=\"export_2.jpeg\">", html);
                using (var picture = Image.FromFile(Path.Combine(Path.GetTempPath(), "export_2.jpeg")))
                {
                    // RawFormat checks the picture's real encoding, not just its extension.
                    Assert.Equal(ImageFormat.Jpeg, picture.RawFormat);
                }
            }
        }

        [Fact]
        public void OkWithTextOnlyAndCompactWritesAllPagesWithoutPicturesOrLineBreaks()
        {
            using (var dialog = OpenDialog())
            {
                // An empty pages string means all three pages; with text only, the Gif choice
                // writes no pictures, and Compact puts the pages on one line.
                Choose(dialog, "", "Gif", "Compact", true);
                string html = File.ReadAllText(dialog.ExportFileName);
                Assert.Contains("<p>Text &lt;1&gt;</p></div><div class=\"page\"><p>Text &lt;2&gt;</p></div><div class=\"page\"><p>Text &lt;3&gt;</p>", html);
                Assert.DoesNotContain("<img", html);
                Assert.DoesNotContain("\n", html);
                Assert.Empty(Directory.GetFiles(Path.GetTempPath(), "export_*"));
            }
        }

        [Fact]
        public void OkWithPdfAndTextOnlyWritesOnlyTheChosenPagesTextsToAPdfNamedAfterTheTitle()
        {
            using (var dialog = OpenDialog())
            {
                Choose(dialog, "2", "Pdf", "Compact", true);
                Assert.Equal(Path.Combine(Path.GetTempPath(), "Tested report.pdf"), dialog.ExportFileName);
                var pages = PdfReader.Open(dialog.ExportFileName, PdfDocumentOpenMode.Import).Pages;
                Assert.Equal(1, pages.Count);
                // Reads the single page's first content stream, decompressed, as ASCII so that PDF
                // operators can be searched.
                string contents = Encoding.ASCII.GetString(pages[0].Contents.Elements.GetDictionary(0).Stream.UnfilteredValue);
                Assert.Contains("(Text <2>)", contents);
                // Do is the PDF operator that paints an image, so its absence means no picture was
                // drawn.
                Assert.DoesNotContain(" Do", contents);
            }
        }

        [Fact]
        public void CancelClosesWithCancelAndExportsNothing()
        {
            // There is no using block because the Cancel button is expected to close and dispose
            // the modeless dialog itself.
            var dialog = OpenDialog();
            ((Button)dialog.Controls["btnCancel"]).PerformClick();
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            Assert.True(dialog.IsDisposed);
            Assert.Null(dialog.ExportFileName);
            Assert.False(File.Exists(HtmlFile));
        }
    }
}
