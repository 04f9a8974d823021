/*
 * Shows a dialog of export options and, on OK, writes the report source's document to the temp
 * folder as HTML or PDF. The path of the written file is left in ExportFileName, and the dialog
 * closes with an OK result. The page, text-only, formatting and image-format controls feed the
 * export filters. The Load handler sets the default choices.
 */
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.Export.Html;
using PerpetuumSoft.Reporting.Export.Pdf;
using System;
using System.Windows.Forms;
using System.IO;

namespace MELDADEX.APP.ReportViewer.Shared
{
    public partial class frmMailExport : Form
    {
        #region declarations

        /// <summary>
        /// Holds the report whose Document is exported; only the one-argument constructor sets it,
        /// and btnOK_Click reads it.
        /// </summary>
        private IReportSource Reportsrc;

        #endregion

        #region Constructors

        /// <summary>
        /// Set only in btnOK_Click after the export call returns, so it stays null if the dialog is
        /// cancelled.
        /// </summary>
        public string ExportFileName { get; private set; }

        public frmMailExport()
        {
            this.InitializeComponent();
        }

        public frmMailExport(IReportSource src)
        {
            this.Reportsrc = src;
            this.InitializeComponent();
        }

        #endregion

        #region delegate events 

        private void radioPages_CheckedChanged(object sender, EventArgs e)
        {
            // Starts the range at page 1, so choosing Pages never leaves an empty range.
            this.txtPagesNumber.Text = "1";
            this.txtPagesNumber.Enabled = true;
        }

        private void radioAll_CheckedChanged(object sender, EventArgs e)
        {
            // An empty box gives both filters an empty PagesRange in btnOK_Click.
            this.txtPagesNumber.Clear();
            this.txtPagesNumber.Enabled = false;
        }

        private void frmMailExport_Load(object sender, EventArgs e)
        {
            this.cmbFormatting.Items.Add("Compact");
            this.cmbFormatting.Items.Add("Readable");
            // Index 0 selects "Compact" here and "Gif" in the image list, the first entries in
            // each list.
            this.cmbFormatting.SelectedIndex = 0;
            this.cmbImagesFormat.SelectedIndex = 0;
            
        }

        
        private void btnOK_Click(object sender, EventArgs e)
        {
            string fileName = "";
            var htmlExportFilter = new HtmlExportFilter();
            var pdfExportFilter = new PdfExportFilter();
            // Any text other than exactly "Readable" falls back to Compact.
            htmlExportFilter.Formatting = this.cmbFormatting.Text == "Readable" ? Formatting.Readable : Formatting.Compact;
            switch (this.cmbImagesFormat.Text)
            {
                case "Jpeg":
                    htmlExportFilter.ImagesFormat = ImagesFormat.Jpeg;
                    break;
                case "Gif":
                    htmlExportFilter.ImagesFormat = ImagesFormat.Gif;
                    break;
                case "Png":
                    htmlExportFilter.ImagesFormat = ImagesFormat.Png;
                    break;
                case "Pdf":
                    // Leaves the HTML image format untouched; the PDF branch below is picked by
                    // index, not by this text.
                    break;
            }
            // Both filters export only the chosen pages.
            htmlExportFilter.PagesRange = this.txtPagesNumber.Text;
            pdfExportFilter.PagesRange = this.txtPagesNumber.Text;

            if (this.chkTextOnly.Checked)
            {
                htmlExportFilter.TextObjectOnly = true;
                pdfExportFilter.TextObjectOnly = true;
            }

            // Index 3 is "Pdf", the fourth item in the image-format list set on the form.
            if (this.cmbImagesFormat.SelectedIndex == 3)
            {
                // The PDF takes the document title as its name, with "_" for each character that a
                // file name can't hold, while HTML always goes to export.html and replaces the
                // previous export.
                fileName = Path.Combine(Path.GetTempPath(), string.Join("_", (Reportsrc.Document.Title + ".pdf").Split(Path.GetInvalidFileNameChars())));
                pdfExportFilter.Export(Reportsrc.Document, fileName, false);
            }
            else
            {
                // Uses a fixed name, so each HTML export overwrites the last one.
                fileName = Path.Combine(Path.GetTempPath(), "export.html");
                htmlExportFilter.Export(Reportsrc.Document, fileName, false);
            }
            this.ExportFileName = fileName;
            // Setting DialogResult closes a modally shown form and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button's DialogResult is already Cancel, so the caller sees Cancel and
            // ExportFileName stays unset.
            this.Close();
        }

        #endregion
        
    }
}
